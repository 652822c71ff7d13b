/*
 * Wraps a System.Xml reader behind the PelroTro XmlReader interface. Each member forwards to the
 * inner reader, and node kinds, read states and parse exceptions are translated into PelroTro
 * types on the way. Instances come only from the static CreateReader factories, which build the
 * inner reader over a string or a StreamReader using the settings from
 * CreateStandardReaderSetting. Close or Dispose closes the inner reader and drops it. After that,
 * no other member may be called.
 */
namespace PelroTro {
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    /// <summary>
    /// Wrapper class for the system.xml.xmlReader class
    /// This is only a source file <br/>
    /// </summary>
    public sealed class FMXmlReader : XmlReader, IDisposable {
        /// <summary>
        /// Every member forwards to this reader. It is set once in a constructor and becomes null
        /// after Close or Dispose, so any later member call throws NullReferenceException.
        /// </summary>
        private System.Xml.XmlReader XmlR;
        /// <summary>
        /// Private, so callers go through CreateReader(String), which supplies the StringReader and
        /// the standard settings.
        /// </summary>
        private FMXmlReader(StringReader stringReader, System.Xml.XmlReaderSettings xmlReaderSetting) {
            XmlR = System.Xml.XmlReader.Create(stringReader, xmlReaderSetting);
        }
        /// <summary>
        /// Used by CreateReader(StreamReader). The settings leave CloseInput at its default of
        /// false, so closing this wrapper does not close the StreamReader; the caller keeps
        /// ownership of it.
        /// </summary>
        private FMXmlReader(StreamReader streamReader, System.Xml.XmlReaderSettings xmlReaderSetting) {
            XmlR = System.Xml.XmlReader.Create(streamReader, xmlReaderSetting);
        }
        /// <summary>
        /// Members written as XmlReader.X are explicit interface implementations. They are
        /// reachable only through a variable of the PelroTro XmlReader type, as FM_XmlBase uses it,
        /// not through an FMXmlReader variable.
        /// </summary>
        int XmlReader.AttributeCount { get { return XmlR.AttributeCount; } }
        bool XmlReader.EOF { get { return XmlR.EOF; } }
        bool XmlReader.IsEmptyElement { get { return XmlR.IsEmptyElement; } }
        string XmlReader.LocalName {
            get {
                return XmlR.LocalName;
            }
        }
        string XmlReader.Name { get { return XmlR.Name; } }
        /// <summary>
        /// The listed node kinds map one to one. Any other kind, such as XmlDeclaration, CDATA or
        /// ProcessingInstruction, is reported as None, so a loop that waits for Element, like
        /// SkipToNextElement, simply reads past it.
        /// </summary>
        XmlNodeType XmlReader.NodeType {
            get {
                switch (XmlR.NodeType) {
                    case System.Xml.XmlNodeType.Attribute: return XmlNodeType.Attribute;
                    case System.Xml.XmlNodeType.Comment: return XmlNodeType.Comment;
                    case System.Xml.XmlNodeType.Element: return XmlNodeType.Element;
                    case System.Xml.XmlNodeType.EndElement: return XmlNodeType.EndElement;
                    case System.Xml.XmlNodeType.EndEntity: return XmlNodeType.EndEntity;
                    case System.Xml.XmlNodeType.Entity: return XmlNodeType.Entity;
                    case System.Xml.XmlNodeType.None: return XmlNodeType.None;
                    case System.Xml.XmlNodeType.SignificantWhitespace: return XmlNodeType.SignificantWhitespace;
                    case System.Xml.XmlNodeType.Text: return XmlNodeType.Text;
                    case System.Xml.XmlNodeType.Whitespace: return XmlNodeType.Whitespace;
                    default: return XmlNodeType.None;
                }
            }
        }
        /// <summary>
        /// Any state not listed is reported as Error.
        /// </summary>
        ReadState XmlReader.ReadState {
            get {
                switch (XmlR.ReadState) {
                    case System.Xml.ReadState.Closed: return ReadState.Closed;
                    case System.Xml.ReadState.EndOfFile: return ReadState.EndOfFile;
                    case System.Xml.ReadState.Error: return ReadState.Error;
                    case System.Xml.ReadState.Initial: return ReadState.Initial;
                    case System.Xml.ReadState.Interactive: return ReadState.Interactive;
                    default: return ReadState.Error;
                }
            }
        }
        public string Value { get { return XmlR.Value; } }
        public string GetAttribute(string name) { return XmlR.GetAttribute(name); }
        /// <summary>
        /// Close and both Dispose overloads share one path. A second call finds the field null and
        /// does nothing.
        /// </summary>
        void XmlReader.Close() { this.Dispose(true); }
        public void Dispose() { this.Dispose(true); }
        /// <summary>
        /// The disposing flag is not consulted; the inner reader is closed either way.
        /// </summary>
        public void Dispose(bool disposing) {
            if (XmlR != null) {
                XmlR.Close();
                XmlR = null;
            }
        }
        bool XmlReader.MoveToElement() { return XmlR.MoveToElement(); }
        /// <summary>
        /// Parse errors surface as PelroTro.XmlException with the original as inner exception, and
        /// every other exception propagates.
        /// </summary>
        bool XmlReader.Read() {
            bool ret;
            try {
                ret = XmlR.Read();
            } catch (System.Xml.XmlException xmlExeption) {
                throw new XmlException(xmlExeption.Message, xmlExeption);
            } catch (Exception exeption) {
                throw exeption;
            }
            return ret;
        }
        /// <summary>
        /// Unlike Read and the ReadElementContentAs methods, this forwards without converting, so a
        /// System.Xml.XmlException reaches the caller unchanged. Skip, ReadToFollowing,
        /// GetAttribute and MoveToElement behave the same.
        /// </summary>
        public string ReadContentAsString() { return XmlR.ReadContentAsString(); }
        /// <summary>
        /// Converts System.Xml.XmlException into PelroTro.XmlException the same way Read does. The
        /// same pattern is repeated for double, int and string content and for ReadInnerXml and
        /// ReadOuterXml.
        /// </summary>
        public bool ReadElementContentAsBoolean() {
            bool ret;
            try {
                ret = XmlR.ReadElementContentAsBoolean();
            } catch (System.Xml.XmlException xmlExeption) {
                throw new XmlException(xmlExeption.Message, xmlExeption);
            } catch (Exception exeption) {
                throw exeption;
            }
            return ret;
        }
        public double ReadElementContentAsDouble() {
            double ret;
            try {
                ret = XmlR.ReadElementContentAsDouble();
            } catch (System.Xml.XmlException xmlExeption) {
                throw new XmlException(xmlExeption.Message, xmlExeption);
            } catch (Exception exeption) {
                throw exeption;
            }
            return ret;
        }
        public int ReadElementContentAsInt() {
            int ret;
            try {
                ret = XmlR.ReadElementContentAsInt();
            } catch (System.Xml.XmlException xmlExeption) {
                throw new XmlException(xmlExeption.Message, xmlExeption);
            } catch (Exception exeption) {
                throw exeption;
            }
            return ret;
        }
        public string ReadElementContentAsString() {
            string ret;
            try {
                ret = XmlR.ReadElementContentAsString();
            } catch (System.Xml.XmlException xmlExeption) {
                throw new XmlException(xmlExeption.Message, xmlExeption);
            } catch (Exception exeption) {
                throw exeption;
            }
            return ret;
        }
        public string ReadInnerXml() {
            string ret;
            try {
                ret = XmlR.ReadInnerXml();
            } catch (System.Xml.XmlException xmlExeption) {
                throw new XmlException(xmlExeption.Message, xmlExeption);
            } catch (Exception exeption) {
                throw exeption;
            }
            return ret;
        }
        public string ReadOuterXml() {
            string ret;
            try {
                ret = XmlR.ReadOuterXml();
            } catch (System.Xml.XmlException xmlExeption) {
                throw new XmlException(xmlExeption.Message, xmlExeption);
            } catch (Exception exeption) {
                throw exeption;
            }
            return ret;
        }
        void XmlReader.Skip() { XmlR.Skip(); }
        bool XmlReader.ReadToFollowing(string name) { return XmlR.ReadToFollowing(name); }
        /// <summary>
        /// The StreamReader is passed as a TextReader, so the StreamReader's encoding, not the XML
        /// declaration, decides how bytes are decoded.
        /// </summary>
        public static FMXmlReader CreateReader(StreamReader streamReader) { return new FMXmlReader(streamReader, CreateStandardReaderSetting()); }
        /// <summary>
        /// Returns a new object on each call, so a caller may change it without affecting other
        /// readers. CheckCharacters false lets characters outside the XML range through instead of
        /// raising an error. Auto conformance accepts a whole document or a fragment with several
        /// top-level elements, and no schema validation flags are set.
        /// </summary>
        public static System.Xml.XmlReaderSettings CreateStandardReaderSetting() {
            System.Xml.XmlReaderSettings xmlReaderSetting = new System.Xml.XmlReaderSettings();
            xmlReaderSetting.CheckCharacters = false;
            xmlReaderSetting.ConformanceLevel = ConformanceLevel.Auto;
            xmlReaderSetting.ValidationFlags = XmlSchemaValidationFlags.None;
            return xmlReaderSetting;
        }
        /// <summary>
        /// Parses from memory. A null string makes the StringReader constructor throw
        /// ArgumentNullException.
        /// </summary>
        public static FMXmlReader CreateReader(String xml) {
            StringReader stringReader = new StringReader(xml);
            return new FMXmlReader(stringReader, CreateStandardReaderSetting());
        }
    }
}
