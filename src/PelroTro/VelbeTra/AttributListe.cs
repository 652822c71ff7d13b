using System;
using System.Collections.Generic;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Attributes indexed by KurzBezeichnung.
    /// </summary>
    public sealed class AttributListe : Dictionary<string, IFM_NAS_AttributBase>
    {
        public AttributListe() { }

        /// <summary>
        /// Adds an attribute to the list.
        /// </summary>
        /// <param name="attribut">Sets the key to the kurzbezeichnung of the Attribute and sets the Value to the Reference of the Attribute.</param>
        public void Add(IFM_NAS_AttributBase attribut)
        {
            if (attribut != null)
            {
                // Uses the indexer rather than Add, so a second attribute with the same
                // KurzBezeichnung replaces the first instead of throwing; null attributes are
                // ignored.
                this[attribut.KurzBezeichnung] = attribut;
            }

        }
    }
}
