 /*
  * Derives points from a direction fixed by a start point and a second point. The constructor
  * computes the angle and distance once through GetDirectionRad. The offset methods reuse the
  * stored points and the stored length, so changing those points later leaves the angle and length
  * unchanged.
  */
 namespace PelroTro { 
 public sealed class Simple2DVector : ISimple2DVector { 
 
        /// <summary>
        /// Read again in the offset methods to rebuild the unit direction.
        /// </summary>
        private ISimplePoint DirectionPoint;
        private double _directionRad;
        private ISimplePoint _startPoint;
        private double _Length = 0;

        public Simple2DVector(ISimplePoint startPoint, ISimplePoint directionPoint) {
            _startPoint = startPoint;
            this.DirectionPoint = directionPoint;
            // Passing _Length by reference lets this call also set the divisor used for the sine
            // and cosine.
            _directionRad = GetDirectionRad(_startPoint, directionPoint, ref _Length);
        }

        public double DirectionRad {
            get { return _directionRad; }
        }

        public double DirectionGon {
            get { return FMMath.T_RadGr(_directionRad); }
        }

        public double Length {
            get { return _Length; }
        }

        public ISimplePoint StartPoint {
            get { return _startPoint; }
        }
        /// <summary>
        /// Moves distance along the direction and offset to its right. For start (0,0), direction
        /// point (10,0), distance 4 and offset 2, the result is (4,-2). Returns null when _Length
        /// is not positive, as with coincident points.
        /// </summary>
        public ISimplePoint GetOffsetPoint(double distance, double offset) {
            ISimplePoint res = null;
            if (_Length > 0) {
                double sin = (DirectionPoint.Hoch - _startPoint.Hoch) / _Length;
                double cos = (DirectionPoint.Rechts - _startPoint.Rechts) / _Length;
                double rechtsOffsetPoint = _startPoint.Rechts + cos * distance + sin * offset;
                double hochOffsetPoint = _startPoint.Hoch + sin * distance - cos * offset;
                res = new SimplePoint(rechtsOffsetPoint, hochOffsetPoint);
            }
            return res;
        }

        /// <summary>
        /// Works like GetOffsetPoint with distance _Length/2, so the same example gives (5,-2).
        /// </summary>
        public ISimplePoint GetOffsetPointInTheMiddle(double offset) {
            ISimplePoint res = null;
            if (_Length > 0) {
                double sin = (DirectionPoint.Hoch - _startPoint.Hoch) / _Length;
                double cos = (DirectionPoint.Rechts - _startPoint.Rechts) / _Length;
                double rechtsOffsetPoint = _startPoint.Rechts + cos * _Length/2 + sin * offset;
                double hochOffsetPoint = _startPoint.Hoch + sin * _Length/2 - cos * offset;
                res = new SimplePoint(rechtsOffsetPoint, hochOffsetPoint);
            }
            return res;
        }
        
        /// <summary>
        /// Static, so it works on any point pair. s receives the second value written by
        /// FMMath.VM_RPRad.
        /// </summary>
        public static double GetDirectionRad(ISimplePoint startPoint, ISimplePoint directionPoint, ref double s) {
            double alpha_in_rad = 0;
            FMMath.VM_RPRad(directionPoint.Rechts - startPoint.Rechts, directionPoint.Hoch - startPoint.Hoch, ref alpha_in_rad, ref s);
            return alpha_in_rad;
        }


    }
}
