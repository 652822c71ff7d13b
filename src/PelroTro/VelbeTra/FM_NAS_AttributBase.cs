using System;
using System.Linq;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public abstract class FM_NAS_AttributBase : gml_Object, IFM_NAS_AttributBase
    {
        #region ====================================== Initialisierung ==================================
        #region -------------------------------------- Loggen/Datenquelle -----------------------------
        /// <summary>
        /// Shared by all attribute instances; while it is null, messages about unhandled tags are
        /// dropped.
        /// </summary>
        protected static DelegateFM_SchreibeMeldungCallback _DNUSM;

        public static DelegateFM_SchreibeMeldungCallback Delegate_SchreibeMeldung
        {
            set
            {
                _DNUSM = value;
            }
        }
        #endregion
        /// <summary>
        /// Schluckt die message wenn kein Delegat gesetzt ist.
        /// </summary>
        /// <param name="message">Meldung</param>
        public static void _reportUnbehandelteNAS_Tags(string message)
        {
            if (_DNUSM != null) _DNUSM(message);
        }
        /// <summary>
        /// Prüft ob Ausgabe per Console.Write sinnvoll ist.
        /// </summary>
        /// <returns>Rückgabe immer true</returns>
        public static bool SollAusgabe()
        {
            bool gr = true;
            return gr;
        }
        #endregion
        #region ===================================== PROPERTIES ==============================
        #region ------------------------------------- XML Werte -------------------------------
        protected string _Text;

        /// <summary>
        /// OXXX:Schlüssel (XML-Element Name)
        /// </summary>
        public string xmlBezeichnung { get; set; }

        /// <summary>
        /// falls bekannt wird hier die XML-Element-Name übergeordneten Tags gespeichert
        /// </summary>
        public string decorator { get; set; }
        #endregion
        #endregion
        #region ======================================== Vitrtuell ==============================
        #region ------------------------------------- Fehler/Meldungen ------------------------
        /// <summary>
        /// Standardnachricht Keine Meldung implemenitert oder konfiguriert
        /// </summary>
        /// <param name="message">eigene Meldung</param>
        public override void ReportUnbehandelteNAS_Tags(string message)
        {
            _reportUnbehandelteNAS_Tags(message);
        }
        #endregion
        #endregion
        #region =========================================== Genertischer Konstruktor ==============
        public FM_NAS_AttributBase()
        {
        }
        #endregion
        #region =========================================== Konstruktoren =========================
        #region ----------------------------------- XML Reader --------------------------------
        public FM_NAS_AttributBase(XmlReader xmlR, string kurzbezeichnung)
            : this()
        {
            KurzBezeichnung = kurzbezeichnung;
            _Constructor(xmlR);
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Liest die Attribute (z.B. noSymbol="false" )und Textinhalt aus <Tag attribute="bla">Text</Tag>
        /// </summary>
        /// <param name="xmlR">XmlReader muss auf Tag stehen sweit als möglich Status XmlNodeType.Element</param>
        public void _Constructor(XmlReader xmlR)
        {
            // Advances until the reader sits on an element node; ReadAttributes and the
            // LocalName read after it depend on that position.
            while (xmlR.NodeType != XmlNodeType.Element)
                xmlR.Read();
            ReadAttributes(xmlR);  // Jetzt können wir die Attributwerte einlesen
            xmlBezeichnung = xmlR.LocalName;
            // Self-closing tags such as <Tag /> carry no text; m_IsEmpty is set so that
            // ReadXmlNodes skips them and Write_XML writes them back self-closing.
            if (xmlR.IsEmptyElement)
            {
                // <AP_PPO art="Nutzungsabwicklung" />
                xmlR.Read();
                m_IsEmpty = true;
            }
            else
            {
                xmlR.Read(); // Ignorieren break etc.
                // Text is taken from whichever content node follows the start tag; the node-type
                // checks decide whether _Text is filled.
                if (xmlR.NodeType == XmlNodeType.SignificantWhitespace)
                    _Text =  xmlR.ReadContentAsString();
                while (xmlR.NodeType == XmlNodeType.Whitespace)
                {
                    _Text = xmlR.ReadContentAsString();
                }
                // On this branch m_IsEmpty is set to true even though the element is not
                // self-closing, so later reading and writing treat it as empty.
                if (xmlR.NodeType == XmlNodeType.EndElement)
                {
                    m_IsEmpty = true;
                }
                else
                {
                    // 2013-08-08 XML-Kommentare werden vor dem Text gesetzt
                    if (xmlR.NodeType == XmlNodeType.Text)
                        _Text = xmlR.ReadContentAsString();
                }
            }
        }
        #endregion
        #region ------------------------------------- C#-Code und Max --------------------------
        /// <param name="text">Textinhalt</param>
        /// <param name="xmlBezeichnung">OXXX:Schlüssel (XML-Element Name)</param>
        /// <param name="kurzbezeichnung">NAS-Name</param>
        public FM_NAS_AttributBase(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
        }

        // ----------------------------------------------------------------------------------------------------

        public void _Constructor(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            _Text = text;
            this.xmlBezeichnung = xmlBezeichnung;
            KurzBezeichnung = kurzbezeichnung;
        }
        #endregion
        #endregion
        #region =========================================== XML-Einlesen ==========================
        /// <summary>
        /// Reads no attributes by default; FM_NAS_RealAttribut overrides this to pick up uom.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
        }

        public override void ReadXmlNodes(string tagname, XmlReader xmlR)
        {
            // Empty elements were fully consumed in the constructor, so running the base reader on
            // them would read into the next element.
            if (!(m_IsEmpty))
            {
                base.ReadXmlNodes(tagname, xmlR);
                ReadToEndElement(xmlR);
            }
        }

        /// <summary>
        /// Spult bis zum Ende  "&lt;OXXX:Schluessel&gt;" vor.
        /// </summary>
        /// <param name="xmlR">XmlReader muss vor XmlElement:OXXX:Schluessel stehen</param>
        protected void ReadToEndElement(XmlReader xmlR)
        {
            // Loops on xmlR.Read until the node type and name match, so an unmatched name reads on
            // to end of input.
            while (!((xmlR.NodeType == XmlNodeType.EndElement) & (xmlR.LocalName == xmlBezeichnung)))
            {
                xmlR.Read();
            }
            // Steps one node past the matched node so the caller continues behind it.
            xmlR.Read();
        }
        #endregion
        #region ============================================ Weitere Methoden =========================
        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe()
        {
            // Default capacity for a new key-value list is 10 entries.
            return CreateIFM_NAS_SchlüsselWerte_WerteListe(10);
        }

        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe(int anzahl)
        {
            return new FM_NAS_SchlüsselWerte_WerteListe(anzahl);
        }
        #endregion
        #region =========================================== IFM_NAS_AttributBase-Schnittstelle ============
        bool IFM_NAS_AttributBase.HasValue
        {
            // Null, empty and whitespace-only text all count as having no value.
            get { return _Text != null && _Text.Trim() != ""; }
        }


        public virtual string Text
        {
            get { return _Text; }
            // Line breaks are removed so the value stays on one line when written back; a null
            // value throws here.
            set { _Text = value.Replace("\n", "").Replace("\r", ""); }
        }
        public virtual string Beschreibung
        {
            get { return _Text; }
        }


        public virtual string KurzBezeichnung { get; set; }
        #endregion
        #region ================================================== XML Ausgabe ==================
        /// <summary>
        /// Writes the  XML.
        /// Falls eine abgeleitetes Attribut die XML-Ausgabe ändern möchte muss sie die Property decorator füllen. Diese wird dann bei WriteXml verwendet.
        /// </summary>
        /// <param name="xml_out">The XML_out.</param>
        /// <param name="tabs">The tabs.</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            this.Write_XML(xml_out, tabs,"");
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs, string nameSpace)
        {
              // Without a decorator the tag is written plainly; with one it is wrapped in the
              // decorator element.
              if (decorator == null)
            {
              // 2011-05-19 Leere Tags in die Ausgabe schreiben
              if (string.IsNullOrEmpty(_Text))
              {
                if (m_IsEmpty)
                {
                  xml_out.AppendLine(tabs + "<" + nameSpace + xmlBezeichnung + " />");
                }
                else
                {
                  xml_out.AppendLine(tabs + "<" + nameSpace + xmlBezeichnung + "></" + nameSpace +xmlBezeichnung + ">");
                }
              }
              else
                {
                  // 2013-07-19 Enities muss raus
                  string s = _Text;
                  // &, < and > are escaped; for example "a<b" is written as "a&lt;b".
                  if (s.Contains("&")) s = s.Replace("&", "&amp;");
                  if (s.Contains("<")) s=s.Replace("<", "&lt;");
                  if (s.Contains(">")) s = s.Replace(">", "&gt;");
                  xml_out.AppendLine(tabs + "<" + nameSpace + xmlBezeichnung + ">" + s + "</" + nameSpace + xmlBezeichnung + ">");
                }
            } else
            {
                // This branch writes _Text without escaping.
                Console.WriteLine("PELROTRO.VELBETRA.FM_NAS_ATTRIBUTBASE.WRITE_XML !!! Sollte nie passieren !!!");
                xml_out.AppendLine(tabs + "<" + decorator + ">");
                xml_out.AppendLine(tabs + "\t<" + nameSpace +xmlBezeichnung + ">" + _Text + "</"+nameSpace+"" + xmlBezeichnung + ">");
                xml_out.AppendLine(tabs + "</" + decorator + ">");
            }
        }
        #endregion
    }
}
