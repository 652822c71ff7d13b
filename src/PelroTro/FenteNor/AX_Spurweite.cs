/*
 * Defines the code list for spurweite with keys 1000, 2000 and 3000, built once in a static
 * constructor and attached to every instance. A new instance starts with a four-space key under
 * element name "spurweite" and short code "SPW".
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Spurweite : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Spurweite()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Normalspur (Regelspur, Vollspur)", "'Normalspur (Regelspur, Vollspur)' hat eine Spurweite von 1435 mm. Das ist das Innenmaß zwischen den Innenkanten der Schienenköpfe eines Gleises.");

            Liste.Add("2000", "Schmalspur", "'Schmalspur' ist eine Spurweite, die kleiner ist als 1435 mm.");

            Liste.Add("3000", "Breitspur", "'Breitspur' ist eine Spurweite, die größer ist als 1435 mm.");

        }

        public AX_Spurweite() : this("    ") { }
        private AX_Spurweite(string schlüssel) : base(schlüssel, "spurweite", "SPW")
        {
            InterneListe = Liste;
        }
    }
}
