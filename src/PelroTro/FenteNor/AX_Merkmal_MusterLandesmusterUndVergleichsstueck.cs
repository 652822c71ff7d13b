/*
 * Defines the code list for merkmal, with three keys in one shared static table. For the MDB
 * label, the feature class maps each of these keys to a single letter.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	// AX_Merkmal_MusterLandesmusterUndVergleichsstueck
    public sealed class AX_Merkmal_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        public AX_Merkmal_MusterLandesmusterUndVergleichsstueck()
            : this("    ") { }

        private AX_Merkmal_MusterLandesmusterUndVergleichsstueck(string schlüssel)
            : base(schlüssel, "merkmal", "MDB")
        {
            // Assigns the shared three-entry table that the static constructor filled before any
            // instance was built.
            InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Merkmal_MusterLandesmusterUndVergleichsstueck()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Musterstück (M)");
            Liste.Add("2000", "Landesmusterstück (L)");
            Liste.Add("3000", "Vergleichsstück (V)");
        }
    }
}
