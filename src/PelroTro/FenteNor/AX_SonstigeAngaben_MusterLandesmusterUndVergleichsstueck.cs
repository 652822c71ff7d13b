/*
 * Defines the code list for sonstigeAngaben, with thirteen keys in one static table shared by
 * every instance. The static constructor fills the table once, and each instance constructor
 * assigns it to InterneListe. In the feature label, this value is appended after a second "_", and
 * only when its key is set.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	// AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck
    public sealed class AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Starts with a four-space key. AnalyseXML later assigns the sonstigeAngaben element
        /// content to Schlüssel.
        /// </summary>
        public AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck()
            : this("    ") { }

        /// <summary>
        /// Passes the element name "sonstigeAngaben" and the code "SON" to the base class, then
        /// assigns the shared table.
        /// </summary>
        private AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck(string schlüssel)
            : base(schlüssel, "sonstigeAngaben", "SON")
        {
            InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs before the first instance is built, so the shared Liste is filled before it is
        /// used. The argument 13 matches the thirteen entries added.
        /// </summary>
        static AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(13);
            Liste.Add("1100", "Nass, zu viel Wasser (Wa+)");
            Liste.Add("1200", "Trocken, zu wenig Wasser (Wa-)");
            Liste.Add("1300", "Besonders günstige Wasserverhältnisse (Wa gt)");
            Liste.Add("1400", "Rieselwasser, künstliche Bewässerung (RiWa)");
            Liste.Add("2100", "Unbedingtes Wiesenland (W)");
            Liste.Add("2200", "Streuwiese (Str)");
            Liste.Add("2300", "Hutung (Hu)");
            Liste.Add("2400", "Acker-Hackrain (A-Hack)");
            Liste.Add("2500", "Grünland-Hackrain (Gr-Hack)");
            Liste.Add("2600", "Garten (G)");
            Liste.Add("3000", "Neukultur (N)");
            Liste.Add("4000", "Tiefkultur (T)");
            Liste.Add("5000", "Geringstland (Ger)");
        }
    }
}
