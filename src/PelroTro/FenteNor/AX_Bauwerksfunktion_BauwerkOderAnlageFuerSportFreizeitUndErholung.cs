/*
 * Holds the fifteen allowed bauwerksfunktion keys of
 * AX_BauwerkOderAnlageFuerSportFreizeitUndErholung in one static list, with a name and a
 * description per key. The owner's AnalyseXML writes the element text into Schlüssel. Its
 * LayerRing and its signature methods then branch on that key.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public sealed class AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1410", "Spielfeld", "'Spielfeld' ist eine abgegrenzte, markierte Fläche, auf der die Sportart unmittelbar ausgeübt wird, z.B. die einzelnen Fußballfelder (Hauptplatz und Trainingsplätze) einer größeren Anlage. Die zusammenhängenden Spielflächen innerhalb einer Tennisanlage werden zu einem Spielfeld zusammengefasst");
			Liste.Add("1411", "Hartplatz", "");
			Liste.Add("1412", "Rasenplatz", "");
			Liste.Add("1420", "Rennbahn, Laufbahn, Geläuf", "'Rennbahn, Laufbahn, Geläuf' ist eine je nach Art des Rennens verschiedenartig gestaltete Strecke (oval, gerade, kurvig), auf der das Rennen stattfindet.");
			// For 1430, 1431 and 1432, the owner's BWF label is 'Tribüne' instead of the list
			// text. In PosSignatur, only 1431 gets its own area signature, 1519, while 1430 falls
			// to the default 1410.
			Liste.Add("1430", "Zuschauertribüne", "'Zuschauertribüne' ist ein großes Gerüst oder ein festes, meist überdachtes Bauwerk mit ansteigenden Sitz- oder Stehplatzreihen für Zuschauer.");
			Liste.Add("1431", "Zuschauertribüne, überdacht", "'Zuschauertribüne, überdacht' bedeutet, dass 'Zuschauertribüne' mit einer Dachfläche ausgestattet ist.");
			Liste.Add("1432", "Zuschauertribüne, nicht überdacht", "'Zuschauertribüne, nicht überdacht' bedeutet, dass die Zuschauertribüne keine Dachfläche besitzt.");
			Liste.Add("1440", "Stadion", "'Stadion' ist ein Bauwerk mit Tribünen und entsprechenden Einrichtungen zur Ausübung von bestimmten Sportarten.");
			Liste.Add("1450", "Schwimmbecken", "'Schwimmbecken' ist ein mit Wasser gefülltes Becken zum Schwimmen oder Baden.");
			Liste.Add("1460", "Liegewiese", "");
			Liste.Add("1470", "Sprungschanze (Anlauf)", "'Sprungschanze (Anlauf)' ist eine Anlage zum Skispringen mit einer stark abschüssigen, in einem Absprungtisch endenden Bahn zum Anlauf nehmen.");
			// 1480 and 1490 get fixed point signatures 3524 and 3525 in the owner's
			// GetPpoSignatur, and 9999 gets 6000. Any other valid key yields 51006_BWF_ followed
			// by the key, for example 51006_BWF_1450.
			Liste.Add("1480", "Schießanlage", "'Schießanlage' ist eine Anlage mit Schießbahnen für Schießübungen oder sportliche Wettbewerbe.");
			Liste.Add("1490", "Gradierwerk", "'Gradierwerk' ist ein mit Reisig bedecktes Gerüst, über das Sole rieselt, die durch erhöhte Verdunstung konzentriert wird.");
			Liste.Add("1510", "Wildgehege", "'Wildgehege' ist ein eingezäuntes Areal, in dem Wild waidgerecht betreut wird oder beobachtet werden kann.");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber in der Attributwertliste nicht aufgeführt ist.");
		}
		public AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung() : this("    ") { }
		/// <summary>
		/// 'bauwerksfunktion' matches the element the owner parses, and 'BWF' the code its
		/// signature methods take.
		/// </summary>
		private AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung(string schlüssel) : base(schlüssel, "bauwerksfunktion", "BWF")
		{
			InterneListe = Liste;
		}

	}
}
