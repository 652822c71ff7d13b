/*
 * List of string attributes that also fulfils IFM_NAS_StringAttribute, whose Add the List
 * supplies.
 */
using System.Collections.Generic;



public class FM_NAS_StringAttribute : List<IFM_NAS_StringAttribut>,IFM_NAS_StringAttribute
    {
    public FM_NAS_StringAttribute()
        {
        }

    /// <summary>
    /// this.GetEnumerator binds to the public List method, not back to this explicit member, so it
    /// does not recurse.
    /// </summary>
    List<IFM_NAS_StringAttribut>.Enumerator IFM_NAS_StringAttribute.GetEnumerator()
        {
        return this.GetEnumerator();
        }
    }
