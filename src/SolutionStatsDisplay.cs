using System;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;

namespace OccRecover
{
    public partial class SolutionStatsDisplay : Form
    {
        /// <summary>
        /// Bar colours, in the order of the x labels.
        /// </summary>
        private static readonly Color[] BarColors = { Color.Red, Color.Green, Color.Yellow, Color.Gray };

        /// <summary>
        /// The x labels, one per bar.
        /// </summary>
        private static readonly string[] BarNames = { "red", "green", "yellow", "gray" };

        public SolutionStatsDisplay()
        {
            InitializeComponent();

            GraphPane pane = zg.GraphPane;
            pane.Title.Text = "Solution counts";
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.Text = "count";
            pane.XAxis.Type = AxisType.Text;
            pane.XAxis.Scale.TextLabels = BarNames;
            pane.XAxis.MajorTic.IsBetweenLabels = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Legend.IsVisible = false;
            pane.BarSettings.Type = BarType.Overlay;
            PlotBars(0, 0, 0, 0);
        }

        /// <summary>
        /// Shows the four colour counts, the trial progress and the output file label, and
        /// repaints at once so the window follows a running analysis.
        /// </summary>
        public void UpdateBarCounts(int red, int green, int yellow, int gray, int trialsDone, int trialsRequested, string fileLabel)
        {
            PlotBars(red, green, yellow, gray);
            labelTrials.Text = "trials done " + trialsDone + " of " + trialsRequested;
            labelFile.Text = fileLabel;
            zg.AxisChange();
            zg.Invalidate();
            Refresh();
        }

        /// <summary>
        /// Replaces the bars: one series per colour, each non-zero only at its own label, drawn
        /// overlaid so every label shows a single bar in its colour.
        /// </summary>
        private void PlotBars(int red, int green, int yellow, int gray)
        {
            GraphPane pane = zg.GraphPane;
            pane.CurveList.Clear();
            int[] counts = { red, green, yellow, gray };
            for (int i = 0; i < counts.Length; i++)
            {
                double[] y = new double[counts.Length];
                y[i] = counts[i];
                BarItem bars = pane.AddBar(BarNames[i], null, y, BarColors[i]);
                bars.Bar.Fill = new Fill(BarColors[i]);
            }
        }

        private void SolutionStatsDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form hidden instead, so the same instance can be
            // shown again without being recreated. Other closes (program exit, shutdown) go ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            Hide();
        }
    }
}
