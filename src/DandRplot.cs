/*
 * Shows one run's Monte Carlo D and R values as a scatter against trial number in a ZedGraph
 * chart, with optional horizontal reference lines. LoadData copies the arrays and reference values
 * into fields and then calls PlotBasicDandR. PlotBasicDandR clears and rebuilds every curve from
 * those fields. Each checkbox and spinner handler updates a field or relies on a checkbox state,
 * then calls the same rebuild, so every display option takes effect by a full redraw. A close by
 * the user only hides the form, so one instance can be reused. LoadData must run before any redraw
 * because the data arrays are read without a null check.
 */
namespace OccRecover
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZedGraph;


    public partial class DandRplot : Form
    {
        #region Fields
        /// <summary>
        /// Copies of the caller's D and R arrays; each value is plotted at its index plus one.
        /// </summary>
        private double[] MyDdata;
        private double[] MyRdata;
        private double CorrectD;
        private double CorrectR;
        /// <summary>
        /// Dlow, Dhigh, Rlow and Rhigh are drawn as flat limit lines; the four Bar fields are
        /// offsets subtracted from or added to CorrectD and CorrectR to place the error-bar lines.
        /// </summary>
        private double Dhigh;
        private double DbarA;
        private double DbarB;
        private double Dlow;
        /// <summary>
        /// Kept as floats so they can be assigned directly to ZedGraph line widths and symbol
        /// sizes.
        /// </summary>
        private float ErrorBarLineWidth;
        private float OutlierLineWidth;
        private float SizeOfDots;
        private double RbarA;
        private double RbarB;
        private double Rlow;
        private double Rhigh;
        #endregion

        public DandRplot()
        {
            // These defaults equal the designer's starting spinner values (4, 2, 1), so the fields
            // match the spinners before any ValueChanged fires.
            this.SizeOfDots = 4f;
            this.OutlierLineWidth = 2f;
            this.ErrorBarLineWidth = 1f;
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the form and its loaded data stay available for the
            // next LoadData.
            base.Hide();
        }

        /// <summary>
        /// Shared by all three checkboxes; the rebuild reads each box's Checked state itself, so
        /// the sender is not needed.
        /// </summary>
        private void cbxShowCorrectDandR_CheckedChanged(object sender, EventArgs e)
        {
            this.PlotBasicDandR();
        }

        /// <summary>
        /// Also wired to Shown, so Close takes keyboard focus on first display and whenever the
        /// window is reactivated.
        /// </summary>
        private void DandRplot_Activated(object sender, EventArgs e)
        {
            this.btnClose.Focus();
        }

        private void DandRplot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form hidden instead, so the same instance can be
            // shown again without being recreated. Other closes (program exit, shutdown) go ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            // Runs whether or not the close was cancelled, so the window disappears at once either
            // way.
            base.Hide();
        }

        /// <summary>
        /// The bar offsets arrive in the order dBarB, dBarA, rBarA, rBarB, which differs from the
        /// order the fields are declared in, so callers must follow this signature exactly.
        /// </summary>
        public void LoadData(double[] dValues, double[] rValues, double dLow, double dHigh, double rLow, double rHigh, double correctD, double correctR, double dBarB, double dBarA, double rBarA, double rBarB, string plotTitle)
        {
            // Cloning means later changes to the caller's arrays do not alter the plot until
            // LoadData is called again.
            this.MyDdata = (double[])dValues.Clone();
            this.MyRdata = (double[])rValues.Clone();
            this.CorrectD = correctD;
            this.CorrectR = correctR;
            this.Dlow = dLow;
            this.Dhigh = dHigh;
            this.Rlow = rLow;
            this.Rhigh = rHigh;
            this.DbarB =    dBarB;
            this.DbarA = dBarA;
            this.RbarA = rBarA;
            this.RbarB = rBarB;
            // The title goes in the window caption; the chart's own title is fixed in
            // PlotBasicDandR.
            this.Text = "D and R plot: " + plotTitle;
            this.PlotBasicDandR();
            base.BringToFront();
            this.btnClose.Focus();
        }

        private void PlotBasicDandR()
        {
            GraphPane graphPane = this.zg.GraphPane;
            // Clearing first makes each call a full rebuild, so switching an option off simply
            // leaves its curves out of the new list.
            graphPane.CurveList.Clear();
            this.zg.Invalidate();
            this.zg.IsShowHScrollBar = true;
            this.zg.IsShowVScrollBar = true;
            graphPane.Title.Text = "D and R values";
            graphPane.XAxis.Title.Text = "Monte Carlo trial number";
            graphPane.YAxis.Title.Text = "D or R";
            PointPairList dPoints = new PointPairList();
            PointPairList rPoints = new PointPairList();
            // Trial numbers start at 1: three D values give the points (1,d0), (2,d1), (3,d2).
            for (int i = 0; i < this.MyDdata.Length; i++)
            {
                dPoints.Add(i + 1, this.MyDdata[i]);
            }
            for (int j = 0; j < this.MyRdata.Length; j++)
            {
                rPoints.Add(j + 1, this.MyRdata[j]);
            }
            PointPairList correctDPoints;
            if (this.cbxShowCorrectDandR.Checked)
            {
                correctDPoints = new PointPairList();
                PointPairList correctRPoints = new PointPairList();
                // Both constant lines use the D array's length, so they span as many trials as
                // there are D values.
                for (int k = 0; k < this.MyDdata.Length; k++)
                {
                    correctDPoints.Add(k + 1, this.CorrectD);
                    correctRPoints.Add(k + 1, this.CorrectR);
                }
                graphPane.AddCurve("Correct D", correctDPoints, Color.Blue, SymbolType.Default);
                graphPane.AddCurve("Correct R", correctRPoints, Color.Red, SymbolType.Default);
            }
            PointPairList dLowerPoints;
            PointPairList rLowerPoints;
            PointPairList dUpperPoints;
            PointPairList rUpperPoints;
            LineItem maxDCurve;
            LineItem minDCurve;
            LineItem maxRCurve;
            LineItem minRCurve;
            // Each limit becomes a constant line at its value across all trials, drawn with
            // OutlierLineWidth.
            if (this.cbxShowDandRlimits.Checked)
            {
                dLowerPoints = new PointPairList();
                rLowerPoints = new PointPairList();
                dUpperPoints = new PointPairList();
                rUpperPoints = new PointPairList();
                for (int m = 0; m < this.MyDdata.Length; m++)
                {
                    dLowerPoints.Add(m + 1, this.Dlow);
                    dUpperPoints.Add(m + 1, this.Dhigh);
                }
                maxDCurve = graphPane.AddCurve("maxD", dUpperPoints, Color.Blue, SymbolType.Default);
                minDCurve = graphPane.AddCurve("minD", dLowerPoints, Color.Blue, SymbolType.Default);
                maxDCurve.Line.Width = this.OutlierLineWidth;
                minDCurve.Line.Width = this.OutlierLineWidth;
                for (int n = 0; n < this.MyRdata.Length; n++)
                {
                    rLowerPoints.Add(n + 1, this.Rlow);
                    rUpperPoints.Add(n + 1, this.Rhigh);
                }
                maxRCurve = graphPane.AddCurve("maxR", rUpperPoints, Color.Red, SymbolType.Default);
                minRCurve = graphPane.AddCurve("minR", rLowerPoints, Color.Red, SymbolType.Default);
                maxRCurve.Line.Width = this.OutlierLineWidth;
                minRCurve.Line.Width = this.OutlierLineWidth;
            }
            LineItem dPlusErrCurve;
            LineItem dMinusErrCurve;
            LineItem rPlusErrCurve;
            LineItem rMinusErrCurve;
            if (this.cbxShowErrorBars.Checked)
            {
                // The limit variables get fresh lists here, so the limit curves and the error-bar
                // curves never share point lists.
                dLowerPoints = new PointPairList();
                rLowerPoints = new PointPairList();
                dUpperPoints = new PointPairList();
                rUpperPoints = new PointPairList();
                for (int i = 0; i < this.MyDdata.Length; i++)
                {
                    // The D band runs from CorrectD - DbarB up to CorrectD + DbarA; for example,
                    // CorrectD 10, DbarB 2 and DbarA 3 give lines at 8 and 13.
                    dLowerPoints.Add(i + 1, this.CorrectD - this.DbarB);
                    dUpperPoints.Add(i + 1, this.CorrectD + this.DbarA);
                }
                dPlusErrCurve = graphPane.AddCurve("D+err", dUpperPoints, Color.Green, SymbolType.Default);
                dMinusErrCurve = graphPane.AddCurve("D-err", dLowerPoints, Color.Green, SymbolType.Default);
                dPlusErrCurve.Line.Width = this.ErrorBarLineWidth;
                dMinusErrCurve.Line.Width = this.ErrorBarLineWidth;
                for (int i = 0; i < this.MyRdata.Length; i++)
                {
                    // The R band runs from CorrectR - RbarA up to CorrectR + RbarB.
                    rLowerPoints.Add(i + 1, this.CorrectR - this.RbarA);
                    rUpperPoints.Add(i + 1, this.CorrectR + this.RbarB);
                }
                rPlusErrCurve = graphPane.AddCurve("R+err", rUpperPoints, Color.Green, SymbolType.Default);
                rMinusErrCurve = graphPane.AddCurve("R-err", rLowerPoints, Color.Green, SymbolType.Default);
                rPlusErrCurve.Line.Width = this.ErrorBarLineWidth;
                rMinusErrCurve.Line.Width = this.ErrorBarLineWidth;
            }
            // The values are added last as filled circles with the connecting line hidden, so they
            // show as a scatter; the symbol size comes from SizeOfDots.
            LineItem rCurve = graphPane.AddCurve("R", rPoints, Color.Red, SymbolType.Circle);
            rCurve.Line.IsVisible = false;
            rCurve.Symbol.Size = this.SizeOfDots;
            rCurve.Symbol.Fill = new Fill(Color.Red);
            LineItem dCurve = graphPane.AddCurve("D", dPoints, Color.Blue, SymbolType.Circle);
            dCurve.Line.IsVisible = false;
            dCurve.Symbol.Size = this.SizeOfDots;
            dCurve.Symbol.Fill = new Fill(Color.Blue);
            graphPane.XAxis.MajorGrid.IsVisible = true;
            graphPane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45f);
            // Recomputes the axis ranges from the new curves; without it the scales would not
            // adapt to the data just loaded.
            this.zg.AxisChange();
            this.zg.Invalidate();
        }

        private void spinnerDotSize_ValueChanged(object sender, EventArgs e)
        {
            // The spinner's Minimum of 1 keeps the dot size at 1 or more.
            this.SizeOfDots = (float)this.spinnerDotSize.Value;
            this.PlotBasicDandR();
        }

        private void spinnerOutlierLineWidth_ValueChanged(object sender, EventArgs e)
        {
            this.OutlierLineWidth = (float)this.spinnerOutlierLineWidth.Value;
            this.PlotBasicDandR();
        }

        private void spinnerErrorBarWidth_ValueChanged(object sender, EventArgs e)
        {
            this.ErrorBarLineWidth = (float)this.spinnerErrorBarWidth.Value;
            this.PlotBasicDandR();
        }
    }
}
