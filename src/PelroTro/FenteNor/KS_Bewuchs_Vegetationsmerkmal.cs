/*
 * Code list for the bewuchs attribute of KS_Vegetationsmerkmal: five codes with labels, three of
 * them with a longer description as well. The codes are stored once in a static list that every
 * instance shares.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Bewuchs_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once per type, so every instance sees the same five entries.
        /// </summary>
        static KS_Bewuchs_Vegetationsmerkmal()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1013", "Solitärstrauch");
            Liste.Add("1100", "Rasen", "Rasen bezeichnet eine Vegetationsdecke aus Gräsern, die feste verwurzelt, durch Wurzeln und Ausläufer mit der Vegetationstrageschicht verbunden ist und nicht landwirtschaftlich genutzt wird. Rasen findet Verwendung in Gärten oder Grünanlagen (z.B. Sportplatz, Golfplatz) und wird meist kurz geschnitten.");
            Liste.Add("2100", "erhw. Laubbaum", "'erhw.Laubbaum' beschreibt die Zugehörigkeit eines einzeln stehenden, erhaltungswürdigen Baumes zur Gruppe der Laubhölzer.");
            Liste.Add("2200", "erhw. Nadelbaum", "'erhw.Nadelbaum' beschreibt die Zugehörigkeit eines einzeln stehenden, erhaltungswürdigen Baumes zur Gruppe der Nadelhölzer.");
            Liste.Add("3100", "Beet");
        }
        /// <summary>
        /// New instances start with a four-space key rather than a listed code.
        /// </summary>
        public KS_Bewuchs_Vegetationsmerkmal()

            : this("    ")
        {
        }
        /// <summary>
        /// The short code "BWS" is the ppoart case that KS_Vegetationsmerkmal.GetPpoSignatur
        /// answers from this attribute.
        /// </summary>
        private KS_Bewuchs_Vegetationsmerkmal(string schlüssel)
            : base(schlüssel, "bewuchs", "BWS")
        {
            InterneListe = Liste;
        }
    }
}
