/*
 * Supplies the thirteen sportart keys of AX_BauwerkOderAnlageFuerSportFreizeitUndErholung, each
 * with a name and a description, in one static list shared by every instance. The owner's
 * AnalyseXML sets Schlüssel from the sportart element. Its GetPtoSignatur for code SPO turns the
 * key into label text.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public sealed class AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// In the owner's SPO label, 1010 and 1020 both become 'Sportplatz“'. Keys missing from
			// its switch, such as 1050 or 1080, keep the text of Beschreibung.
			Liste.Add("1010", "Ballsport", "Ballsport' bedeutet, dass ein Spielfeld oder Stadion zur Ausübung des Ballsports genutzt wird.");
			Liste.Add("1020", "Leichtathletik", "'Leichtathletik' bedeutet, dass ein Spielfeld oder Stadion zur Ausübung verschiedener Leichtathletikdisziplinen genutzt wird.");
			Liste.Add("1030", "Tennis", "'Tennis' bedeutet, dass ein Spielfeld oder Stadion zum Tennis spielen genutzt wird.");
			Liste.Add("1040", "Reiten", "'Reiten' bedeutet, dass ein Stadion oder eine Rennbahn zur Ausübung des Reitsports genutzt wird.");
			Liste.Add("1050", "Schwimmen", "'Schwimmen' bedeutet, dass ein Stadion zum Schwimmen genutzt wird.");
			Liste.Add("1060", "Skisport", "'Skisport' bedeutet, dass ein Stadion zur Ausübung des Skisports genutzt wird.");
			Liste.Add("1070", "Eislaufsport, Rollschuhlaufen", "'Eislaufsport, Rollschuhlaufen' bedeutet, dass ein Stadion zur Ausübung des Eislaufsports oder des Rollschuhlaufens genutzt wird.");
			Liste.Add("1071", "Eislaufsport", "");
			Liste.Add("1072", "Rollschuhlaufen", "");
			Liste.Add("1080", "Skating", "'Skating' bedeutet, dass eine Laufbahn zum Skaten genutzt wird.");
			Liste.Add("1090", "Motorrennsport", "'Motorrennsport' bedeutet, dass eine Rennbahn zur Ausübung des Motorrennsports genutzt wird.");
			Liste.Add("1100", "Radsport", "'Radsport' bedeutet, dass ein Stadion oder eine Rennbahn zur Ausübung des Radsports genutzt wird.");
			Liste.Add("1110", "Pferderennsport", "'Pferderennsport' bedeutet, dass eine Rennbahn zur Ausübung des Pferderennsports genutzt wird.");
		}
		public AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung() : this("    ") { }
		/// <summary>
		/// 'sportart' matches the element the owner parses, and 'SPO' the label code it handles.
		/// </summary>
		private AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung(string schlüssel) : base(schlüssel, "sportart", "SPO")
		{
			// If the key is not Valid, the owner's SPO branch takes no text from this list. When
			// IstSchrift is then false, the label falls back to 'unbekannte Sportart'.
			InterneListe = Liste;
		}

	}
}
