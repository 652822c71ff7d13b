/*
 * Multi-curve that holds CurveMembers and returns their curve geometries.
 */
using PelroTro;




public interface Igml_MultiCurve : Igml_
    {
    CurveMembers curveMembers
        {
        get;
        }

    ISimpleSurfaceGeometries GetSimpleCurveGeometries();

    }
