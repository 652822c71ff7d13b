/*
 * Surface with an exterior polygon, an ExteriorPolygonNew variant and interior polygons, able to
 * fill geometry lists and build surface geometries.
 */
using System.Collections.Generic;


using PelroTro;





public interface Igml_Surface: Igml_
    {

    ISimplePolygon ExteriorPolygon
        {
        get;
        }

    ISimplePolygon ExteriorPolygonNew
        {
        get;
        }


    ISimplePolygon[] GetInteriorPolygons();


    ISimplePoint FindPunktInPolygon();


    void FillExterior(SimpleGeometryList simpleGeometryList);

    /// <summary>
    /// Two overloads: one takes a caller's list and the other none, and both yield a sequence of
    /// interior lists.
    /// </summary>
    IEnumerable<SimpleGeometryList> FillInteriorGeometryList(SimpleGeometryList simpleGeometryList);

    IEnumerable<SimpleGeometryList> FillInteriorGeometryList();


    ISimpleSurfaceGeometry GetSimpleSurfaceGeometry();

    ISimpleSurfaceGeometries GetSimpleSurfaceGeometries();
    }
