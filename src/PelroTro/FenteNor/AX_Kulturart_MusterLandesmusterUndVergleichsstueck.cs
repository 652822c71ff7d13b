/*
 * Defines the code list for kulturart, with four keys held in one static table that all instances
 * share. GetPtoSignatur in the feature class uses the key directly to choose the label signature.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	// AX_Kulturart_MusterLandesmusterUndVergleichsstueck
    public sealed class AX_Kulturart_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        public AX_Kulturart_MusterLandesmusterUndVergleichsstueck()
            : this("    ") { }

        private AX_Kulturart_MusterLandesmusterUndVergleichsstueck(string schlüssel)
            : base(schlüssel, "kulturart", "KUL")
        {
            // The static constructor has already filled Liste before this line runs, so every
            // instance gets the same four-entry table.
            InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Kulturart_MusterLandesmusterUndVergleichsstueck()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(4);
            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");
        }
    }
}
