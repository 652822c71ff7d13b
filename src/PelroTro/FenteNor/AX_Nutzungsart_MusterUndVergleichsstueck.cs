/*
 * Key type for nutzungsart, holding the same four codes and labels as the kulturart type, in its
 * own static table shared by all instances. GetPtoSignatur checks a set nutzungsart after
 * kulturart, so its signature choice wins when both are set.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_Nutzungsart_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte { 

            #region Constructors
            private static IFM_NAS_SchlüsselWerte_WerteListe Liste=null;
            static AX_Nutzungsart_MusterUndVergleichsstueck() {
                Liste=new FM_NAS_SchlüsselWerte_WerteListe(4);
                Liste.Add("1000", "Ackerland (A)");
                Liste.Add("2000", "Acker-Grünland (AGr)");
                Liste.Add("3000", "Grünland (Gr)");
                Liste.Add("4000", "Grünland-Acker (GrA)");
            }
            public AX_Nutzungsart_MusterUndVergleichsstueck() : this("    ") {}
            AX_Nutzungsart_MusterUndVergleichsstueck(string schlüssel) : base(schlüssel, "nutzungsart", "NUT") {
                InterneListe=Liste;
            }
            #endregion Constructors

     } // class AX_Nutzungsart_MusterUndVergleichsstueck
}
