/*
 * Dictionary-like contract for Dienststelle keys. AX_Dienststellen_Schluessel fulfils Add,
 * ContainsKey and the indexer through its SortedList base.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IAX_Dienststellen_Schluessel
    {
        void Add(string Key, IAX_Dienststelle_Schluessel Item);

        bool ContainsKey(string Key);
        IAX_Dienststelle_Schluessel this[string Key]
        {
            get;
            set;
        }
        IList<IAX_Dienststelle_Schluessel> Values
        {
            get;
        }
    }
}
