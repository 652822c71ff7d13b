/*
 * Keyed attribute list contract; Values is an IList, so entries can also be reached by position.
 */
using System.Collections.Generic;


public interface IListeFM_NAS_SchlüsselWerte
    {
    void Add(string key, IFM_NAS_SchlüsselWerte item);

    bool ContainsKey(string Key);

    IFM_NAS_SchlüsselWerte this[string Key] { get; set; }

    IList<IFM_NAS_SchlüsselWerte> Values { get; }

    }
