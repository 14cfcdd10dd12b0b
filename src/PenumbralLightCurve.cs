using System;
using System.Collections.Generic;

namespace OccRecover
{
    /// <summary>
    /// The event model that the fits, the noise runs and the ideal traces are computed from. The
    /// geometric curve is B outside the event and A inside it. The D edge is a straight ramp from
    /// B down to A, tranD wide and centred on D, and the R edge a ramp from A back up to B, tranR
    /// wide and centred on R. A width of 0 makes the edge a step. Yvalue returns the mean of that
    /// curve over the reading that ends at x, from x - delta to x.
    /// </summary>
    class PenumbralLightCurve
    {
        private double a;  // event level
        public double SetA
        {
            set { this.a = value; }
        }

        private double b;  // baseline level
        public double SetB
        {
            set { this.b = value; }
        }

        private double disappearance;  // centre of the D edge
        public double SetD
        {
            set { this.disappearance = value; }
        }

        private double reappearance;  // centre of the R edge
        public double SetR
        {
            set { this.reappearance = value; }
        }

        private double tranD;  // width of the D ramp in x units
        public double SetTranD
        {
            set { this.tranD = value; }
        }

        private double tranR;  // width of the R ramp in x units
        public double SetTranR
        {
            set { this.tranR = value; }
        }

        private double delta;  // length of one reading in x units
        public double SetDelta
        {
            set { this.delta = value; }
        }

        private bool atLeftEdge;  // the event starts before the data, so there is no D edge
        public bool SetAtLeftEdge
        {
            set { this.atLeftEdge = value; }
        }

        private bool atRightEdge;  // the event ends after the data, so there is no R edge
        public bool SetAtRightEdge
        {
            set { this.atRightEdge = value; }
        }

        /// <summary>
        /// The geometric light curve at t. It is never asked for at a break point itself, so a
        /// step needs no rule for its own position.
        /// </summary>
        private double GeometricValue(double t)
        {
            double dStart = disappearance - tranD / 2;
            double dEnd = disappearance + tranD / 2;
            double rStart = reappearance - tranR / 2;
            double rEnd = reappearance + tranR / 2;

            if (!atLeftEdge)
            {
                if (t < dStart) return b;
                if (t < dEnd) return b - (b - a) * (t - dStart) / tranD;
            }
            if (!atRightEdge)
            {
                if (t > rEnd) return b;
                if (t > rStart) return a + (b - a) * (t - rStart) / tranR;
            }
            return a;
        }

        /// <summary>
        /// The mean of the geometric curve over the reading from x - delta to x. The reading is
        /// cut at the ramp ends that fall inside it; the curve is straight on each piece, so the
        /// value at a piece's middle times its length is its exact integral. A reading with no
        /// cut returns that middle value itself, so flat stretches give exactly A or B.
        /// </summary>
        public double Yvalue(double x)
        {
            double start = x - delta;
            List<double> cuts = new List<double>();
            cuts.Add(start);
            double[] breakPoints = {
                disappearance - tranD / 2, disappearance + tranD / 2,
                reappearance - tranR / 2, reappearance + tranR / 2 };
            Array.Sort(breakPoints);
            foreach (double breakPoint in breakPoints)
            {
                if (breakPoint > start && breakPoint < x && breakPoint > cuts[cuts.Count - 1])
                    cuts.Add(breakPoint);
            }
            cuts.Add(x);

            if (cuts.Count == 2)
                return GeometricValue((start + x) / 2);

            double sum = 0.0;
            for (int i = 1; i < cuts.Count; i++)
            {
                sum += (cuts[i] - cuts[i - 1]) * GeometricValue((cuts[i] + cuts[i - 1]) / 2);
            }
            return sum / (x - start);
        }
    }
}
