/*
 * Integer NAS attribute read through FM_NAS_AttributBase's XmlReader path. The parsed number is
 * kept in Wert, and ToString returns that number.
 */
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public sealed class FM_NAS_IntegerAttribut : FM_NAS_AttributBase, IFM_NAS_IntegerAttribut
    {
        #region ==================================== Initialisierung ===============================
        #region ---------------------------------------- Konstruktoren ------------------------------
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public FM_NAS_IntegerAttribut()
            : base()
        {
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_IntegerAttribut(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Text that is null, empty or not an integer leaves _Wert at 0, because TryParse then
            // sets its out value to 0.
            int.TryParse(Text, out this._Wert);
            // Moves the reader one node beyond where the base constructor left it.
            xmlR.Read();
        }
        #endregion
        #endregion
        #region ==================================== PROPERTIES ====================================

        public int Wert
        {
            get { return _Wert; }
            set { _Wert = value; }
        }
        private int _Wert;


      
        #endregion
        #region ====================================== Allgemeine Methoden ==========================
        public override string ToString()
        {
            // Returns Wert rather than Text, so a text that failed to parse shows as "0".
            return Wert.ToString(); 
        }
        #endregion

    }
}
