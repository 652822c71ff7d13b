/*
 * Key type for kulturart, with four codes from 1000 Ackerland to 4000 Grünland-Acker held in one
 * static table that all instances share. AX_MusterUndVergleichsstueck.GetPtoSignatur maps 1000 and
 * 2000 to signature 4148, and 3000 and 4000 to 4147.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_Kulturart_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte { 

            #region Constructors
            private static IFM_NAS_SchlüsselWerte_WerteListe Liste=null;
            static AX_Kulturart_MusterUndVergleichsstueck() {
                Liste=new FM_NAS_SchlüsselWerte_WerteListe(4);
                Liste.Add("1000", "Ackerland (A)");
                Liste.Add("2000", "Acker-Grünland (AGr)");
                Liste.Add("3000", "Grünland (Gr)");
                Liste.Add("4000", "Grünland-Acker (GrA)");
            }
            public AX_Kulturart_MusterUndVergleichsstueck() : this("    ") {}
            AX_Kulturart_MusterUndVergleichsstueck(string schlüssel) : base(schlüssel, "kulturart", "KUL") {
                InterneListe=Liste;
            }
            #endregion Constructors

     } // class AX_Kulturart_MusterUndVergleichsstueck
}
