/*
 * Key list for the art attribute of a spring, with keys 4010 and 4020 shared by all instances;
 * AX_HeilquelleGasquelle maps both to one point signature but gives them different label texts.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attribute 'art'
	/// </summary>
	public sealed class AX_Art_HeilquelleGasquelle : VelbeTra.FM_NAS_SchlüsselWerte
	{
		#region Liste und Eigenschaften
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_HeilquelleGasquelle()
		{
			Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);
			Liste.Add("4010", "Heilquelle");
			Liste.Add("4020", "Gasquelle, Mofette");
		}
		#endregion
		public AX_Art_HeilquelleGasquelle():this("    ")
		{
		}
		private AX_Art_HeilquelleGasquelle(string schlüssel):base(schlüssel, "art", "ART")
		{
			InterneListe = Liste;
		}
	}
}
