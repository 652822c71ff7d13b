/*
 * Abstract base for key attributes. They either start from the tag and short names alone, or read
 * their content through FM_NAS_AttributBase's XmlReader constructor.
 */
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public abstract class _AX_Schluessel : FM_NAS_AttributBase, IFM_NAS_AttributBase
    {
        #region ================================== Constructoren ====================================
        /// <summary>
        /// Benenung des Tags (xmlBzeichnung) und kurzbezeichnung
        /// </summary>
        public _AX_Schluessel(string xmlBezeichnung, string kurzbezeichnung)
        {
            // Only the names are set here. The text stays null, so HasValue is false until text is
            // given.
            this.xmlBezeichnung = xmlBezeichnung;
            KurzBezeichnung = kurzbezeichnung;
        }

        // ----------------------------------------------------------------------------------------------------

        public _AX_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung) { }
        #endregion
        #region ====================================== Properties ===================================
        protected string _Name;
        #endregion
    }
}
