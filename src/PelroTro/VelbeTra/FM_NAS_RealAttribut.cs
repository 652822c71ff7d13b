/*
 * Decimal NAS attribute with an optional unit of measure. The unit picks the number format: F3 for
 * "m", F2 for "m2", and G otherwise. ToString and Write_XML use a dot as the decimal mark whatever
 * the current culture. Reading parses comma or dot input into Wert and then rewrites Text in that
 * format. Writing emits the uom attribute, normally prefixed with "urn:adv:uom:".
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public sealed class FM_NAS_RealAttribut : FM_NAS_StringAttribut, IFM_NAS_RealAttribut
    {
        #region ===================================== Initialisierung ===========================
        #region ------------------------------------- Konstruktoren  -----------------------------
        /// <param name="xmlR">r.</param>
        /// <param name="kurzbezeichnung">The kurzbezeichnung.</param>
        public FM_NAS_RealAttribut(XmlReader xmlR,string kurzbezeichnung):base(xmlR,kurzbezeichnung)
        {
            // A comma is swapped for a dot and the text is parsed with the invariant culture, so
            // "12,05" and "12.05" are both read as 12.05; text that does not parse leaves Wert at 0.
            Decimal.TryParse(Text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out this._Wert);
            // 2011-07-08 Text mit dem "richtigen" dezimal Symbol überschreiben
            Text = this.ToString();
        }

        // ----------------------------------------------------------------------------------------------------

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Called from the base read before the text is parsed. Assigning uom here also chooses
            // _Format.
            uom = GetIdFromAttributeId("uom", xmlR);
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_RealAttribut(decimal wert,string xmlBezeichnung,string kurzbezeichnung) : this(wert,xmlBezeichnung,kurzbezeichnung,null)
        {
        }

        public FM_NAS_RealAttribut(decimal wert,string xmlBezeichnung,string kurzbezeichnung,string uom)
        {
            // Wert and uom are set before the text is built, because _Format only has a value once
            // uom is assigned. With uom "m2" and 3.14159, the text becomes "3.14".
            Wert = wert;
            this.uom = uom;
            string text = ToString(_Format);
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_RealAttribut(string Text,string xmlBezeichnung,string kurzbezeichnung,string uom): base(Text,xmlBezeichnung,kurzbezeichnung)
        {
            this.uom = uom;
            // This form keeps the text as given and only parses Wert; a null text gives Wert 0.
            Decimal.TryParse((Text ?? "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out this._Wert);
        }
        #endregion
        #endregion
        #region ==================================== PROPERTIES =================================
        #region ------------------------------ XML-Werte -----------------------------------
        /// <summary>
        /// gesetzt falls Attribut uom="m"
        /// </summary>
        public string uom
        {
            get { return _uom; }
            set
            {
                _uom = value;
                // A null or unlisted unit falls to "G", as do "rad" and "ms-2".
                switch (_uom)
                {
                    case "rad": _Format = "G"; break;
                    case "m2": _Format = "F2"; break;
                    case "m": _Format = "F3"; break;
                    case "ms-2": _Format = "G"; break;
                    default: _Format = "G"; break;
                }
            }
        }
        private string _uom;

        internal string Format
        {
            get { return _Format; }
        }
        private string _Format;
        #endregion
        #region ---------------------------- Generelle Werte -------------------------------
        public decimal Wert
        {
            get { return _Wert; }
            set { _Wert = value; }
        }
        private decimal _Wert;

        /// <summary>
        /// auslesen als String im Format "F3"
        /// </summary>
        /// <param name="format">Evtl. Template wie "F3"</param>
        /// <returns>Gibt den Wert als String zurück z.B. 12,05</returns>
        public string ToString( String format)
        {
            // Decimal formatting follows the current culture; replacing commas gives "12.05" even
            // where the culture writes "12,05".
            return Wert.ToString(format).Replace(',','.');
        }
        /// <summary>
        /// auslesen als String im Format: "F3"
        /// </summary>
        /// <returns>Gibt den Wert als String zurück z.B. 12,05</returns>
        public override string ToString()
        {
            // Uses the unit's format; for example, F3 turns 7 into "7.000".
            return ToString(_Format); 
        }
        #endregion
        #endregion
        #region ===================================== XML ==========================================

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML(xml_out, tabs, _Format);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs, string format)
        {
            // Forwards with an empty namespace. Because that is not "xplan:", the uom value gets
            // the urn:adv:uom: prefix.
            Write_XML(xml_out, tabs, _Format,"");
        }
        public void Write_XML(StringBuilder xml_out, string tabs,string format, string nameSpace)
        {
            // 2010-07-10 NAS-Tools haben es geschafft diese XML-Datei nicht zu lesen ohne urn:adv:uom:
            string sNameSpaceUOM = "";
            // Only the "xplan:" namespace writes the bare unit. Any other value, including "",
            // adds the prefix.
            if (nameSpace != "xplan:")
                sNameSpaceUOM = "urn:adv:uom:";
            xml_out.Append(tabs + "<" + nameSpace + xmlBezeichnung);
            if (uom != null)
            {
                switch (uom)
                {
                    // "ms-2" is written without the prefix in every namespace.
                    case "ms-2":
                        xml_out.Append(" uom=\"" + uom + "\"");
                        break;
                    default:
                        xml_out.Append(" uom=\"" + sNameSpaceUOM + uom + "\"");
                        break;
                }
            }
            // Example: xmlBezeichnung "hoehe", uom "m", Wert 12.05, namespace "" and format "F3"
            // give <hoehe uom="urn:adv:uom:m">12.050</hoehe>.
            xml_out.AppendLine(">" + ToString(format) + "</" + nameSpace+xmlBezeichnung + ">");
        }
        #endregion
    }
}
