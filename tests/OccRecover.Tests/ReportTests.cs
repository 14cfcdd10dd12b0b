/*
 * Runs the steps that follow a search in the analysis window: Extract Solution, Restore, and the
 * noise-trial run that writes a stats file and a final report. PrepareRun does the search and
 * extraction, then sets the fields that the stats-file dialog would set. The run tests then call
 * DoCalcFOMbuttonWork and read both the plot's fields and the file it wrote. Each run writes to
 * its own temporary file, which is deleted at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace OccRecover.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// The search and Extract Solution, then the run set up as SetupNoiseStatsOutput does once
        /// its dialog is answered (the dialog itself is modal).
        /// </summary>
        static DataPlot PrepareRun(string statsFile, int trials)
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            Analysis.Search(plot, 20, 60);
            Reflect.Call(plot, "BtnExtractSolution_Click", null, EventArgs.Empty);

            object statsInput = Reflect.Get<object>(plot, "StatsInput");
            Reflect.Set(plot, "DoingNoiseAnalysis", true);
            // The writer must be open before OutputHeaderForStatsFile, which writes the header
            // lines into it. Those lines end with the column row that the tests search for.
            Reflect.Set(plot, "OutputNoiseStatsFile", new StreamWriter(statsFile));
            Reflect.Set(plot, "OutputNoiseStatsFileIsOpen", true);
            Reflect.Call(plot, "OutputHeaderForStatsFile");
            Reflect.Set(plot, "NumIterationsRequested", trials);
            Reflect.Get<TextBox>(plot, "TbxNoiseCount").Text = trials.ToString();
            // The true D, R and drop are taken from StatsInput, which BtnExtractSolution_Click
            // filled from the solution it found.
            Reflect.Set(plot, "CorrectD", Reflect.Get<double>(statsInput, "CorrectDvalue"));
            Reflect.Set(plot, "CorrectR", Reflect.Get<double>(statsInput, "CorrectRvalue"));
            Reflect.Set(plot, "CorrectDrop", Reflect.Get<double>(statsInput, "CorrectDrop"));
            // DandRlimits and the 38-to-42 reading window bracket the 40-reading event. Each trial
            // is judged against them.
            Reflect.Set(plot, "DandRlimits", 10.0);
            Reflect.Set(plot, "MinEventReadings", 38);
            Reflect.Set(plot, "MaxEventReadings", 42);
            return plot;
        }

        [Fact]
        public void ExtractSolutionMeasuresTheLevelsAndBothSigmas()
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            Analysis.Search(plot, 20, 60);
            Reflect.Call(plot, "BtnExtractSolution_Click", null, EventArgs.Empty);

            Assert.InRange(Reflect.Get<double>(plot, "SolutionB"), 98.0, 102.0);
            Assert.InRange(Reflect.Get<double>(plot, "SolutionA"), 38.0, 42.0);
            // The two sigmas are measured separately, from the baseline and from the event bottom.
            Assert.InRange(Reflect.Get<double>(plot, "SigmaB"), 4.0, 6.0);
            Assert.InRange(Reflect.Get<double>(plot, "SigmaA"), 4.0, 6.0);
            plot.Dispose();
        }

        static void EnterSearch(DataPlot plot, string minEvent, string maxEvent)
        {
            Reflect.Get<TextBox>(plot, "minEventTextBox").Text = minEvent;
            Reflect.Get<TextBox>(plot, "maxEventTextBox").Text = maxEvent;
            Analysis.Search(plot, int.Parse(minEvent), int.Parse(maxEvent));
        }

        [Fact]
        public void UndoIdealizeRestoresTheSavedSearchAndData()
        {
            DataPlot plot = Analysis.Open(Analysis.LightCurve(300, 340));
            Reflect.Get<TextBox>(plot, "wingSizeTextBox").Text = "100";
            EnterSearch(plot, "20", "60");
            // This shows the little-used buttons, among them Restore.
            Reflect.Get<CheckBox>(plot, "cbxShowLittleUsedButtons").Checked = true;
            string sigmaB = Reflect.Get<TextBox>(plot, "TbxNoiseSigma").Text;
            EnterSearch(plot, "30", "50");
            Reflect.Call(plot, "BtnExtractSolution_Click", null, EventArgs.Empty);
            Reflect.Call(plot, "btnRestore_Click", null, EventArgs.Empty);

            Assert.Equal("20", Reflect.Get<TextBox>(plot, "minEventTextBox").Text);
            Assert.Equal(sigmaB, Reflect.Get<TextBox>(plot, "TbxNoiseSigma").Text);
            // The restored table is the 20-to-60 search, 41 sizes inclusive, and not the later
            // 30-to-50 one. The readings equal the unaltered curve again.
            Assert.Equal(41, Analysis.Table(plot).Rows.Count);
            Assert.Equal(Analysis.LightCurve(300, 340), Reflect.Get<double[]>(plot, "MyYdata"));
            plot.Dispose();
        }

        [Fact]
        public void FinalReportRunsTheTrialsAndWritesTheStatsFile()
        {
            string statsFile = Path.GetTempFileName();
            DataPlot plot = PrepareRun(statsFile, 12);
            Reflect.Call(plot, "DoCalcFOMbuttonWork");

            Assert.Equal(12, Reflect.Get<int>(plot, "ActualTrials"));
            Assert.False(Reflect.Get<bool>(plot, "DoingNoiseAnalysis"));
            Assert.False(Reflect.Get<bool>(plot, "OutputNoiseStatsFileIsOpen"));
            Assert.Equal(12, Reflect.Get<System.Collections.Generic.List<double>>(plot, "ListStatsD").Count);
            Assert.NotNull(Reflect.Get<string>(plot, "Conlevel"));

            string[] lines = File.ReadAllLines(statsFile);
            // The stats file holds the header lines, then the column row, then one row per trial,
            // then the report. The row at columns + 12 is therefore trial 12, and the report
            // starts on the next line.
            int columns = Array.IndexOf(lines, "trial,color,D,R,Dur,B,A,drop,pos,SNR,Tstat,FOM,outlier");
            Assert.True(columns > 0);
            Assert.StartsWith("12,", lines[columns + 12]);
            string report = string.Join("\n", lines, columns + 13, lines.Length - columns - 13);
            Assert.Contains("Trials requested: 12   done: 12", report);
            // The edges lie halfway between the last baseline reading and the first event reading:
            // 299.5 and 339.5.
            Assert.Contains("D   = 299.500", report);
            Assert.Contains("R   = 339.500", report);
            Assert.True(Reflect.Get<Form>(plot, "StatsDisplay").Visible);
            plot.Dispose();
            File.Delete(statsFile);
        }

        [Fact]
        public void OutliersCountButStayOutOfTheUncertainties()
        {
            string statsFile = Path.GetTempFileName();
            DataPlot plot = PrepareRun(statsFile, 3);
            // Every trial finds D near 299.5, which is more than DandRlimits of 10 from 250. All
            // three trials are therefore outliers, none are used, and the mean D stays 0.
            Reflect.Set(plot, "CorrectD", 250.0);
            Reflect.Call(plot, "DoCalcFOMbuttonWork");

            Assert.Equal(3, Reflect.Get<int>(plot, "OutlierCount"));
            Assert.Equal(0.0, Reflect.Get<double>(plot, "DbarA"));
            Assert.Contains("Outliers: 3  Used: 0", File.ReadAllText(statsFile));
            plot.Dispose();
            File.Delete(statsFile);
        }

        [Fact]
        public void CancelEndsTheRunAndClosesTheFileWithoutAReport()
        {
            string statsFile = Path.GetTempFileName();
            DataPlot plot = PrepareRun(statsFile, 5);
            // The flag is set before the run starts, so no trial is done.
            Reflect.Set(plot, "UserCanceledMaxFOMcalc", true);
            Reflect.Call(plot, "DoCalcFOMbuttonWork");

            Assert.Equal(0, Reflect.Get<int>(plot, "ActualTrials"));
            Assert.False(Reflect.Get<bool>(plot, "OutputNoiseStatsFileIsOpen"));
            // Only the header reaches the file, and the stats window stays hidden.
            Assert.EndsWith("trial,color,D,R,Dur,B,A,drop,pos,SNR,Tstat,FOM,outlier", File.ReadAllText(statsFile).TrimEnd());
            Assert.False(Reflect.Get<Form>(plot, "StatsDisplay").Visible);
            plot.Dispose();
            File.Delete(statsFile);
        }
    }
}
