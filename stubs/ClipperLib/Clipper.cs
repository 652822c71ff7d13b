// Stand-in for the Clipper 6 library (namespace ClipperLib), which no registry serves: only the members that
// PelroTro/FM_MathShapes.cs calls. The polygon clipping itself is handed on to the served package Clipper2.
using System.Collections.Generic;
using Clipper2Lib;

namespace ClipperLib
{
    public struct IntPoint
    {
        public long X;
        public long Y;

        public IntPoint(long x, long y)
        {
            X = x; Y = y;
        }

        /// <summary>Like Clipper 6, the coordinates are truncated toward zero.</summary>
        public IntPoint(double x, double y)
        {
            X = (long)x; Y = (long)y;
        }
    }

    public enum PolyType { ptSubject, ptClip }

    public enum ClipType { ctIntersection }

    public class Clipper
    {
        private readonly Paths64 _subject = new Paths64();
        private readonly Paths64 _clip = new Paths64();

        public bool AddPath(List<IntPoint> path, PolyType polyType, bool closed)
        {
            Path64 p = new Path64(path.Count);
            foreach (IntPoint ip in path)
                p.Add(new Point64(ip.X, ip.Y));
            (polyType == PolyType.ptSubject ? _subject : _clip).Add(p);
            return path.Count > 2;
        }

        /// <summary>Intersects with the even-odd fill rule for subject and clip, Clipper 6's default.</summary>
        public bool Execute(ClipType clipType, List<List<IntPoint>> solution)
        {
            solution.Clear();
            foreach (Path64 p in Clipper2Lib.Clipper.Intersect(_subject, _clip, FillRule.EvenOdd))
            {
                List<IntPoint> r = new List<IntPoint>(p.Count);
                foreach (Point64 pt in p)
                    r.Add(new IntPoint(pt.X, pt.Y));
                solution.Add(r);
            }
            return true;
        }
    }
}
