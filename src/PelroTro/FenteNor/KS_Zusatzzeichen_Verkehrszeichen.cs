/*
 * Code list for the zusatzzeichen attribute of KS_Verkehrszeichen, with two described codes in a
 * static list shared by all instances. Its short code "ZSZ" has no ppoart case in
 * KS_Verkehrszeichen, so there it affects only the layer name and the XML output.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Zusatzzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Zusatzzeichen_Verkehrszeichen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1110", "Schwerbehinderte", "'Schwerbehinderte' Ist ein Schild oder auf der Fahrbahnoberfläche einer Straße angebrachtes Verkehrszeichen.");
            Liste.Add("1120", "Kraftomnibus", "'Kraftomnibus frei' Ist ein Schild oder auf der Fahrbahnoberfläche einer Straße angebrachtes Verkehrszeichen.");

        }
        public KS_Zusatzzeichen_Verkehrszeichen()

            : this("    ")
        {
        }
        private KS_Zusatzzeichen_Verkehrszeichen(string schlüssel)
            : base(schlüssel, "zusatzzeichen", "ZSZ")
        {
            InterneListe = Liste;
        }
    }
}
