/*
 * A plain list of surface geometries that also serves as ISimpleSurfaceGeometries.
 */
using System.Collections.Generic;

namespace PelroTro.VelbeTra
{
    public sealed class SimpleSurfaceGeometries : List<ISimpleSurfaceGeometry>, ISimpleSurfaceGeometries
    {

    }
}
