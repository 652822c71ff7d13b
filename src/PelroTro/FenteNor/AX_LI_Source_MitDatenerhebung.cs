/*
 * Holds one LI_Source whose description is an AX_Datenerhebung key. Every constructor creates that
 * description first, so reading, DES and the text constructor can set its key directly. Write_XML
 * writes an empty gmd:LI_Source when the description reports no key, and the full description
 * otherwise.
 */
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_LI_Source_MitDatenerhebung : FM_NAS_AttributBase
    {
        #region HilfsXML Objekte
        public AX_Datenerhebung description	{ get; set; }
        #endregion

        #region Konstruktoren
        public AX_LI_Source_MitDatenerhebung ()
         {
             Initialize();
         }
        public void Initialize()
        {
            description = new AX_Datenerhebung();
        }

        public AX_LI_Source_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            Initialize();
            this.ReadXmlNodes("LI_Source", xmlR);
        }

        /// <summary>
        /// Passes a null text to the base and puts text into the description key instead; the cast
        /// selects the string overload. The QAG setters use this as (value, "source", "DES").
        /// </summary>
        public AX_LI_Source_MitDatenerhebung (string text, string xmlBezeichnung, string kurzbezeichnung)
            : base ((string)null, xmlBezeichnung,kurzbezeichnung)
        {
            Initialize();
            description.Schlüssel = text;
        }
        #endregion


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "description":
                    SkipToElement(xmlR, "AX_Datenerhebung");
                    // The element name is saved before ReadElementContentAsString moves the reader
                    // past the element; it is then reused as the description's tag for writing.
                    string n = xmlR.LocalName;
                    description.Schlüssel = xmlR.ReadElementContentAsString();
                    description.xmlBezeichnung = n;
                    if (SkipDecorator(xmlR, "description", "LI_Source")) return;

                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public string DES
        {
            get
            {
                // Returns null if description has been set to null; the setter recreates it before
                // storing the key.
                string res = null;
                if (description != null)
                {
                    res = description.Schlüssel;
                }
                return res;
            }
            set
            {
                if (description == null)
                {
                    description = new AX_Datenerhebung();
                }
                description.Schlüssel = value;
            }
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + @"<gmd:" + this.xmlBezeichnung + @">");
            // When IsSchlüssel is false, only a self-closing gmd:LI_Source appears between the
            // outer tags.
            if (!this.description.IsSchlüssel)
            {
                xml_out.AppendLine(tabs + "\t" + @"<gmd:LI_Source />");
            }
            else {
                xml_out.AppendLine(tabs + "\t" + @"<gmd:LI_Source>");
                xml_out.AppendLine(tabs + "\t\t" + @"<gmd:description>");
                this.description.Write_XML(xml_out, tabs + "\t\t\t");
                xml_out.AppendLine(tabs + "\t\t" + @"</gmd:description>");
                xml_out.AppendLine(tabs + "\t" + @"</gmd:LI_Source>");
            }
            xml_out.AppendLine(tabs + @"</gmd:" + this.xmlBezeichnung + @">");
        }
    }
}
