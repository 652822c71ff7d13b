/*
 * Defines the Bahnhofskategorie key-value attribute, which is tagged with the XML name
 * bahnhofskategorie and the short code BFK. Its static value list holds the keys 1010, 1020 and
 * 1030, each with a name and a long description. The static constructor fills the list once, and
 * every instance shares it.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Datenart beinhaltet die Angabe der Bahnhofskategorie.
    /// </summary>
    public sealed class AX_Bahnhofskategorie_Bahnverkehrsanlage : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// The list is static, so all instances read the same entries. The static constructor fills
        /// it before the first instance is created.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(3);
        static AX_Bahnhofskategorie_Bahnverkehrsanlage()
        {
            Liste.Add("1010", "Bahnhof", "'Bahnhof' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
            Liste.Add("1020", "Haltestelle", "'Haltestelle' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
            Liste.Add("1030", "Haltepunkt", "'Haltepunkt' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
        }

        /// <summary>
        /// New instances start with a key of four spaces until AnalyseXML assigns the key read from
        /// the XML.
        /// </summary>
        public AX_Bahnhofskategorie_Bahnverkehrsanlage() : this("    ")
        {
        }

        private AX_Bahnhofskategorie_Bahnverkehrsanlage(string schlüssel)
                        : base(schlüssel, "bahnhofskategorie", "BFK")
        {
            InterneListe = Liste;
        }
    }
}
