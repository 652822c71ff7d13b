using System.Linq; 
 namespace PelroTro { 
   // Zusammenfassung:
    //     Specifies the state of the reader.
    public enum ReadState
    {
      	// Zusammenfassung:
        //     Reader has just read some data. 
        Initial = 0,
        //
        // Zusammenfassung:
        //     Reader is ready for more processing. 
        Interactive = 1,
        //
        // Zusammenfassung:
        //     An error occurred that prevents the read operation from continuing. 
        Error = 2,
        //
        // Zusammenfassung:
        //     The end of the file has been reached successfully. 
        EndOfFile = 3,
        //
        // Zusammenfassung:
        //     The Close method has been called. 
        Closed = 4,
    }
}
