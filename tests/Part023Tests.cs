using PelroTro;
using Xunit;

namespace Tests
{
    public class Part023Tests
    {
        [Fact]
        public void Helmert_FromPassPoints_TransformsIntoTargetSystem()
        {
            // Target = source rotated by 90 degrees and shifted by (1000, 2000).
            IHelmerttransformation h = new Helmerttransformation();
            h.AddPasspunkte(new SimplePoint(0, 0), new SimplePoint(1000, 2000));
            h.AddPasspunkte(new SimplePoint(10, 0), new SimplePoint(1000, 2010));
            h.AddPasspunkte(new SimplePoint(0, 10), new SimplePoint(990, 2000));
            h.ErmittleTransformationsparameter(4);
            ISimplePoint p = h.Transformationsparameter.Transformiere(new SimplePoint(5, 5));
            Assert.Equal(995.0, p.Rechts, 3);
            Assert.Equal(2005.0, p.Hoch, 3);
        }

        [Fact]
        public void SimplePolygon_Intersection_ReturnsOverlap()
        {
            SimplePolygon a = Square(0, 0, 10);
            SimplePolygon b = Square(5, 5, 10);
            ISimplePolygon[] result = a.GetIntersectionPolygons(b);
            Assert.Single(result);
            Assert.Equal(25.0, System.Math.Abs(result[0].Area), 3);
            Assert.Empty(a.GetIntersectionPolygons(Square(20, 20, 5)));
        }

        [Fact]
        public void FMString_SubStrAscStr()
        {
            Assert.Equal("bc", "abcdef".SubStr(2, 2));
            Assert.Equal("c", "abcdef".SubStr(3));
            Assert.Equal(65, "A".Asc());
            Assert.Equal("   12,50", 12.5.Str(8, 2));
            Assert.Equal("***", 12345.0.Str(3));
        }

        private static SimplePolygon Square(double x, double y, double size)
        {
            SimplePolygon p = new SimplePolygon();
            p.AddPoint(x, y, 0);
            p.AddPoint(x + size, y, 0);
            p.AddPoint(x + size, y + size, 0);
            p.AddPoint(x, y + size, 0);
            p.AddPoint(x, y, 0);
            return p;
        }
    }
}
