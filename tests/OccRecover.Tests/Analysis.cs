using System;
using System.Windows.Forms;

namespace OccRecover.Tests
{
    /// <summary>
    /// Builds the analysis window on a made-up light curve, as FormMain hands it a selection.
    /// </summary>
    static class Analysis
    {
        /// <summary>
        /// 600 readings of baseline 100 with Gaussian noise of sigma 5 and dips at level 40 over
        /// each [start, end) range given.
        /// </summary>
        public static double[] LightCurve(params int[] dips)
        {
            Random random = new Random(7);
            double[] y = new double[600];
            for (int i = 0; i < y.Length; i++)
            {
                double noise = Math.Sqrt(-2.0 * Math.Log(1.0 - random.NextDouble())) * Math.Cos(2.0 * Math.PI * random.NextDouble());
                y[i] = 100 + 5 * noise;
                for (int k = 0; k < dips.Length; k += 2)
                {
                    if (i >= dips[k] && i < dips[k + 1]) y[i] = 40 + 5 * noise;
                }
            }
            return y;
        }

        public static DataPlot Open(double[] y, bool timeStampSet = false, DateTime timeStamp = default(DateTime))
        {
            double[] x = new double[y.Length];
            for (int i = 0; i < x.Length; i++) x[i] = i;
            DataPlot plot = new DataPlot("Occular Ver 4.02", "test.csv", x, "rdg", y, "signal",
                timeStampSet, timeStamp, 0.04, 0, 1, new double[1], new double[1], true, "Integ check skipped");
            plot.Show();
            return plot;
        }

        /// <summary>
        /// Sets the search as the analysis window's boxes do and presses Calculate Max FOM.
        /// </summary>
        public static void Search(DataPlot plot, int minEvent, int maxEvent, int wing = 100)
        {
            Reflect.Set(plot, "MinEventReadings", minEvent);
            Reflect.Set(plot, "MaxEventReadings", maxEvent);
            Reflect.Set(plot, "WingSize", wing);
            Reflect.Call(plot, "DoCalcMaxFom");
        }

        public static DataGridView Table(DataPlot plot)
        {
            return Reflect.Get<DataGridView>(plot, "dg2");
        }

        public static object Cell(DataPlot plot, int row, int column)
        {
            return Table(plot).Rows[row].Cells[column].Value;
        }
    }
}
