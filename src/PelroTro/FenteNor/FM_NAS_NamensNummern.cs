/*
 * Holds name numbers keyed by their own id.
 */
namespace PelroTro.FenteNor
{
    using System.Collections.Generic;
    using PelroTro.VelbeTra;

    /// <summary>
    /// Dictionary&lt;string, AX_Namensnummer&gt;
    /// </summary>
    public sealed class FM_NAS_NamensNummern : Dictionary<string, AX_Namensnummer>
    {
        /// <summary>
        /// AddOder überschreiben
        /// </summary>
        public void Add(AX_Namensnummer namensnummer)
        {
            // Assigns through the indexer, so an entry with an existing id replaces the earlier
            // one instead of throwing.
            this[namensnummer.id] = namensnummer;
        }
    }
}
