namespace PelroTro {
    using System;
    /// <summary>
    /// Within PelroTro the unqualified name XmlException binds to this class, not to
    /// System.Xml.XmlException.
    /// </summary>
    public sealed class XmlException : Exception {
        public XmlException(String message) : base(message) { }
        public XmlException(String message, Exception innerExeption) : base(message, innerExeption) { }
    }
}
