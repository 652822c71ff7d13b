/*
 * Key type for the entstehungsartOderKlimastufeWasserverhaeltnisse attribute. Its single code
 * table mixes three kinds of value: origin types (1000 to 5000), climate steps (6100 to 6400) and
 * water steps (7100 to 7510). The static constructor builds the table once and each instance links
 * to it in its constructor, after which the owning object sets the actual code through Schlüssel.
 * Within the origin codes, the thousands digit names the main material and the lower digits add a
 * second material or a stony variant, as in 1000 Diluvium and 1410 Diluvium, gesteinig über
 * Alluvium.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung { 

            #region Constructors
            /// <summary>
            /// Single table shared by every instance, built once by the static constructor before
            /// first use.
            /// </summary>
            private static IFM_NAS_SchlüsselWerte_WerteListe Liste=null;
            static AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck() {
                Liste=new FM_NAS_SchlüsselWerte_WerteListe(46);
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
                // 5000 marks that no origin type can be recognised; it still sits in the origin
                // group, ahead of the climate codes.
                Liste.Add("5000", "Entstehungsart nicht erkennbar (-)");
                // Climate codes run from warmest to coldest: 6100 is 8° C and above, 6400 is 5,6°
                // C and below.
                Liste.Add("6100", "Klimastufe 8° C und darüber (a)");
                Liste.Add("6200", "Klimastufe 7,9° - 7,0° C (b)");
                Liste.Add("6300", "Klimastufe 6,9° - 5,7° C (c)");
                Liste.Add("6400", "Klimastufe 5,6° C und darunter (d)");
                // Water steps 1 to 5; 7410 and 7510 are the minus variants of steps 4 and 5.
                Liste.Add("7100", "Wasserstufe (1)");
                Liste.Add("7200", "Wasserstufe (2)");
                Liste.Add("7300", "Wasserstufe (3)");
                Liste.Add("7400", "Wasserstufe (4)");
                Liste.Add("7410", "Wasserstufe (4-)");
                Liste.Add("7500", "Wasserstufe (5)");
                Liste.Add("7510", "Wasserstufe (5-)");
            }
            /// <summary>
            /// Four-space start key that matches none of the codes; it is replaced later through
            /// Schlüssel.
            /// </summary>
            public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck() : this("    ") {}
            /// <summary>
            /// The base gets the element name that AX_MusterUndVergleichsstueck uses in XML, plus
            /// the code KN3, and the instance then points at the shared table.
            /// </summary>
            AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck(string schlüssel) : base(schlüssel, "entstehungsartOderKlimastufeWasserverhaeltnisse", "KN3") {
                InterneListe=Liste;
            }
            #endregion Constructors

     } // class AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck
}
