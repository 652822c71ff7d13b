 /*
  * Declares a callback that receives one message string.
  */
 namespace PelroTro { 
    public delegate void DelegateFM_SchreibeMeldungCallback(string meldung);
}
