/*
 * Catalog entries looked up by string key; ContainsKey lets callers test a key before using the
 * indexer.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IKatalogEinträge
    {
        bool ContainsKey(string Key);
        IAX_Katalogeintrag this[string Key] { get; set; }
        IList<IAX_Katalogeintrag> Values { get; }
    }
}
