/*
 * Code list for the sheet kind of a historical parcel. A static constructor fills one shared list
 * with the codes 1000 and 2000 once. Every instance starts with a four-space key and binds to that
 * list under element name blattart and code BLA.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselwerte der Blattart eines historischen Flurstücks.
    /// </summary>
    public sealed class AX_Blattart_HistorischesFlurstueck: FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        static AX_Blattart_HistorischesFlurstueck()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000","Grundbuchblatt");
            Liste.Add("2000","Katasterblatt");
        }

        /// <summary>
        /// Leerer Konstruktor.
        /// </summary>
        public AX_Blattart_HistorischesFlurstueck()
            : this("    ")
        {
        }

        private AX_Blattart_HistorischesFlurstueck(String schlüssel)
            : base(schlüssel, "blattart", "BLA")
        {
            // Every instance is handed the same list object, which the static constructor built.
            InterneListe = Liste;
        }
    }
}
