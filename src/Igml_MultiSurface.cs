/*
 * Multi-surface held as a List of Igml_Surface members, with an interior point search and surface
 * geometries.
 */
using System.Collections.Generic;
using PelroTro;


public interface Igml_MultiSurface: Igml_
    {
    List<Igml_Surface> surfaceMember
        {
        get;
        }


    ISimplePoint FindPunktInPolygon();

    ISimpleSurfaceGeometries GetSimpleSurfaceGeometries();
    }
