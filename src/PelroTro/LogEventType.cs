 namespace PelroTro { 
  
   // Zusammenfassung:
    //     Specifies the type of log entry. 
    public enum LogEventType
    {
      	// Zusammenfassung:
        //     Critical errors that may cause the entire application to abort. 
        Critical,
      	// Zusammenfassung:
        //     Error events that should be reported in the log. 
        Error,
      	// Zusammenfassung:
        //     An informational message only. 
        Information,
      	// Zusammenfassung:
        //     Verbose events or log entries that contain information that may be
        //     used for performance profiling or diagnostics. 
        Verbose,
      	// Zusammenfassung:
        //     Non-critical error, warning or alert message. 
        Warning,
        // Names used by the NAS library; they only go into message texts.
        WARNING,
        Debug,
        ERROR,
        Info,
        Meldung,
        Exception,
        FehlerInNASDaten,
        error,
        WARN,
        Warnung,
        Undefined,
        VectorLayerError
    }
}
