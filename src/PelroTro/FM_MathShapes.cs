/*
 * Planar geometry on Rechts and Hoch coordinates; Höhe takes no part in extents, area or
 * containment. SimplePolygon is a point list that caches its bounding box and area. Every AddPoint
 * overload clears both caches. Before area, containment and overlap queries the polygon closes
 * itself by appending its first point, so those queries can grow the list. Containment multiplies
 * per-edge signs from KreuzProdTest, overlap pairs edge tests with containment, and intersection
 * runs through Clipper on paths scaled by 1000. Line, arc and circle parts share GeometryAbstract,
 * and SimpleGeometryList flattens them into a polygon to find its longest edge.
 */
using System;

namespace PelroTro
{
    /// <summary>
    /// Axis-aligned rectangle given by two corner points; IsInit records whether the corners have
    /// been set, which decides how the first Extend call behaves.
    /// </summary>
    public sealed class SimpleBoundingBox : ISimpleBoundingBox
    {
        private ISimplePoint _LowerLeftCorner;
        private ISimplePoint _UpperRightCorner;

        private bool IsInit = false;

        /// <summary>
        /// Leaves both corners null and IsInit false, so the first Extend call supplies the
        /// corners; reading them before that yields null.
        /// </summary>
        public SimpleBoundingBox()
        { }

        /// <summary>
        /// Builds the box from left edge, width, bottom edge and height; zero width or height is
        /// accepted, negatives are rejected. For example links 10, breite 5, unten 2, höhe 3 give
        /// corners (10, 2) and (15, 5).
        /// </summary>
        public SimpleBoundingBox(double links, double breite, double unten, double höhe)
        {
            if (breite < 0)
            {
                throw new System.ArgumentException("Die Breite (" + breite.ToString("F3") + ") muss größer oder gleich 0.0 sein ");
            }
            if (höhe < 0)
            {
                throw new System.ArgumentException("Die Höhe (" + höhe.ToString("F3") + ") muss größer oder gleich 0.0 sein ");
            }
            LowerLeftCorner = new SimplePoint();
            LowerLeftCorner.Rechts = links;
            LowerLeftCorner.Hoch = unten;

            UpperRightCorner = new SimplePoint();
            UpperRightCorner.Rechts = links + breite;
            UpperRightCorner.Hoch = unten + höhe;
            IsInit = true;
        }
        /// <summary>
        /// Expects corners that are already ordered and rejects a pair whose lower-left lies right
        /// of or above the upper-right; equal values give a degenerate box.
        /// </summary>
        public SimpleBoundingBox(ISimplePoint lowerLeftCorner, ISimplePoint upperRightCorner)
        {
            if (lowerLeftCorner.Rechts > upperRightCorner.Rechts)
            {
                throw new System.ArgumentException("Linker Rechtswert (" + lowerLeftCorner.Rechts.ToString("F3") + ") größer als rechter Rechtswert: " + upperRightCorner.Rechts.ToString("F3"));
            }
            if (lowerLeftCorner.Hoch > upperRightCorner.Hoch)
            {
                throw new System.ArgumentException("Unterer Hochwert (" + lowerLeftCorner.Hoch.ToString("F3") + ") größer als oberer Hochwert: " + upperRightCorner.Hoch.ToString("F3"));
            }
            // Keeps the caller's point objects rather than copies, so a later Extend that moves a
            // side writes into those same points.
            LowerLeftCorner = lowerLeftCorner;
            UpperRightCorner = upperRightCorner;
            IsInit = true;
        }

        public ISimplePoint LowerLeftCorner
        {
            get { return _LowerLeftCorner; }
            set { this._LowerLeftCorner = value; }
        }
        public ISimplePoint UpperRightCorner
        {
            get { return _UpperRightCorner; }
            set { this._UpperRightCorner = value; }
        }

        /// <summary>
        /// Grows this box so it also covers the given box. Example: (0, 0)-(2, 2) extended by (1,
        /// -1)-(3, 1) becomes (0, -1)-(3, 2).
        /// </summary>
        public void Extend(ISimpleBoundingBox boundingBox)
        {
            if (!IsInit)
            {
                // The first Extend copies the other box's corners, so later Extend calls leave
                // that box as it is.
                LowerLeftCorner = new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.LowerLeftCorner.Hoch, boundingBox.LowerLeftCorner.Höhe);
                UpperRightCorner = new SimplePoint(boundingBox.UpperRightCorner.Rechts, boundingBox.UpperRightCorner.Hoch, boundingBox.UpperRightCorner.Höhe);
                IsInit = true;
            }
            else
            {
                // Each side only moves outward, one coordinate at a time, and the corner points
                // are changed in place rather than replaced.
                if (LowerLeftCorner.Rechts > boundingBox.LowerLeftCorner.Rechts)
                {
                    LowerLeftCorner.Rechts = boundingBox.LowerLeftCorner.Rechts;
                }
                if (UpperRightCorner.Hoch < boundingBox.UpperRightCorner.Hoch)
                {
                    UpperRightCorner.Hoch = boundingBox.UpperRightCorner.Hoch;
                }
                if (UpperRightCorner.Rechts < boundingBox.UpperRightCorner.Rechts)
                {
                    UpperRightCorner.Rechts = boundingBox.UpperRightCorner.Rechts;
                }
                if (LowerLeftCorner.Hoch > boundingBox.LowerLeftCorner.Hoch)
                {
                    LowerLeftCorner.Hoch = boundingBox.LowerLeftCorner.Hoch;
                }
            }
        }

