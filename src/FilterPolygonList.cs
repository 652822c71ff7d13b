/*
 * An ordered list of key and polygon pairs; the extra Add builds the pair itself, and because it
 * is a plain list, duplicate keys are kept.
 */
using PelroTro;

public sealed class FilterPolygonList : System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, ISimplePolygon>>
{
    public void Add(string key, ISimplePolygon polygon)
    {
        this.Add(new System.Collections.Generic.KeyValuePair<string,ISimplePolygon>(key, polygon));
    }
}
