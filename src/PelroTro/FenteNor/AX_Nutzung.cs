/*
 * A coded usage value whose keys come from one static list of five code and text pairs, shared by
 * all instances.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_Nutzung : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Nutzung()
		{
			Liste = PelroTro.VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Zivil");
			Liste.Add("1100", "Privat");
			Liste.Add("1200", "Öffentlich");
			Liste.Add("1300", "Religiös");
			Liste.Add("2000", "Militärisch");
		}
		
		public AX_Nutzung()
			: this("    ")
		{}
		
		private AX_Nutzung(string schlüssel)
			: base(schlüssel, "nutzung", "NTZ")
		{
			base.InterneListe = Liste;
		}
	}
}
