/*
 * Sealed list of point members, as held by Igml_MultiPoint.
 */
using System.Collections.Generic;

public sealed class PointMembers : List<Igml_pointMember>
    { 
    }
