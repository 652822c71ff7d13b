/*
 * Holds parts of administrative communities sorted by string key. The interface's Add,
 * ContainsKey, Count and indexer all come from the SortedList base.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sortierte Liste der Teile von Verwaltungsgemeinschaften.
    /// </summary>
    public class AX_TeilVonVerwaltungsgemeinschaften : SortedList<string, IAX_TeilVonVerwaltungsgemeinschaft>, IAX_TeilVonVerwaltungsgemeinschaften
    {
        public AX_TeilVonVerwaltungsgemeinschaften()
        {
        }


        /// <summary>
        /// This explicit implementation returns SortedList.Values in key order.
        /// </summary>
        IList<IAX_TeilVonVerwaltungsgemeinschaft> IAX_TeilVonVerwaltungsgemeinschaften.Values
        {
            get { return Values; }
        }
    }
}
