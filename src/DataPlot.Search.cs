using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace OccRecover
{
    public partial class DataPlot : Form
    {
        //************************************************************************
        //
        //  Event search: one dg2 row for each event size and transition pair
        //
        //************************************************************************

        /// <summary>
        /// Searches every event size from MinEventReadings to MaxEventReadings (step EventDelta)
        /// with the transitions that RunState asks for, puts one row a try into dg2 and picks the
        /// row of largest max FOM as the solution. Outside a noise run the Solution fields take
        /// that row and it is plotted; in a noise run they are left alone and the row is counted
        /// as one trial.
        /// </summary>
        private void DoMaxFOMsearch()
        {
            MagDropToUse = MagDropInUse;
            SolutionIsAtLeftEdge = rbtnAtLeftEdge.Checked;
            SolutionIsAtRightEdge = rbtnAtRightEdge.Checked;
            dg2.Rows.Clear();

            List<int[]> tranPairs = TransitionPairsToTry();
            int lastSizeSearched = MinEventReadings;
            for (int eventSize = MinEventReadings; eventSize <= MaxEventReadings; eventSize += EventDelta)
            {
                foreach (int[] tranPair in tranPairs)
                {
                    int tranD = tranPair[0];
                    int tranR = tranPair[1];
                    CalcFom(eventSize, WingSize, tranD, tranR, false);
                    int row = dg2.Rows.Add();
                    DataGridViewCellCollection cells = dg2.Rows[row].Cells;
                    cells[(int)ColName.EventRdgs].Value = eventSize;
                    cells[(int)ColName.TranD].Value = tranD;
                    cells[(int)ColName.TranR].Value = tranR;
                    cells[(int)ColName.MaxFom].Value = MaxFom;
                    cells[(int)ColName.TStat].Value = TstatAtMaxFom;
                    cells[(int)ColName.DegFree].Value = DegFreedom;
                    cells[(int)ColName.PosOFMax].Value = PosAtMaxFOM;
                    cells[(int)ColName.MagDrop].Value = MagDrop(BatMaxFom, AatMaxFom);
                    cells[(int)ColName.Baseline].Value = BatMaxFom;
                    cells[(int)ColName.Signal].Value = AatMaxFom;
                    cells[(int)ColName.WingRdgs].Value = WingSize;
                    // XatMaxFom is the centre of the event bottom, so each edge lies half the
                    // bottom plus half its transition away from it.
                    double d = XatMaxFom - (eventSize + tranD) * Xinc / 2;
                    double r = XatMaxFom + (eventSize + tranR) * Xinc / 2;
                    // An event pinned at an edge has no D (or R) of its own: the duration runs to
                    // the end of the data and the D (or R) cells stay empty, which is how
                    // SeparateSolutionFromNoise recognises it.
                    if (SolutionIsAtLeftEdge) d = MyXdata[0];
                    if (SolutionIsAtRightEdge) r = MyXdata[MyXdata.Length - 1];
                    UpdateFOMbarData(row, d, r);
                    if (SolutionIsAtLeftEdge)
                    {
                        cells[(int)ColName.Drdgs].Value = null;
                        cells[(int)ColName.D].Value = null;
                        cells[(int)ColName.RawD].Value = null;
                    }
                    if (SolutionIsAtRightEdge)
                    {
                        cells[(int)ColName.Rrdgs].Value = null;
                        cells[(int)ColName.R].Value = null;
                        cells[(int)ColName.RawR].Value = null;
                    }
                }
                lastSizeSearched = eventSize;
                progressLabel.Text = "Progress: event size " + eventSize.ToString() + " of " + MaxEventReadings.ToString();
                Application.DoEvents();
                if (UserCanceledMaxFOMcalc || UserClosedForm)
                {
                    progressLabel.Text = "Progress: user cancelled operation";
                    return;
                }
            }

            RowOfMaxFOM = 0;
            for (int row = 1; row < dg2.Rows.Count; row++)
            {
                if ((double)dg2.Rows[row].Cells[(int)ColName.MaxFom].Value > (double)dg2.Rows[RowOfMaxFOM].Cells[(int)ColName.MaxFom].Value)
                    RowOfMaxFOM = row;
            }
            SolutionColor = JudgeSolutionRow(RowOfMaxFOM, lastSizeSearched);
            dg2.Rows[RowOfMaxFOM].DefaultCellStyle.BackColor = SolutionColor;
            // The row stays in its colour when PlotFOMrow selects it.
            dg2.Rows[RowOfMaxFOM].DefaultCellStyle.SelectionBackColor = SolutionColor;
            dg2.Rows[RowOfMaxFOM].DefaultCellStyle.SelectionForeColor = Color.Black;

            if (DoingNoiseAnalysis)
            {
                RecordNoiseTrial(RowOfMaxFOM);
                return;
            }
            TakeSolutionFromRow(RowOfMaxFOM);
            PlotFOMrow(RowOfMaxFOM);
            progressLabel.Text = "Progress: Done";
        }

        /// <summary>
        /// The (tranD, tranR) pairs that one search tries. The symmetric search varies both
        /// together, each asymmetric search varies its own side with the other held at the best
        /// value found so far, and Idle tries only the current pair.
        /// </summary>
        private List<int[]> TransitionPairsToTry()
        {
            List<int[]> tranPairs = new List<int[]>();
            if (RunState == State.Idle)
            {
                tranPairs.Add(new int[] { CurrentIntTranD, CurrentIntTranR });
                return tranPairs;
            }
            for (int tran = MinTranReadings; tran <= MaxTranReadings; tran++)
            {
                if (RunState == State.SearchingForAsymIntTranD)
                    tranPairs.Add(new int[] { tran, CurrentIntTranR });
                else if (RunState == State.SearchingForAsymIntTranR)
                    tranPairs.Add(new int[] { CurrentIntTranD, tran });
                else
                    tranPairs.Add(new int[] { tran, tran });
            }
            return tranPairs;
        }

        /// <summary>
        /// The colour that BtnFinalReport_Click judges the solution by. Red: the best size is a
        /// limit of the sizes searched. Otherwise the A of the row is checked against the band that
        /// MagDropToUse allows (when a drop and an event sigma are known), and the data are
        /// searched for a competing event: OrangeRed both fail, LightGray the drop is
        /// inconsistent, Yellow there is a competing event, LightGreen neither.
        /// </summary>
        private Color JudgeSolutionRow(int row, int lastSizeSearched)
        {
            DataGridViewCellCollection cells = dg2.Rows[row].Cells;
            int eventSize = (int)cells[(int)ColName.EventRdgs].Value;
            if (lastSizeSearched > MinEventReadings &&
                (eventSize == MinEventReadings || eventSize == lastSizeSearched))
                return Color.Red;

            CalcFom(eventSize, WingSize, (int)cells[(int)ColName.TranD].Value, (int)cells[(int)ColName.TranR].Value, true);
            bool dropConsistent = true;
            if (MagDropToUse > 0 && SigmaA > 0)
            {
                double highA, lowA;
                MagDropConsistentA(eventSize, (double)cells[(int)ColName.Baseline].Value, out highA, out lowA);
                double a = (double)cells[(int)ColName.Signal].Value;
                dropConsistent = a > lowA && a < highA;
            }
            if (!dropConsistent && CompetingEventPresent) return Color.OrangeRed;
            if (!dropConsistent) return Color.LightGray;
            if (CompetingEventPresent) return Color.Yellow;
            return Color.LightGreen;
        }

        /// <summary>
        /// Copies a dg2 row into the Solution fields that extraction, the noise runs and the Final
        /// Report work from.
        /// </summary>
        private void TakeSolutionFromRow(int row)
        {
            DataGridViewCellCollection cells = dg2.Rows[row].Cells;
            SolutionEvent = (int)cells[(int)ColName.EventRdgs].Value;
            SolutionDtran = (int)cells[(int)ColName.TranD].Value;
            SolutionRtran = (int)cells[(int)ColName.TranR].Value;
            SolutionTran = Math.Max(SolutionDtran, SolutionRtran);
            SolutionD = RowD(row);
            SolutionR = RowR(row);
            SolutionMaxFOM = (double)cells[(int)ColName.MaxFom].Value;
            SolutionTstat = (double)cells[(int)ColName.TStat].Value;
            SolutionMagDrop = (double)cells[(int)ColName.MagDrop].Value;
            SolutionB = (double)cells[(int)ColName.Baseline].Value;
            SolutionA = (double)cells[(int)ColName.Signal].Value;
            SolutionDurRdgs = SolutionR - SolutionD;
            SolutionDurTime = SolutionDurRdgs * TimePerX;
            SolutionDtime = TimeStamp.AddSeconds((SolutionD - TsRef) * TimePerX);
            SolutionRtime = TimeStamp.AddSeconds((SolutionR - TsRef) * TimePerX);
            SolutionSNR = (SolutionB - SolutionA) / (2.0 * SigmaB);
            SigmaNorm = SigmaB / (SolutionB - SolutionA);
            SolutionSigmaA = SigmaA;
            SolutionSigmaB = SigmaB;
            if (RunState != State.SearchingForAsymIntTranR) CurrentIntTranD = SolutionDtran;
            if (RunState != State.SearchingForAsymIntTranD) CurrentIntTranR = SolutionRtran;
        }

        /// <summary>
        /// The D of a dg2 row: an empty D cell marks an event pinned at the left edge, whose D is
        /// the start of the data.
        /// </summary>
        private double RowD(int row)
        {
            object d = dg2.Rows[row].Cells[(int)ColName.Drdgs].Value;
            return d == null ? MyXdata[0] : (double)d;
        }

        /// <summary>
        /// The R of a dg2 row: an empty R cell marks an event pinned at the right edge.
        /// </summary>
        private double RowR(int row)
        {
            object r = dg2.Rows[row].Cells[(int)ColName.Rrdgs].Value;
            return r == null ? MyXdata[MyXdata.Length - 1] : (double)r;
        }

        /// <summary>
        /// Shows one dg2 row: the data, the A, B and statistics curves for its event size and
        /// transitions, and the event model of its A, B, D and R drawn over the data.
        /// </summary>
        private void PlotFOMrow(int row)
        {
            // Nothing has been searched yet, so there is no row to show.
            if (row >= dg2.Rows.Count) return;
            CurrentRowBeingDisplayed = row;
            DataGridViewCellCollection cells = dg2.Rows[row].Cells;
            EventWidth = (int)cells[(int)ColName.EventRdgs].Value;
            TranDsize = (int)cells[(int)ColName.TranD].Value;
            TranRsize = (int)cells[(int)ColName.TranR].Value;
            WingWidth = WingSize;

            DoClearPaneButtonPush();
            RestoreRawDataPlot();
            DoFOMbuttonPush();
            FirstRun = false;

            // The model is laid out as ExtractSolutionAndNoiseArrays lays out the ideal trace.
            bool atLeftEdge = cells[(int)ColName.Drdgs].Value == null;
            bool atRightEdge = cells[(int)ColName.Rrdgs].Value == null;
            double d = RowD(row);
            double r = RowR(row);
            bool fractional = DfractTransition > 0 || RfractTransition > 0;
            PLC.SetA = (double)cells[(int)ColName.Signal].Value;
            PLC.SetB = (double)cells[(int)ColName.Baseline].Value;
            PLC.SetD = d - Xinc / 2;
            PLC.SetR = r - Xinc / 2;
            PLC.SetTranD = (fractional ? DfractTransition : TranDsize) * Xinc;
            PLC.SetTranR = (fractional ? RfractTransition : TranRsize) * Xinc;
            PLC.SetDelta = Xinc;
            PLC.SetAtLeftEdge = atLeftEdge;
            PLC.SetAtRightEdge = atRightEdge;
            PointPairList listEvent = new PointPairList();
            for (int i = 0; i < MyXdata.Length; i++)
            {
                listEvent.Add(MyXdata[i], PLC.Yvalue(MyXdata[i]));
            }
            LineItem eventCurve = ZedGraph.GraphPane.AddCurve("Event found", listEvent, Color.Black, SymbolType.None);
            eventCurve.Line.Width = 2;
            ZedGraph.AxisChange();
            ZedGraph.Invalidate();

            dg2.ClearSelection();
            dg2.Rows[row].Selected = true;
        }

        /// <summary>
        /// Enables what a search makes usable. Final Report, undo idealization, add noise and the
        /// calculate button keep the state that the code sets for them elsewhere.
        /// </summary>
        private void EnableAllControls()
        {
            btnCancel.Enabled = true;
            BtnExtractSolution.Enabled = !PlotHasBeenIdealized;
            BtnExtractNoise.Enabled = AllowNoiseHist;
            BtnMagDropCalculator.Enabled = true;
            btnPlotColorSelection.Enabled = true;
            btnCalcDetectability.Enabled = true;
        }

        /// <summary>
        /// How confidently an event of duration readings at this SNR is detected: the highest
        /// level whose nomogram SNR it reaches.
        /// </summary>
        public static string CalcConLevel(double snr, int duration)
        {
            if (snr >= NomoSnr(duration, Nomo99x, Nomo99y)) return "99%";
            if (snr >= NomoSnr(duration, Nomo90x, Nomo90y)) return "90%";
            if (snr >= NomoSnr(duration, Nomo60x, Nomo60y)) return "60%";
            return "less than 60%";
        }

        /// <summary>
        /// The detectability nomograms. x is log10 of the event size in readings (1, 2, 4 ... 256)
        /// and y the SNR at which an event of N readings reaches the level. The drop measured over N
        /// readings has a t statistic of about 2 * SNR * sqrt(N), and the event counts as detected
        /// at confidence c when that reaches 3 + z_c, so y = (3 + z_c) / (2 * sqrt(N)), with z_c =
        /// 2.326 (99 %), 1.282 (90 %) and 0.253 (60 %).
        /// </summary>
        static DataPlot()
        {
            double[] logSizes = { 0.0, 0.30103, 0.60206, 0.90309, 1.20412, 1.50515, 1.80618, 2.10721, 2.40824 };
            Nomo99x = logSizes;
            Nomo99y = new double[] { 2.6630, 1.8830, 1.3315, 0.9415, 0.6658, 0.4708, 0.3329, 0.2354, 0.1664 };
            Nomo90x = logSizes;
            Nomo90y = new double[] { 2.1410, 1.5139, 1.0705, 0.7570, 0.5353, 0.3785, 0.2676, 0.1892, 0.1338 };
            Nomo60x = logSizes;
            Nomo60y = new double[] { 1.6265, 1.1501, 0.8133, 0.5751, 0.4066, 0.2875, 0.2033, 0.1438, 0.1017 };
        }
    }
}
