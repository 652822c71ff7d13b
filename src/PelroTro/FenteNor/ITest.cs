/*
 * Write-only string-keyed store with a count and integer-indexed reads.
 */
using System.Runtime.CompilerServices;

namespace PelroTro.FenteNor
{
    public interface ITest
    {
        /// <summary>
        /// IndexerName gives the indexer's metadata property the name DefProp instead of Item.
        /// </summary>
        [IndexerName("DefProp")]
        string this[ string cKey ] { set; }
        int Count { get; }
        string GetValues(int nValue);
    }
}
