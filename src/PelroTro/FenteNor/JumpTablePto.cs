using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ordnet einer Objektart eine Aktion für die PTO_Signatur zu.
    /// </summary>
    public sealed class JumpTablePto : Dictionary<string, Action<PTO_Signatur>>
    {
        public JumpTablePto()
        {
        }


        /// <summary>
        /// Adding a key that already exists throws ArgumentException, as it does in Dictionary.
        /// </summary>
        public new void Add(string objektart, Action<PTO_Signatur> aktion)
        {
            base.Add(objektart, aktion);
        }
    }
}
