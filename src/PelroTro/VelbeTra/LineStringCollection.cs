/*
 * A list of IFM_NAS_Linie lines that adds no members of its own to List.
 */
using System.Collections.Generic;

namespace PelroTro.VelbeTra
{
    sealed class LineStringCollection : List<IFM_NAS_Linie>
    {
        public LineStringCollection():base()
        {

        }
    }
}
