
/*
 * Contract for feature objects with geometry: a position, a bounding box, overlap tests and
 * relations to other objects.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis aller Objekte mit Geometrie.
    /// </summary>
    public interface IAX_FM_BasisGeometrieobjekt : IAA_Objekt
    {
        Iadv_Position Position
        {
            get;
            set;
        }


        ISimpleBoundingBox BoundingBox
        {
            get;
        }


        bool HatteZugriffAufPosition
        {
            get;
            set;
        }


        /// <summary>
        /// The clip polygon array is passed by ref, so an implementation may replace the caller's
        /// array.
        /// </summary>
        bool Overlaps(IAX_FM_BasisGeometrieobjekt Item, ref ISimplePolygon[] ClipPolygons);


        bool Overlaps(ISimplePolygon Q);


        IFM_NAS_Relation traegtBeiZu
        {
            get;
            set;
        }


        IFM_NAS_Relation istAbgeleitetAus
        {
            get;
            set;
        }


        IFM_NAS_Relation hatDirektUnten
        {
            get;
            set;
        }
    }
}
