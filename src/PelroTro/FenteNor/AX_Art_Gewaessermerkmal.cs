/*
 * Holds the code list for kinds of water feature: spring, waterfall, rapids, sandbank, mudflat,
 * tidal creek and 9999 for other, most with a long description. As in the other key types, the
 * static constructor fills one shared list once. Every instance points InterneListe at that list
 * and starts with a four-space placeholder key, which the owning AX_Gewaessermerkmal overwrites
 * from XML.
 */
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Art_Gewaessermerkmal : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Gewaessermerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1610", "Quelle", "'Quelle' ist eine natürliche, örtlich begrenzte Austrittsstelle von Wasser.");
            Liste.Add("1620", "Wasserfall", "'Wasserfall' ist ein senkrechter oder nahezu senkrechter Absturz eines Wasserlaufs, der über eine oder mehrere natürliche Stufen verlaufen kann.");
            Liste.Add("1630", "Stromschnelle", "'Stromschnelle' ist eine Flussstrecke mit höherer Strömungsgeschwindigkeit durch ein besonders starkes Gefälle sowie oft auch geringerer Wassertiefe.");
            Liste.Add("1640", "Sandbank", "'Sandbank' ist eine vegetationslose Sand- oder Kiesablagerung auf dem Meeresboden oder in Flüssen, die durch Brandung oder Strömung aufgebaut wird.");
            Liste.Add("1650", "Watt", "'Watt' ist ein aus Sand oder Schlick bestehender Boden an flachen Gezeitenküsten und in Mündungstrichtern von Flüssen, der bei Ebbe ganz oder teilweise trocken fällt und bei Flut vom sogenannten Wattenmeer überspült wird.");
            Liste.Add("1660", "Priel", "'Priel' ist eine natürliche Rinne im Watt, die auch bei Ebbe Wasser führt.");
            Liste.Add("9999", "Sonstiges", "");
        }

        public AX_Art_Gewaessermerkmal()
                    : this("    ")
        {
        }

        /// <summary>
        /// "art" and "ART" tie this key to the art element in the owner's AnalyseXML and to the
        /// "ART" case in its signature lookups.
        /// </summary>
        private AX_Art_Gewaessermerkmal(string schlüssel)
                    : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }
    }
}
