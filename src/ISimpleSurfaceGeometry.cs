/*
 * Surface geometry made of one exterior list and any number of interior lists.
 */
using System.Collections.Generic;
using PelroTro;



public interface ISimpleSurfaceGeometry
    {
    SimpleGeometryList Exterior { get; }
    IList<SimpleGeometryList> Interiors { get; }
    }
