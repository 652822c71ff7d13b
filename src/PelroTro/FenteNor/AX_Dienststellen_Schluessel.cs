/*
 * Holds Dienststelle keys sorted by their string key through SortedList, and hands the interface
 * its values as a list.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sortierte Liste der Dienststellenschlüssel.
    /// </summary>
    public class AX_Dienststellen_Schluessel : SortedList<string, IAX_Dienststelle_Schluessel>, IAX_Dienststellen_Schluessel
    {
        public AX_Dienststellen_Schluessel()
        {
        }


        /// <summary>
        /// This explicit implementation returns SortedList.Values, which is already an IList.
        /// </summary>
        IList<IAX_Dienststelle_Schluessel> IAX_Dienststellen_Schluessel.Values
        {
            get { return Values; }
        }
    }
}
