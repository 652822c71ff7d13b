/*
 * Declares a string-keyed collection of IAX_VerschluesselteLagebezeichnung items: adding, key
 * lookup, count, a read-write indexer and a list of values.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IAX_VerschluesselteLagebezeichnungen
    {
        void Add(string Key, IAX_VerschluesselteLagebezeichnung Item);

        bool ContainsKey(string Key);

        int Count
        {
            get;
        }
        IAX_VerschluesselteLagebezeichnung this[string Key] {
            get;
            set;
        }

        IList<IAX_VerschluesselteLagebezeichnung> Values
        {
            get;
        }
    }
}
