/*
 * DoIt reports success as a bool, and Polygons holds a FilterPolygonList.
 */
namespace PelroTro.FenteNor
{
    public interface ILeseDXF
    {
        bool DoIt();
        FilterPolygonList Polygons { get; set; }
    }
}
