/*
 * Tests the FOM search in the analysis window. Analysis.Open and Analysis.Search load a synthetic
 * light curve with an event of readings 300 to 339 and search a range of event sizes. The tests
 * then read the result table: the event size in cell 0, the D and R transitions in cells 1 and 2,
 * D and R in cells 3 and 4, and cell 5. They also read the solution fields and colours. Other
 * tests drive single search states, edge events, fractional transitions, cancelling, closing the
 * window, and the display options kept in the settings.
 */
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace OccRecover.Tests
{
    public class SearchTests
    {
        [Fact]
        public void CalculateMaxFomFindsTheEventAndItsEdges()
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            Analysis.Search(plot, 20, 60);

            // Sizes 20 to 60 inclusive give one row each.
            Assert.Equal(41, Analysis.Table(plot).Rows.Count);
            int best = Reflect.Get<int>(plot, "RowOfMaxFOM");
            Assert.Equal(40, Analysis.Cell(plot, best, 0));
            Assert.InRange((double)Analysis.Cell(plot, best, 3), 298.5, 300.5);
            Assert.InRange((double)Analysis.Cell(plot, best, 4), 338.5, 340.5);
            Assert.InRange(Reflect.Get<double>(plot, "SolutionA"), 38.0, 42.0);
            Assert.InRange(Reflect.Get<double>(plot, "SolutionB"), 98.0, 102.0);
            Assert.Equal(Color.LightGreen, Reflect.Get<Color>(plot, "SolutionColor"));
            // LightGreen marks a good solution, both in the field and on the row that holds it.
            Assert.Equal(Color.LightGreen, Analysis.Table(plot).Rows[best].DefaultCellStyle.BackColor);
            Assert.Equal(40, Reflect.Get<int>(plot, "SolutionEvent"));
            plot.Dispose();
        }

        [Fact]
        public void DandRLieHalfTheBottomAndHalfTheTransitionFromTheCentre()
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            Reflect.Set(plot, "MinTranReadings", 2);
            Reflect.Set(plot, "MaxTranReadings", 2);
            Analysis.Search(plot, 38, 38);

            double centre = Reflect.Get<double>(plot, "XatMaxFom");
            // With a 38-reading bottom and 2-reading transitions, D is centre − 20 and R is centre
            // + 20. Cell 5 is their difference, 40.
            Assert.Equal(centre - (38 + 2) / 2.0, (double)Analysis.Cell(plot, 0, 3), 9);
            Assert.Equal(centre + (38 + 2) / 2.0, (double)Analysis.Cell(plot, 0, 4), 9);
            Assert.Equal(40.0, (double)Analysis.Cell(plot, 0, 5), 9);
            plot.Dispose();
        }

        [Fact]
        public void SolutionColourFollowsSearchLimitsDropAndCompetingEvents()
        {
            // The best size at the end of the sizes searched: a search limit was hit.
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            // The event is 40 readings, which is the largest size searched, so the best size hits
            // the limit and the colour is red.
            Analysis.Search(plot, 20, 40);
            Assert.Equal(Color.Red, Reflect.Get<Color>(plot, "SolutionColor"));

            // An A far from what the magnitude drop predicts.
            Reflect.Set(plot, "MagDropInUse", 0.3);
            Reflect.Set(plot, "SigmaA", 5.0);
            Analysis.Search(plot, 20, 60);
            Assert.Equal(Color.LightGray, Reflect.Get<Color>(plot, "SolutionColor"));
            plot.Dispose();

            // A second dip as deep as the event.
            plot = Analysis.Open(Analysis.LightCurve(300, 340, 100, 140));
            Analysis.Search(plot, 20, 60);
            // A second dip of equal depth at readings 100 to 139 is marked Yellow. Adding the
            // wrong drop as well makes the colour OrangeRed.
            Assert.Equal(Color.Yellow, Reflect.Get<Color>(plot, "SolutionColor"));
            Reflect.Set(plot, "MagDropInUse", 0.3);
            Reflect.Set(plot, "SigmaA", 5.0);
            Analysis.Search(plot, 20, 60);
            Assert.Equal(Color.OrangeRed, Reflect.Get<Color>(plot, "SolutionColor"));
            plot.Dispose();
        }

        static List<string> TransitionsTried(DataPlot plot, string state)
        {
            // State is a private nested enum, so the run state is set by its name.
            object runState = System.Enum.Parse(plot.GetType().GetNestedType("State", System.Reflection.BindingFlags.NonPublic), state);
            Reflect.Set(plot, "RunState", runState);
            Reflect.Call(plot, "DoMaxFOMsearch");
            List<string> tried = new List<string>();
            foreach (DataGridViewRow row in Analysis.Table(plot).Rows)
                tried.Add(row.Cells[1].Value + "/" + row.Cells[2].Value);
            return tried;
        }

        [Fact]
        public void EachRunStateTriesItsOwnTransitions()
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            // With the event size fixed at 40, each row differs only in its transitions.
            Reflect.Set(plot, "MinEventReadings", 40);
            Reflect.Set(plot, "MaxEventReadings", 40);
            Reflect.Set(plot, "MinTranReadings", 0);
            Reflect.Set(plot, "MaxTranReadings", 2);
            Reflect.Set(plot, "CurrentIntTranD", 1);
            Reflect.Set(plot, "CurrentIntTranR", 2);

            // Idle tries only the current pair, 1/2. The D search varies D over 0 to 2 and keeps R
            // at 2. The R search keeps the D that the previous search chose. The symmetric search
            // tries equal pairs only.
            Assert.Equal(new[] { "1/2" }, TransitionsTried(plot, "Idle"));
            Assert.Equal(new[] { "0/2", "1/2", "2/2" }, TransitionsTried(plot, "SearchingForAsymIntTranD"));
            // The D search took its best transition as the current one.
            int tranD = Reflect.Get<int>(plot, "CurrentIntTranD");
            Assert.Equal(new[] { tranD + "/0", tranD + "/1", tranD + "/2" }, TransitionsTried(plot, "SearchingForAsymIntTranR"));
            Assert.Equal(new[] { "0/0", "1/1", "2/2" }, TransitionsTried(plot, "SearchingForSymIntTrans"));
            plot.Dispose();
        }

        [Fact]
        public void AnEventAtAnEdgeLeavesThatEdgesCellsEmpty()
        {
            // This event covers readings 0 to 39, so it has no D. Reading 0 is given as SolutionD.
            DataPlot plot = Analysis.Open(Analysis.LightCurve(0, 40));
            Reflect.Get<RadioButton>(plot, "rbtnAtLeftEdge").Checked = true;
            Analysis.Search(plot, 30, 50);

            int best = Reflect.Get<int>(plot, "RowOfMaxFOM");
            Assert.Null(Analysis.Cell(plot, best, 3));
            Assert.InRange((double)Analysis.Cell(plot, best, 4), 38.5, 40.5);
            Assert.Equal(0.0, Reflect.Get<double>(plot, "SolutionD"));
            plot.Dispose();

            // An event that reaches the last reading, 599, has no R. SolutionR is that last
            // reading.
            plot = Analysis.Open(Analysis.LightCurve(560, 600));
            Reflect.Get<RadioButton>(plot, "rbtnAtRightEdge").Checked = true;
            Analysis.Search(plot, 30, 50);
            best = Reflect.Get<int>(plot, "RowOfMaxFOM");
            Assert.Null(Analysis.Cell(plot, best, 4));
            Assert.InRange((double)Analysis.Cell(plot, best, 3), 558.5, 560.5);
            Assert.Equal(599.0, Reflect.Get<double>(plot, "SolutionR"));
            plot.Dispose();
        }

        [Fact]
        public void SymmetricFractionalFitWeighsTheRampOfR()
        {
            // A step at D and a 6-reading ramp at R: the shared transition is not the step's.
            double[] y = Analysis.LightCurve(300, 340);
            // Readings 340 to 345 are set 1/7 to 6/7 of the way from the bottom at 40 back up to
            // their baseline values. This makes a 6-reading ramp after R, while D stays a step.
            for (int k = 0; k < 6; k++) y[340 + k] = 40 + (y[340 + k] - 40) * (k + 1) / 7;
            DataPlot plot = Analysis.Open(y);
            Reflect.Get<CheckBox>(plot, "cbxFracTransitions").Checked = true;
            // MaxTranReadings is raised to 8 so that widths beyond the ramp's 6 can be tried.
            Reflect.Set(plot, "MaxTranReadings", 8);
            Analysis.Search(plot, 20, 60);

            Assert.InRange(Reflect.Get<double>(plot, "DfractTransition"), 3.0, 8.0);
            // The symmetric fit shares one fractional transition between D and R. It lands between
            // the step's width and the ramp's.
            Assert.Equal(Reflect.Get<double>(plot, "DfractTransition"), Reflect.Get<double>(plot, "RfractTransition"));
            plot.Dispose();
        }

        [Fact]
        public void ClosingTheWindowStopsTheSearch()
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            // This is a Windows Forms timer, so it ticks only while messages are processed. The
            // window closes mid-search only because the search lets messages through.
            Timer closer = new Timer();
            closer.Interval = 50;
            closer.Tick += delegate { closer.Stop(); plot.Close(); };
            closer.Start();
            Analysis.Search(plot, 1, 500);

            Assert.True(Reflect.Get<bool>(plot, "UserClosedForm"));
            // The search stopped before trying all 500 sizes.
            Assert.True(Analysis.Table(plot).Rows.Count < 500);
            plot.Dispose();
        }

        [Fact]
        public void CancelStopsTheSearchAfterTheCurrentSize()
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            Reflect.Set(plot, "UserCanceledMaxFOMcalc", true);
            Analysis.Search(plot, 20, 60);

            // The cancel flag is checked after each size, so only the first size is tried. The
            // flag is then cleared, and no solution event is set.
            Assert.Single(Analysis.Table(plot).Rows.Cast<DataGridViewRow>());
            Assert.False(Reflect.Get<bool>(plot, "UserCanceledMaxFOMcalc"));
            Assert.Equal(0, Reflect.Get<int>(plot, "SolutionEvent"));
            plot.Dispose();
        }

        [Fact]
        public void DisplayOptionsAreCarriedIntoTheNextAnalysisWindow()
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(FormMain).Assembly
                .GetType("OccRecover.Properties.Settings").GetProperty("Default").GetValue(null);
            // The analysis window reads these settings when it opens to choose its display
            // options.
            settings["lastDisplayA"] = true;
            settings["lastDisplayT"] = false;
            settings["lastDisplayFOM"] = true;
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));

            Assert.True(Reflect.Get<CheckBox>(plot, "cbxDisplayA").Checked);
            Assert.True(Reflect.Get<RadioButton>(plot, "rbtnDisplayFOM").Checked);
            Assert.True((bool)settings["lastDisplayA"] && (bool)settings["lastDisplayFOM"]);
            plot.Dispose();
            // The settings are set to A off, T on and FOM off afterwards, so later windows in the
            // test run do not open with this test's choices.
            settings["lastDisplayA"] = false;
            settings["lastDisplayT"] = true;
            settings["lastDisplayFOM"] = false;
        }
    }
}
