/*
 * Tests PenumbralLightCurve's Yvalue through reflection. Curve builds a model with levels A and B,
 * edges D and R, and transition widths. Y reads the value for one reading. The tests show that
 * each reading is the model averaged over the interval that ends at x.
 */
using Xunit;

namespace OccRecover.Tests
{
    public class LightCurveTests
    {
        /// <summary>
        /// Delta is always 1 here, so each reading spans one x unit. A test that needs another
        /// interval sets it afterwards.
        /// </summary>
        static object Curve(double a, double b, double d, double r, double tranD, double tranR)
        {
            object plc = Reflect.New("PenumbralLightCurve");
            Reflect.Set(plc, "SetA", a);
            Reflect.Set(plc, "SetB", b);
            Reflect.Set(plc, "SetDelta", 1.0);
            Reflect.Set(plc, "SetD", d);
            Reflect.Set(plc, "SetR", r);
            Reflect.Set(plc, "SetTranD", tranD);
            Reflect.Set(plc, "SetTranR", tranR);
            return plc;
        }

        static double Y(object plc, double x)
        {
            return (double)Reflect.Call(plc, "Yvalue", x);
        }

        [Fact]
        public void StepEdgesAverageOverTheReadingThatEndsAtX()
        {
            // With D at 9, the reading at 10 covers 9 to 10, which is wholly at A. Moving D to 9.5
            // leaves half of that interval at B, which gives 0.5.
            object plc = Curve(0, 1, 9, 19, 0, 0);
            Assert.Equal(1.0, Y(plc, 9));
            Assert.Equal(0.0, Y(plc, 10));
            Assert.Equal(0.0, Y(plc, 19));
            Assert.Equal(1.0, Y(plc, 20));
            Reflect.Set(plc, "SetD", 9.5);
            Assert.Equal(0.5, Y(plc, 10), 12);
        }

        [Fact]
        public void RampEdgeIsCentredOnD()
        {
            // The ramp runs from 9 to 11. The reading at 10 averages 1 down to 0.5, giving 0.75.
            // The reading at 11 averages 0.5 down to 0, giving 0.25.
            object plc = Curve(0, 1, 10, 30, 2, 0);
            Assert.Equal(1.0, Y(plc, 9));
            Assert.Equal(0.75, Y(plc, 10), 12);
            Assert.Equal(0.25, Y(plc, 11), 12);
            Assert.Equal(0.0, Y(plc, 12));
        }

        [Fact]
        public void FlatStretchesReturnTheLevelsExactly()
        {
            // RecalculateNoise tells baseline from event points with ==.
            object plc = Curve(12.3, 97.1, 20.7, 40.2, 1.3, 2.9);
            Reflect.Set(plc, "SetDelta", 0.1);
            Assert.Equal(97.1, Y(plc, 0.3));
            Assert.Equal(12.3, Y(plc, 30.3));
            Assert.Equal(97.1, Y(plc, 60.3));
        }

        [Fact]
        public void AnEventAtAnEdgeHasNoEdgeOnThatSide()
        {
            object plc = Curve(0, 1, 9, 19, 0, 0);
            // With the left edge set there is no D, so readings before R stay at A. With the right
            // edge set there is no R, so readings after D stay at A.
            Reflect.Set(plc, "SetAtLeftEdge", true);
            Assert.Equal(0.0, Y(plc, 1));
            Assert.Equal(1.0, Y(plc, 20));
            Reflect.Set(plc, "SetAtLeftEdge", false);
            Reflect.Set(plc, "SetAtRightEdge", true);
            Assert.Equal(1.0, Y(plc, 5));
            Assert.Equal(0.0, Y(plc, 50));
        }
    }
}
