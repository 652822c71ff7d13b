 /*
  * Exposes a direction, in two angle forms, and offset points from a start point.
  */
 namespace PelroTro { 
 public interface ISimple2DVector { 
        double DirectionRad { get; }
        double DirectionGon { get; }
        ISimplePoint StartPoint { get; }
        ISimplePoint GetOffsetPoint(double distance, double offset) ;
    } 
}
