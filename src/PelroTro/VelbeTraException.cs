namespace PelroTro {
    using System;
    /// <summary>
    ///  Exception class to map all errors for the XML base classes - Message = <br/>
    ///  CriticalErrors:<br/>
    ///  Wrong Node Name >Found string< Expected string <br/>
    /// 
    /// </summary>
    public sealed class VelbeTraException : FM_BasisException {

        /// <summary>
        /// The source name is fixed to "VelbeTra". ReadXmlNodes raises this as Critical on a
        /// wrong element name.
        /// </summary>
        public VelbeTraException(LogEventType type, String message) : base("VelbeTra", type, message) { }
        public VelbeTraException(LogEventType type, String message, Exception innerException) :
            base("VelbeTra", type, message, innerException) { }
    }
}
