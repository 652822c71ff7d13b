/*
 * Date-only variant of FM_NAS_DateAttribut. It changes only the format used for Wert, and every
 * constructor passes straight to the base class.
 */
using System;
using PelroTro.VelbeTra;
using System.Xml;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Parsing still accepts a full timestamp as text; only the formatted output is shortened.
    /// </summary>
    public sealed class FM_NAS_DatumAttribut : FM_NAS_DateAttribut, IFM_NAS_DatumAttribut
    {
        #region ====================================== Initialisierung ==================================
        #region -------------------------- Konstruktoren --------------------------------------
        public FM_NAS_DatumAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
            : base(text, xmlBezeichnung, kurzbezeichnung)
        {
           
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_DatumAttribut(DateTime datum, string xmlBezeichnung, string kurzbezeichnung)
            : base(datum, xmlBezeichnung, kurzbezeichnung)
        {
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_DatumAttribut(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
        }
        #endregion

        #region ---------------------------------------- NAS-XML -----------------------------------
        /// <summary>
        /// Setzt das Format auf  "yyyy-MM-dd" 
        /// </summary>
        internal override void Initialize()
        {
            // Called from each base constructor before the text is parsed or built, so a DateTime
            // passed in is written with year, month and day only.
            Format = "yyyy-MM-dd";
        }

        #endregion
        #endregion
    }
}
