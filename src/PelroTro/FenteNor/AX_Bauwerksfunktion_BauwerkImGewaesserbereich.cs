/*
 * Defines the function key for structures in water areas, tagged with the XML name
 * bauwerksfunktion and the short code BWF. Its 18 keys and their short names sit in a static list
 * that the static constructor fills once and all instances share.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Datenart beinhaltet die Angabe der Bauwerksfunktion im Gewässerbereich.
    /// </summary>
    public sealed class AX_Bauwerksfunktion_BauwerkImGewaesserbereich : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// This list is built by a factory method, and its entries carry only a name and no long
        /// description.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        static AX_Bauwerksfunktion_BauwerkImGewaesserbereich()
        {
            Liste.Add("2010", "Durchlass");
            Liste.Add("2011", "Rohrdurchlass");
            Liste.Add("2012", "Düker");
            Liste.Add("2020", "Rückhaltebecken");
            Liste.Add("2030", "Staumauer");
            Liste.Add("2040", "Staudamm");
            Liste.Add("2050", "Wehr");
            Liste.Add("2060", "Sicherheitstor");
            Liste.Add("2070", "Siel");
            Liste.Add("2080", "Sperrwerk");
            Liste.Add("2090", "Schöpfwerk");
            Liste.Add("2110", "Fischtreppe");
            Liste.Add("2120", "Pegel");
            Liste.Add("2131", "Wellenbrecher, Buhne");
            Liste.Add("2133", "Hafendamm, Mole");
            Liste.Add("2135", "Deckwerk");
            Liste.Add("2136", "Ufermauer, Kaimauer");
            Liste.Add("9999", "Sonstiges");
        }

        /// <summary>
        /// New instances start with a four-space key until AnalyseXML assigns one.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkImGewaesserbereich() : this("    ")
        {
        }

        private AX_Bauwerksfunktion_BauwerkImGewaesserbereich(string schlüssel)
                        : base(schlüssel, "bauwerksfunktion", "BWF")
        {
            InterneListe = Liste;
        }
    }
}
