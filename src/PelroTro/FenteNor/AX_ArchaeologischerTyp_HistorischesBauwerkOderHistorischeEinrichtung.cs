/*
 * Defines the closed list of keys allowed for the archaeologischerTyp attribute of a historic
 * structure, each key paired with a short text, and all but two also with a longer description. A
 * static constructor fills one list per type. Every instance points its InterneListe at that one
 * list, so key lookups go through the base class. AX_HistorischesBauwerkOderHistorischeEinrichtung
 * switches on these same key strings to choose its layer name and signatures.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attribute 'archaeologischerTyp'
	/// </summary>
	public sealed class AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung : VelbeTra.FM_NAS_SchlüsselWerte
	{
		#region Liste und Eigenschaften
		/// <summary>
		/// Shared by all instances and assigned once in the static constructor, before any instance
		/// can exist.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung()
		{
			// Keys are grouped by their hundreds, e.g. 1000 to 1020 and 1500 to 1520; the owning
			// object's signature switches compare against these exact strings.
			Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(13);
			Liste.Add("1000", "Grab", "'Grab' ist eine künstlich geschaffene Bestattungsstätte unter, auf oder über der Erdoberfläche.");
			Liste.Add("1010", "Großsteingrab (Dolmen), Hünenbett", "'Großsteingrab (Dolmen), Hünenbett' ist ein Grab mit Steineinbau, d. h. es ist ein aus großen Steinen (z.B. Findlingen) errichteter Grabbau.");
			Liste.Add("1020", "Grabhügel (Hügelgrab)", "'Grabhügel (Hügelgrab)' ist ein meist runder oder ovaler Hügel, der über einer ur- oder frühgeschichtlichen Bestattung aus Erde aufgeschüttet oder aus Plaggen aufgeschichtet wurde.");
			Liste.Add("1100", "Wasserleitung", "'Wasserleitung' ist ein meist offenes System von Gräben, Kunstgräben und Kanälen, in dem Wasser transportiert wird.");
			Liste.Add("1110", "Aquädukt", "'Aquädukt' ist ein brückenartiges Steinbauwerk zur Überführung von Freispiegel-Wasserleitungen mit natürlichem Gefälle über Täler oder andere Bodenunebenheiten.");
			Liste.Add("1200", "Befestigung (Wall, Graben)", "'Befestigung (Wall, Graben)' ist ein aus Erde aufgeschütteter Grenz-, Schutz- oder Stadtwall. Zu der Befestigung (Wall) zählen auch Limes und Landwehr.");
			Liste.Add("1210", "Wachtturm (römisch), Warte", "'Wachtturm (römisch), Warte' ist ein allein oder in Verbindung mit einem Befestigungssystem (Limes) stehender Beobachtungsturm.");
			Liste.Add("1300", "Steinmal", "'Steinmal' ist eine kultische oder rechtliche Kennzeichnung, bestehend aus einzelnen oder Gruppen von Steinen.");
			Liste.Add("1400", "Befestigung (Burgruine)", "'Befestigung (Burgruine)' ist eine künstliche Anlage zur Sicherung von Leben und Gut.");
			Liste.Add("1420", "Schanze", "'Schanze' ist eine mittelalterliche oder neuzeitliche, in der Regel geschlossene, quadratische, rechteckige oder sternförmige Wallanlage mit Außengraben.");
			Liste.Add("1430", "Lager", "'Lager' ist die Bezeichnung für ein befestigtes Truppenlager in der Römer- oder in der Neuzeit (z.B. bei Belagerungen im 30 jährigen Krieg).");
			Liste.Add("1500", "Historische Mauer", "'Historische Mauer' ist eine Mauer mit kulturgeschichtlicher Bedeutung.");
			// 1510 and 1520 get an empty description, so only their short text is available.
			Liste.Add("1510", "Stadtmauer", "");
			Liste.Add("1520", "Sonstige historische Mauer", "");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass der archäologische Typ bekannt, aber nicht in der Attributwertliste aufgeführt ist");
		}
		#endregion
		/// <summary>
		/// The four-space key matches none of the listed keys; a real key is assigned later through
		/// Schlüssel when the owner reads XML.
		/// </summary>
		public AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung():this("    ")
		{
		}
		/// <summary>
		/// Passes the key, the XML element name and the code ATP, which is the code the owning
		/// object's GetPtoSignatur and GetPpoSignatur check for this attribute.
		/// </summary>
		private AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung(string schlüssel):base(schlüssel, "archaeologischerTyp", "ATP")
		{
			InterneListe = Liste;
		}
	}
}
