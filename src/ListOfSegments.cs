/*
 * Sealed list of Igml_BasicGeometry segments, held by Igml_Segments.
 */
using System.Collections.Generic;
using PelroTro;


public sealed class ListOfSegments : List<Igml_BasicGeometry>
    { 
    }
