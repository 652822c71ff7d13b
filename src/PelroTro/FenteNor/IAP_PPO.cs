using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Positionsobjekt, abgeleitet von AP_GPO. Es handelt sich um 2D - Lagepunktobjekte.
    /// skalierung: Das Attribut enthält die horizontale Breite des Symbols in Metern auf der Fläche.
    /// </summary>
    public interface IAP_PPO : IAP_GPO
    {
        #region Attribute
        /// <summary>
        /// Width of the symbol on the ground, in metres.
        /// </summary>
        double skalierung
        {
            get;
            set;
        }
        #endregion
    }
}
