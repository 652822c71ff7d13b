/*
 * Lists the legal kinds of community a name number can state (Erbengemeinschaft,
 * Gütergemeinschaft, BGB-Gesellschaft, Sonstiges) under four-digit keys, for the
 * artDerRechtsgemeinschaft attribute of AX_Namensnummer.
 */
using System;


using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_ArtDerRechtsgemeinschaft_Namensnummer : FM_NAS_SchlüsselWerte
    {
        #region Liste Statisch
        /// <summary>
        /// One list for the whole type, filled once by the static constructor and shared by every
        /// instance.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerRechtsgemeinschaft_Namensnummer()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Erbengemeinschaft");
            Liste.Add("2000", "Gütergemeinschaft");
            Liste.Add("3000", "BGB-Gesellschaft");
            Liste.Add("9999", "Sonstiges");
        }
        #endregion // Liste Statisch

        #region Konstruktion
        /// <summary>
        /// Starts with a four-space key, the same width as the four-digit keys in the list;
        /// AX_Namensnummer later sets the real key from XML.
        /// </summary>
        public AX_ArtDerRechtsgemeinschaft_Namensnummer()
            : this("    ")
        {
        }

        private AX_ArtDerRechtsgemeinschaft_Namensnummer(String schlüssel)
            : base(schlüssel, "artDerRechtsgemeinschaft", "ARG")
        {
            // Points the instance at the shared static list rather than copying entries into it.
            InterneListe = Liste;
        }
        #endregion // Konstruktion
    }
}
