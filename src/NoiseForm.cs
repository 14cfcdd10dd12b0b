/*
 * Computes summary statistics for an array of values and shows them next to a histogram in a
 * ZedGraph pane. The constructor builds the controls, fills the three labels, then passes the same
 * array to PlotHistogram, which bins the values and redraws the graph. An empty array gives zeros
 * and an empty plot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;

namespace OccRecover
{
    public partial class NoiseForm : Form
    {
        /// <summary>
        /// Shows the count, mean and sample standard deviation of values, and their histogram.
        /// </summary>
        public NoiseForm(double[] values, string title)
        {
            // This must run first, because the labels and graph it creates are written below.
            InitializeComponent();
            Text = "Noise analysis: " + title;

            int n = values.Length;
            double mean = 0.0;
            double sigma = 0.0;
            if (n > 0)
            {
                double sum = 0.0;
                for (int i = 0; i < n; i++)
                    sum += values[i];
                mean = sum / n;
            }
            // At least two values are needed since the sample deviation divides by n - 1; with one
            // value sigma stays 0.
            if (n > 1)
            {
                double sumSq = 0.0;
                for (int i = 0; i < n; i++)
                    sumSq += (values[i] - mean) * (values[i] - mean);
                sigma = Math.Sqrt(sumSq / (n - 1));
            }

            lblCount.Text = "Number of values: " + n.ToString();
            lblMean.Text = "Mean: " + mean.ToString("0.000");
            lblSigma.Text = "Standard deviation: " + sigma.ToString("0.000");

            PlotHistogram(values);
        }

        /// <summary>
        /// Draws about sqrt(n) equal bins between the smallest and largest value as bars, each at
        /// its bin centre.
        /// </summary>
        private void PlotHistogram(double[] values)
        {
            GraphPane pane = zg.GraphPane;
            pane.Title.Text = "Histogram";
            pane.XAxis.Title.Text = "Value";
            pane.YAxis.Title.Text = "Count";
            // A zero gap makes adjacent bars touch like histogram bins.
            pane.BarSettings.MinClusterGap = 0.0f;

            int n = values.Length;
            if (n > 0)
            {
                double min = values[0];
                double max = values[0];
                for (int i = 1; i < n; i++)
                {
                    if (values[i] < min) min = values[i];
                    if (values[i] > max) max = values[i];
                }

                // For n = 10, sqrt gives 3.16, which rounds to 3 bins; the minimum of 1 keeps the
                // width finite.
                int bins = Math.Max(1, (int)Math.Round(Math.Sqrt(n)));
                // If all values are equal, width is 0 and every value goes into bin 0.
                double width = (max - min) / bins;
                double[] x = new double[bins];
                double[] count = new double[bins];
                for (int i = 0; i < bins; i++)
                    x[i] = min + (i + 0.5) * width;
                for (int i = 0; i < n; i++)
                {
                    // The largest value falls on the upper edge and goes into the last bin.
                    int bin = width > 0.0 ? (int)((values[i] - min) / width) : 0;
                    // Example: min 0, max 9, 3 bins gives width 3, so 9 maps to index 3 and is
                    // clamped to 2.
                    if (bin >= bins) bin = bins - 1;
                    count[bin]++;
                }

                pane.AddBar("", x, count, Color.Blue);
            }

            // This rescales the axes to the new bars before the repaint.
            zg.AxisChange();
            zg.Invalidate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
