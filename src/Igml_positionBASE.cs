/*
 * Geometry holder contract with one read-write property for each geometry kind, each paired with
 * an Is flag. PositionType names the kind, Geometry gives the common Igml_ view, and IsLinie,
 * IsFläche and IsPunkt group the kinds coarsely. Callers can add a point or a surface, read
 * surface or curve geometries, test overlap with a box or a polygon, shift with Schieben and write
 * XML.
 */
using System.Text;
using PelroTro;


public enum gml_PositionType
    {
    None, Point, Surface, MultiCurve, MultiPoint, MultiSurface, CompositeCurve, Curve,
    /// <summary>
    /// These aliases share the values of None and Point, so comparing with nicht_gesetzt equals
    /// comparing with None, and ToString of such a value may yield either name.
    /// </summary>
    nicht_gesetzt = None, SFOKB_G_PointProperty = Point
    }


public interface Igml_positionBASE
    {
    ISimpleBoundingBox BoundingBox
        {
        get;
        }

    bool IsLinie
        {
        get;
        }

    bool IsFläche
        {
        get;
        }

    bool IsPunkt
        {
        get; 
        }

    Igml_Surface Surface
        {
        get;
        set;
        }

    bool IsSurface
        {
        get;
        }

    Igml_MultiCurve MultiCurve
        {
        get;
        set;
        }

    bool IsMultiCurve
        {
        get;
        }

    Igml_MultiPoint MultiPoint
        {
        get;
        set;
        }

    bool IsMultiPoint
        {
        get;
        }

    Igml_MultiSurface MultiSurface
        {
        get;
        set;
        }

    bool IsMultiSurface
        {
        get;
        }

    Igml_CompositeCurve CompositeCurve
        {
        get;
        set;
        }

    bool IsCompositeCurve
        {
        get;
        }

    Igml_Curve Curve
        {
        get;
        set;
        }

    bool IsCurve
        {
        get; 
        }

    Igml_point Point
        {
        get;
        set;
        }

    bool IsPoint
        {
        get;
        }

    gml_PositionType PositionType
        {
        get;
        }

    Igml_ Geometry
        {
        get;

        }

    string crs
        {
        get;
        }

    void AddPoint(double rechts, double hoch);

    Igml_Surface AddSurface(ISimplePolygon exterior);

    ISimpleSurfaceGeometries GetSimpleSurfaceGeometries();

    ISimpleSurfaceGeometries GetSimpleCurveGeometries();

    bool Overlaps(ISimpleBoundingBox boundingBox);

    /// <summary>
    /// Despite its name, this boundingBox parameter is a polygon, unlike the overload above.
    /// </summary>
    bool Overlaps(ISimplePolygon boundingBox);

    void Schieben(double DeltaR);

    void Write_XML(StringBuilder xml_out, string tabs);

    void Write_XML(StringBuilder xml_out, string tabs, string nameSpace);


    }
