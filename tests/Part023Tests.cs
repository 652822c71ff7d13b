/*
 * Tests a Helmert transformation fitted from three pass points, polygon intersection, the string
 * and number helpers, command-line parsing and bounding-box growth. The Square helper supplies the
 * closed square rings that the polygon and box tests use.
 */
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
            // The three pairs follow (x, y) -> (1000 - y, 2000 + x), so (5, 5) must land on (1000
            // - 5, 2000 + 5) = (995, 2005).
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
            // (0,0)-(10,10) and (5,5)-(15,15) overlap in (5,5)-(10,10), area 25; Abs ignores any
            // sign the ring's direction gives the area.
            Assert.Equal(25.0, System.Math.Abs(result[0].Area), 3);
            // A square at (20,20) touches neither corner of a, so no polygon comes back.
            Assert.Empty(a.GetIntersectionPolygons(Square(20, 20, 5)));
        }

        [Fact]
        public void FMString_SubStrAscStr()
        {
            // Positions count from 1: start 2 with length 2 is "bc", and without a length one
            // character is taken.
            Assert.Equal("bc", "abcdef".SubStr(2, 2));
            Assert.Equal("c", "abcdef".SubStr(3));
            Assert.Equal(65, "A".Asc());
            // Width 8 with two decimals right-aligns "12,50" with a decimal comma; a number wider
            // than the width turns into asterisks.
            Assert.Equal("   12,50", 12.5.Str(8, 2));
            Assert.Equal("***", 12345.0.Str(3));
        }

        [Fact]
        public void CommandLineArguments_ValueAfterParameterAndFlagAtTheEnd()
        {
            // A value may follow as the next argument or after the first colon, where the quotes
            // are removed; a trailing parameter with no value reads as "true".
            CommandLineArguments args = new CommandLineArguments(new[] { "-param1", "value1", "/param3:\"Test-:-work\"", "--param2" });
            Assert.Equal("value1", args["param1"]);
            Assert.Equal("Test-:-work", args["param3"]);
            Assert.Equal("true", args["param2"]);
        }

        [Fact]
        public void SimpleBoundingBox_Extend_CoversBothBoxesAndLeavesTheFirstOne()
        {
            SimplePolygon a = Square(0, 0, 10);
            SimplePolygon b = Square(5, -5, 20);
            SimpleBoundingBox box = new SimpleBoundingBox();
            box.Extend(a.BoundingBox);
            box.Extend(b.BoundingBox);
            Assert.Equal(0.0, box.LowerLeftCorner.Rechts);
            Assert.Equal(-5.0, box.LowerLeftCorner.Hoch);
            Assert.Equal(25.0, box.UpperRightCorner.Rechts);
            Assert.Equal(15.0, box.UpperRightCorner.Hoch);
            // The union is (0,-5)-(25,15), while the first square's own box must still reach only
            // 10 and start at 0.
            Assert.Equal(10.0, a.BoundingBox.UpperRightCorner.Rechts);
            Assert.Equal(0.0, a.BoundingBox.LowerLeftCorner.Hoch);
        }

        /// <summary>
        /// Counter-clockwise square from its lower-left corner (x, y), with the first corner
        /// repeated to close the ring.
        /// </summary>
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
