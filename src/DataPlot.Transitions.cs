/*
 * Handles the analysis window's luminosity entry, fractional transition fits, detectability check,
 * plot colours and transition trials for the DataPlot form. Magnitudes entered in a dialog fill
 * the star, asteroid and drop fields, and those fields enable the detectability and max-FOM
 * buttons. Each fractional transition fit sweeps a trial value in steps of 0.05 and reads the
 * variance that SubFrameReadingAdjust leaves in LastDvariance or LastRvariance. It then picks a
 * value, applies it to SolutionD or SolutionR, and redraws the row of maximum FOM; the R sweep
 * holds DfractTransition fixed, so D is fitted first. Long loops call Application.DoEvents and
 * poll the UserCanceledMaxFOMcalc, UserClosedForm or QuitTranTrials flags, which other handlers
 * set. Transition trials open a CSV writer, run repeated add-noise-and-solve cycles, and write one
 * row for each trial that completes.
 */
using System;
using System.Collections.Generic;
using ZedGraph;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class DataPlot : Form
    {
        //*******************************************************************************
        //          Luminosity Filter Setup
        //*******************************************************************************
        private void btnMagInput_Click(object sender, EventArgs e)
        {
            double mag, star, ast;
            MagDropEntry.SetCloseCopyButtonCaption = "Copy results to Analysis Window";
            MagDropEntry.ShowDialog();
            mag = MagDropEntry.GetMagDropRed;
            // Red-band values are used when the dialog gives a positive red magnitude drop;
            // otherwise the visual-band values are used. Example: a red drop of 0 and a visual
            // drop of 0.8 take the visual star and asteroid magnitudes, with mag = 0.8.
            if (mag > 0)
            {
                star = MagDropEntry.GetStarMagRed;
                ast = MagDropEntry.GetAstMagRed;
            }
            else
            {
                mag = MagDropEntry.GetMagDropVisual;
                star = MagDropEntry.GetStarMagVisual;
                ast = MagDropEntry.GetAstMagVisual;
            }
            // If neither band has a positive drop, there is no usable entry, so the else branch
            // clears every magnitude field and disables the buttons that depend on them.
            if (mag > 0)
            {
                AstMag = ast;
                TbxAstMag.Text = AstMag.ToString("0.00");
                StarMag = star;
                TbxStarMag.Text = StarMag.ToString("0.00");
                MagDropInUse = mag;
                PredDrop = mag;
                TbxPredDrop.Text = PredDrop.ToString("0.00");
                TbxMagDropInUse.Text = MagDropInUse.ToString("0.00");
                calcMaxFOMbutton.Enabled = true;
                calcMaxFOMbutton.Focus();
                // btnRedoLimdrop_Click also sets this flag to false around its call to
                // CalculateLimitingMagnitude.
                SuppressMagDropChange = false;
                btnCalcDetectability.Enabled = true;
                // The summary collects only the positive magnitudes from every band, photographic
                // included, and leaves out any band at zero. Example: entering only Mv 12.3 and Dv
                // 0.8 gives "Star mag: Mv = 12.30 ,Asteroid:  ,Mag drop: Dv = 0.80 ".
                MagDataEntryText = "Star mag: ";
                if (MagDropEntry.GetStarMagVisual > 0) MagDataEntryText += "Mv = " + MagDropEntry.GetStarMagVisual.ToString("0.00") + " ";
                if (MagDropEntry.GetStarMagPhoto > 0) MagDataEntryText += "Mp = " + MagDropEntry.GetStarMagPhoto.ToString("0.00") + " ";
                if (MagDropEntry.GetStarMagRed > 0) MagDataEntryText += "Mr = " + MagDropEntry.GetStarMagRed.ToString("0.00") + " ";
                MagDataEntryText += ",Asteroid:  ";
                if (MagDropEntry.GetAstMagVisual > 0) MagDataEntryText += "Av = " + MagDropEntry.GetAstMagVisual.ToString("0.00") + " ";
                if (MagDropEntry.GetAstMagRed > 0) MagDataEntryText += "Ar = " + MagDropEntry.GetAstMagRed.ToString("0.00") + " ";
                MagDataEntryText += ",Mag drop: ";
                if (MagDropEntry.GetMagDropVisual > 0) MagDataEntryText += "Dv = " + MagDropEntry.GetMagDropVisual.ToString("0.00") + " ";
                if (MagDropEntry.GetMagDropRed > 0) MagDataEntryText += "Dr = " + MagDropEntry.GetMagDropRed.ToString("0.00") + " ";
            }
            else
            {
                AstMag = 0;
                TbxAstMag.Text = "";
                StarMag = 0;
                TbxStarMag.Text = "";
                MagDropInUse = 0;
                PredDrop = 0;
                TbxPredDrop.Text = "";
                TbxMagDropInUse.Text = "";
                calcMaxFOMbutton.Enabled = false;
                // Limiting drop and limiting magnitude are cleared only in this branch; a
                // successful entry keeps any earlier LimDrop and LimMag values.
                TbxLimDrop.Text = "";
                LimDrop = 0;
                TbxLimMag.Text = "";
                LimMag = 0;
                btnCalcDetectability.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for a trial results CSV and writes its header block. If the user cancels or the
        /// file cannot be opened, TranTrialsOutputFile keeps its prior value. That value is null
        /// between runs because btnTranStats_Click clears it, and the caller tests for null to
        /// detect an abort.
        /// </summary>
        private void InitializeTranTrialsOutputFile()
        {
            SaveFileDialog.DefaultExt = "csv";
            SaveFileDialog.Filter = "csv files|*.csv";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // StreamWriter(path) replaces any existing file at that path.
                    TranTrialsOutputFile = new StreamWriter(SaveFileDialog.FileName);
                }
                catch (IOException exc)
                {
                    MessageBox.Show(exc.Message);
                    return;
                }
                catch (UnauthorizedAccessException exc)
                {
                    MessageBox.Show(exc.Message);
                    return;
                }
                TranTrialsOutputFile.WriteLine(this.WindowTitle);
                TranTrialsOutputFile.WriteLine();
                TranTrialsOutputFile.WriteLine("Original solution values...");
                TranTrialsOutputFile.WriteLine("NoiseA,NoiseB,A,B,D,R,Dtran,Rtran,Dfrac,Rfrac,SNR");
                // Records the solution and noise values from before the trials, so each trial row
                // below can be compared with the starting solution.
                TranTrialsOutputFile.WriteLine(SigmaA + ", " + SigmaB + ", " + SolutionA + ", " + SolutionB + ", " + 
                                               SolutionD + ", " + SolutionR + ", " + SolutionDtran + ", " + SolutionRtran + ", " + 
                                               DfractTransition + ", " + RfractTransition + ", " + SolutionSNR.ToString("0.00"));
                TranTrialsOutputFile.WriteLine();
                // These thirteen column names follow the same order as the values
                // OutputResultsForTrial writes, so adding or moving a field means changing both
                // places.
                TranTrialsOutputFile.WriteLine("" + "trialNum" + "," + "solColor" + "," + "Dtran" + "," + "Rtran" + "," +
                		"fracDtran" + "," + "fracRtran" + "," + "D(rdg#)" + "," + "R(rdg#)" + "," + "Dur(rdgs)" + "," +
                		"dur(time)" + "," + "magDrop" + "," + "B" + "," + "A");
            }
        }

        /// <summary>
        /// Exports the solution values and four data series to a CSV the user picks. It uses the
        /// same dialog settings and open-error handling as InitializeTranTrialsOutputFile, but the
        /// writer is local and is closed at the end.
        /// </summary>
        private void BtnWriteData_Click(object sender, EventArgs e)
        {
            SaveFileDialog.DefaultExt = "csv";
            SaveFileDialog.Filter = "csv files|*.csv";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter outputFile;
                try
                {
                    outputFile = new StreamWriter(SaveFileDialog.FileName);
                }
                catch (IOException exc)
                {
                    MessageBox.Show(exc.Message);
                    return;
                }
                catch (UnauthorizedAccessException exc)
                {
                    MessageBox.Show(exc.Message);
                    return;
                }

                outputFile.WriteLine(this.WindowTitle);
                outputFile.WriteLine();

                outputFile.WriteLine("NoiseA,NoiseB,A,B,D,R,Dfrac,Rfrac");
                outputFile.WriteLine(SigmaA + ", " + SigmaB + ", " + SolutionA + ", " + SolutionB + ", " + SolutionD + ", " +
                                     SolutionR + ", " + DfractTransition + ", " + RfractTransition);

                outputFile.WriteLine();

                // Column YdataOrg comes from MyYcopy and YdataIdeal from OriginalY. The loop runs
                // to the length of MyXdata, so MyYcopy, OriginalY and MyYdata must each be at
                // least that long.
                outputFile.WriteLine("Xdata,YdataOrg,YdataIdeal,CurYdata");
                for (int i = 0; i < MyXdata.Length; i++)
                {
                    // Each value is written with four decimals and separated by ", ", matching the
                    // header spacing above.
                    outputFile.WriteLine(MyXdata[i].ToString("0.0000") + ", " + MyYcopy[i].ToString("0.0000") + ", " +
                        OriginalY[i].ToString("0.0000")+ ", " + MyYdata[i].ToString("0.0000"));
                }
                outputFile.Close();
            }
        }

        /// <summary>
        /// Text that does not parse, or a negative number, becomes 0, and the box is rewritten with
        /// the normalised integer so it always matches GuardBand. Example: "-3" gives 0, "abc"
        /// gives 0, "7" stays 7.
        /// </summary>
        private void tbxGuardBand_Leave(object sender, EventArgs e)
        {
            try
            {
                GuardBand = int.Parse(tbxGuardBand.Text);
            }
            catch
            {
                GuardBand = 0;
            }
            if (GuardBand < 0)
                GuardBand = 0;
            tbxGuardBand.Text = GuardBand.ToString("0");
            calcMaxFOMbutton.Focus();
        }

        private void cbxFracTransitions_CheckedChanged(object sender, EventArgs e)
        {
            bool showFrac = cbxFracTransitions.Checked;
            label26.Visible = showFrac;
            label1.Visible = showFrac;
            // The two fractional fit buttons appear only when manual operation is also checked.
            // Both labels and text boxes follow the checkbox alone.
            btnCalcFracTranD.Visible = showFrac && CbxManualOperation.Checked;
            btnCalcFracTranR.Visible = showFrac && CbxManualOperation.Checked;
            tbxDfracTransition.Visible = showFrac;
            tbxRfracTransition.Visible = showFrac;
            // Turning the option off sets both fractional transitions to 0, clears both variance
            // boxes and resets their colour, and re-enables the min and max transition boxes, so
            // no fractional offset stays stored.
            if (!showFrac)
            {
                tbxDfracTransition.Text = "";
                tbxRfracTransition.Text = "";
                DfractTransition = 0.0;
                RfractTransition = 0.0;
                tbxDvarianceSum.Text = "";
                tbxRvarianceSum.Text = "";
                tbxDvarianceSum.BackColor = System.Drawing.Color.LightGreen;
                tbxRvarianceSum.BackColor = System.Drawing.Color.LightGreen;
                minTransitionTextBox.Enabled = true;
                maxTransitionTextBox.Enabled = true;
            }
        }       
 
        /// <summary>
        /// Uses the same rule as the guard band: unparsable or negative text gives FitPoints = 0,
        /// and the box shows the stored integer.
        /// </summary>
        private void tbxFitPoints_Leave(object sender, EventArgs e)
        {
            try
            {
                FitPoints = int.Parse(tbxFitPoints.Text);
            }
            catch
            {
                FitPoints = 0;
            }
            if (FitPoints < 0)
                FitPoints = 0;
            tbxFitPoints.Text = FitPoints.ToString("0");
            calcMaxFOMbutton.Focus();
        }
        //*******************************************************************************
        //          End Luminosity Filter Setup
        //*******************************************************************************

        private void btnRedoLimdrop_Click(object sender, EventArgs e)
        {
            // The current flag is saved and restored, so the recalculation runs with
            // SuppressMagDropChange false while the form keeps its earlier setting afterwards.
            bool suppressStatus = this.SuppressMagDropChange;
            this.SuppressMagDropChange = false;
            CalculateLimitingMagnitude();
            this.SuppressMagDropChange = suppressStatus;
        }

        /// <summary>
        /// Searches for the fractional D transition with the lowest D-edge variance, then applies
        /// it to SolutionD.
        /// </summary>
        private void DoDFracTranFit()
        {
            double bestVariance, bestDtran;
            double fitD_lowVal, fitD_highVal;
            // Manual operation sweeps the user's MinTranReadings to MaxTranReadings range.
            // Otherwise the sweep covers 5 either side of CurrentIntTranD, with the low end
            // floored at 0. Example: CurrentIntTranD = 3 sweeps 0 to 8, about 160 steps of 0.05.
            if (CbxManualOperation.Checked)
            {
                fitD_lowVal = MinTranReadings;
                fitD_highVal = MaxTranReadings;
            }
            else
            {
                fitD_lowVal = CurrentIntTranD - 5;
                if (fitD_lowVal < 0)
                    fitD_lowVal = 0;
                fitD_highVal = CurrentIntTranD + 5;
            }
            progressLabel.Text = " Searching for best fractional D transition...";
            // Seeds bestVariance with the variance at the low end of the range, so the loop only
            // moves bestDtran when a later step is strictly better. The return value is discarded;
            // only LastDvariance is read.
            this.SubFrameReadingAdjust(SolutionD, SolutionA, SolutionB, SigmaA, SigmaB, fitD_lowVal, fitD_lowVal, true);
            bestVariance = LastDvariance;
            //currentIntTranD is used as a best estimate of the whole-number transition value
            bestDtran = fitD_lowVal;
            List<double> stepVariance = new List<double>();
            List<double> changeDelta = new List<double>();
            // Each step recomputes the D-edge variance for the trial value and passes the stored
            // RfractTransition as the R argument. Because the test is a strict <, ties keep the
            // earliest step.
            for (double i = fitD_lowVal; i <= fitD_highVal; i += 0.05)
            {
                this.SubFrameReadingAdjust(SolutionD, SolutionA, SolutionB, SigmaA, SigmaB, i, RfractTransition, true);
                stepVariance.Add(LastDvariance);
                if (LastDvariance < bestVariance)
                {
                    bestVariance = LastDvariance;
                    bestDtran = i;
                }
                // The box shows sweep progress. DoEvents lets the cancel and close handlers run
                // and set the flags checked next. Either exit returns before DfractTransition or
                // SolutionD change, and the box keeps the last step shown.
                tbxDfracTransition.Text = i.ToString("0.00");
                Application.DoEvents();
                if (UserClosedForm)
                    return;
                if (UserCanceledMaxFOMcalc)
                {
                    this.progressLabel.Text = "Progress: user cancelled operation";
                    return;
                }
            }
            //Calc the change of variance between neighbouring steps.
            for (int i = 1; i < stepVariance.Count; i++)
            {
                changeDelta.Add(Math.Abs(stepVariance[i] - stepVariance[i - 1]));
            }
            // Below 1, pick the step with the smallest change of variance, capped at 1.
            if ((bestDtran < 1) && (changeDelta.Count > 0))
            {
                // The search starts from index 0 and replaces only on a strictly smaller change,
                // so ties keep the lowest index.
                double minChange = changeDelta[0];
                int minChangeIndex = 0;
                for (int j = 0; j < changeDelta.Count; j++)
                {
                    if (changeDelta[j] < minChange)
                    {
                        minChange = changeDelta[j];
                        minChangeIndex = j;
                    }
                }
                // Below a whole reading, the result ignores the lowest-variance step and takes the
                // step where the variance changes least. changeDelta[j] compares steps j and j+1,
                // so the chosen offset is (j+1)*0.05 from zero, not from fitD_lowVal. Example:
                // minChangeIndex = 3 gives 0.20. With a wide search range the raw value can pass 1,
                // so it is clamped.
                bestDtran = (minChangeIndex + 1) * 0.05;
                if (bestDtran > 1) bestDtran = 1;
            }

            // The chosen value is stored before the final call because that call reads
            // DfractTransition, and its return value replaces SolutionD.
            this.DfractTransition = bestDtran;
            tbxDfracTransition.Text = bestDtran.ToString("0.00");
            //Do the final adjustment.
            this.SolutionD = this.SubFrameReadingAdjust(SolutionD, SolutionA, SolutionB, SigmaA, SigmaB, DfractTransition, RfractTransition, true);
            // Refreshes the FOM bar data for the max-FOM row and redraws it with the adjusted D
            // edge.
            UpdateFOMbarData(RowOfMaxFOM, SolutionD, SolutionR);
            PlotFOMrow(RowOfMaxFOM);
            progressLabel.Text = " Progress: Done";
            this.Refresh();
        }

        /// <summary>
        /// Fits one fractional transition shared by both edges, scoring each trial value by the sum
        /// of the D and R variances.
        /// </summary>
        private void DoSymmetricFracTranFit()
        {
            double varianceSum, bestVariance, bestTran, fitTran_lowVal, fitTran_highVal;
            double minChange;
            int minChangeIndex;
            // Here, true is passed with SolutionD and read back through LastDvariance, and false
            // with SolutionR and LastRvariance, the same pairing the single-edge fits use.
            bool tfDflag = true, tfRflag = false;
            if (CbxManualOperation.Checked)
            {
                fitTran_lowVal = MinTranReadings;
                fitTran_highVal = MaxTranReadings;
            }
            else
            {
                fitTran_lowVal = CurrentIntTranD - 5;
                if (fitTran_lowVal < 0)
                    fitTran_lowVal = 0;
                fitTran_highVal = CurrentIntTranD + 5;
            }
            this.progressLabel.Text = " Searching for best symmetrical fractional D and R transition...";
            // D and R variances are produced by two separate calls, each at its own edge and with
            // the shared transition. Their sum is the score being minimised.
            this.SubFrameReadingAdjust(SolutionD, SolutionA, SolutionB, SigmaA, SigmaB, fitTran_lowVal, fitTran_lowVal, tfDflag);
            bestVariance = LastDvariance;
            this.SubFrameReadingAdjust(SolutionR, SolutionA, SolutionB, SigmaA, SigmaB, fitTran_lowVal, fitTran_lowVal, tfRflag);
            bestVariance += LastRvariance;
            //currentIntTranD is used as a best estimate of the whole-number transition value
            bestTran = fitTran_lowVal;
            List<double> stepVariance = new List<double>();
            List<double> changeDelta = new List<double>();
            // At each step, the D call passes the stored RfractTransition as its R value, while
            // the R call passes the trial value for both. The lowest variance sum wins, and ties
            // keep the earliest step.
            for (double i = fitTran_lowVal; i <= fitTran_highVal; i += 0.05)
            {
                this.SubFrameReadingAdjust(SolutionD, SolutionA, SolutionB, SigmaA, SigmaB, i, RfractTransition, tfDflag);
                this.SubFrameReadingAdjust(SolutionR, SolutionA, SolutionB, SigmaA, SigmaB, i, i, tfRflag);
                varianceSum = LastDvariance + LastRvariance;
                stepVariance.Add(varianceSum);
                if (varianceSum < bestVariance)
                {
                    bestVariance = varianceSum;
                    bestTran = i;
                }
                // Both boxes show the same trial value because one transition is being fitted for
                // both edges.
                tbxDfracTransition.Text = i.ToString("0.00");
                tbxRfracTransition.Text = i.ToString("0.00");
                Application.DoEvents();
                if (UserClosedForm)
                    return;
                if (UserCanceledMaxFOMcalc)
                {
                    this.progressLabel.Text = "Progress: user cancelled operation";
                    return;
                }
            }
            //Calc the change of variance between neighbouring steps.
            for (int i = 1; i < stepVariance.Count; i++)
            {
                changeDelta.Add(Math.Abs(stepVariance[i] - stepVariance[i - 1]));
            }
            // Below 1, pick the step with the smallest change of variance, capped at 1.
            if ((bestTran < 1) && (changeDelta.Count > 0))
            {
                minChange = changeDelta[0];
                minChangeIndex = 0;
                for (int j = 0; j < changeDelta.Count; j++)
                {
                    if (changeDelta[j] < minChange)
                    {
                        minChange = changeDelta[j];
                        minChangeIndex = j;
                    }
                }
                // Uses the same index rule as the D fit. Example: index 19 gives 1.00, and index
                // 20 or higher is clamped to 1.
                bestTran = (minChangeIndex + 1) * 0.05;
                if (bestTran > 1) bestTran = 1;

            }
                
            // Both edges get the same value. D is adjusted first, then R, and each call reads both
            // stored transitions.
            this.DfractTransition = bestTran;
            this.RfractTransition = bestTran;
            tbxDfracTransition.Text = bestTran.ToString("0.00");
            tbxRfracTransition.Text = bestTran.ToString("0.00");
            this.SolutionD = this.SubFrameReadingAdjust(SolutionD, SolutionA, SolutionB, SigmaA, SigmaB, DfractTransition, RfractTransition, tfDflag);
            this.SolutionR = this.SubFrameReadingAdjust(SolutionR, SolutionA, SolutionB, SigmaA, SigmaB, DfractTransition, RfractTransition, tfRflag);
            UpdateFOMbarData(RowOfMaxFOM, SolutionD, SolutionR);
            PlotFOMrow(RowOfMaxFOM);
            progressLabel.Text = " Progress: Done";
            this.Refresh();
        }

        /// <summary>
        /// Does the R-edge version of DoDFracTranFit, with the range centred on CurrentIntTranR and
        /// the result applied to SolutionR.
        /// </summary>
        private void DoRFracTranFit()
        {
            double bestVariance, bestRtran, fitR_lowVal, fitR_highVal;
            // The range rule matches the D fit. Example: CurrentIntTranR = 12 in automatic mode
            // sweeps 7 to 17.
            if (CbxManualOperation.Checked)
            {
                fitR_lowVal = MinTranReadings;
                fitR_highVal = MaxTranReadings;
            }
            else
            {
                fitR_lowVal = CurrentIntTranR - 5;
                if (fitR_lowVal < 0)
                    fitR_lowVal = 0;
                fitR_highVal = CurrentIntTranR + 5;
            }
            progressLabel.Text = " Searching for best fractional R transition...";
            this.SubFrameReadingAdjust(SolutionR, SolutionA, SolutionB, SigmaA, SigmaB, fitR_lowVal, fitR_lowVal, false);
            bestVariance = LastRvariance;
            //currentIntTranR is used as a best estimate of the whole-number transition value
            bestRtran = fitR_lowVal;
            List<double> stepVariance = new List<double>();
            List<double> changeDelta = new List<double>();
            for (double i = fitR_lowVal; i <= fitR_highVal; i += 0.05)
            {
                // DfractTransition stays fixed through this sweep, so a D fit run just before
                // feeds its result into every R step.
                this.SubFrameReadingAdjust(SolutionR, SolutionA, SolutionB, SigmaA, SigmaB, DfractTransition, i, false);
                stepVariance.Add(LastRvariance);
                if (LastRvariance < bestVariance)
                {
                    bestVariance = LastRvariance;
                    bestRtran = i;
                }
                tbxRfracTransition.Text = i.ToString("0.00");
                Application.DoEvents();
                if (UserClosedForm)
                    return;
                if (UserCanceledMaxFOMcalc)
                {
                    this.progressLabel.Text = "Progress: user cancelled operation";
                    return;
                }
            }
            //Calc the change of variance between neighbouring steps.
            for (int i = 1; i < stepVariance.Count; i++)
            {
                changeDelta.Add(Math.Abs(stepVariance[i] - stepVariance[i - 1]));
            }
            // Below 1, pick the step with the smallest change of variance, capped at 1.
            if ((bestRtran < 1) && (changeDelta.Count > 0))
            {
                double minChange = changeDelta[0];
                int minChangeIndex = 0;
                for (int j = 0; j < changeDelta.Count; j++)
                {
                    if (changeDelta[j] < minChange)
                    {
                        minChange = changeDelta[j];
                        minChangeIndex = j;
                    }
                }

                // Example: a smallest change at index 7 gives an R transition of 0.40.
                bestRtran = (minChangeIndex + 1) * 0.05;
                if (bestRtran > 1) bestRtran = 1;
            }
            this.RfractTransition = bestRtran;
            tbxRfracTransition.Text = this.RfractTransition.ToString("0.00");
            //Do the final adjustment.
            this.SolutionR = this.SubFrameReadingAdjust(SolutionR, SolutionA, SolutionB, SigmaA, SigmaB, DfractTransition, RfractTransition, false);
            // SeparateSolutionFromNoise runs only while noise figures are unlocked.
            // DoTransitionMonteCarloRuns checks the lock box, so this step is skipped during
            // transition trials.
            if (!this.cbxLockNoiseFigures.Checked)
                SeparateSolutionFromNoise(false);
            UpdateFOMbarData(RowOfMaxFOM, SolutionD, SolutionR);
            PlotFOMrow(RowOfMaxFOM);
            progressLabel.Text = " Progress: Done";
            this.Refresh();
        }

        /// <summary>
        /// Loads the test parameters, delta, transition values and edge flags into PLC, runs
        /// DoClearPaneButtonPush, and samples PLC.Yvalue every 0.01 from Xmin to Xmax. Example:
        /// Xmin 0 and Xmax 10 give about 1000 points.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            PLC.SetA = TestA;
            PLC.SetB = TestB;
            PLC.SetD = TestD;
            PLC.SetR = TestR;
            PLC.SetDelta = Delta;
            PLC.SetTranD = DtranVal;
            PLC.SetTranR = RtranVal;
            PLC.SetAtLeftEdge = SolutionIsAtLeftEdge;
            PLC.SetAtRightEdge = SolutionIsAtRightEdge;
            DoClearPaneButtonPush();
            ListSig.Clear();
            for (double x = Xmin; x <= Xmax; x += 0.01)
            {
                ListSig.Add( x, PLC.Yvalue(x) );
            }            
            // AxisChange rescales the ZedGraph axes to fit the new curve, and Invalidate makes the
            // control repaint.
            GraphPane pane = this.ZedGraph.GraphPane;
            pane.AddCurve("Event found", ListSig, Color.Black, SymbolType.Default);
            this.ZedGraph.AxisChange();
            this.ZedGraph.Invalidate();
        }
        
        /// <summary>
        /// Picks which fits to run. The symmetric shared-transition fit runs when no edge button
        /// and no asymmetric option is checked. Otherwise D is fitted unless the solution is at the
        /// left edge, and R unless it is at the right edge. D comes first so the R sweep uses the
        /// new DfractTransition.
        /// </summary>
        private void DoFractionalDandRfits()
        {
            //Drop keyboard focus from forcing more button presses
            btnCancel.Focus();
            if (!rbtnAtLeftEdge.Checked && !rbtnAtRightEdge.Checked && !cbxAsymIntTrans.Checked)
            {
                DoSymmetricFracTranFit();
                // The cancel flag is reset before returning, so the next operation does not stop
                // at once.
                if (UserCanceledMaxFOMcalc)
                {
                    UserCanceledMaxFOMcalc = false;
                    return;
                }
            }
            else
            {
                if (!rbtnAtLeftEdge.Checked)
                {
                    DoDFracTranFit();
                    if (UserCanceledMaxFOMcalc)
                    {
                        UserCanceledMaxFOMcalc = false;
                        return;
                    }
                }
                if (!rbtnAtRightEdge.Checked)
                {
                    DoRFracTranFit();
                    if (UserCanceledMaxFOMcalc)
                    {
                        UserCanceledMaxFOMcalc = false;
                        return;
                    }
                }
                // Redraws once more after whichever single-edge fits ran, so the row reflects both
                // edges.
                UpdateFOMbarData(RowOfMaxFOM, SolutionD, SolutionR);
                PlotFOMrow(RowOfMaxFOM);
            }
        }

        private void btnCalcFracTranD_Click(object sender, EventArgs e)
        {
            //Drop keyboard focus from forcing more button presses
            btnCancel.Focus();
            // Both buttons are disabled during the fit, because DoEvents inside the sweep could
            // otherwise start a second fit on top of this one. Afterwards the cancel flag is reset
            // whether the fit finished or was cancelled.
            btnCalcFracTranD.Enabled = false;
            btnCalcFracTranR.Enabled = false;
            DoDFracTranFit();
            UserCanceledMaxFOMcalc = false;
            btnCalcFracTranD.Enabled = true;
            btnCalcFracTranR.Enabled = true;
        }

        private void btnCalcFracTranR_Click(object sender, EventArgs e)
        {
            //Drop keyboard focus from forcing more button presses
            btnCancel.Focus();
            // Mirrors btnCalcFracTranD_Click for the R edge, with the same re-entry guard and
            // cancel reset.
            btnCalcFracTranD.Enabled = false;
            btnCalcFracTranR.Enabled = false;
            DoRFracTranFit();
            UserCanceledMaxFOMcalc = false;
            btnCalcFracTranD.Enabled = true;
            btnCalcFracTranR.Enabled = true;
        }

        private void btnCalcDetectability_Click(object sender, EventArgs e)
        {
            CalcDetectability(Detectability);
        }

        /// <summary>
        /// Shows the modal detectability dialog again and again until it returns OK. Each pass
        /// fills any zero field with a default, checks the inputs, and writes either an error or a
        /// confidence level to the dialog's label.
        /// </summary>
        private void CalcDetectability(EventDetectabilityForm eData)
        {
            while (true)
            {
                // If there's no default noise sigma available, set it to this bin's noise sigma.
                if (eData.NoiseSigmaB == 0)
                    eData.NoiseSigmaB = SigmaB;
                if (eData.PredDrop == 0)
                    eData.PredDrop = PredDrop;

                // Default the baseline to the average of the current data.
                if (eData.B == 0)
                {
                    // The default baseline is the mean of MyYdata. An empty array makes this 0/0,
                    // which is NaN for a double.
                    double avgValue = 0;
                    for (int i = 0; i < MyYdata.Length; i++)
                        avgValue += MyYdata[i];
                    avgValue = avgValue / MyYdata.Length;
                    eData.B = avgValue;
                }

                eData.SetFileNameLabel = this.WindowTitle;
                eData.UpdateDisplay();

                eData.ShowDialog(); // Modal
                if (eData.GetState == DialogResult.OK)
                    // The user closed the window.
                    return;

                double noise = eData.NoiseSigmaB;
                double predictedDrop = eData.PredDrop;
                double backgroundSurfaceBrightness = eData.B;
                int duration = eData.Duration;

                // Any zero input shows a message and reopens the dialog through continue, without
                // computing a result.
                if (noise == 0 || predictedDrop == 0 || backgroundSurfaceBrightness == 0 || duration == 0)
                {
                    eData.SetLabelCL = "Missing values: cannot calc detectability";
                    continue;
                }
                else
                {
                    // A drop of m magnitudes divides brightness by 2.512^m. Example: B = 100 and
                    // drop 1.0 give an event level of 39.81 and an amplitude of 60.19. With noise
                    // 10, SNR = 60.19 / 20 = 3.01.
                    double eventSurfaceBrightness = backgroundSurfaceBrightness /
                        Math.Pow(2.512, predictedDrop);
                    double eventAmplitude =
                        backgroundSurfaceBrightness -
                        eventSurfaceBrightness;
                    double snr = eventAmplitude / (2.0 * noise);

                    // A duration below 4 is rejected before CalcConLevel is called, and the dialog
                    // reopens with the message.
                    if (duration < 4)
                    {
                        eData.SetLabelCL = "Event duration is too small: cannot calculate confidence level";
                        continue;
                    }

                    string sConLevel = CalcConLevel(snr, duration);

                    eData.SetLabelCL = "Detectability confidence level is " +
                        sConLevel + " @ SNR = " + snr.ToString("0.00");
                }
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Each tick lowers TickCount by one; there is no lower bound here.
            TickCount--;
        }

        /// <summary>
        /// Sets the six plot colours to their defaults. Choice 7 in btnPlotColorSelection_Click
        /// calls this method before saving.
        /// </summary>
        private void SetDefaultPlotColors()
        {
            //Default color settings
            DataLineColor = System.Drawing.Color.FromArgb(97, 147, 201);
            DataSymbolFill = System.Drawing.Color.FromArgb(210, 159, 89);
            AlineColor = Color.Red;
            BlineColor = Color.Green;
            TimeErrorLine = Color.Fuchsia;
            StatsColor = System.Drawing.Color.FromArgb(11, 28, 145);
        }

        private void btnPlotColorSelection_Click(object sender, EventArgs e)
        {
            PCS.ShowDialog();
            int selected = PCS.Selection;
            // A selection of 0 skips editing and saving, but still shows the specs if asked and
            // redraws the current row.
            if (selected != 0)
            {
                switch (selected)
                {
                    case 1:
                        // Cancelling a colour picker returns at once, so nothing is saved, no
                        // specs are shown and nothing is redrawn. Any selection outside 1 to 7
                        // returns the same way.
                        if (ColorDialog.ShowDialog() == DialogResult.Cancel)
                            return;
                        DataLineColor = ColorDialog.Color;
                        break;
                    case 2:
                        if (ColorDialog.ShowDialog() == DialogResult.Cancel)
                            return;
                        DataSymbolFill = ColorDialog.Color;
                        break;
                    case 3:
                        if (ColorDialog.ShowDialog() == DialogResult.Cancel)
                            return;
                        AlineColor = ColorDialog.Color;
                        break;
                    case 4:
                        if (ColorDialog.ShowDialog() == DialogResult.Cancel)
                            return;
                        BlineColor = ColorDialog.Color;
                        break;
                    case 5:
                        if (ColorDialog.ShowDialog() == DialogResult.Cancel)
                            return;
                        TimeErrorLine = ColorDialog.Color;
                        break;
                    case 6:
                        if (ColorDialog.ShowDialog() == DialogResult.Cancel)
                            return;
                        StatsColor = ColorDialog.Color;
                        break;
                    case 7:
                        SetDefaultPlotColors();
                        break;
                    default:
                        return;
                }
                //Save new default colors
                Properties.Settings.Default.DataLineColor = DataLineColor;
                Properties.Settings.Default.DataSymbolFill = DataSymbolFill;
                Properties.Settings.Default.AlineColor = AlineColor;
                Properties.Settings.Default.BlineColor = BlineColor;
                Properties.Settings.Default.TimeErrorLine = TimeErrorLine;
                Properties.Settings.Default.StatsColor = StatsColor;
                Properties.Settings.Default.Save();
            }
            if (PCS.ShowSpecs)
                MessageBox.Show("Specs for plot colors are: \r\n\r\nDataLineColor\t" + DataLineColor.ToString()
                    + "\r\nDataSymbolFill\t" + DataSymbolFill.ToString()
                    + "\r\nAlineColor\t\t" + AlineColor.ToString()
                    + "\r\nBlineColor\t\t" + BlineColor.ToString()
                    + "\r\nTimeErrorLine\t" + TimeErrorLine.ToString()
                    + "\r\nStatsColor\t" + StatsColor.ToString());
            // Redraws the displayed row so the chosen colours take effect.
            PlotFOMrow(CurrentRowBeingDisplayed);
        }

        private void cbxAsymIntTrans_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking asymmetric mode sets both fractional transitions and their boxes to 0 and
            // blank, so D and R are equal again.
            if (!cbxAsymIntTrans.Checked)
            {
                tbxDfracTransition.Text = "";
                DfractTransition = 0;
                tbxRfracTransition.Text = "";
                RfractTransition = 0;
            }
        }

        private void DataPlot_Activated(object sender, EventArgs e)
        {
            // Runs only on the first activation. The window title is lower-cased and matched
            // against "frame", "average" or "avg"; a match only shows a warning.
            if (FirstActivation)
            {
                FirstActivation = false;
                bool suspectFramesAveraged = WindowTitle.ToLower().Contains("frame") || WindowTitle.ToLower().Contains("average")
                    || WindowTitle.ToLower().Contains("avg"); 

                if (suspectFramesAveraged)
                {
                    MessageBox.Show("The filename suggests that frame-averaged data may be in use." +
                        "\nIf this is the case, the number of frames averaged should be entered" +
                        "\nin the Frames avg'd text box before running the first solution.",
                        "Possibility of frame-averaged data !",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Leaving the D box parses both boxes. Each unparsable or negative entry is blanked and
        /// its value set to 0. Example: D "0.35" with asymmetric mode off stores 0.35 in both, and
        /// "-0.2" leaves both blank and 0.
        /// </summary>
        private void tbxDfracTransition_Leave(object sender, EventArgs e)
        {
            try
            {
                DfractTransition = double.Parse(tbxDfracTransition.Text);
            }
            catch
            {
                tbxDfracTransition.Text = "";
                DfractTransition = 0;
            }
            if (DfractTransition < 0)
            {
                tbxDfracTransition.Text = "";
                DfractTransition = 0;
            }
            try
            {
                RfractTransition = double.Parse(tbxRfracTransition.Text);
            }
            catch
            {
                tbxRfracTransition.Text = "";
                RfractTransition = 0;
            }
            if (RfractTransition < 0)
            {
                tbxRfracTransition.Text = "";
                RfractTransition = 0;
            }
            if (!cbxAsymIntTrans.Checked)
            {
                tbxRfracTransition.Text = tbxDfracTransition.Text;
                RfractTransition = DfractTransition;
            }
            // The plot of the current row is redrawn so the new transitions show at once.
            PlotFOMrow(CurrentRowBeingDisplayed);
            calcMaxFOMbutton.Focus();
        }

        private void tbxRfracTransition_Leave(object sender, EventArgs e)
        {
            // Unlike the D handler, this one does not parse the D box; it only re-checks the
            // stored DfractTransition for a negative value.
            if (DfractTransition < 0)
            {
                tbxDfracTransition.Text = "";
                DfractTransition = 0;
            }
            try
            {
                RfractTransition = double.Parse(tbxRfracTransition.Text);
            }
            catch
            {
                tbxRfracTransition.Text = "";
                RfractTransition = 0;
            }
            if (RfractTransition < 0)
            {
                tbxRfracTransition.Text = "";
                RfractTransition = 0;
            }
            // In symmetric mode the R value is copied into D, so the box left last decides both.
            if (!cbxAsymIntTrans.Checked)
            {
                tbxDfracTransition.Text = tbxRfracTransition.Text;
                DfractTransition = RfractTransition;
            }
            PlotFOMrow(CurrentRowBeingDisplayed);
            calcMaxFOMbutton.Focus();
        }

        private void tbxDeltaEvent_Leave(object sender, EventArgs e)
        {
            int newVal;
            try
            {
                // Unparsable or lower values become 1, and the box is rewritten with the stored
                // value.
                newVal = int.Parse(tbxDeltaEvent.Text);
            }
            catch
            {
                newVal = 1;
            }
            if (newVal < 1)
                newVal = 1;
            tbxDeltaEvent.Text = newVal.ToString();
            EventDelta = newVal;
            // Any value other than 1 disables BtnFinalReport; nothing in this handler turns it
            // back on when the value returns to 1.
            if (EventDelta != 1)
                BtnFinalReport.Enabled = false;
        }

        private void btnTranStats_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the output file and then runs the trials. Any exception is shown in a
                // message box. The finally block always closes and clears the writer and resets
                // RunningTranTrials, even if the trial loop threw.
                InitializeTranTrialsOutputFile();
                // The writer is still null if the dialog was cancelled: the finally block below
                // clears the field after each run.
                if (TranTrialsOutputFile == null)
                    return; //User must have aborted file set up
                DoTransitionMonteCarloRuns();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                if (TranTrialsOutputFile != null)
                    TranTrialsOutputFile.Close();
                TranTrialsOutputFile = null;
                this.RunningTranTrials = false;
            }

        }

        private void DoTransitionMonteCarloRuns()
        //Does Transition runs without displaying graphs and writes the results to a file
        {
            // The quit flag is reset at the start so a quit from an earlier run does not stop this
            // one.
            this.QuitTranTrials = false;
            this.RunningTranTrials = true;
            int trialsLeft, trialCount;
            try
            {
                trialCount = int.Parse(tbxTranTrialCount.Text);
            }
            catch
            {
                trialCount = 1;
            }
            // Text that does not parse, or a count below 1, becomes 1, and the box is rewritten to
            // show the count used.
            if (trialCount < 1) trialCount = 1;
            tbxTranTrialCount.Text = trialCount.ToString();
            // Checking the lock box stops DoRFracTranFit from calling SeparateSolutionFromNoise
            // during trials. The box stays checked after the run.
            cbxLockNoiseFigures.Checked = true;
            // Some actions require a solution to already be partially complete in order to not be no-ops
            if (BtnExtractSolution.Enabled) DoIdealization();
            // We increment the trial number by one for every written trial
            int resultOutputNumber = 0;
            // Counts down, and TbxNoiseCount shows the trials left. DoEvents before each trial
            // lets the quit button set QuitTranTrials. Example: 3 trials show 3, 2, 1 and then 0.
            for (trialsLeft = trialCount; trialsLeft > 0; --trialsLeft)
            {
                Application.DoEvents();
                if (QuitTranTrials)
                {
                    trialsLeft = 0;
                    break;
                }
                TbxNoiseCount.Text = trialsLeft.ToString();
                DoAddNoise();
                DoCalcMaxFom();
                if (!QuitTranTrials) //Test again for abort and don't write partial solution
                    OutputResultsForTrial(++resultOutputNumber);
            }
            this.RunningTranTrials = false;
            // A quit shows "quit" even though trialsLeft was set to 0; a normal finish shows 0.
            if (QuitTranTrials)
                TbxNoiseCount.Text = "quit";
            else
                TbxNoiseCount.Text = trialsLeft.ToString();
        }

        //converts from solution color value to text description
        private string SolutionColorToName(Color solColor)
        {
            // System.Drawing colour equality checks how a colour was made as well as its ARGB
            // value, so only colours assigned from these named members match. Anything else gives
            // "unknown".
            if (solColor == Color.Red) return "red";
            else if (solColor == Color.LightGreen) return "green";
            else if (solColor == Color.LightGray) return "gray";
            else if (solColor == Color.Yellow) return "yellow";
            else if (solColor == Color.OrangeRed) return "orange-red";
            else return "unknown";
        }

        //Print out the results of a single transition run.
        private void OutputResultsForTrial(int trialNumber)
        {
            // Writes one row for each completed trial, with thirteen values in header order and
            // two or three decimals for the numeric fields.
            TranTrialsOutputFile.WriteLine("" +
                trialNumber + ", " +
                SolutionColorToName(this.SolutionColor) + ", " +
                SolutionDtran + ", " +
                SolutionRtran + ", " +
                DfractTransition.ToString("0.00") + ", " +
                RfractTransition.ToString("0.00") + ", " +
                SolutionD.ToString("0.00") + ", " +
                SolutionR.ToString("0.00") + ", " +
                SolutionDurRdgs.ToString("0.00") + ", " +
                SolutionDurTime.ToString("0.000") + ", " +
                SolutionMagDrop.ToString("0.00") + ", " +
                SolutionB.ToString("0.00") + ", " +
                SolutionA.ToString("0.00"));
            //flush every one - cost is small and we get fresh results
            TranTrialsOutputFile.Flush();
        }

        /// <summary>
        /// Applies the same minimum-of-1 rule as DoTransitionMonteCarloRuns, but only rewrites the
        /// box. The count is read from the box again when the trials start.
        /// </summary>
        private void tbxTranTrialCount_Leave(object sender, EventArgs e)
        {
            int newVal;
            try
            {
                newVal = int.Parse(tbxTranTrialCount.Text);
            }
            catch
            {
                newVal = 1;
            }
            if (newVal < 1)
                newVal = 1;
            tbxTranTrialCount.Text = newVal.ToString();
        }

        private void btnQuitTranTrials_Click(object sender, EventArgs e)
        {
            DoQuitTranTrialsButtonWork();
        }

        /// <summary>
        /// Public so other code can stop a trial run. It only sets the flag, which
        /// DoTransitionMonteCarloRuns reads before each trial and again after DoCalcMaxFom,
        /// skipping the write for the trial in progress.
        /// </summary>
        public void DoQuitTranTrialsButtonWork()
        {
            this.QuitTranTrials = true;
        }
    }
}
