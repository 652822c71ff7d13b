/*
 * Sealed list of Igml_point, as held by a point member.
 */
using System.Collections.Generic;


public sealed class Points : List<Igml_point>
    { 
    }
