/*
 * Sealed list of Igml_curveMember entries, used as the curveMembers of composite and multi-curves.
 */
using System.Collections.Generic;


public sealed class CurveMembers : List<Igml_curveMember>
    { 
    } 
