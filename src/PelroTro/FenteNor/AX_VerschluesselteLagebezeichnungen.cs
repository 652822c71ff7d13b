/*
 * Holds encoded location designations sorted by string key. It adds nothing beyond an empty
 * constructor.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sortierte Liste der verschlüsselten Lagebezeichnungen.
    /// </summary>
    public class AX_VerschluesselteLagebezeichnungen : SortedList<string, IAX_VerschluesselteLagebezeichnung>, IAX_VerschluesselteLagebezeichnungen
    {
        public AX_VerschluesselteLagebezeichnungen()
        {
        }
    }
}
