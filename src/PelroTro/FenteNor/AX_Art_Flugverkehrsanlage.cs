/*
 * Holds the four codes for kinds of aviation facility (runway, taxiway, apron, helipad) in one
 * static list shared by all instances, which start with a four-space placeholder key and are bound
 * to element name "art" and short code "ART".
 */
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Art_Flugverkehrsanlage : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Flugverkehrsanlage()
        {
            // The capacity of 4 matches the four Add calls below; keep both in step when codes
            // change.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4); //Größe wird gleich beim Anlegen der Liste definiert, Größe schneller
            Liste.Add("1310", "Startbahn, Landebahn", "'Startbahn, Landebahn' ist eine Fläche, auf der Flugzeuge starten bzw. landen.");
            Liste.Add("1320", "Zurollbahn, Taxiway", "'Zurollbahn, Taxiway' ist ein Verbindungsweg zwischen den Terminals bzw. dem Vorfeld und der Start- und/oder Landebahn.");
            Liste.Add("1330", "Vorfeld", "'Vorfeld' ist ein Bereich, in dem Flugzeuge abgefertigt und abgestellt werden.");

            Liste.Add("5531", "Hubschrauberlandeplatz", "'Hubschrauberlandeplatz' ist ein Landeplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
        }

        public AX_Art_Flugverkehrsanlage()
                       : this("    ")
        {
        }

        private AX_Art_Flugverkehrsanlage(string schlüssel)
                    : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }
    }
}
