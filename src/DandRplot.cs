namespace OccRecover
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZedGraph;


    public partial class DandRplot : Form
    {
        #region Fields
        private double[] MyDdata;
        private double[] MyRdata;
        private double CorrectD;
        private double CorrectR;
        private double Dhigh;
        private double DbarA;
        private double DbarB;
        private double Dlow;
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
            // These defaults match the designer spinner values (4, 2 and 1), so the first plot
            // agrees with the controls before the user touches them.
            this.SizeOfDots = 4f;
            this.OutlierLineWidth = 2f;
            this.ErrorBarLineWidth = 1f;
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides, like the close box, so the instance and its loaded data stay available
            // for the next LoadData.
            base.Hide();
        }

        private void cbxShowCorrectDandR_CheckedChanged(object sender, EventArgs e)
        {
            this.PlotBasicDandR();
        }

        private void DandRplot_Activated(object sender, EventArgs e)
        {
            this.btnClose.Focus();
        }

        private void DandRplot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form hidden instead, so the same instance can be
            // shown again without being recreated. Other closes (program exit, shutdown) go ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            base.Hide();
        }

        public void LoadData(double[] dValues, double[] rValues, double dLow, double dHigh, double rLow, double rHigh, double correctD, double correctR, double dBarB, double dBarA, double rBarA, double rBarB, string plotTitle)
        {
            // The arrays are copied, so later changes to the caller's arrays do not reach this
            // plot until LoadData is called again.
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
            this.Text = "D and R plot: " + plotTitle;
            // Each call rebuilds every curve from the fields just stored.
            this.PlotBasicDandR();
            base.BringToFront();
            this.btnClose.Focus();
        }

        /// <summary>
        /// Redraws the whole chart from the stored fields and runs on every checkbox or spinner
        /// change. Trial i is plotted at x = i + 1, so the axis counts trials from 1.
        /// </summary>
        private void PlotBasicDandR()
        {
            GraphPane graphPane = this.zg.GraphPane;
            // Clearing first keeps repeated redraws from stacking duplicate curves.
            graphPane.CurveList.Clear();
            this.zg.Invalidate();
            this.zg.IsShowHScrollBar = true;
            this.zg.IsShowVScrollBar = true;
            graphPane.Title.Text = "D and R values";
            graphPane.XAxis.Title.Text = "Monte Carlo trial number";
            graphPane.YAxis.Title.Text = "D or R";
            PointPairList list3 = new PointPairList();
            PointPairList list2 = new PointPairList();
            for (int i = 0; i < this.MyDdata.Length; i++)
            {
                list3.Add((double)(i + 1), this.MyDdata[i]);
            }
            for (int j = 0; j < this.MyRdata.Length; j++)
            {
                list2.Add((double)(j + 1), this.MyRdata[j]);
            }
            PointPairList list5;
            if (this.cbxShowCorrectDandR.Checked)
            {
                list5 = new PointPairList();
                PointPairList list6 = new PointPairList();
                // Both reference lines take their length from the D array, so they span the D
                // trials even when the R array differs in length.
                for (int k = 0; k < this.MyDdata.Length; k++)
                {
                    list5.Add((double)(k + 1), this.CorrectD);
                    list6.Add((double)(k + 1), this.CorrectR);
                }
                LineItem item = graphPane.AddCurve("Correct D", list5, Color.Blue, SymbolType.Default);
                LineItem item2 = graphPane.AddCurve("Correct R", list6, Color.Red, SymbolType.Default);
            }
            PointPairList list7;
            PointPairList list8;
            PointPairList list9;
            PointPairList list10;
            LineItem item7;
            LineItem item8;
            LineItem item9;
            LineItem item10;
            if (this.cbxShowDandRlimits.Checked)
            {
                list7 = new PointPairList();
                list8 = new PointPairList();
                list9 = new PointPairList();
                list10 = new PointPairList();
                for (int m = 0; m < this.MyDdata.Length; m++)
                {
                    list7.Add((double)(m + 1), this.Dlow);
                    list9.Add((double)(m + 1), this.Dhigh);
                }
                item7 = graphPane.AddCurve("maxD", list9, Color.Blue, SymbolType.Default);
                item8 = graphPane.AddCurve("minD", list7, Color.Blue, SymbolType.Default);
                item7.Line.Width = this.OutlierLineWidth;
                item8.Line.Width = this.OutlierLineWidth;
                for (int n = 0; n < this.MyRdata.Length; n++)
                {
                    list8.Add((double)(n + 1), this.Rlow);
                    list10.Add((double)(n + 1), this.Rhigh);
                }
                item9 = graphPane.AddCurve("maxR", list10, Color.Red, SymbolType.Default);
                item10 = graphPane.AddCurve("minR", list8, Color.Red, SymbolType.Default);
                item9.Line.Width = this.OutlierLineWidth;
                item10.Line.Width = this.OutlierLineWidth;
            }
            LineItem item11;
            LineItem item12;
            LineItem item13;
            LineItem item14;
            if (this.cbxShowErrorBars.Checked)
            {
                // The limit block's lists are replaced with new ones here, so limit lines and
                // error bars never share point lists.
                list7 = new PointPairList();
                list8 = new PointPairList();
                list9 = new PointPairList();
                list10 = new PointPairList();
                for (int num5 = 0; num5 < this.MyDdata.Length; num5++)
                {
                    // For example, CorrectD 10 with DbarB 0.5 and DbarA 0.7 gives lines at 9.5 and
                    // 10.7.
                    list7.Add((double)(num5 + 1), this.CorrectD - this.DbarB);
                    list9.Add((double)(num5 + 1), this.CorrectD + this.DbarA);
                }
                item11 = graphPane.AddCurve("D+err", list9, Color.Green, SymbolType.Default);
                item12 = graphPane.AddCurve("D-err", list7, Color.Green, SymbolType.Default);
                item11.Line.Width = this.ErrorBarLineWidth;
                item12.Line.Width = this.ErrorBarLineWidth;
                for (int num6 = 0; num6 < this.MyRdata.Length; num6++)
                {
                    // For R the lower offset is RbarA and the upper is RbarB.
                    list8.Add((double)(num6 + 1), this.CorrectR - this.RbarA);
                    list10.Add((double)(num6 + 1), this.CorrectR + this.RbarB);
                }
                item13 = graphPane.AddCurve("R+err", list10, Color.Green, SymbolType.Default);
                item14 = graphPane.AddCurve("R-err", list8, Color.Green, SymbolType.Default);
                item13.Line.Width = this.ErrorBarLineWidth;
                item14.Line.Width = this.ErrorBarLineWidth;
            }
            // The data curves show only filled symbols with no connecting line, so the dot size
            // spinner alone sets how they look.
            LineItem item15 = graphPane.AddCurve("R", list2, Color.Red, SymbolType.Circle);
            item15.Line.IsVisible = false;
            item15.Symbol.Size = this.SizeOfDots;
            item15.Symbol.Fill = new Fill(Color.Red);
            LineItem item16 = graphPane.AddCurve("D", list3, Color.Blue, SymbolType.Circle);
            item16.Line.IsVisible = false;
            item16.Symbol.Size = this.SizeOfDots;
            item16.Symbol.Fill = new Fill(Color.Blue);
            graphPane.XAxis.MajorGrid.IsVisible = true;
            graphPane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45f);
            // Axis ranges are recomputed for the new curves before the repaint.
            this.zg.AxisChange();
            this.zg.Invalidate();
        }

        private void spinnerDotSize_ValueChanged(object sender, EventArgs e)
        {
            // The spinner minimum is 1, so dot size and both line widths never reach zero.
            this.SizeOfDots = (float)this.spinnerDotSize.Value;
            this.PlotBasicDandR();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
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
