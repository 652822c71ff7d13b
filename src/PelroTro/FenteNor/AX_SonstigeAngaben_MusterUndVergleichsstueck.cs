/*
 * Key type for one sonstigeAngaben entry, drawing on a static table of 13 codes shared by all
 * instances: 1xxx describe water conditions, 2xxx special uses such as Streuwiese or Garten, and
 * 3000, 4000 and 5000 are single values.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_SonstigeAngaben_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung { 

            #region Constructors
            private static IFM_NAS_SchlüsselWerte_WerteListe Liste=null;
            static AX_SonstigeAngaben_MusterUndVergleichsstueck() {
                Liste=new FM_NAS_SchlüsselWerte_WerteListe(13);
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
            /// <summary>
            /// Unlike the other attributes, AX_MusterUndVergleichsstueck builds a new instance of
            /// this type for each sonstigeAngaben element it reads and stores it under its code, so
            /// one piece can carry several entries.
            /// </summary>
            public AX_SonstigeAngaben_MusterUndVergleichsstueck() : this("    ") {}
            AX_SonstigeAngaben_MusterUndVergleichsstueck(string schlüssel) : base(schlüssel, "sonstigeAngaben", "SON") {
                InterneListe=Liste;
            }
            #endregion Constructors

     } // class AX_SonstigeAngaben_MusterUndVergleichsstueck
}
