/*
 * Defines the code list for zustandsstufeOderBodenstufe, a single attribute that holds either a
 * Zustandsstufe (keys 1100 to 1800) or a Bodenstufe (keys 2100 to 2400). One static table is
 * shared by every instance. The feature label places its KurzBeschreibung between those of
 * bodenart and entstehungsartOderKlimastufeWasserverhaeltnisse.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	// AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck
    public sealed class AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        public AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck()
            : this("    ") { }

        /// <summary>
        /// Passes the element name and the code "KN2" to the base class, then assigns the shared
        /// table that the static constructor filled beforehand.
        /// </summary>
        private AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck(string schlüssel)
            : base(schlüssel, "zustandsstufeOderBodenstufe", "KN2")
        {
            InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck()
        {
            // The argument 12 equals the number of entries added. In each group, the last key
            // covers mixed, layered and artificially altered soils.
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(12);
            Liste.Add("1100", "Zustandsstufe (1)");
            Liste.Add("1200", "Zustandsstufe (2)");
            Liste.Add("1300", "Zustandsstufe (3)");
            Liste.Add("1400", "Zustandsstufe (4)");
            Liste.Add("1500", "Zustandsstufe (5)");
            Liste.Add("1600", "Zustandsstufe (6)");
            Liste.Add("1700", "Zustandsstufe (7)");
            Liste.Add("1800", "Zustandsstufe Misch- und Schichtböden sowie künstlichveränderte Böden (-)");
            Liste.Add("2100", "Bodenstufe (I)");
            Liste.Add("2200", "Bodenstufe (II)");
            Liste.Add("2300", "Bodenstufe (III)");
            Liste.Add("2400", "Bodenstufe Misch- und Schichtböden sowie künstlich veränderte Böden (-)");
        }
    }
}
