using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Dieses Interface dient als Dokumentation. Es ist nichts anderes als ein Dictionary.
    /// Nach dem Import aller Daten sind alle Verweise auf id-Referenzen aufzulösen.
    /// </summary>
    public interface IFeatureListe
    {
        /// <summary>
        /// Fügt ein Feature der Featuerliste hinzu.
        /// </summary>
        void Add(IAA_Objekt i );

        /// <summary>
        /// Adds the object under the given id.
        /// </summary>
        void Add(string id,IAA_Objekt i );

        int Count { get; }

        /// <summary>
        /// Enumerates the values only, and the order is not sorted.
        /// </summary>
        Dictionary<string,IAA_Objekt>.ValueCollection.Enumerator GetEnumerator();
    }
}
