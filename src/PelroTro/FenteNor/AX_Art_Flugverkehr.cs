/*
 * Supplies the code list for the art attribute of AX_Flugverkehr. A static list pairs each
 * four-character code with a display name and a German definition. The static constructor fills it
 * once, and every instance shares it through InterneListe. The base class is given the tag names
 * "art" and "ART", and each instance's code is assigned later through Schlüssel.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Art_Flugverkehr : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// The static field initializer runs before the static constructor body, so the list exists
        /// before the Add calls in that body run.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste =
            PelroTro.VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

        static AX_Art_Flugverkehr()
        {
            Liste.Add("5510", "Flughafen", "'Flughafen' ist eine Anlage mit Gebäuden, Bauwerken, Start- und Landebahnen sowie sonstigen flugtechnischen Einrichtungen zur Abwicklung des Flugverkehrs.");
            Liste.Add("5511", "Internationaler Flughafen", "'Internationaler Flughafen' ist ein Flughafen, der in der Luftfahrtkarte 1 : 500000 (ICAO) als solcher ausgewiesen ist.");
            Liste.Add("5512", "Regionalflughafen", "'Regionalflughafen' ist ein Flughafen der gemäß Raumordnungsgesetz als Regionalflughafen eingestuft ist.");
            Liste.Add("5520", "Verkehrslandeplatz", "'Verkehrslandeplatz' ist ein Flugplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
            Liste.Add("5530", "Hubschrauberflugplatz", "'Hubschrauberflugplatz' ist ein Flugplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
            Liste.Add("5540", "Landeplatz, Sonderlandeplatz", "'Landeplatz, Sonderlandeplatz' ist eine Fläche, die in der Luftfahrtkarte 1:500000 (ICAO) als Landeplatz, Sonderlandeplatz ausgewiesen ist.");
            Liste.Add("5550", "Segelfluggelände", "'Segelfluggelände' ist eine Fläche, die in der Luftfahrtkarte 1:500000 (ICAO) als Segelfluggelände ausgewiesen ist.");
        }
        #region Initialize

        /// <summary>
        /// The public constructor starts with a four-space key. AX_Flugverkehr.AnalyseXML replaces
        /// it with the code read from the XML.
        /// </summary>
        public AX_Art_Flugverkehr() : this("    ") { }

        private AX_Art_Flugverkehr(string schlüssel) : base(schlüssel, "art", "ART")
        {
            // Points the instance at the shared static list, so lookups by code go through the
            // entries added above.
            InterneListe = Liste;
        }
        #endregion Initialize


    }
}
