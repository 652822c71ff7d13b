/*
 * Minimal list contract that adds and enumerates string attributes through List's struct
 * enumerator.
 */
using System.Collections.Generic;

public interface IFM_NAS_StringAttribute
    {
    void Add(IFM_NAS_StringAttribut item);
    List<IFM_NAS_StringAttribut>.Enumerator GetEnumerator();
    }
