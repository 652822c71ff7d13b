/*
 * Code list for the richtzeichen attribute of KS_Verkehrszeichen, with three codes kept in a
 * static list shared by every instance.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Richtzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Richtzeichen_Verkehrszeichen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1110", "Leitmarkierung unterbrochen", "\t'Leitmarkierung' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Richtzeichen. Sie besteht in der Regel aus gleich langen Strichen mit regelmäßigen Abständen. Eine Leitlinie kann auch als Warnlinie ausgeführt werden; bei der Warnlinie sind die Striche länger als die Lücken.");
            Liste.Add("1111", "Leitmarkierung durchgezogen", "\t'Leitmarkierung' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Richtzeichen.");
            // "1200" is added with an empty description.
            Liste.Add("1200", "Leitpfosten", "");

        }
        public KS_Richtzeichen_Verkehrszeichen()

            : this("    ")
        {
        }
        /// <summary>
        /// "RIZ" is the ppoart under which KS_Verkehrszeichen.GetPpoSignatur reads this attribute;
        /// only "1200" gets a symbol there.
        /// </summary>
        private KS_Richtzeichen_Verkehrszeichen(string schlüssel)
            : base(schlüssel, "richtzeichen", "RIZ")
        {
            InterneListe = Liste;
        }
    }
}