        /// <summary>
        /// Two boxes overlap unless one lies wholly to one side of the other. The comparisons are
        /// strict, so boxes that only share an edge or a corner count as overlapping. Example: (0,
        /// 0)-(1, 1) and (1, 0)-(2, 1) return true.
        /// </summary>
        public bool Overlaps(ISimpleBoundingBox boundingBox)
        {
            while (true)
            {
                if (this.LowerLeftCorner.Rechts > boundingBox.UpperRightCorner.Rechts) return false;
                if (this.UpperRightCorner.Hoch < boundingBox.LowerLeftCorner.Hoch) return false;
                if (this.UpperRightCorner.Rechts < boundingBox.LowerLeftCorner.Rechts) return false;
                if (this.LowerLeftCorner.Hoch > boundingBox.UpperRightCorner.Hoch) return false;
                // The loop body runs at most once; reaching break means no separating side was
                // found.
                break;
            }
            return true;
        }

    }

    /// <summary>
    /// Mutable point with Rechts, Hoch and Höhe values; equality requires all three to match
    /// exactly, with no tolerance.
    /// </summary>
    public sealed class SimplePoint : ISimplePoint, System.IComparable, System.IComparable<ISimplePoint>, System.IEquatable<ISimplePoint>
    {
        public double Rechts
        {
            get;
            set;
        }

        public double Hoch
        {
            get;
            set;
        }

        public double Höhe
        {
            get;
            set;
        }

        public SimplePoint()
        { }
        public SimplePoint(double rechts, double hoch, double höhe) : this()
        {
            Rechts = rechts;
            Hoch = hoch;
            Höhe = höhe;
        }
        /// <summary>
        /// The two-value form sets Höhe to 0.
        /// </summary>
        public SimplePoint(double rechts, double hoch) : this(rechts, hoch, 0)
        { }

        /// <summary>
        /// Compares all three values through Equals, so points with the same Rechts and Hoch but a
        /// different Höhe are not the same position.
        /// </summary>
        public bool IsSamePosition(ISimplePoint point)
        {
            return this.Equals(point);
        }

        /// <summary>
        /// Shifts only Rechts; Hoch and Höhe stay unchanged.
        /// </summary>
        public void Schieben(double deltaR)
        {
            this.Rechts += deltaR;
        }
        /// <summary>
        /// Joins the three values, each formatted with four decimals in the current culture, with
        /// no separator between them.
        /// </summary>
        public override string ToString()
        {
            return this.Rechts.ToString("F4") + this.Hoch.ToString("F4") + this.Höhe.ToString("F4");
        }

        /// <summary>
        /// Returns false for any ISimplePoint that is not a SimplePoint, even with identical
        /// coordinates, and for null, because null fails the type test.
        /// </summary>
        public bool Equals(ISimplePoint point)
        {
            if (!(point is SimplePoint))
            {
                return false;
            }
            else
            {
                if (Rechts == point.Rechts && Hoch == point.Hoch && Höhe == point.Höhe)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool Equals(object obj)
        {
            if (!(obj is SimplePoint))
            {
                return false;
            }
            return this.Equals((SimplePoint)obj);
        }
        /// <summary>
        /// Höhe is left out of the hash; equal points still share a hash because they share Rechts
        /// and Hoch.
        /// </summary>
        public override int GetHashCode()
        {
            return Rechts.GetHashCode() ^ Hoch.GetHashCode();
        }
        /// <summary>
        /// Yields 0 when the points are equal and 1 otherwise, including for null, so it separates
        /// equal from unequal but gives no ordering. A non-SimplePoint argument makes the cast
        /// throw.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }
            SimplePoint other = (SimplePoint)obj;
            if (other.Equals(this))
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Same rule as the object overload: 0 for an equal point, 1 for null or any other point.
        /// </summary>
        public int CompareTo(ISimplePoint point)
        {
            if (point == null)
            {
                return 1;
            }
            else if (point.Equals(this))
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public static bool operator ==(SimplePoint point1, SimplePoint point2)
        {
            // Each operator calls Equals on its left operand, so that operand must not be null.
            return point1.Equals(point2);
        }
        public static bool operator ==(SimplePoint point1, ISimplePoint point2)
        {
            return point1.Equals(point2);
        }
        public static bool operator ==(ISimplePoint point1, SimplePoint point2)
        {
            return point1.Equals(point2);
        }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public static bool operator !=(SimplePoint point1, SimplePoint point2)
        {
            return !point1.Equals(point2);
        }
        public static bool operator !=(SimplePoint point1, ISimplePoint point2)
        {
            return !point1.Equals(point2);
        }
        public static bool operator !=(ISimplePoint point, SimplePoint point2)
        {
            return !point.Equals(point2);
        }
    }

    /// <summary>
    /// Point list forming a polygon. _RMin, _RMax, _HMin and _HMax hold the extents from the last
    /// GetMiniMax call; the two flag fields record whether _BoundingBox and _Area still match the
    /// points.
    /// </summary>
    public sealed class SimplePolygon : System.Collections.Generic.List<ISimplePoint>, ISimplePolygon
    {
        private double _RMin;
        private double _RMax;
        private double _HMin;
        private double _HMax;

        private ISimpleBoundingBox _BoundingBox;
        /// <summary>
        /// Only the AddPoint overloads clear these flags; points added, removed or replaced through
        /// the inherited List members leave the cached box and area as they were.
        /// </summary>
        private bool _IsBoundingBox = false;
        private double _Area = 0.0;
        private bool _IsArea = false;

        public SimplePolygon() : base()
        { }

        /// <summary>
        /// The five points run from lower-left up to upper-left, across to upper-right, down to
        /// lower-right and back to lower-left, so the ring is already closed.
        /// </summary>
        public SimplePolygon(ISimpleBoundingBox boundingBox) : base()
        {
            Add(new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.LowerLeftCorner.Hoch));
            Add(new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.UpperRightCorner.Hoch));
            Add(new SimplePoint(boundingBox.UpperRightCorner.Rechts, boundingBox.UpperRightCorner.Hoch));
            Add(new SimplePoint(boundingBox.UpperRightCorner.Rechts, boundingBox.LowerLeftCorner.Hoch));
            Add(new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.LowerLeftCorner.Hoch));
        }

        /// <summary>
        /// Clipper paths hold coordinates multiplied by 1000, so each value is divided by 1000 to
        /// return to the polygon's units; Höhe becomes 0.
        /// </summary>
        public SimplePolygon(System.Collections.Generic.List<ClipperLib.IntPoint> path) : base()
        {
            foreach (ClipperLib.IntPoint p in path)
            {
                this.AddPoint(p.X / 1000.0, p.Y / 1000.0);
            }
        }

        /// <summary>
        /// Every AddPoint overload clears the bounding box and area caches before appending, so the
        /// next read recomputes them.
        /// </summary>
        public void AddPoint(double rechts, double hoch, double höhe)
        {
            this._IsBoundingBox = false;
            this._IsArea = false;
            this.Add(new SimplePoint(rechts, hoch, höhe));
        }

        public void AddPoint(double rechts, double hoch)
        {
            this._IsBoundingBox = false;
            this._IsArea = false;
            this.Add(new SimplePoint(rechts, hoch));
        }
        /// <summary>
        /// Appends the given point object itself, so later changes to that object also change this
        /// polygon.
        /// </summary>
        public void AddPoint(ISimplePoint point)
        {
            this._IsBoundingBox = false;
            this._IsArea = false;
            this.Add(point);
        }

        /// <summary>
        /// Recomputes the extents and builds a new box only when the cache is stale; later reads
        /// return the same box object. For an empty polygon the minimum extents stay at positive
        /// infinity and the maximum extents at negative infinity, which the corner constructor
        /// rejects with an ArgumentException.
        /// </summary>
        public ISimpleBoundingBox BoundingBox
        {
            get
            {
                if (!this._IsBoundingBox)
                {
                    this.GetMiniMax();
                    this._BoundingBox = new SimpleBoundingBox(new SimplePoint(this._RMin, this._HMin),
                                                              new SimplePoint(this._RMax, this._HMax));
                    this._IsBoundingBox = true;
                }
                return this._BoundingBox;
            }
        }

        /// <summary>
        /// Liefert den Flächeninhalt des (geschlossenen) Polygons
        /// </summary>
        public double Area
        {
            // Closing may append a point, which clears _IsArea again; the flag is set only after
            // the sum is finished.
            get
            {
                if (!this._IsArea)
                {
                    this.ClosePolygon();
                    this._Area = 0.0;
                    for (int i = 0; i <= this.Count - 2; ++i)
                    {
                        // Trapezoid form of the shoelace sum over each edge. For the ring
                        // (0,0),(0,2),(2,2),(2,0),(0,0) only the top edge contributes: (2+2)*(2-0)
                        // = 8.
                        this._Area += (this[i].Hoch + this[i + 1].Hoch) * (this[i + 1].Rechts - this[i].Rechts);
                    }
                    // Halving gives the signed area, here 4; the absolute value makes the result
                    // the same for clockwise and counterclockwise rings.
                    this._Area = Math.Abs(this._Area * 0.5);
                    this._IsArea = true;
                }
                return this._Area;
            }
        }

        /// <summary>
        /// Inhalt gleicht ab ob ein Punkt im Polygon liegt oder nicht.
        /// </summary>
        public bool IsPunktInPolygon(ISimplePoint q)
        {
            // Only a result of 1 counts; a point that some edge reports as lying on it gives 0 and
            // so is not inside.
            return this.PunktInPolygon(q) == 1;
        }

        /// <summary>
        /// Wird dazu verwendet um die Flächen mit dem Overlap zu suchen.
        /// </summary>
        public bool Overlaps(ISimplePolygon vergleichsPolygon)
        {
            // The argument must be a SimplePolygon because it is indexed directly. Only this
            // polygon is closed first, so q's edges are taken as they are stored.
            SimplePolygon q = (SimplePolygon)vergleichsPolygon;

            // zweimal der gleiche Punkt (Polygone sind geschlossen)
            this.ClosePolygon();

            int iP, iQ;
            double p0R, p0H, p1R, p1H;

            // Walks each edge p0-p1 of this polygon; p0 carries over from the end point of the
            // previous iteration.
            p0R = this[0].Rechts;
            p0H = this[0].Hoch;
            for (iP = 1; iP <= this.Count - 1; ++iP)
            {
                p1R = this[iP].Rechts;
                p1H = this[iP].Hoch;
                //----------------------------------
                // Ueberpruefe, ob sich die
                // Boundingboxen der Linien ueberlappen
                double pminR, pminH, pmaxR, pmaxH;

                // The edge's own bounding rectangle, used below to skip pairs of edges that cannot
                // meet.
                pminR = Math.Min(p0R, p1R);
                pmaxR = Math.Max(p0R, p1R);
                pminH = Math.Min(p0H, p1H);
                pmaxH = Math.Max(p0H, p1H);
                //-------------------------------------------
                double q0R, q0H, q1R, q1H;

                q0R = q[0].Rechts;
                q0H = q[0].Hoch;
                for (iQ = 1; iQ <= q.Count - 1; ++iQ)
                {
                    q1R = q[iQ].Rechts;
                    q1H = q[iQ].Hoch;
                    //-------------------------------------------------------
                    // Ueberpruefe auf Ueberlappung der einander entsprechenden
                    // Boundingbox-Ausmasse
                    double qminR, qminH, qmaxR, qmaxH;

                    qminR = Math.Min(q0R, q1R);
                    qmaxR = Math.Max(q0R, q1R);
                    qminH = Math.Min(q0H, q1H);
                    qmaxH = Math.Max(q0H, q1H);

                    // Separation on either axis rules out contact, so the segment test is skipped;
                    // ranges that merely touch still go on to the test.
                    bool ueberlap = true;
                    if (qminR > pmaxR) ueberlap = false;
                    else if (qmaxR < pminR) ueberlap = false;
                    else if (qminH > pmaxH) ueberlap = false;
                    else if (qmaxH < pminH) ueberlap = false;

                    if (ueberlap) // Fuehre Ueberlappungstest der Linienpunkte aus
                    {
                        double t = 0;
                        double s = 0;
                        double distanz = 0;
                        // FMMath.VM_GSMOD compares the two segments and fills t, s and distanz by
                        // reference; only the returned flags are used here. The polygons count as
                        // overlapping as soon as the result has every bit of ExtendNone set.
                        FM_GSMOD_MELD meld = FMMath.VM_GSMOD(p0R, p0H, p1R, p1H, q0R, q0H, q1R, q1H, ref t, ref s, ref distanz);
                        if ((meld & FM_GSMOD_MELD.ExtendNone) == FM_GSMOD_MELD.ExtendNone)
                        {
                            return true;
                        }
                    }
                    // The end of this q edge becomes the start of the next one.
                    q0R = q1R;
                    q0H = q1H;
                } // endfor
                p0R = p1R;
                p0H = p1H;
            }  // endfor

            //---- Die Ueberlappung ist nicht an Linien erkannt worden
            //---- Ueberpruefe, ob ein Punkt von this sich im Polygon q befindet
            //---- oder umgekehrt.
            if (TesteObEinPunktImAnderenPolygon(this, q))
            {
                return true;
            }
            else if (TesteObEinPunktImAnderenPolygon(q, this))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether any vertex of q lies inside p, using only Rechts and Hoch; q must be a
        /// SimplePolygon for the casts, and an empty q gives false.
        /// </summary>
        public static bool TesteObEinPunktImAnderenPolygon(ISimplePolygon p, ISimplePolygon q)
        {
            int q0;
            for (q0 = 0; q0 <= q.Count - 1; ++q0)
            {
                if (p.IsPunktInPolygon(new SimplePoint(((SimplePolygon)q)[q0].Rechts, ((SimplePolygon)q)[q0].Hoch)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Searches for a point inside this polygon and outside every polygon in interior. The
        /// midpoint of the extents is tried first. If it fails, Rechts is scanned along the
        /// midpoint's Hoch line, and after that a guess beside a vertex is used. The returned point
        /// may still fail both conditions when every attempt fails.
        /// </summary>
        public ISimplePoint FindPunktInPolygon(ISimplePolygon[] interior)
        {
            // GetMidpoint closes the polygon and refreshes the extents, which the scan below
            // reads.
            ISimplePoint retValue = this.GetMidpoint();
            if (!this.IsPunktInPolygon(retValue) || this.IsPunktInPolygons(interior, retValue))
            {
                // Starts at half the width and is halved before each pass, so the first pass steps
                // by a quarter of the width. Width 8 gives steps 2, 1, 0.5 and so on; zero width
                // skips the search and returns the midpoint.
                double delta = (this._RMax - this._RMin) * 0.5;
                if (delta > 0)
                {
                    // At most ten passes run because the eleventh increment of guard stops the
                    // loop; by then the step is the width divided by 2048.
                    int guard = 0;
                    bool trouver = false;
                    while (!trouver)
                    {
                        delta *= 0.5;
                        guard++;
                        if (guard > 10)
                        {
                            break;
                        }
                        // Each pass rescans from _RMin and moves the same point object, so on
                        // failure its Rechts is left at the last value tried.
                        for (double r = this._RMin; r <= this._RMax; r += delta)
                        {
                            retValue.Rechts = r;
                            trouver = this.IsInPoligon(interior, retValue);
                            if (trouver)
                            {
                                break;
                            }
                        }
                    }
                    // Reached only when no scanned point qualified.
                    if (!trouver)
                    {
                        retValue = this.FindPunktInPolygonEx(interior, retValue);
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// True when the point is inside this polygon and not inside any interior polygon.
        /// </summary>
        private bool IsInPoligon(ISimplePolygon[] interior, ISimplePoint ret)
        {
            bool trouver = false;
            if (this.IsPunktInPolygon(ret))
            {
                if (!this.IsPunktInPolygons(interior, ret))
                {
                    trouver = true;
                }
            }
            return trouver;
        }

        /// <summary>
        /// Builds a sorted map from each distinct Rechts value to the Hoch of the first vertex with
        /// that value, then aims at the vertex with the middle Rechts. Example: Rechts values 0, 2
        /// and 5 give Count 3 and index 1, so the vertex at Rechts 2 is used.
        /// </summary>
        private ISimplePoint FindPunktInPolygonEx(ISimplePolygon[] interior, ISimplePoint ret)
        {
            System.Collections.Generic.SortedList<double, double> sorter = new System.Collections.Generic.SortedList<double, double>();
            for (int i = 0; i <= this.Count - 1; ++i)
            {
                if (!sorter.ContainsKey(this[i].Rechts))
                {
                    sorter.Add(this[i].Rechts, this[i].Hoch);
                }
            }
            int delta = sorter.Count / 2;
            double pTmp = sorter.Keys[delta];
            ret.Hoch = sorter.Values[delta];
            // Tries 0.01 to the right of that vertex, then 0.01 to the left, and falls back to the
            // vertex itself; Hoch stays at the vertex's value throughout.
            ret.Rechts = pTmp + 0.01;
            if (!this.IsInPoligon(interior, ret))
            {
                {
                    ret.Rechts = pTmp - 0.01;
                    if (!this.IsInPoligon(interior, ret))
                    {
                        ret.Rechts = pTmp;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns true as soon as one interior polygon contains the point, and false for an empty
        /// array; each element must be a SimplePolygon for the foreach cast.
        /// </summary>
        private bool IsPunktInPolygons(ISimplePolygon[] interior, ISimplePoint point)
        {
            bool retValue = false;
            foreach (SimplePolygon inner in interior)
            {
                retValue = inner.IsPunktInPolygon(point);
                if (retValue)
                {
                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Resets the extents to the infinities so that the first vertex replaces all four; with no
        /// vertices they stay infinite. Example: vertices (1, 5) and (3, 2) give Rechts 1 to 3 and
        /// Hoch 2 to 5.
        /// </summary>
        public void GetMiniMax()
        {
            this._RMin = double.PositiveInfinity;
            this._RMax = double.NegativeInfinity;
            this._HMin = double.PositiveInfinity;
            this._HMax = double.NegativeInfinity;

            for (int i = 0; i <= this.Count - 1; ++i)
            {
                if (this[i].Rechts > this._RMax)
                {
                    this._RMax = this[i].Rechts;
                }
                if (this[i].Rechts < this._RMin)
                {
                    this._RMin = this[i].Rechts;
                }
                if (this[i].Hoch > this._HMax)
                {
                    this._HMax = this[i].Hoch;
                }
                if (this[i].Hoch < this._HMin)
                {
                    this._HMin = this[i].Hoch;
                }
            }
        }

        /// <summary>
        /// Centre of the extents, which can lie outside a concave polygon, so callers check it.
        /// Closing first makes sure _RMin through _HMax are current.
        /// </summary>
        private ISimplePoint GetMidpoint()
        {
            ISimplePoint retValue = new SimplePoint();
            this.ClosePolygon();
            retValue.Rechts = (this._RMax + this._RMin) * 0.5;
            retValue.Hoch = (this._HMax + this._HMin) * 0.5;
            return retValue;
        }

        /// <summary>
        /// Appends a copy of the first point when the last point differs in any of the three
        /// values, so the ring ends where it starts, then refreshes the extents. Going through
        /// AddPoint clears the area and box caches; an empty polygon is left unchanged.
        /// </summary>
        private void ClosePolygon()
        {
            bool addPoint = false;
            if (this.Count > 0)
            {
                addPoint = addPoint || this[0].Rechts != this[this.Count - 1].Rechts;
                addPoint = addPoint || this[0].Hoch != this[this.Count - 1].Hoch;
                addPoint = addPoint || this[0].Höhe != this[this.Count - 1].Höhe;
                if (addPoint)
                {
                    this.AddPoint(this[0].Rechts, this[0].Hoch, this[0].Höhe);
                }
                this.GetMiniMax();
            }
        }

        /// <summary>
        /// Ray-crossing count kept as a sign. Starting from -1, every edge that KreuzProdTest
        /// reports as crossed flips the sign, and an edge that touches the point makes it 0. An odd
        /// number of crossings ends at 1 (inside), an even number at -1 (outside).
        /// </summary>
        private int PunktInPolygon(ISimplePoint q)
        {
            int ret = -1;
            this.ClosePolygon();
            for (int i = 0; i <= this.Count - 2; ++i)
            {
                // Example: for the ring (0,0),(0,2),(2,2),(2,0),(0,0) and point (1,1), only edge
                // (2,2)-(2,0) returns -1, so the running product goes -1, -1, -1, 1, 1.
                ret = ret * KreuzProdTest(q, this[i], this[i + 1]);
            }
            return ret;
        }

        /// <summary>
        /// Schneidet zwei Simple Polygonflächen aneinander
        /// </summary>
        /// <param name="q">Fläche 2</param>
        /// <returns>Liste der Simple Polygonflächen der Schnittmenge</returns>
        public ISimplePolygon[] GetIntersectionPolygons(ISimplePolygon q)
        {
            // Both polygons become Clipper integer paths with coordinates times 1000, so detail
            // finer than a thousandth of a unit is lost; the argument must be a SimplePolygon.
            System.Collections.Generic.List<ClipperLib.IntPoint> subj = this.GetClipperPath();
            System.Collections.Generic.List<ClipperLib.IntPoint> clip = ((SimplePolygon)q).GetClipperPath();
            ClipperLib.Clipper cpr = new ClipperLib.Clipper();
            cpr.AddPath(subj, ClipperLib.PolyType.ptSubject, true);
            cpr.AddPath(clip, ClipperLib.PolyType.ptClip, true);
            System.Collections.Generic.List<System.Collections.Generic.List<ClipperLib.IntPoint>> solution = new System.Collections.Generic.List<System.Collections.Generic.List<ClipperLib.IntPoint>>();
            cpr.Execute(ClipperLib.ClipType.ctIntersection, solution);
            // Each solution path becomes its own SimplePolygon scaled back by 1000; an empty
            // solution gives an empty array.
            SimplePolygon[] retSol = new SimplePolygon[solution.Count];
            int i = 0;
            foreach (System.Collections.Generic.List<ClipperLib.IntPoint> li in solution)
            {
                retSol[i] = new SimplePolygon(li);
                i++;
            }
            ISimplePolygon[] list = retSol;
            return list;
        }

        /// <summary>
        /// Multiplies each Rechts and Hoch by 1000 for Clipper's integer coordinates; Höhe is
        /// dropped, and the polygon is not closed first.
        /// </summary>
        internal System.Collections.Generic.List<ClipperLib.IntPoint> GetClipperPath()
        {
            System.Collections.Generic.List<ClipperLib.IntPoint> retPath = new System.Collections.Generic.List<ClipperLib.IntPoint>();
            for (int i = 0; i <= this.Count - 1; ++i)
            {
                ISimplePoint item = this[i];
                retPath.Add(new ClipperLib.IntPoint(item.Rechts * 1000.0, item.Hoch * 1000.0));
            }
            return retPath;
        }

        /// <summary>
        /// Decides for one edge b-c how a ray from a toward larger Rechts meets it: 0 when a lies
        /// on the edge, -1 when the ray crosses it, 1 otherwise. PunktInPolygon multiplies these
        /// values together.
        /// </summary>
        public static int KreuzProdTest(ISimplePoint a, ISimplePoint b, ISimplePoint c)
        {
            // When a and the whole edge share one Hoch, the ray runs along the edge: the result is
            // 0 if a lies between the end points and 1 if not, so horizontal edges never count as
            // crossings.
            bool horizontal = a.Hoch == b.Hoch && a.Hoch == c.Hoch;
            if (horizontal)
            {
                bool zwischen = false;
                if (b.Rechts <= a.Rechts && a.Rechts <= c.Rechts)
                {
                    zwischen = true;
                }
                if (c.Rechts <= a.Rechts && a.Rechts <= b.Rechts)
                {
                    zwischen = true;
                }
                if (zwischen)
                {
                    return 0;
                }
                return 1;
            }

            // Orders the end points so that b is the lower one by Hoch; the swap affects only
            // these local variables.
            if (b.Hoch > c.Hoch)
            {
                ISimplePoint tmp = c; c = b; b = tmp;
            }

            // A point equal to the lower end point lies on the edge.
            if (a.Hoch == b.Hoch && a.Rechts == b.Rechts)
            {
                return 0;
            }
            // The edge counts only when a.Hoch lies above b.Hoch and no higher than c.Hoch.
            // Excluding the lower end keeps a vertex shared by two rising edges from being counted
            // twice.
            if (a.Hoch <= b.Hoch)
            {
                return 1;
            }
            if (a.Hoch > c.Hoch)
            {
                return 1;
            }
            // Sign of the cross product of b-a and c-a. A positive value means a lies left of the
            // upward edge, so the ray to the right crosses it. Zero means a is on the edge's line,
            // and with the Hoch range checked above, on the edge. Example: a (1,1), b (2,0), c
            // (2,2) gives 1*1 - (-1)*1 = 2, so the result is -1.
            double dxThis = ((b.Rechts - a.Rechts) * (c.Hoch - a.Hoch) - (b.Hoch - a.Hoch) * (c.Rechts - a.Rechts));
            if (dxThis > 0)
            {
                return -1;
            }
            if (dxThis < 0)
            {
                return 1;
            }
            return 0;
        }
    }

    /// <summary>
    /// Line-string part whose first and last points give its start and end; both are null when it
    /// holds no points.
    /// </summary>
    public sealed class SimpleLinestringSegment : GeometryAbstract
    {
        public SimpleLinestringSegment() : base(KindOfGeometry.LineStringSegment)
        { }
        /// <summary>
        /// Copies the polygon's point references, including a repeated closing point if the polygon
        /// has one.
        /// </summary>
        public SimpleLinestringSegment(ISimplePolygon polygon) : this()
        {
            foreach (ISimplePoint item in polygon)
            {
                this.Add(item);
            }
        }
        public SimpleLinestringSegment(ISimplePoint startPoint, ISimplePoint endPoint) : this()
        {
            this.Add(startPoint);
            this.Add(endPoint);
        }

        public override ISimplePoint StartPoint
        {
            get
            {
                if (this.Count > 0)
                {
                    return this[0];
                }
                else
                {
                    return null;
                }
            }
        }

        public override ISimplePoint EndPoint
        {
            get
            {
                if (this.Count > 0)
                {
                    return this[this.Count - 1];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Liefert das Längenquadrat des LinestringSegments
        /// </summary>
        public double Length2Length
        {
            get
            {
                // Squared planar length between start and end, ignoring Höhe and any points
                // between them: (0, 0) to (3, 4) gives 25. Needs at least one point, because start
                // and end are null otherwise.
                ISimplePoint p1 = this.EndPoint;
                ISimplePoint p0 = this.StartPoint;
                double h0 = p0.Rechts - p1.Rechts;
                double h1 = p0.Hoch - p1.Hoch;
                return h0 * h0 + h1 * h1;
            }
        }
    }

    /// <summary>
    /// Point list tagged with a KindOfGeometry; subclasses decide which stored points are the start
    /// and the end.
    /// </summary>
    public abstract class GeometryAbstract : System.Collections.Generic.List<ISimplePoint>, Igml_BasicGeometry
    {
        private KindOfGeometry _Geometry;

        /// <summary>
        /// Private, so every subclass must pass a kind to the public constructor.
        /// </summary>
        private GeometryAbstract() : this(KindOfGeometry.none)
        { }

        public abstract ISimplePoint StartPoint { get; }
        public abstract ISimplePoint EndPoint { get; }

        public KindOfGeometry Geometry
        {
            get { return _Geometry; }
            set { _Geometry = value; }
        }

        public GeometryAbstract(KindOfGeometry geometry)
        {
            _Geometry = geometry;
        }

        public void AddPoint(double rechts, double hoch, double höhe)
        {
            Add(new SimplePoint(rechts, hoch, höhe));
        }

        public void AddPoint(double rechts, double hoch)
        {
            Add(new SimplePoint(rechts, hoch));
        }

        /// <summary>
        /// Shifts every stored point along Rechts in place. A point object stored twice is shifted
        /// twice, and points shared with other geometries move there too.
        /// </summary>
        public void Schieben(double deltaR)
        {
            foreach (ISimplePoint item in this)
            {
                item.Schieben(deltaR);
            }
        }

    }

    /// <summary>
    /// Three-point arc stored as start, middle and end in that order; the accessors read positions
    /// 0, 1 and 2 directly.
    /// </summary>
    public class SimpleArc : GeometryAbstract
    {
        /// <summary>
        /// Lets SimpleCircle set its own kind and then add its three points itself.
        /// </summary>
        internal SimpleArc(KindOfGeometry kind) : base(kind)
        { }
        public SimpleArc(ISimplePoint startPoint, ISimplePoint midPoint, ISimplePoint endPoint) : base(PelroTro.KindOfGeometry.arc)
        {
            this.Add(startPoint);
            this.Add(midPoint);
            this.Add(endPoint);
        }

        public override ISimplePoint StartPoint
        {
            get { return this[0]; }
        }

        public ISimplePoint MiddlePoint { get { return this[1]; } }

        public override ISimplePoint EndPoint
        {
            get { return this[2]; }
        }
    }//end=======> SimpleArc

    /// <summary>
    /// Same three-point layout as SimpleArc, tagged as a circle.
    /// </summary>
    public sealed class SimpleCircle : SimpleArc
    {
        public SimpleCircle(ISimplePoint startPoint, ISimplePoint midPoint, ISimplePoint endPoint) : base(KindOfGeometry.circle)
        {
            this.Add(startPoint);
            this.Add(midPoint);
            this.Add(endPoint);
        }
    }//end ====> SimpleCircle

    /// <summary>
    /// Ordered list of line, arc and circle parts; StartPoint and EndPoint come from the first and
    /// last part and are null for an empty list.
    /// </summary>
    public sealed class SimpleGeometryList : System.Collections.Generic.List<GeometryAbstract>
    {
        public SimpleGeometryList() : base()
        { }

        public void AddArc(SimpleArc arc)
        {
            this.Add(arc);
        }
        public void AddCircle(SimpleCircle circle)
        {
            this.Add(circle);
        }
        public void AddLineString(SimpleLinestringSegment lineString)
        {
            this.Add(lineString);
        }

        /// <summary>
        /// Empties the polygon and appends every point of every part in list order, so a point that
        /// ends one part and starts the next appears twice. The polygon must be a SimplePolygon for
        /// the Clear cast.
        /// </summary>
        public void FillSimplePolygon(ISimplePolygon polygon)
        {
            ((SimplePolygon)polygon).Clear();
            foreach (PelroTro.GeometryAbstract geometry in this)
            {
                foreach (PelroTro.ISimplePoint point in geometry)
                {
                    polygon.Add(point);
                }
            }
        }

        /// <summary>
        /// Finds the longest step between consecutive flattened points by squared length and keeps
        /// the first one when lengths tie. Example: points (0, 0), (3, 4), (3, 5) give squared
        /// lengths 25 and 1, so the vector runs from (0, 0) to (3, 4).
        /// </summary>
        public Simple2DVector GetLongestLine()
        {
            SimplePolygon polygon = new SimplePolygon();
            this.FillSimplePolygon(polygon);
            GeometryAbstract line = null;
            double length2Length = 0.0;
            bool first = true;
            ISimplePoint point1 = null;
            // Arc and circle midpoints are treated like any other vertex, so each arc contributes
            // two straight steps.
            foreach (ISimplePoint item in polygon)
            {
                if (first)
                {
                    point1 = item;
                    first = false;
                }
                else
                {
                    SimpleLinestringSegment ls = new SimpleLinestringSegment(point1, item);
                    double l2 = ls.Length2Length;

                    // Strictly greater, so zero-length steps from repeated points are never
                    // chosen. At least one step of nonzero length is required; otherwise line
                    // stays null for the return below.
                    if (l2 > length2Length)
                    {
                        length2Length = l2;
                        line = ls;
                    }
                    point1 = item;
                }
            }
            return new Simple2DVector(line.StartPoint, line.EndPoint);
        }

        public ISimplePoint StartPoint
        {
            get
            {
                if (this.Count > 0)
                {
                    return this[0].StartPoint;
                }
                else
                {
                    return null;
                }
            }
        }

        public ISimplePoint EndPoint
        {
            get
            {
                if (this.Count > 0)
                {
                    return this[this.Count - 1].EndPoint;
                }
                else
                {
                    return null;
                }
            }
        }
    }//end ====> SimpleGeometryList
}
