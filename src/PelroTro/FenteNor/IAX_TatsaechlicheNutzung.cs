using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Bodennutzung AX_TatsaechlicheNutzung, die nicht zu den Kerndaten des aktuellen Objektes gerechnet werden.
    /// Es besteht eine 1zu1 Beziehung zu AX_NutzungsartNRW.
    /// </summary>
    public interface IAX_TatsaechlicheNutzung : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Attribute
        /// <summary>
        /// Usage key and text according to the NRW scheme.
        /// </summary>
        string NutzungsartNRWSchlüssel
        {
            get;
        }


        string NutzungsartNRWBeschreibung
        {
            get;
        }


        /// <summary>
        /// General usage and the addition to it, read-only.
        /// </summary>
        string NutzungsartAllgemein
        {
            get;
        }


        string NutzungsartZusatz
        {
            get;
        }


        /// <summary>
        /// Usage key under the SN scheme.
        /// </summary>
        string NutzungsartSNSchlüssel
        {
            get;
        }
        #endregion
    }
}
