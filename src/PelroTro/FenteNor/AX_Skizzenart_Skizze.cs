/*
 * Code list for the sketch kind. A static constructor fills one shared list with eight code-text
 * pairs once. Every instance starts with a four-space key and binds to that list under element
 * name skizzenart and code SKA.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Eingebundene CodeListe AX_Skizzenart in Skizze
    /// </summary>
    public sealed class AX_Skizzenart_Skizze : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// This runs once before the first use of the type, so the list is complete before any
        /// constructor assigns it.
        /// </summary>
        static AX_Skizzenart_Skizze()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Lage-/Einmessungsskizze/Ansicht für die Standardausgabe");
            Liste.Add("2000", "sonstige Lageskizze");
            Liste.Add("2100", "sonstige Einmessungsskizze");
            Liste.Add("2200", "sonstige Ansichtszeichnung oder Foto");
            Liste.Add("2300", "Randzeichnung");
            Liste.Add("3000", "Ausschnitt aus der Punktübersicht");
            Liste.Add("3100", "Luftbildausschnitt mit Punkteintrag");
            Liste.Add("4000", "Diagramm, Tabelle");
        }

        /// <summary>
        /// Leerer Konstruktor.
        /// </summary>
        public AX_Skizzenart_Skizze()
            : this("    ")
        {
        }

        private AX_Skizzenart_Skizze(String schlüssel)
            : base(schlüssel, "skizzenart", "SKA")
        {
            // Every instance is handed the same list object, which the static constructor built.
            InterneListe = Liste;
        }
    }
}
