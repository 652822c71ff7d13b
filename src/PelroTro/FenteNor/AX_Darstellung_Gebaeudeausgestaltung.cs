/*
 * Describes the darstellung attribute as a key-value type: a static constructor fills one static
 * list of codes and texts once, and every instance is pointed at that shared list through
 * InterneListe.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Typisierung der grafischen Darstellung von Objekten
    /// </summary>
    public sealed class AX_Darstellung_Gebaeudeausgestaltung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Darstellung_Gebaeudeausgestaltung()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(15);
            Liste.Add("0251", "Topographische Begrenzungslinie");
            Liste.Add("0252", "Überdeckte topographische Begrenzungslinie");
            Liste.Add("1011", "Hochhausbegrenzungslinie");
            Liste.Add("1012", "Begrenzungslinie eines öffentlichen Gebäudes");
            Liste.Add("1013", "Begrenzungslinie eines nicht öffentlichen Gebäudes");
            Liste.Add("1014", "Offene Begrenzungslinie eines Gebäudes");
            Liste.Add("1016", "Begrenzungslinie eines unterirdischen Gebäudes");
            Liste.Add("1041", "Durchfahrt im Gebäude");
            Liste.Add("1042", "Durchfahrt an überbauter Straße");
            Liste.Add("1043", "Arkade");
            Liste.Add("1044", "Freitreppe");
            Liste.Add("1045", "Überdachung");
            Liste.Add("1046", "Aufgeständertes Gebäude");
            Liste.Add("1047", "Begrenzungslinie auskragendes Geschoss, aufgehendes Mauerwerk");
            Liste.Add("1048", "Rampe");
        }

        /// <summary>
        /// The public constructor starts with a key of four spaces, and
        /// AX_Gebaeudeausgestaltung.AnalyseXML later sets the real key through Schlüssel.
        /// </summary>
        public AX_Darstellung_Gebaeudeausgestaltung() : this("    ") { }

        /// <summary>
        /// Passes the XML element name and the abbreviation DAR to the base. It assigns the static
        /// list reference, so all instances share one list.
        /// </summary>
        private AX_Darstellung_Gebaeudeausgestaltung(string schlüssel) : base(schlüssel, "darstellung", "DAR")
        {
            InterneListe = Liste;
        }
    }
}
