using System;
namespace PelroTro
{
    /// <summary>
    /// Die Basis für die schriftliche Vorführung einer Ausnahme
    /// </summary>
    public abstract class FM_BasisException : Exception
    {
        /// <summary>
        /// Constructor: <c>Exception (System.String)</c>
        /// </summary>
        /// <param name="subsystem">Unterkomponente des Systems</param>
        /// <param name="type">Log Ereignikstyp</param>
        /// <param name="message">Ausgabetext verkürzt</param>
        public FM_BasisException(String subsystem, LogEventType type, string message) : base(message)
        {
            // Both constructors share Initialize so that SubSystem and Type are set the same way
            // whichever one is used.
            Initialize(subsystem, type);
        }

        /// <summary>
        /// Constructor: <c>Exception (System.String, System.Exception)</c>
        /// </summary>
        /// <param name="subsystem">Unterkomponente des Systems</param>
        /// <param name="type">Log Ereignikstyp</param>
        /// <param name="message">Ausgabetext verkürzt</param>
        /// <param name="innerException">Eine Ausnahme oder offen Ausnahme</param>
        public FM_BasisException(String subsystem, LogEventType type, string message, Exception innerException) : base (message, innerException)
        {
            Initialize(subsystem, type);
        }

        /// <summary>
        /// Der Constructor bedient sich mit <seealso cref="FM_BasisException(String, LogEventType, string)"/>
        /// zwecks der Initialisierung der Eigenschaften <see cref="SubSystem"/> und <see cref="Type"/>
        /// </summary>
        /// <param name="subsystem">Unterkomponente des Systems</param>
        /// <param name="type">Log Ereignikstyp</param>
        void Initialize(String subsystem, LogEventType type)
        {
            if (subsystem == null)
            {
                // A null subsystem is stored as "None", so ToString always shows some text for it.
                this.SubSystem = "None";
            }
            else
            {
                this.SubSystem = subsystem;
            }
            this.Type      = type; 
        }

        #region logeigenschaft

        /// <summary>
        /// Damit kann in den Log von außen eingewirkt werden 
        /// </summary>
        public String       SubSystem
        {get; set; }

        ///<summary>
        ///Was wird denn geächtet.. Error, Info, Warning oder Debug?
        ///</summary>
        public LogEventType Type
        {get; set;}

        #endregion

        /// <summary>
        /// Die Anzeigeart der Ausnahme
        /// </summary>
        /// <returns>Eine variable Zeichenkette</returns>
        public override String ToString()
        {
            // Subsystem and type come first, then a CRLF line break, then the normal exception
            // text with the stack trace.
            return "SubSystem: " + this.SubSystem + " Message type: " + this.Type + "\r\n" + base.ToString();
        }
    }
}
