/*
 * Key list for the lageZurOberflaeche attribute of a track, code OFL. AX_Gleis.PosSignatur gives
 * key 1200 line style 2300 and every other key, including 1400 and the four-space default, line
 * style 2301.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attribute 'lageZurOberflaeche'
	/// </summary>
	public sealed class AX_LageZurOberflaeche_Gleis : VelbeTra.FM_NAS_SchlüsselWerte
	{
		#region Liste und Eigenschaften
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_LageZurOberflaeche_Gleis()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1200", "Unter der Erdoberfläche");
			Liste.Add("1400", "Aufgeständert");
		}
		#endregion
		public AX_LageZurOberflaeche_Gleis():this("    ")
		{
		}
		private AX_LageZurOberflaeche_Gleis(string schlüssel):base(schlüssel, "lageZurOberflaeche", "OFL")
		{
			InterneListe = Liste;
		}
	}
}
