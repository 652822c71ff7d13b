using System; 
 namespace PelroTro {
  
 // Zusammenfassung:
   //     Represents the method that will handle the Message event of the ErrorLog. 
   // Parameter:
   //   sender:
   //     The source of the event.
   //
   //   e:
   //     A MessagesEventArgs that contains the event data.
    public delegate void MessagesEventHandler(Object sender, MessagesEventArgs e);
}
