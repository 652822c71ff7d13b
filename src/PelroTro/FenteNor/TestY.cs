/*
 * Declares a read-only string indexer returning TestX, named Z in metadata.
 */
namespace PelroTro.FenteNor
{
    public interface TestY
    {
        [System.Runtime.CompilerServices.IndexerName("Z")]
        TestX this[string Art] { get; }
    }
}
