/*
 * Holds a heap's lagergut code, checked against one static eight-entry list that the static
 * constructor fills and every instance shares.
 */
using PelroTro.VelbeTra;
using PelroTro;


namespace PelroTro.FenteNor
{
	public sealed class AX_Lagergut_Halde : VelbeTra.FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Lagergut_Halde()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(8);
			Liste.Add("1000", "Baustoffe");
			Liste.Add("2000", "Kohle");
			Liste.Add("4000", "Erde");
			Liste.Add("5000", "Schutt");
			Liste.Add("6000", "Schlacke");
			Liste.Add("7000", "Abraum");
			Liste.Add("8000", "Schrott, Altmaterial");
			Liste.Add("9999", "Sonstiges");
		}
		/// <summary>
		/// Starts with a four-space key until a real key is assigned.
		/// </summary>
		public AX_Lagergut_Halde() : this("    ")
		{
		}
		private AX_Lagergut_Halde(string schlüssel) 
			: base (schlüssel, "lagergut", "LGT")
		{
			InterneListe = Liste;
		}
	}
}
