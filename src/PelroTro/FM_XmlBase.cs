namespace PelroTro {
    using System;
    using System.Text;

    using System.Xml.XPath;
    using System.Xml;
    /// <summary>
    /// FM_XmlBase is the base class for various Coordinate system exchange classes<br/>
    /// The class holds all methods that are independent of the actual XML structure<br/>
    /// This class provides a set of xmlText classes and structures which are used within its decendant classes<br/> 
    /// In combination with the FmXmlReader class this class provides a mechanism for reading - and processing NAS-XML data<br/>
    /// In addition the class provides a routine for exporting the class content in an XML file.<br/>
    /// This is only a source file <br/>
    /// </summary>
    public abstract class FM_XmlBase {
        protected bool m_IsEmpty;

        /// <summary>
        /// Static, so the last two tag names are shared by every instance and every reader.
        /// </summary>
        public static string _ActualTagname { get; set; }
        public static string _PreviousTagname { get; set; }
        public static void SaveTagname(string tagname) {
            _PreviousTagname = _ActualTagname;
            _ActualTagname = tagname;
        }

        /// <summary>
        /// Reads once, then at most five more nodes until an Element. The result is always false,
        /// whether or not the name matches.
        /// </summary>
        public static bool SkipToElement(XmlReader xmlR, String elementname) {
            bool ret = false;

            xmlR.Read(); // Element überspringen
            // Über mögliche Lehrzeichen hinweg gehen
            for (int i = 1; i <= 5; i++) {
                if (xmlR.NodeType == XmlNodeType.Element) {
                    if (xmlR.LocalName == elementname) {
                        return ret;
                    } else {
                        return ret;
                    }
                } else {
                    xmlR.Read();
                }
            }
            return ret;
        }

        /// <summary>
        /// Skips up to the XmlNodeType.EndElement <br/>
        /// Example: xmlR contains the text "    <tag>more text</tag>    </abzweigend>" and is positioned at the beginning of the stream<br/>
        /// The function skips all characters until the string "</abzweigend>" is located - inluding its final character
        /// </summary>
        public static bool SkipToEndElement(XmlReader xmlR, String elementname) {
            bool ret = false;
            // Same pattern as SkipToElement, but stopping on EndElement. The result is always
            // false.
            xmlR.Read(); // Element überspringen
            // Über alle ungültigen Charactere hinweg gehen
            for (int i = 1; i <= 5; i++) {
                if (xmlR.NodeType == XmlNodeType.EndElement) {
                    if (xmlR.LocalName == elementname) {
                        return ret;
                    } else {
                        return ret;
                    }
                } else {
                    xmlR.Read();
                }
            }
            return ret;
        }

        /// <summary>
        /// Skips at most five Whitespace nodes, and SignificantWhitespace stops it. The result is
        /// always false.
        /// </summary>
        public static bool SkipOverWhiteSpace(XmlReader xmlR) {
            bool ret = false;
            // Über alle ungültigen Charactere hinweg gehen
            for (int i = 1; i <= 5; i++) {
                if (xmlR.NodeType == XmlNodeType.Whitespace) {
                    xmlR.Read();
                } else {
                    return ret;
                }
            }
            return ret;
        }

        /// <summary>
        /// decorator is checked before tag. On decorator it reads once and returns false, on tag it
        /// stays put and returns true, and any other element returns false.
        /// </summary>
        public static bool SkipDecorator(XmlReader xmlR, String decorator, String tag) {
            bool ret = false;
            for (int i = 1; i <= 5; i++) {
                if (xmlR.LocalName == decorator) {
                    xmlR.Read();
                    return ret;
                }
                if (xmlR.LocalName == tag) {
                    ret = true;
                    return ret;
                }
                if (xmlR.NodeType == XmlNodeType.Element) {
                    return ret;
                }
                xmlR.Read();
            }
            return ret;
        }

        /// <summary>
        /// Skips up to the first XmlNodeType.element <br/>
        /// Example: xmlR contains the text "    <tag>more text</tag>" and is positioned at the beginning of the stream<br/>
        /// The function stepsover all characters until the string "<tag>" is located - inluding its final character
        /// </summary>
        /// <param name="xmlR"></param>
        public static void SkipToNextElement(XmlReader xmlR) {
            // A fresh reader sits on None, so this also performs the first Read. On an element it
            // does not move.
            while (xmlR.NodeType != XmlNodeType.Element) {
                if (xmlR.EOF == true) {
                    break;
                }
                xmlR.Read();
            }
        }

        public static XmlReader CreateReader(string xml) {
            XmlReader xmlR = FMXmlReader.CreateReader(xml);
            return xmlR;
        }


        //************************** Allgemeine Hilfsfunktionen **********************************
        public static string ToStringPoint(double zahl, int nachkomma) {
            // F follows the current culture, and the replacement keeps a point. Example: 2.5 with
            // 2 digits gives "2.50" under a comma culture too.
            string sqa = "F" + nachkomma.ToString();
            return zahl.ToString(sqa).Replace(",", ".");
        }

        //***************************  Reading functions*******************************************
        public virtual void ReadXmlNodes(string tagname, XmlReader xmlR) {
            FM_XmlBase.SkipToNextElement(xmlR);
            if (xmlR.LocalName == tagname) {
                bool isEmptyElement = xmlR.IsEmptyElement;
                SaveTagname(tagname);
                // Attributes belong to the start tag, so they must be read before the Read below
                // moves off it.
                ReadAttributes(xmlR);
                // A self-closing element has no children and no end tag, so the caller reads past it.
                if (isEmptyElement) {
                    return;
                }

                xmlR.Read();
                while (!xmlR.EOF) {
                    // Returns on the EndElement without consuming it, so the caller must read past
                    // it.
                    if (xmlR.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (xmlR.NodeType == XmlNodeType.Element || xmlR.NodeType == XmlNodeType.Comment) {
                        // Overrides must advance the reader, or this loop never ends.
                        bool leeresKind = xmlR.IsEmptyElement;
                        string kind = xmlR.LocalName;
                        AnalyseXML(xmlR);
                        // A child read from a self-closing element stays on it (see above); step past it.
                        if (leeresKind && xmlR.IsEmptyElement && xmlR.LocalName == kind) {
                            xmlR.Read();
                        }
                    } else {
                        xmlR.Read();
                    }
                }
            } else {
                throw new VelbeTraException(
                          LogEventType.Critical, xmlR.LocalName + " ist der falsche Nodename. " + tagname + " erwartet");
            }
        }

        public void ReadXmlNodes(string tagName, String xml) {
            FMXmlReader xmlR = FMXmlReader.CreateReader(xml);
            ReadXmlNodes(tagName, xmlR);
        }
        /// <summary>
        /// All tags except the one defined in ReadXmlNodes may contain child tags<br/> 
        /// The basic function only reports this fact<br/>
        /// All tags with child subnodes have to be overwritten in the according child class
        /// </summary>
        public virtual void AnalyseXML(XmlReader xmlR) {
            string s = xmlR.Name.ToString();
            ReportUnbehandelteNAS_Tags(GetType().Name.PadRight(40) + " :  Unbehandeltes Attribut: " + s + " in " + GetType().Name);
            // Skip moves past the whole subtree, so unhandled content is dropped after reporting.
            xmlR.Skip();
        }

        public virtual void ReadAttributes(XmlReader xmlR) {
        }

        //************************* Wrting function *****************************************************

        public virtual void Write_XML(StringBuilder xml_out, string tabs) {
            Write_XML(xml_out, tabs, String.Empty);
        }
        public virtual void Write_XML(StringBuilder xml_out, int tabs) {
            // A negative count makes PadLeft throw ArgumentOutOfRangeException.
            String Tabs = String.Empty.PadLeft(tabs, "\t".ToCharArray(0, 1)[0]);
            Write_XML(xml_out, Tabs, String.Empty);
        }
        /// <summary>
        /// Function to generate an Item. Recognise the sequence of the properties in the export routine !!! 
        /// </summary>
        public virtual void Write_XML(StringBuilder xml_out, string tabs, string sNameSpace) {
            // The other two overloads end here, so every subclass that is written out must
            // override this one.
            throw new NotImplementedException("This method has to be overridden in an inherted classes.");
        }

        //***************** Message Handling *************************
        private static DelegateFM_SchreibeMeldungCallback _SchreibeMeldungCallback = null;
        /// <summary>
        /// The callback is static, so one registration serves all instances. Without it, messages
        /// go to the console.
        /// </summary>
        public virtual void ReportUnbehandelteNAS_Tags(string message) {
            if (_SchreibeMeldungCallback != null) {
                _SchreibeMeldungCallback(message);
            } else {
                System.Console.WriteLine("PELROTRO.FM_XMLBASE.REPORTUNBEHANDELTENAS_TAGS  Ohne MeldungsCallback \r\n" + message + "\r\n");
            }
        }

        //************************ Support Functions *************************
        public virtual string GetIdFromAttributeId(string id, XmlReader xmlR) {
            return _GetIdFromAttributeId(id, xmlR);
        }

        public virtual string GetFullAttributeFromXmlTag(string id, XmlReader xmlR) {
            return _GetFullAttributeFromXmlTag(id, xmlR);
        }

        /// <summary>
        /// This static function reads an attribute and returns its full value
        /// </summary>
        /// <param name="tag">name of the attribute</param>
        /// <returns></returns>
        public static string _GetFullAttributeFromXmlTag(string tag, XmlReader xmlR) {
            // Returns null when the element has no attributes.
            string id = null;
            if (xmlR.AttributeCount > 0) {
                id = xmlR.GetAttribute(tag);
            }
            return id;
        }
        /// <summary>
        /// This static function reads an attribute and extracts the last portion delimited by ":" as id
        /// </summary>
        /// <param name="tag">name of the attribute</param>
        /// <returns></returns>
        public static string _GetIdFromAttributeId(string tag, XmlReader xmlR) {
            string innertext = xmlR.GetAttribute(tag);
            string id = null;
            if (innertext != null) {
                id = _GetIdFromInnerText(innertext);
            }
            return id;
        }
        /// <summary>
        /// This static function extracts the last portion delimited by ":" as id
        /// </summary>
        /// <param name="innertext">text to disassemble</param>
        /// <returns></returns>
        public static string _GetIdFromInnerText(string innertext) {
            // Empty parts are dropped, so "a:b:" gives "b". Empty text or text of only colons
            // gives an empty id.
            int pos = 0;
            string id;
            string[] temp;
            temp = innertext.Split(":".ToCharArray(0, 1), StringSplitOptions.RemoveEmptyEntries);
            pos = temp.Length;
            id = pos > 0 ? temp[pos - 1] : String.Empty;
            return id;
        }

        /// <summary>
        /// Replaces the message target for all instances, and null restores console output.
        /// </summary>
        public static DelegateFM_SchreibeMeldungCallback DelegateVelbeTra_SchreibeMeldung {
            get { return _SchreibeMeldungCallback; }
            set { _SchreibeMeldungCallback = value; }
        }
    }
}
