/*
 * A named feature list that counts its entries; Add takes no arguments.
 */
namespace PelroTro.FenteNor
{
    public interface IFilteredFeatureList
    {
        int Count { get; }
        string Name { get; set; }
        void Add( );
    }
}
