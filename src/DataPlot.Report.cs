using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class DataPlot : Form
    {
        //************************************************************************
        //
        //  Final Report: the bookkeeping of the Monte Carlo noise trials
        //
        //************************************************************************

        /// <summary>
        /// Counts the best row of one noise trial: its colour, whether it is an outlier, its values
        /// in the colour and stats lists and its line in the stats file. The last trial ends the
        /// run.
        /// </summary>
        private void RecordNoiseTrial(int row)
        {
            DataGridViewCellCollection cells = dg2.Rows[row].Cells;
            double d = RowD(row);
            double r = RowR(row);
            double dur = r - d;
            double b = (double)cells[(int)ColName.Baseline].Value;
            double a = (double)cells[(int)ColName.Signal].Value;
            double drop = b - a;
            double pos = (int)cells[(int)ColName.PosOFMax].Value;
            double snr = (b - a) / (2.0 * SigmaB);
            double tstat = (double)cells[(int)ColName.TStat].Value;
            double fom = (double)cells[(int)ColName.MaxFom].Value;

            ActualTrials++;
            // A side pinned at an edge has no D (or R) of its own to be wrong.
            bool outlier = (!SolutionIsAtLeftEdge && Math.Abs(d - CorrectD) > DandRlimits) ||
                           (!SolutionIsAtRightEdge && Math.Abs(r - CorrectR) > DandRlimits);
            if (outlier) OutlierCount++;

            BarColor barColor;
            if (SolutionColor == Color.LightGreen)
            {
                barColor = BarColor.Green;
                GreenBarCount++;
                ListGreenD.Add(d); ListGreenR.Add(r); ListGreenDur.Add(dur);
                ListGreenB.Add(b); ListGreenA.Add(a); ListGreenDrop.Add(drop);
                ListGreenPos.Add(pos); ListGreenSnr.Add(snr); ListGreenOut.Add(outlier);
            }
            else if (SolutionColor == Color.Yellow)
            {
                barColor = BarColor.Yellow;
                YellowBarCount++;
                ListYellowD.Add(d); ListYellowR.Add(r); ListYellowDur.Add(dur);
            }
            else if (SolutionColor == Color.LightGray)
            {
                barColor = BarColor.Gray;
                GrayBarCount++;
                ListGrayD.Add(d); ListGrayR.Add(r); ListGrayDur.Add(dur);
                ListGrayB.Add(b); ListGrayA.Add(a); ListGrayDrop.Add(drop);
                ListGrayPos.Add(pos); ListGraySnr.Add(snr); ListGrayOut.Add(outlier);
            }
            else
            {
                barColor = SolutionColor == Color.OrangeRed ? BarColor.OrangeRed : BarColor.Red;
                RedBarCount++;
                ListRedD.Add(d); ListRedR.Add(r); ListRedDur.Add(dur);
            }
            ListStatsD.Add(d); ListStatsR.Add(r); ListStatsDur.Add(dur);
            ListStatsB.Add(b); ListStatsA.Add(a); ListStatsDrop.Add(drop);
            ListStatsPos.Add(pos); ListStatsSnr.Add(snr); ListStatsTstat.Add(tstat);
            ListStatsFom.Add(fom); ListStatsBarColor.Add(barColor); ListStatsOut.Add(outlier);

            if (OutputNoiseStatsFileIsOpen)
            {
                OutputNoiseStatsFile.WriteLine(ActualTrials + "," + SolutionColorToName(SolutionColor) + "," +
                    d.ToString("0.000") + "," + r.ToString("0.000") + "," + dur.ToString("0.000") + "," +
                    b.ToString("0.000") + "," + a.ToString("0.000") + "," + drop.ToString("0.000") + "," +
                    pos + "," + snr.ToString("0.000") + "," + tstat.ToString("0.000") + "," +
                    fom.ToString("0.0000") + "," + (outlier ? "outlier" : ""));
            }

            NumNoiseStatsLeftToOutput--;
            UpdateBarCountDisplay();
            if (NumNoiseStatsLeftToOutput <= 0)
            {
                DoingNoiseAnalysis = false;
                TerminateStatsFileWriting();
            }
        }

        /// <summary>
        /// Writes the head of the stats file: what was analysed, the correct values the trials are
        /// judged against, the solution the noise is added to, then the column line of the trial
        /// lines. It runs before the dialog's values are copied, so it reads them from StatsInput.
        /// </summary>
        private void OutputHeaderForStatsFile()
        {
            OutputNoiseStatsFile.WriteLine(WindowTitle + "  " + OccularVersion);
            OutputNoiseStatsFile.WriteLine(MagDataEntryText);
            OutputNoiseStatsFile.WriteLine("Correct D," + StatsInput.CorrectDvalue.ToString("0.000") +
                ",Correct R," + StatsInput.CorrectRvalue.ToString("0.000") +
                ",Correct drop," + StatsInput.CorrectDrop.ToString("0.000"));
            OutputNoiseStatsFile.WriteLine("Trials requested," + StatsInput.IterationsRequested);
            OutputNoiseStatsFile.WriteLine("Solution: A,B,sigmaA,sigmaB,Dtran,Rtran,Dfrac,Rfrac,frames averaged");
            OutputNoiseStatsFile.WriteLine("," + SolutionA.ToString("0.000") + "," + SolutionB.ToString("0.000") + "," +
                SigmaA.ToString("0.000") + "," + SigmaB.ToString("0.000") + "," + SolutionDtran + "," + SolutionRtran + "," +
                DfractTransition.ToString("0.00") + "," + RfractTransition.ToString("0.00") + "," + FramesAveraged);
            OutputNoiseStatsFile.WriteLine();
            OutputNoiseStatsFile.WriteLine("trial,color,D,R,Dur,B,A,drop,pos,SNR,Tstat,FOM,outlier");
        }

        /// <summary>
        /// Hands the colour counts and the trials done to the running stats window.
        /// </summary>
        private void UpdateBarCountDisplay()
        {
            RunningStats.UpdateBarCounts(RedBarCount, GreenBarCount, YellowBarCount, GrayBarCount,
                ActualTrials, NumIterationsRequested, ProgressPlotLabel);
        }

        /// <summary>
        /// Ends a noise run. When the run finished (not cancelled, not closed) the report is made
        /// first; then the stats file is closed and the window restored.
        /// </summary>
        private void TerminateStatsFileWriting()
        {
            bool finished = NumNoiseStatsLeftToOutput <= 0 && !UserCanceledMaxFOMcalc && !UserClosedForm;
            if (finished)
                MakeFinalReport();
            if (OutputNoiseStatsFileIsOpen)
            {
                OutputNoiseStatsFile.Close();
                OutputNoiseStatsFileIsOpen = false;
            }
            DoingNoiseAnalysis = false;
            if (!UserClosedForm)
                WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// The uncertainties from the trials that are neither red nor outliers (15.87 % and 84.13 %
        /// points around the correct values), the report text, the histograms and the D and R plot.
        /// </summary>
        private void MakeFinalReport()
        {
            List<double> goodD = new List<double>();
            List<double> goodR = new List<double>();
            List<double> goodDur = new List<double>();
            List<double> goodDrop = new List<double>();
            for (int i = 0; i < ListStatsD.Count; i++)
            {
                if (ListStatsOut[i] || ListStatsBarColor[i] == BarColor.Red || ListStatsBarColor[i] == BarColor.OrangeRed)
                    continue;
                goodD.Add(ListStatsD[i]);
                goodR.Add(ListStatsR[i]);
                goodDur.Add(ListStatsDur[i]);
                goodDrop.Add(ListStatsDrop[i]);
            }
            DbarB = DbarA = RbarA = RbarB = DurBar = DropBar = 0.0;
            if (goodD.Count > 0)
            {
                DbarB = CorrectD - Percentile(goodD, 15.87);
                DbarA = Percentile(goodD, 84.13) - CorrectD;
                RbarA = CorrectR - Percentile(goodR, 15.87);
                RbarB = Percentile(goodR, 84.13) - CorrectR;
                DurBar = (Percentile(goodDur, 84.13) - Percentile(goodDur, 15.87)) / 2.0;
                DropBar = (Percentile(goodDrop, 84.13) - Percentile(goodDrop, 15.87)) / 2.0;
            }
            // The SNR of the solution the noise was added to, with the sigma the trials used.
            SolutionSNR = (SolutionB - SolutionA) / (2.0 * SigmaB);
            Conlevel = CalcConLevel(SolutionSNR, SolutionEvent);
            labelDetectabilityPercentage.Text = "Detectability: " + Conlevel;

            string report = WindowTitle + "  " + OccularVersion + "\r\n" + MagDataEntryText + "\r\n\r\n";
            report += "Trials requested: " + NumIterationsRequested + "   done: " + ActualTrials + "\r\n";
            report += "Green: " + GreenBarCount + "  Yellow: " + YellowBarCount + "  Gray: " + GrayBarCount +
                      "  Red: " + RedBarCount + "  Outliers: " + OutlierCount + "  Used: " + goodD.Count + "\r\n\r\n";
            report += "D   = " + CorrectD.ToString("0.000") + "  -" + DbarB.ToString("0.000") + " +" + DbarA.ToString("0.000") + " rdgs\r\n";
            report += "R   = " + CorrectR.ToString("0.000") + "  -" + RbarA.ToString("0.000") + " +" + RbarB.ToString("0.000") + " rdgs\r\n";
            report += "Dur = " + (CorrectR - CorrectD).ToString("0.000") + "  +/-" + DurBar.ToString("0.000") + " rdgs\r\n";
            if (TimeStampInfoAvailable)
            {
                report += "\r\nD   = " + TimestampToString(TimeStamp.AddSeconds((CorrectD - TsRef) * TimePerX)) +
                          "  -" + (DbarB * TimePerX).ToString("0.000") + " +" + (DbarA * TimePerX).ToString("0.000") + " s\r\n";
                report += "R   = " + TimestampToString(TimeStamp.AddSeconds((CorrectR - TsRef) * TimePerX)) +
                          "  -" + (RbarA * TimePerX).ToString("0.000") + " +" + (RbarB * TimePerX).ToString("0.000") + " s\r\n";
                report += "Dur = " + ((CorrectR - CorrectD) * TimePerX).ToString("0.000") +
                          "  +/-" + (DurBar * TimePerX).ToString("0.000") + " s\r\n";
            }
            report += "\r\nDrop (B - A) = " + CorrectDrop.ToString("0.000") + "  +/-" + DropBar.ToString("0.000") +
                      "   mag drop = " + SolutionMagDrop.ToString("0.00") + "\r\n";
            report += "SNR = " + SolutionSNR.ToString("0.00") + "   detectability: " + Conlevel + "\r\n";

            if (OutputNoiseStatsFileIsOpen)
            {
                OutputNoiseStatsFile.WriteLine();
                OutputNoiseStatsFile.Write(report);
            }
            StatsDisplay.SetStatsText = report;

            double binWidth = Xinc / 2.0;
            MakeHistogram(goodD, binWidth, DhistX, DhistY);
            MakeHistogram(goodR, binWidth, RhistX, RhistY);
            ThistPlot.LoadData(DhistX.ToArray(), DhistY.ToArray(), RhistX.ToArray(), RhistY.ToArray(), WindowTitle);
            TheDandRplot.LoadData(ListStatsD.ToArray(), ListStatsR.ToArray(),
                CorrectD - DandRlimits, CorrectD + DandRlimits, CorrectR - DandRlimits, CorrectR + DandRlimits,
                CorrectD, CorrectR, DbarB, DbarA, RbarA, RbarB, WindowTitle);
            StatsDisplay.Show();
            ThistPlot.Show();
            TheDandRplot.Show();
        }

        /// <summary>
        /// The value below which percent % of the values lie, interpolated between the sorted
        /// values.
        /// </summary>
        private static double Percentile(List<double> values, double percent)
        {
            List<double> sorted = new List<double>(values);
            sorted.Sort();
            double rank = percent / 100.0 * (sorted.Count - 1);
            int below = (int)Math.Floor(rank);
            if (below >= sorted.Count - 1) return sorted[sorted.Count - 1];
            return sorted[below] + (rank - below) * (sorted[below + 1] - sorted[below]);
        }

        /// <summary>
        /// Counts the values in bins of binWidth, the first centred on the smallest value. The
        /// search gives D and R on a grid of half readings, so each bin holds one grid value.
        /// </summary>
        private static void MakeHistogram(List<double> values, double binWidth, List<double> binCentres, List<double> counts)
        {
            binCentres.Clear();
            counts.Clear();
            if (values.Count == 0) return;
            double min = values[0], max = values[0];
            foreach (double value in values)
            {
                if (value < min) min = value;
                if (value > max) max = value;
            }
            int binCount = (int)Math.Round((max - min) / binWidth) + 1;
            for (int i = 0; i < binCount; i++)
            {
                binCentres.Add(min + i * binWidth);
                counts.Add(0);
            }
            foreach (double value in values)
            {
                counts[(int)Math.Round((value - min) / binWidth)]++;
            }
        }
    }
}
