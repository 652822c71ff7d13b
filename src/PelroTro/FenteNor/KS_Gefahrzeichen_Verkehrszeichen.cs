/*
 * Code list for the gefahrzeichen attribute of KS_Verkehrszeichen, holding the single code "1100"
 * in a static list shared by all instances, which start with a four-space key.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Gefahrzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Gefahrzeichen_Verkehrszeichen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Kinder", "Zeichen 136 STVO, Kinder");
        }
        public KS_Gefahrzeichen_Verkehrszeichen()

            : this("    ")
        {
        }
        private KS_Gefahrzeichen_Verkehrszeichen(string schlüssel)
            : base(schlüssel, "gefahrzeichen", "GFZ")
        {
            InterneListe = Liste;
        }
    }
}
