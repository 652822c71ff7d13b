/*
 * Boolean NAS attribute that keeps a bool Wert beside the inherited text. Reading goes through
 * FM_NAS_StringAttribut, and its Text assignment already reaches the overriding setter in this
 * class. Setting Wert writes lower-case "true" or "false" back as text. Setting Text derives Wert
 * with a case-insensitive compare.
 */
using System;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public sealed class FM_NAS_BooleanAttribut : FM_NAS_StringAttribut, IFM_NAS_BooleanAttribut
    {
        #region ============================================ Initialisierung ===================
        #region --------------------------------------- Konstruktoren -------------------------
        public FM_NAS_BooleanAttribut(XmlReader xmlR,string kurzbezeichnung) : base(xmlR,kurzbezeichnung)
        {
             // Any spelling of true, such as "TRUE", gives true. "1", "yes" and every other text
             // give false.
             _Wert = this.Text.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_BooleanAttribut(string text,string xmlBezeichnung,string kurzbezeichnung): base(text,xmlBezeichnung,kurzbezeichnung)
        {
            Wert = this.Text.Equals("true",StringComparison.OrdinalIgnoreCase);
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_BooleanAttribut(bool wert,string xmlBezeichnung,string kurzbezeichnung): base(wert.ToString(),xmlBezeichnung,kurzbezeichnung)
        {
            
        }
        #endregion
        #endregion
        #region ============================================ PROPERTIES ========================
        #region ----------------------------------------- Wert --------------------------------
        /// <summary>
        /// Gibt true oder false zurück
        /// </summary>
        public bool Wert
        {
            get { return _Wert; }
            set
            {
                _Wert = value;
                // Uses the base Text setter, not the override below, so the text is normalised:
                // setting Wert to true after reading "TRUE" stores "true".
                if (value)
                    base.Text = "true";
                else
                    base.Text = "false";
            }
        }
        private bool _Wert;

        public override string Text
        {
            set
            {
                // Keeps Wert in step with the text. Unlike the base setter, this one stores the
                // value as given, without removing line breaks.
                _Wert = value.Equals("true",StringComparison.OrdinalIgnoreCase);
                _Text = value;
            }
        }
        #endregion
        #endregion
        #region ============================================ Allgemeine Methoden ================
        public override string ToString()
        {
            return this.Beschreibung; 
        }
        #endregion
    }
}
