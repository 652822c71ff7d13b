/*
 * Sorted attribute list keyed by string and owned by a gml object; it reports duplicate keys
 * instead of throwing.
 */
using System.Collections.Generic;


public class ListeFM_NAS_SchlüsselWerte : SortedList<string, IFM_NAS_SchlüsselWerte>, IListeFM_NAS_SchlüsselWerte
    {
    /// <summary>
    /// May be null; it is used only to describe the entry in duplicate-key messages.
    /// </summary>
    public Igml_Object Owner { get; set; }
    public ListeFM_NAS_SchlüsselWerte(Igml_Object owner)
        {
        Owner = owner;
        }

    /// <summary>
    /// On a duplicate key the existing entry stays and the new value is dropped. The S1000 message
    /// names the key and, when there is an Owner, its id, its class name and the rejected value's
    /// labels.
    /// </summary>
    public void Add(string key, IFM_NAS_SchlüsselWerte value)
        {
        if (!ContainsKey(key))
            {
            base.Add(key, value);
            }
        else
            {
            string sInfo;

            if (Owner != null)
                {
                sInfo = Owner.id + ", " + Owner.Objekt_Klassenname + ", " + value.xmlBezeichnung + ", " + value.Beschreibung + ", " + value.KurzBezeichnung;
                }
            else
                {
                sInfo = "unbekannt.";
                }


            NAS_Utility.ReportErrorMessages("S1000", "Der Schlüssel: " + key + " ist bereits vorhanden. ID: " + sInfo);
            }
        }

    System.Collections.Generic.IList<IFM_NAS_SchlüsselWerte> IListeFM_NAS_SchlüsselWerte.Values
        {
        get { return base.Values; }
        }

    }
