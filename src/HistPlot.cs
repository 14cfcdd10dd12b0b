using System;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;

namespace OccRecover
{
    public partial class HistPlot : Form
    {
        /// <summary>
        /// Left pane of the master pane: the D histogram.
        /// </summary>
        private GraphPane dPane;

        /// <summary>
        /// Right pane of the master pane: the R histogram.
        /// </summary>
        private GraphPane rPane;

        public HistPlot()
        {
            InitializeComponent();

            MasterPane master = zg.MasterPane;
            master.PaneList.Clear();
            master.Title.IsVisible = false;
            dPane = new GraphPane();
            rPane = new GraphPane();
            SetupPane(dPane, "D values", "D (rdg#)");
            SetupPane(rPane, "R values", "R (rdg#)");
            master.Add(dPane);
            master.Add(rPane);
            using (Graphics g = zg.CreateGraphics())
            {
                master.SetLayout(g, PaneLayout.SingleRow);
            }
        }

        private void SetupPane(GraphPane pane, string title, string xTitle)
        {
            pane.Title.Text = title;
            pane.XAxis.Title.Text = xTitle;
            pane.YAxis.Title.Text = "count";
            pane.Legend.IsVisible = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45f);
        }

        /// <summary>
        /// Replaces both histograms: dX/rX are the bin centres, dY/rY the counts.
        /// </summary>
        public void LoadData(double[] dX, double[] dY, double[] rX, double[] rY, string plotTitle)
        {
            Text = "Histograms: " + plotTitle;

            dPane.CurveList.Clear();
            BarItem dBars = dPane.AddBar("D", dX, dY, Color.Blue);
            dBars.Bar.Fill = new Fill(Color.Blue);

            rPane.CurveList.Clear();
            BarItem rBars = rPane.AddBar("R", rX, rY, Color.Red);
            rBars.Bar.Fill = new Fill(Color.Red);

            zg.AxisChange();
            zg.Invalidate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides, so the same instance can be shown again.
            Hide();
        }

        private void HistPlot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form hidden instead, so the same instance can be
            // shown again without being recreated. Other closes (program exit, shutdown) go ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            Hide();
        }
    }
}
