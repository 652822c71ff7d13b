/*
 * Dictionary from string keys to value-list entries; its members hide the Dictionary ones and
 * forward to them unchanged.
 */
using System.Collections.Generic;



public class FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt : Dictionary<string, IFM_NAS_SchlüsselWerte_WerteListe_Inhalt>
    {

    /// <summary>
    /// The capacity only presizes the table, and the dictionary still starts empty.
    /// </summary>
    public FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt(int capacity)
        : base(capacity)
        {
        }

    public new bool ContainsKey(string key)
        { 
        return base.ContainsKey(key); 
        }


    /// <summary>
    /// Forwards to Dictionary.Add, which throws on a duplicate key, unlike
    /// ListeFM_NAS_SchlüsselWerte.Add, which reports and skips.
    /// </summary>
    public void Add(string key ,IFM_NAS_SchlüsselWerte_WerteListe_Inhalt value)
        {
         base.Add(key, value); 
        }

    /// <summary>
    /// Read-only through this type, but the base setter stays reachable through a plain Dictionary
    /// reference.
    /// </summary>
    public new IFM_NAS_SchlüsselWerte_WerteListe_Inhalt this[string key]
        {
        get
            {
            return base[key];
            }
        }


    public new int Count
        {
        get
            {
            return base.Count;
            }
        }

    public new System.Collections.Generic.ICollection<IFM_NAS_SchlüsselWerte_WerteListe_Inhalt> Values
        {
        get
            {
            return base.Values;
            }
        }
    }
