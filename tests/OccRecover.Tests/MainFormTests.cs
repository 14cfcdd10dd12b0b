/*
 * Drives the main window and its dialogs by invoking their private handlers through reflection
 * instead of raising input events. LoadedMainWindow fills the grid with a header row and 600
 * readings and selects the signal column. PalFrameStamp answers the time-stamp dialog. The tests
 * then follow the data into the analysis window, the integrity check, the averaging options, the
 * detectability levels and the magnitude-drop calculators.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace OccRecover.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The main window with a file read as selectFileButton_Click reads it: a header row, then
        /// 600 readings at 0.04 s from 3:25:00 with an event at readings 300 to 339.
        /// </summary>
        static FormMain LoadedMainWindow(int skippedReading = -1)
        {
            FormMain main = new FormMain();
            main.Show();
            DataGridView grid = Reflect.Get<DataGridView>(main, "dataGrid");
            // Row 0 of the grid is the header, so reading i sits in grid row i + 1.
            grid.ColumnCount = 5;
            grid.Rows.Add("rdg", "H", "M", "S", "signal");
            double[] y = Analysis.LightCurve(300, 340);
            for (int i = 0; i < 600; i++)
            {
                // From skippedReading on, every stamp moves one reading later. With 200, reading
                // 199 is at 7.96 s and reading 200 is at 8.04 s, so one reading's time is missing.
                // The default of -1 leaves every stamp at i × 0.04.
                double seconds = (i < skippedReading || skippedReading < 0 ? i : i + 1) * 0.04;
                grid.Rows.Add(i.ToString(), "3", "25", seconds.ToString("0.00"), y[i].ToString("0.00"));
            }
            Reflect.Call(main, "dataGrid_RowHeaderMouseClick", grid,
                new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // These positions select column 4, the signal, from grid row 1 to row 600. That covers
            // every reading and leaves out the header row.
            Reflect.Set(main, "RowStart", 1);
            Reflect.Set(main, "ColStart", 4);
            Reflect.Set(main, "RowEnd", 600);
            Reflect.Set(main, "ColEnd", 4);
            return main;
        }

        /// <summary>
        /// The time-stamp form answered with PAL frames and a stamp for reading 0, as a
        /// double-click on that reading opens it.
        /// </summary>
        static TimeStampForm PalFrameStamp(string stamp)
        {
            TimeStampForm form = new TimeStampForm();
            // XValue 0 ties the stamp to the first reading.
            form.XValue = 0;
            Reflect.Get<RadioButton>(form, "rbtnPALframe").Checked = true;
            Reflect.Get<TextBox>(form, "tbxTimeStamp").Text = stamp;
            Reflect.Call(form, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The form is disposed at once. The caller reads only the values that btnOK_Click has
            // already stored.
            form.Dispose();
            return form;
        }

        [Fact]
        public void AnalyzeSelectedDataCarriesTheTimeStampToTheEventTimes()
        {
            FormMain main = LoadedMainWindow();
            TimeStampForm stamp = PalFrameStamp("July 8 2005 3:25:00");
            // 0.04 s is the PAL frame period, and the tolerance is half of it.
            Assert.Equal(0.04, stamp.TimeInc, 9);
            Assert.Equal(0.02, stamp.GetTimeTolerance, 9);
            Reflect.Set(main, "TimeStampDialog", stamp);
            Reflect.Set(main, "TimeStampSet", stamp.TimeStampWasSelected);

            Reflect.Call(main, "analyzeDataButton_Click", null, EventArgs.Empty);
            DataPlot plot = Application.OpenForms.OfType<DataPlot>().Last();
            Assert.Equal("Integ check passed", Reflect.Get<Label>(plot, "labelIntegStatus").Text);
            Analysis.Search(plot, 20, 60);

            int best = Reflect.Get<int>(plot, "RowOfMaxFOM");
            // D falls halfway between readings 299 and 300. That is 299.5 × 0.04 = 11.98 s after
            // the stamp of 3:25:00, so the time is 03:25:11.980. R at 339.5 gives 13.58 s.
            Assert.Equal("03:25:11.980", Analysis.Cell(plot, best, 6));
            Assert.Equal("03:25:13.580", Analysis.Cell(plot, best, 7));
            plot.Dispose();
            main.Dispose();
        }

        [Fact]
        public void ShiftHeldAtTheClickSetsTheEndCellThoughTheGridMissedTheKey()
        {
            FormMain main = LoadedMainWindow();
            DataGridView grid = Reflect.Get<DataGridView>(main, "dataGrid");
            Action<int, int> click = (column, row) => Reflect.Call(main, "dataGrid_CellMouseClick", grid,
                new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            click(4, 1);
            // A plain click in column 0 leaves the start cell as it was and sets no end cell.
            click(0, 5);
            Assert.Equal("col 4 row 1", Reflect.Get<Label>(main, "label1").Text);
            Assert.Equal("not set", Reflect.Get<Label>(main, "label2").Text);

            // Shift is down in Mono's key table, as after the grid's scroll bar was used, but the
            // grid raised no KeyDown for it.
            object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            // The high bit, 0x80, marks a key as down in this table.
            byte[] keys = Reflect.Get<byte[]>(keyboard, "key_state_table");
            keys[(int)Keys.ShiftKey] = 0x80;
            try
            {
                click(4, 600);
            }
            finally
            {
                // The key is released in finally so that a failed click does not leave Shift down
                // for later tests.
                keys[(int)Keys.ShiftKey] = 0;
            }
            Assert.Equal("col 4 row 1", Reflect.Get<Label>(main, "label1").Text);
            Assert.Equal("col 4 row 600", Reflect.Get<Label>(main, "label2").Text);
            main.Dispose();
        }

        [Fact]
        public void IntegrityCheckMarksTheReadingsAfterAMissingStamp()
        {
            FormMain main = LoadedMainWindow(skippedReading: 200);
            Reflect.Set(main, "TimeStampDialog", PalFrameStamp("July 8 2005 3:25:00"));
            double[] x = Enumerable.Range(0, 600).Select(i => (double)i).ToArray();

            // Reading 200 is the first one after the gap, so it is grid row 201 that turns red.
            // Reading 100, before the gap, does not.
            Assert.False((bool)Reflect.Call(main, "NewIntegrityCheck", x, Analysis.LightCurve(300, 340)));
            DataGridView grid = Reflect.Get<DataGridView>(main, "dataGrid");
            Assert.Equal(Color.Red, grid.Rows[201].Cells[0].Style.BackColor);
            Assert.NotEqual(Color.Red, grid.Rows[100].Cells[0].Style.BackColor);
            Assert.Contains(Reflect.Get<double[]>(main, "TimeErrorY"), v => v > 0);
            main.Dispose();
        }

        [Fact]
        public void AveragingOptionsAverageTheSelectionAndGiveNothingForTooFewRows()
        {
            FormMain main = new FormMain();
            double[] x = Enumerable.Range(0, 25).Select(i => (double)i).ToArray();
            double[] xOut = null, yOut = null;
            // The outputs come back through the args array: args[2] for x and args[3] for y.
            object[] args = { x, x, xOut, yOut };
            Reflect.Set(main, "Window", 10);
            Reflect.Set(main, "BlockAverage", true);
            Reflect.Call(main, "PostProcessSelectedData", args);
            // Twenty-five readings in windows of 10 make two full blocks, the means of 0–9 and
            // 10–19. The last five readings are dropped.
            Assert.Equal(new[] { 4.5, 14.5 }, (double[])args[3]);

            // Fewer rows than the window: no block, and no running average, can be made.
            args = new object[] { x.Take(5).ToArray(), x.Take(5).ToArray(), null, null };
            Reflect.Call(main, "PostProcessSelectedData", args);
            Assert.Empty((double[])args[3]);
            Reflect.Set(main, "BlockAverage", false);
            Reflect.Set(main, "RunningAverage", true);
            Reflect.Call(main, "PostProcessSelectedData", args);
            Assert.Empty((double[])args[3]);
            main.Dispose();
        }

        [Fact]
        public void DetectabilityLevelFollowsTheNomograms()
        {
            // Duration 4, B 100, drop 1.0: sigma 10 gives SNR 3.01, sigma 40 gives 0.75.
            Assert.Equal("99%", DataPlot.CalcConLevel(3.01, 4));
            // At a duration of 4, the levels drop from 99% to 90% to 60% as the SNR falls. An SNR
            // of 0.75 is below all of them.
            Assert.Equal("90%", DataPlot.CalcConLevel(1.2, 4));
            Assert.Equal("60%", DataPlot.CalcConLevel(0.9, 4));
            Assert.Equal("less than 60%", DataPlot.CalcConLevel(0.75, 4));
            // Longer events are detected at a lower SNR.
            Assert.Equal("99%", DataPlot.CalcConLevel(0.75, 64));
        }

        [Fact]
        public void MagnitudeAndDropCalculatorsGiveTheDrop()
        {
            MagDropEntryPanel panel = new MagDropEntryPanel();
            Reflect.Get<TextBox>(panel, "tbxStarV").Text = "10.0";
            Reflect.Get<TextBox>(panel, "tbxAstV").Text = "12.0";
            // Both handlers are invoked directly, so neither dialog is shown.
            Reflect.Call(panel, "btnCloseCopy_Click", null, EventArgs.Empty);
            // Star 10.0 and asteroid 12.0 together shine at about magnitude 9.84. Losing the star
            // leaves 12.0, which is a drop of 2.16.
            Assert.Equal(2.16, panel.GetMagDropVisual, 2);
            // With no red magnitudes entered, the red drop stays 0.
            Assert.Equal(0.0, panel.GetMagDropRed);
            Assert.False(panel.IsDisposed);

            MagDropCalculator calculator = new MagDropCalculator();
            Reflect.Get<TextBox>(calculator, "tbxBaseline").Text = "100";
            Reflect.Get<TextBox>(calculator, "tbxEvent").Text = "10";
            Reflect.Call(calculator, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, calculator.DialogResult);
            // 2.5 × log10(100 / 10) = 2.50.
            Assert.Equal(2.50, calculator.GetMagDrop, 2);
        }
    }
}
