/*
 * Sealed dictionary from a string key to a list of strings.
 */
using System.Collections.Generic;



public sealed class MultipleRelationsToDictionary : Dictionary<string, List<string>>
    {

    }
