/*
 * Keyed collection contract for parts of administrative communities.
 * AX_TeilVonVerwaltungsgemeinschaften fulfils it through SortedList, so Values comes back ordered
 * by key.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IAX_TeilVonVerwaltungsgemeinschaften
    {
        void Add(string Key, IAX_TeilVonVerwaltungsgemeinschaft Item);

        bool ContainsKey(string Key);
        int Count
        {
            get;
        }
        IAX_TeilVonVerwaltungsgemeinschaft this[string Key] {
            get;
            set;
        }

        IList<IAX_TeilVonVerwaltungsgemeinschaft> Values
        {
            get;
        }
    }
}
