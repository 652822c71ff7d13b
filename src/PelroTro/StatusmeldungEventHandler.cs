using System; 
 namespace PelroTro { 
  
 // Zusammenfassung:
   //     Represents the method that will handle a status message event. 
   // Parameter:
   //   sender:
   //     The source of the event.
   //
   //   e:
   //     A StatusmeldungEventArgs that contains the event data.
    public delegate void StatusmeldungEventHandler(Object sender, StatusmeldungEventArgs e);
}
