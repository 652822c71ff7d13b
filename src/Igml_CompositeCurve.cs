/// <summary>
/// Composite curve of curve members that can update a polygon and find a point inside.
/// </summary>
public interface Igml_CompositeCurve: Igml_
    {
    CurveMembers curveMembers { get;}

    void UpdatePolygon(PelroTro.ISimplePolygon Polygon);

    PelroTro.ISimplePoint FindPunktInPolygon();
    }
