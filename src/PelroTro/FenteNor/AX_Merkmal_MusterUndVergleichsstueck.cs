/*
 * Key type for merkmal, with a shared static table of two codes: 1000 Musterstück and 3000
 * Vergleichsstück. Its base gets the code MDB, the same text that GetPtoSignatur of
 * AX_MusterUndVergleichsstueck takes as art when it labels the piece M or V.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_Merkmal_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte { 

            #region Constructors
            private static IFM_NAS_SchlüsselWerte_WerteListe Liste=null;
            static AX_Merkmal_MusterUndVergleichsstueck() {
                Liste=new FM_NAS_SchlüsselWerte_WerteListe(3);
                Liste.Add("1000", "Musterstück (M)");
                Liste.Add("3000", "Vergleichsstück (V)");
            }
            public AX_Merkmal_MusterUndVergleichsstueck() : this("    ") {}
            AX_Merkmal_MusterUndVergleichsstueck(string schlüssel) : base(schlüssel, "merkmal", "MDB") {
                InterneListe=Liste;
            }
            #endregion Constructors

     } // class AX_Merkmal_MusterUndVergleichsstueck
}
