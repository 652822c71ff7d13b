/*
 * Code list for the verkehrseinrichtung attribute of KS_Verkehrszeichen: seven codes, some with a
 * longer description, kept in a static list shared by all instances.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Verkehrseinrichtung_Verkehrszeichen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Verkehrseinrichtung_Verkehrszeichen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Sperrpfahl, Poller", "'Sperrpfahl, Poller' Ein Sperrpfahl ist ein starker Pfahl aus Holz, Metall oder auch Stein. Ein Poller ist kürzer und stärker als ein Sperrpfahl");
            Liste.Add("1110", "Barriere");
            Liste.Add("1199", "sonstige Absperrung");
            Liste.Add("1210", "Parkscheinautomat", "Ein 'Parkscheinautomat' ist eine Einrichtung zur Überwachung der Parkzeit.");
            Liste.Add("1220", "Parkuhr", "Eine 'Parkuhr' ist eine Einrichtung zur Überwachung der Parkzeit.");
            Liste.Add("1400", "Warnleuchte");
            Liste.Add("1600", "Leitplanke");

        }
        public KS_Verkehrseinrichtung_Verkehrszeichen()

            : this("    ")
        {
        }
        /// <summary>
        /// "VEI" is the ppoart case in KS_Verkehrszeichen.GetPpoSignatur that reads this attribute.
        /// Codes "1110", "1199" and "1600" get only line symbols in PosSignatur and no PPO symbol.
        /// </summary>
        private KS_Verkehrseinrichtung_Verkehrszeichen(string schlüssel)
            : base(schlüssel, "verkehrseinrichtung", "VEI")
        {
            InterneListe = Liste;
        }
    }
}
