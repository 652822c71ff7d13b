/*
 * Catalog entries sorted by string key. The interface sees their values as a list through an
 * explicit implementation.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sortierte Liste der Katalogeinträge.
    /// </summary>
    public class KatalogEinträge : SortedList<string, IAX_Katalogeintrag>, IKatalogEinträge
    {
        public KatalogEinträge()
        {
        }


        IList<IAX_Katalogeintrag> IKatalogEinträge.Values
        {
            get { return Values; }
        }
    }
}
