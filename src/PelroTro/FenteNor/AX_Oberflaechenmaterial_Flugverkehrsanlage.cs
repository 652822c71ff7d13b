/*
 * Holds the three surface-material codes for aviation facilities (grass, concrete, bitumen or
 * asphalt) in one static list shared by all instances. Each instance starts with a four-space
 * placeholder key and is bound to element name "oberflaechenmaterial" and short code "OFM".
 */
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Oberflaechenmaterial_Flugverkehrsanlage : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Oberflaechenmaterial_Flugverkehrsanlage()
        {
            // The capacity of 3 matches the three Add calls below; keep both in step when codes
            // change.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3); //Größe wird gleich beim Anlegen der Liste definiert, Größe schneller
            Liste.Add("1210", "Gras, Rasen", "'Gras, Rasen' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' mit Gras bewachsen ist.");
            Liste.Add("1220", "Beton", "'Beton' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' aus Beton besteht.");
            Liste.Add("1230", "Bitumen, Asphalt", "'Bitumen, Asphalt' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' aus Bitumen bzw. Asphalt besteht.");
        }

        public AX_Oberflaechenmaterial_Flugverkehrsanlage()
                       : this("    ")
        {
        }

        /// <summary>
        /// "oberflaechenmaterial" is the element name AX_Flugverkehrsanlage handles in AnalyseXML
        /// before setting this key's Schlüssel.
        /// </summary>
        private AX_Oberflaechenmaterial_Flugverkehrsanlage(string schlüssel)
                    : base(schlüssel, "oberflaechenmaterial", "OFM")
        {
            InterneListe = Liste;
        }
    }
}
