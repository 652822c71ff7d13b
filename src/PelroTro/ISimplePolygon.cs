/*
 * Declares a polygon as a list of points, with area, bounding box and point-in-polygon tests.
 */
using System.Collections.Generic; 
 namespace PelroTro { 
 /// <summary>
 /// Because it extends IList, the usual list members add and index points alongside AddPoint.
 /// </summary>
 public interface ISimplePolygon : IList<ISimplePoint> { 
        double Area { get; }
        ISimpleBoundingBox BoundingBox {get;}
        void AddPoint(ISimplePoint point);
        void AddPoint(double rechts, double hoch, double höhe);
        void AddPoint(double rechts, double hoch);
        bool IsPunktInPolygon(ISimplePoint q);
        bool Overlaps(ISimplePolygon q);
        /// <summary>
        /// Takes interior polygons, presumably holes, to choose a point.
        /// </summary>
        ISimplePoint FindPunktInPolygon(ISimplePolygon[] interior);
        void GetMiniMax();
        ISimplePolygon[] GetIntersectionPolygons(ISimplePolygon q);
    } 
}
