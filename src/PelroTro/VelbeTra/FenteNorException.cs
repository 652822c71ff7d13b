using System;

namespace PelroTro.VelbeTra
{
    public sealed class FenteNorException : FM_BasisException
    {
         /// <summary>
         /// All exceptions from this module carry the fixed source name "FenteNor".
         /// </summary>
         public FenteNorException(LogEventType type, string message)
            : base("FenteNor",type,message) { }

         public FenteNorException(LogEventType type, string message, Exception innerException)
             : base("FenteNor",type,message, innerException) { }
    }
}
