/*
 * Holds the one-entry key list for the "hydrologischesMerkmal" attribute with code "HYD": key
 * "2000" with its description. It is built once and shared by all instances.
 */
using System;

using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_HydrologischesMerkmal_Fliessgewaesser:FM_NAS_SchlüsselWerte {

        #region Enumerationen u. Listen
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_HydrologischesMerkmal_Fliessgewaesser() {
            // The list is constructed directly with a capacity of 1 instead of through the factory
            // that the other key classes use.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);
            Liste.Add("2000", "Nicht ständig Wasser führend", "'Nicht ständig Wasser führend' heißt, dass ein Gewässer nicht ganzjährig Wasser führt.");
        }
        #endregion

        #region Konstruktoren
        public AX_HydrologischesMerkmal_Fliessgewaesser()
            : this("    ") {
        }

        private AX_HydrologischesMerkmal_Fliessgewaesser(String schlüssel)
            : base(schlüssel, "hydrologischesMerkmal", "HYD") {

            // Every instance shares the static list.
            InterneListe = Liste;
        }
        #endregion

        }
}
