/*
 * Key list for the bahnkategorie attribute of a track, code BKT. AX_Gleis.PosSignatur splits these
 * keys into two groups: 1100, 1102, 1104, 1200, 1202, 1400, 1500 and 9999 get line styles only,
 * while 1201, 1300 to 1302 and 1600 also get a line symbol.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attribute 'bahnkategorie'
	/// </summary>
	public sealed class AX_Bahnkategorie_Gleis : VelbeTra.FM_NAS_SchlüsselWerte
	{
		#region Liste und Eigenschaften
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Bahnkategorie_Gleis()
		{
			// Subcategories differ from their group key in the last digit, e.g. 1301 and 1302
			// under 1300.
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Eisenbahn");
			Liste.Add("1102", "Güterverkehr");
			Liste.Add("1104", "S-Bahn");
			Liste.Add("1200", "Stadtbahn");
			Liste.Add("1201", "Straßenbahn");
			Liste.Add("1202", "U-Bahn");
			Liste.Add("1300", "Bergbahn, Seilbahn");
			Liste.Add("1301", "Zahnradbahn");
			Liste.Add("1302", "Standseilbahn");
			Liste.Add("1400", "Museumsbahn");
			Liste.Add("1500", "Bahn im Freizeitpark");
			Liste.Add("1600", "Magnetschwebebahn");
			Liste.Add("9999", "Sonstiges");
		}
		#endregion
		public AX_Bahnkategorie_Gleis():this("    ")
		{
		}
		private AX_Bahnkategorie_Gleis(string schlüssel):base(schlüssel, "bahnkategorie", "BKT")
		{
			InterneListe = Liste;
		}
	}
}
