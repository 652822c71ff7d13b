/*
 * Defines the code list for the entstehungsartOderKlimastufeWasserverhaeltnisse attribute, a
 * single attribute that holds either an origin kind, a Klimastufe or a Wasserstufe. All instances
 * share one static table of four-character keys. The static constructor fills that table once, and
 * each instance constructor assigns it to InterneListe. The feature class sets Schlüssel from the
 * XML element and appends KurzBeschreibung to the label text after the bodenart and
 * zustandsstufeOderBodenstufe values.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	// AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck
    public sealed class AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Starts every instance with a four-space key. Reading the XML element replaces that key
        /// later.
        /// </summary>
        public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck()
            : this("    ") { }

        /// <summary>
        /// Passes the element name and the code "KN3" to the base class, then assigns the shared
        /// table. This constructor is private, so the key can only be set after construction,
        /// through Schlüssel.
        /// </summary>
        private AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck(string schlüssel)
            : base(schlüssel, "entstehungsartOderKlimastufeWasserverhaeltnisse", "KN3")
        {
            InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs before any instance exists, so Liste is never null when the instance constructor
        /// reads it. The 46 entries fall into three groups by their first digit: 1 to 5 for origin
        /// kinds, 6 for the four Klimastufe bands and 7 for the Wasserstufe values.
        /// </summary>
        static AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(46);
            Liste.Add("1000", "Diluvium (D)");
            Liste.Add("1100", "Diluvium über Alluvium (DAl)");
            Liste.Add("1200", "Diluvium über Löß (DLö)");
            Liste.Add("1300", "Diluvium über Verwitterung (DV)");
            Liste.Add("1400", "Diluvium, gesteinig (Dg)");
            Liste.Add("1410", "Diluvium, gesteinig über Alluvium (DgAl)");
            Liste.Add("1420", "Diluvium, gesteinig über Löß (DgLö)");
            Liste.Add("1430", "Diluvium, gesteinig über Verwitterung (DgV)");
            Liste.Add("2000", "Löß (Lö)");
            Liste.Add("2100", "Löß über Diluvium (LöD)");
            Liste.Add("2110", "Löß, Diluvium, Gesteinsböden (LöDg)");
            Liste.Add("2120", "Löß, Diluvium, Verwitterung (LöDV)");
            Liste.Add("2200", "Löß über Alluvium (LöAl)");
            Liste.Add("2300", "Löß über Verwitterung (LöV)");
            Liste.Add("2310", "Löß, Verwitterung, Gesteinsböden (LöVg)");
            Liste.Add("2400", "Löß über Verwitterung, gesteinig (LöVg)");
            Liste.Add("3000", "Alluvium (Al)");
            Liste.Add("3100", "Alluvium über Diluvium (AlD)");
            Liste.Add("3200", "Alluvium über Löß (AlLö)");
            Liste.Add("3300", "Alluvium über Verwitterung (AlV)");
            Liste.Add("3400", "Alluvium, gesteinig (Alg)");
            Liste.Add("3410", "Alluvium, gesteinig über Diluvium (AlgD)");
            Liste.Add("3420", "Alluvium, gesteinig über Löß (AlgLö)");
            Liste.Add("3430", "Alluvium, gesteinig über Verwitterung (AlgV)");
            Liste.Add("3500", "Alluvium, Marsch (AlMa)");
            Liste.Add("3610", "Alluvium, Moor (AlMo)");
            Liste.Add("3620", "Moor, Alluvium (MoAI)");
            Liste.Add("3700", "Mergel (Me)");
            Liste.Add("4000", "Verwitterung (V)");
            Liste.Add("4100", "Verwitterung über Diluvium (VD)");
            Liste.Add("4200", "Verwitterung über Alluvium (VAl)");
            Liste.Add("4300", "Verwitterung über Löß (VLö)");
            Liste.Add("4400", "Verwitterung, Gesteinsböden (Vg)");
            Liste.Add("4410", "Verwitterung, Gesteinsböden über Diluvium (VgD)");
            Liste.Add("5000", "Entstehungsart nicht erkennbar (-)");
            Liste.Add("6100", "Klimastufe 8° C und darüber (a)");
            Liste.Add("6200", "Klimastufe 7,9° - 7,0° C (b)");
            Liste.Add("6300", "Klimastufe 6,9° - 5,7° C (c)");
            Liste.Add("6400", "Klimastufe 5,6° C und darunter (d)");
            Liste.Add("7100", "Wasserstufe (1)");
            Liste.Add("7200", "Wasserstufe (2)");
            Liste.Add("7300", "Wasserstufe (3)");
            Liste.Add("7400", "Wasserstufe (4)");
            Liste.Add("7410", "Wasserstufe (4-)");
            Liste.Add("7500", "Wasserstufe (5)");
            Liste.Add("7510", "Wasserstufe (5-)");
        }
    }
}
