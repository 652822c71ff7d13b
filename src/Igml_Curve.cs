/*
 * Curve exposing LineOne, updating a polygon and returning single or multiple curve geometries.
 */
using PelroTro;




public interface Igml_Curve: Igml_
    {

    IFM_NAS_Linie LineOne { get; }

    void UpdatePolygon(ISimplePolygon Polygon);

    ISimpleSurfaceGeometry GetSimpleCurveGeometry();

    ISimpleSurfaceGeometries GetSimpleCurveGeometries();

    }
