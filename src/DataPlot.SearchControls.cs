/*
 * Handles the search and plotting side of the DataPlot form: the text-box handlers keep the event,
 * transition and wing limits in range, and the button handlers plot curves or run the maximum-FOM
 * search. DoCalcMaxFom picks a symmetric pass, or a D-side and R-side pass, sets RunState and
 * calls DoCalcFOMbuttonWork. That method runs DoMaxFOMsearch once, or in a loop in noise-analysis
 * mode, pumping window messages so the UserCanceledMaxFOMcalc and UserClosedForm flags can stop
 * it. LightCurveValue models the occultation light curve, and the two sub-frame methods refine an
 * edge position between readings. Changing a search limit disables BtnFinalReport until the search
 * is run again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace OccRecover
{
    public partial class DataPlot : Form
    {
        //************************************************************************
        //
        //  GUI button handlers
        //
        // ***********************************************************************


        private void DoFOMbuttonPush()
        {
            // CalcFom runs with the current widths and transition sizes before any of the selected
            // curves below are added from ListA, ListB, ListTstat or ListFOM.
            CalcFom(EventWidth, WingWidth, TranDsize, TranRsize, true);
            GraphPane pane = ZedGraph.GraphPane;
            string legendKey;
            if (cbxDisplayB.Checked)
            {
                // Only the first run gives a curve a legend label; later pushes add curves with an
                // empty label, which ZedGraph leaves out of the legend.
                if (FirstRun) legendKey = "B"; else legendKey = "";
                pane.AddCurve(legendKey, ListB, BlineColor, SymbolType.Default);
            }
            if (cbxDisplayA.Checked)
            {
                if (FirstRun) legendKey = "A"; else legendKey = "";
                pane.AddCurve(legendKey, ListA, AlineColor, SymbolType.Default);
            }
            if (rbtnDisplayTstat.Checked)
            {
                // T stat and F.O.M. are radio buttons, so at most one of these two branches adds a
                // curve on the Y2 axis, and ListY2Axis holds whichever one was drawn last.
                ListY2Axis = ListTstat.Clone();
                if (FirstRun) legendKey = "T stat"; else legendKey = "";
                LineItem curve1 = pane.AddCurve(legendKey, ListY2Axis, StatsColor, SymbolType.Default);
                pane.Y2Axis.Title.Text = "T stat";
                curve1.IsY2Axis = true;
            }
            if (rbtnDisplayFOM.Checked)
            {
                ListY2Axis = ListFOM.Clone();
                if (FirstRun) legendKey = "F.O.M."; else legendKey = "";
                LineItem curve1 = pane.AddCurve(legendKey, ListY2Axis, StatsColor, SymbolType.Default);
                pane.Y2Axis.Title.Text = "F.O.M.";
                curve1.IsY2Axis = true;
            }

             // show the X axis major grid
            pane.XAxis.MajorGrid.IsVisible = true;

            // turn off the opposite tics so the Y tics don't show up on the Y2 axis
            pane.YAxis.MajorTic.IsOpposite = false;
            // Turning off the opposite tics keeps the left Y axis tics from being drawn on the
            // right side, where the Y2 scale sits.
            pane.YAxis.MinorTic.IsOpposite = false;

            pane.YAxis.MajorGrid.IsZeroLine = false;
            pane.YAxis.Scale.Align = AlignP.Inside;
            // The Y2 axis is shown unless the "no Y2" option is chosen.
            if (!rbtnNoY2.Checked)
            {
                pane.Y2Axis.IsVisible = true;
                pane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
                pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
                // turn off the opposite tics to the left
                pane.Y2Axis.MajorTic.IsOpposite = false;
                pane.Y2Axis.MinorTic.IsOpposite = false;
                // Show the major grid
                pane.Y2Axis.MajorGrid.IsVisible = true;
                // Align the Y2 axis labels so they are flush to the axis
                pane.Y2Axis.Scale.Align = AlignP.Inside;
                // Manually set the Axis range
                pane.Y2Axis.Scale.Min = 0.0;
                // The three cases are: T stat with autoscale lets ZedGraph pick the maximum; T
                // stat without autoscale stops autoscaling and keeps whatever Max the scale
                // already has; any other choice fixes the range at 0 to 2.
                if (cbxAutoscaleFRatio.Checked && rbtnDisplayTstat.Checked)
                {
                    pane.Y2Axis.Scale.MaxAuto = true;
                }
                else if (rbtnDisplayTstat.Checked)
                {
                    pane.Y2Axis.Scale.MaxAuto = false;
                }
                else
                {
                    pane.Y2Axis.Scale.Max = 2.0;
                }
            }
            else
                pane.Y2Axis.IsVisible = false;
             
            pane.Chart.Fill = new Fill(Color.White);

            // AxisChange recomputes the scales from the new curves and must come before
            // Invalidate, or the repaint uses the old ranges.
            ZedGraph.AxisChange();
            ZedGraph.Invalidate();
        }

        /// <summary>
        /// Redraws the raw data for MyYname and rescales the axes to it.
        /// </summary>
        private void RestoreRawDataPlot()
        {
            PlotRawData(MyYname);
            ZedGraph.AxisChange();
            ZedGraph.Invalidate();
        }



        /// <summary>
        /// Rebuilds ListRaw pairing MyXdata[i] with MyYdata[i]; the loop is bounded by MyYdata, so
        /// MyXdata must be at least as long.
        /// </summary>
        private void CreateListRaw()
        {
            ListRaw.Clear();
            for (int i = 0; i < MyYdata.Length; i++)
            {
                ListRaw.Add(MyXdata[i], MyYdata[i]);
            }

            // The time-error points are rebuilt only when the data lacks time integrity; otherwise
            // ListTimeError is left as it was.
            if (!DataHasTimeIntegrity)
            {
                ListTimeError.Clear();
                for (int i = 0; i < TimeErrorX.Length; i++)
                {
                    ListTimeError.Add(TimeErrorX[i], TimeErrorY[i]);
                }
            }
        }

        /// <summary>
        /// Removes every curve but leaves the axis settings and scales; no AxisChange is called.
        /// </summary>
        private void DoClearPaneButtonPush()
        {
            GraphPane pane = ZedGraph.GraphPane;
            pane.CurveList.Clear();
            ZedGraph.Invalidate();
        }

 
        /// <summary>
        /// A non-numeric entry becomes 1, and anything below 1 is raised to 1 and written back; for
        /// example "0" or "abc" both become 1.
        /// </summary>
        private void MinEventTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                MinEventReadings = int.Parse(minEventTextBox.Text);

            }
            catch
            {
                MinEventReadings = 1;
            }
            finally
            {
                if (MinEventReadings < 1)
                {
                    MinEventReadings = 1;
                    minEventTextBox.Text = MinEventReadings.ToString();
                }
                // Keeps max at or above min: with min 8 and the max box holding 5, the max becomes
                // 8 and its box is rewritten.
                if (int.Parse(maxEventTextBox.Text) < MinEventReadings)
                {
                    MaxEventReadings = MinEventReadings;
                    maxEventTextBox.Text = MaxEventReadings.ToString();
                }
            }
            // Any change from the OldText value disables the final report until the search is
            // rerun.
            if (OldText != minEventTextBox.Text) BtnFinalReport.Enabled=false;
        }

        /// <summary>
        /// A non-numeric entry becomes 1 and is then raised to the minimum; with min 5, typing "3"
        /// gives 5, and the box always shows the final value.
        /// </summary>
        private void MaxEventTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                MaxEventReadings = int.Parse(maxEventTextBox.Text);
                
            }
            catch
            {
                MaxEventReadings = 1;
            }
            finally 
                {
                    if (MaxEventReadings < MinEventReadings)
                    {
                        MaxEventReadings = MinEventReadings;                        
                    }
                    maxEventTextBox.Text = MaxEventReadings.ToString();
                }
            if (OldText != maxEventTextBox.Text) BtnFinalReport.Enabled=false;
        }

        /// <summary>
        /// Asks the running search or fit to stop; the loops poll UserCanceledMaxFOMcalc.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag stays set until the search code clears it; DoCalcMaxFom and the noise loop
            // reset it to false after they return early.
            UserCanceledMaxFOMcalc = true;
        }

        /// <summary>
        /// Reads the minimum transition readings (0 or more) and keeps the maximum at or above it.
        /// </summary>
        private void minTransitionTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Zero is allowed here, unlike the event minimum; "-2" or "abc" both become 0, and
                // the maximum is raised to match if it is lower.
                MinTranReadings = int.Parse(minTransitionTextBox.Text);
            }
            catch
            {
                MinTranReadings = 0;
            }
            finally
            {
                if (MinTranReadings < 0)
                {
                    MinTranReadings = 0;
                }
                minTransitionTextBox.Text = MinTranReadings.ToString();
                if (MaxTranReadings < MinTranReadings)
                {
                    MaxTranReadings = MinTranReadings;
                    maxTransitionTextBox.Text = MaxTranReadings.ToString();
                }
            }
            if (OldText != minTransitionTextBox.Text) BtnFinalReport.Enabled = false;
        }

        /// <summary>
        /// Reads the maximum transition readings, never below 0 or below the minimum.
        /// </summary>
        private void maxTransitionTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Parse failure and negatives both give 0, and the result is then raised to the
                // minimum; with min 2, typing "-1" gives 2.
                MaxTranReadings = int.Parse(maxTransitionTextBox.Text);
            }
            catch
            {
                MaxTranReadings = 0;
            }
            finally
            {
                if (MaxTranReadings < 0)
                {
                    MaxTranReadings = 0;
                }
                if (MaxTranReadings < MinTranReadings)
                {
                    MaxTranReadings = MinTranReadings;
                }
                maxTransitionTextBox.Text = MaxTranReadings.ToString();
            }
            if (OldText != maxTransitionTextBox.Text) BtnFinalReport.Enabled = false;
        }

        /// <summary>
        /// Tells the running loops that the window is closing and saves the display settings.
        /// </summary>
        private void DataPlot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The noise-analysis loop in DoCalcFOMbuttonWork checks UserClosedForm after each
            // DoEvents and stops writing the stats file when it is set.
            UserClosedForm = true;
            SaveStickySettings();
        }

        /// <summary>
        /// A non-numeric entry falls back to 200 and anything below 5 is raised to 5, so "3"
        /// becomes 5.
        /// </summary>
        private void WingSizeTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                WingSize = int.Parse(wingSizeTextBox.Text);
                
            }
            catch
            {
                WingSize = 200;
            }

            finally 
            {
                if (WingSize < 5) WingSize = 5;
                wingSizeTextBox.Text = WingSize.ToString();
                // Either a user edit of the box or a text differing from OldText disables the
                // final report.
                if (wingSizeTextBox.Modified) BtnFinalReport.Enabled = false;
             }
           
            if (OldText != wingSizeTextBox.Text) BtnFinalReport.Enabled=false;
        }        

        //*********************************************************************
        //
        //   Asteroid magnitude, drop, and FOM calculation methods
        //
        //*********************************************************************

        internal static double MagDrop(double bStar, double bAst)
        {
            // Negative brightness is replaced by 0.1 so the logarithm is defined; a zero value is
            // not replaced, and Math.Log10(0) gives negative infinity.
            if (bAst < 0)
            {
                bAst = 0.1;
            }
            if (bStar < 0)
            {
                bStar = 0.1;
            }
            // Magnitude difference as log10(bStar/bAst) / log10(2.512); for bStar 100 and bAst 10
            // this is 1 / 0.40001, about 2.5 magnitudes.
            return (Math.Log10(bStar) - Math.Log10(bAst)) / Math.Log10(2.512);
        }

        private void CalcMaxFOMbutton_Click(object sender, EventArgs e)
        {
            DoCalcMaxFom();
        }

        private void DoCalcMaxFom()
        {
            // The final report is enabled up front only when a positive mag drop is in use and
            // EventDelta is 1.
            if (MagDropInUse > 0 && EventDelta == 1) BtnFinalReport.Enabled = true;

            // Both the D and R transition sizes start from the minimum transition readings.
            CurrentIntTranD = MinTranReadings;
            CurrentIntTranR = MinTranReadings;
            calcMaxFOMbutton.Enabled = false;
            // With min equal to max there is only one transition size to try, so the asymmetric
            // option makes no difference and the symmetric search runs.
            if (!cbxAsymIntTrans.Checked || MinTranReadings == MaxTranReadings)     // search for symmetric int trans
            {
                RunState = State.SearchingForSymIntTrans;
                DoCalcFOMbuttonWork();
                // On cancel the flag is reset and the button re-enabled, and the return skips the
                // fractional fits and the re-enabling of the other buttons below.
                if (UserCanceledMaxFOMcalc) 
                {
                    UserCanceledMaxFOMcalc = false;
                    calcMaxFOMbutton.Enabled = true;
                    return;
                }
            }
            else
            {
                // The D side is searched unless the event is marked at the left edge, and the R
                // side unless it is at the right edge; RunState records which pass is in progress.
                if (!rbtnAtLeftEdge.Checked)    // search for asym int trans on disap side
                {
                    RunState = State.SearchingForAsymIntTranD;
                    DoCalcFOMbuttonWork();
                    if (UserCanceledMaxFOMcalc)
                    {
                        UserCanceledMaxFOMcalc = false;
                        calcMaxFOMbutton.Enabled = true;
                        return;
                    }
                }
                if (!rbtnAtRightEdge.Checked)    // search for asym int trans on reap side
                {
                    RunState = State.SearchingForAsymIntTranR;
                    DoCalcFOMbuttonWork();
                    if (UserCanceledMaxFOMcalc)
                    {
                        UserCanceledMaxFOMcalc = false;
                        calcMaxFOMbutton.Enabled = true;
                        return;
                    }
                }
                RunState = State.Idle;  // all done
            }
            // Manual operation has its own D and R buttons for the fractional fits.
            if (cbxFracTransitions.Checked && !CbxManualOperation.Checked) DoFractionalDandRfits();
            calcMaxFOMbutton.Enabled = true;
            BtnMagDropCalculator.Enabled = true;
            btnPlotColorSelection.Enabled=true;
        }

        /// <summary>
        /// Clears the noise statistics, then runs one search, or in noise-analysis mode repeats
        /// noise recalculation and search until DoingNoiseAnalysis is cleared or the user cancels
        /// or closes the form.
        /// </summary>
        private void DoCalcFOMbuttonWork()
        {
            InitializeNoiseStats(); //clear stat arrays

            EnableAllControls();
            if (!DoingNoiseAnalysis)
            {
                DoMaxFOMsearch();
            }
            else
            {
                try
                {
                    // A count that fails to parse or is below 1 is replaced by 10, both in the
                    // field and in the box.
                    NumNoiseStatsLeftToOutput = int.Parse(TbxNoiseCount.Text);
                }
                catch
                {
                    TbxNoiseCount.Text = "10";
                    NumNoiseStatsLeftToOutput = 10;
                }

                if (NumNoiseStatsLeftToOutput < 1)
                {
                    TbxNoiseCount.Text = "10";
                    NumNoiseStatsLeftToOutput = 10;
                }

                // The window is minimized during the noise loop; Application.DoEvents lets Cancel
                // and Close clicks run their handlers between passes.
                WindowState = FormWindowState.Minimized;
                while (DoingNoiseAnalysis)
                {
                    Application.DoEvents();     // allow cancel button to be activated
                    if (UserClosedForm)
                    {
                        TerminateStatsFileWriting();
                        return;
                    }
                    if (UserCanceledMaxFOMcalc)
                    {
                        TerminateStatsFileWriting();
                        UserCanceledMaxFOMcalc = false;    // reset
                        // On cancel the stats file is closed and the search parameters restored,
                        // but on form close only the file is closed.
                        RestoreSearchParameters();
                        return;
                    }
                    // Each pass recomputes the noise around SolutionTran before searching again,
                    // and the remaining count is shown after each pass.
                    RecalculateNoise(SolutionTran);
                    DoMaxFOMsearch();
                    TbxNoiseCount.Text = NumNoiseStatsLeftToOutput.ToString();
                }
            }
        }

        /// <summary>
        /// Zeroes the bar counts and cumulative errors and empties every green, yellow, red, gray
        /// and stats list, so each new run starts its statistics from nothing.
        /// </summary>
        private void InitializeNoiseStats()
        {
            RedBarCount = 0;
             GreenBarCount = 0;
             YellowBarCount = 0;
             GrayBarCount = 0;
             CumErrors = 0;
             UpdateBarCountDisplay();
          //numerical arrays for tracking fit stats
             ListGreenA.Clear();
             ListGreenB.Clear();
             ListGreenDrop.Clear();
             ListGreenD.Clear();
             ListGreenDur.Clear();
             ListGreenPos.Clear();
             ListGreenR.Clear(); ;
             ListGreenSnr.Clear();
             ListGreenOut.Clear();
             ListYellowD.Clear();
             ListYellowDur.Clear();
             ListYellowR.Clear();
             ListRedD.Clear();
             ListRedR.Clear();
             ListRedDur.Clear();
             ListGrayA.Clear();
             ListGrayB.Clear();
             ListGrayDrop.Clear();
             ListGrayD.Clear();
             ListGrayDur.Clear();
             ListGrayPos.Clear();
             ListGrayR.Clear();
             ListGraySnr.Clear();
             ListGrayOut.Clear();
             ListStatsD.Clear();
             ListStatsR.Clear();
             ListStatsDur.Clear();
             ListStatsB.Clear();
             ListStatsA.Clear();
             ListStatsDrop.Clear();
             ListStatsPos.Clear();
             ListStatsSnr.Clear();
             ListStatsTstat.Clear();
             ListStatsFom.Clear();
             ListStatsBarColor.Clear();
             ListStatsOut.Clear();
        }

        private void CalculateLimitingMagnitude()
        {
            // Once set, SuppressMagDropChange makes every later call return at once, which keeps a
            // lowered mag drop from being replaced by a new calculation.
            if (SuppressMagDropChange) return;  // don't do this if user has specifically entered a magdrop
            // limiting sigma_A is sigma_A / sqrt (number of samples in t1 event)
            LimA = SigmaA / Math.Sqrt(SolutionEvent);

            // limiting magDrop = 2.5 * Log (B / limA) where B is the solution for B
            if (SolutionB > 0.0)
            {
                // Example: SigmaA 10 and SolutionEvent 25 give LimA 2, and SolutionB 200 gives
                // LimDrop 2.5 * log10(100) = 5.00; if SolutionB is not positive, LimDrop keeps its
                // previous value.
                LimDrop = 2.5 * Math.Log10(SolutionB / LimA);
                TbxLimDrop.Text = LimDrop.ToString("0.00");
                // limiting star mag = starMag + limiting drop
                if (StarMag > 0 && AstMag > 0)
                {
                    LimMag = CumStarAstMag(StarMag, AstMag) + LimDrop;
                    TbxLimMag.Text = LimMag.ToString("0.00");
                }
            }

            // If the limiting drop is smaller than the predicted drop it becomes the drop in use,
            // say 5.00 against a PredDrop of 6.00, and the final report stays disabled until the
            // search is rerun.
            if (LimDrop < PredDrop)
            {
                MagDropInUse = LimDrop;
                BtnFinalReport.Enabled = false;
                SuppressMagDropChange = true;
                TbxMagDropInUse.Text = MagDropInUse.ToString("0.00");
                TbxMagDropInUse.ReadOnly = false;
                MessageBox.Show("Because the magDrop has been adjusted from predDrop\nto limDrop, it will necessary to rerun the solution\nby pressing the 'Calulate MaxFOM' button", "magDrop changed!!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                calcMaxFOMbutton.Enabled = true;
                calcMaxFOMbutton.Focus();
            }
            else
            {
                MagDropInUse = PredDrop;
                // Otherwise the predicted drop is used, and the final report is enabled only when
                // EventDelta is 1.
                if(EventDelta==1)BtnFinalReport.Enabled = true;
            }
            TbxMagDropInUse.Text = MagDropInUse.ToString("0.00");
            TbxMagDropInUse.ReadOnly = false;
        }

        /// <summary>
        /// Averages the model at xin and one step earlier, a trapezoid estimate of the light
        /// collected over a reading of width Xinc ending at xin.
        /// </summary>
        private double IntegratedIntensity(double xin, double a, double b, double tran, double d, double r)
        {
            double xinPrevious = xin - Xinc;
            double previousIntensity = LightCurveValue(xinPrevious, a, b, tran, d, r);
            double thisIntensity = LightCurveValue(xin, a, b, tran, d, r);
            return (previousIntensity + thisIntensity) / 2.0;
        }

        /// <summary>
        /// With tran 0 the curve is a square well: b at or outside d and r, a strictly between
        /// them.
        /// </summary>
        private double LightCurveValue(double xin, double a, double b, double tran, double d, double r)
        {
            if (tran == 0)
            {
                if (xin <= d) return b;
                else if (xin >= r) return b;

                else return a;

            }
            // Otherwise each edge is a straight ramp of slope (b - a)/tran through the midpoint (a
            // + b)/2 at the edge; with a 0, b 10, tran 2 and d 5, xin 5 gives 5, xin 5.5 gives
            // 2.5, and the ramp spans 4 to 6.
            double tranRate = (b - a) / tran;
            double yout;
            double offset = (b + a) / 2;
            yout = offset - tranRate * (xin - d);
            // A ramp value is kept only when it lies strictly between a and b; values at or beyond
            // those levels fall through to the plain b or a cases, and if b is not above a no ramp
            // value passes.
            if (yout < b && yout > a) return yout;
            yout = offset + tranRate * (xin - r);
            if (yout < b && yout > a) return yout;
            if (xin < d) return b;
            if (xin > r) return b;
            return a;
        }

        /// <summary>
        /// Moves edge z by at most one reading from the level near z, with the largest allowed
        /// backward move tightened to -Xinc * tranZone for fractional transitions.
        /// </summary>
        private double OldSubFrameReadingAdjust(double z, double a, double b, double sigmaA, double sigmaB, double tranZone, bool D)
        {
            int j;
            int readingAtOrBeforeZ = -1;
            double thisY;
            double y1;
            double y2;


            double offset = (b + a) / 2;
            double slope;
            if (tranZone != 0)
                slope = (b - a) / (2 * tranZone);
            else
                slope = b - a;
            
            double minAdj = -Xinc;
            double maxAdj = Xinc;
            double adj;
            // Scans from the end for the last reading at or before z; if every reading is after z,
            // z is returned unchanged.
            for (j = MyXdata.Length - 1; j >= 0; j--)
            {
                // skip out immediately if user manually references first or last
                // data point. Error condition exists so set adj = 0
                if (MyXdata[j] <= z)
                {
                    readingAtOrBeforeZ = j;
                    break;
                }
            }
            // exit now if we is requesting last data poing as the reference for subpixel adj
            if (readingAtOrBeforeZ == -1)
                return z;

            double fraction;

            // When z falls exactly on a reading, its level is used, or averaged with both
            // neighbours when tranZone is 3 or more.
            if (MyXdata[readingAtOrBeforeZ] == z) //check for user referencing partial tran as the initial feeling for misses
            {
                // When tranZone is 3 or more, the level is averaged over the reading and its two
                // neighbours. This reads readingAtOrBeforeZ - 1 and readingAtOrBeforeZ + 1, so both
                // must exist.
                if ( tranZone >= 3)
                {
                    y1 = MyYdata[readingAtOrBeforeZ - 1];
                    thisY = MyYdata[readingAtOrBeforeZ];
                    y2 = MyYdata[readingAtOrBeforeZ + 1];
                    thisY = (y1 + thisY + y2) / 3;
                }
                else
                    thisY = MyYdata[readingAtOrBeforeZ];


                // Example for a fractional zone: a 0, b 10, tranZone 0.5 and a level of 5 give
                // fraction 0.75, so a D edge moves by 0.25 * Xinc and an R edge by -0.75 * Xinc,
                // which the clamp below limits to -0.5 * Xinc.
                fraction = (thisY - a) * (1 + tranZone) / (b - a);
                if (D)
                {
                    if (tranZone > 0 && tranZone < 1)
                    {
                        minAdj = -Xinc * tranZone;   //adjusts beginning pt to a trans zone bring left will cause a missed tran
                        adj = Xinc * (fraction-tranZone);
                    }
                    else
                        adj = -(offset - thisY) * Xinc / slope;
                }
                else
                {
                    if (tranZone > 0 && tranZone < 1)
                    {
                        adj = Xinc * (1 - fraction);
                        minAdj = -Xinc * tranZone;
                    }
                    else
                        adj = (offset - thisY) * Xinc / slope;
                }
               

            } //end main condition for starting point equal t1 single max-recover transition pixel
            else
            {
                // Between readings the level is the mean of the reading before z and the next one;
                // if z is past the last reading, z is returned.
                y1 = MyYdata[readingAtOrBeforeZ];
                if (readingAtOrBeforeZ == MyXdata.Length - 1) return z;
                y2 = MyYdata[readingAtOrBeforeZ + 1];
                thisY = (y1 + y2) / 2;  //we have calculated mid value of transition if not on an exact pixel
                fraction = (y2 - a) * (1 + tranZone) / (b - a);
                if (D)
                {
                    if (tranZone > 0 && tranZone < 1)
                    {
                        minAdj = -Xinc * tranZone;
                        adj = Xinc * (fraction - tranZone);
                    }
                    else
                        adj = -(offset - thisY) * Xinc / slope;

                }
                else
                {
                    if (tranZone > 0 && tranZone < 1)
                    {
                        adj = Xinc * (1 - fraction);
                        minAdj = -Xinc * tranZone;
                    }
                    else
                        adj = (offset - thisY) * Xinc / slope;
                }
            } // end main calculation on mix value

            // The clamp keeps the result within one reading after z and no further back than
            // minAdj.
            if (adj < minAdj) adj = minAdj;
            if (adj > maxAdj) adj = maxAdj;

            return z + adj;
        }

         /// <summary>
         /// Refines edge z by a weighted least-squares fit of the model curve PLC, trying 201 edge
         /// positions one hundredth of a reading apart over nearby readings.
         /// </summary>
         private double SubFrameReadingAdjust(double z, double a, double b, double sigmaA, double sigmaB, double tranD, double tranR, bool D)
        {
            int j;
            int readingAtOrBeforeZ = -1;
            double offset = (b + a) / 2;
            double slope;
            try
            {
                slope = (b - a) / (2 * SigmaB);
            }
            catch
            {
                slope = 0;
            }
            // Same backward scan as the older method: z comes back unchanged when no reading lies
            // at or before it.
            for (j = MyXdata.Length - 1; j >= 0; j--)
            {
                // skip out immediately if user manually references first or last
                // data point. Error condition exists so set adj = 0
                if (MyXdata[j] <= z)
                {
                    readingAtOrBeforeZ = j;
                    break;
                }
            }
            // exit now if we is requesting last data poing as the reference for subpixel adj
            if (readingAtOrBeforeZ == -1)
                return z;
            // if there is a bright or faint star at the ends of subsetted data, this
            // will choke the variance calculation. Adjust these ammounts for estimates
    
            double weightA;
            double weightB;
            // A zero sigma gets full weight and the other level 0.1; otherwise the level with the
            // smaller field sigma keeps weight 1 and the other gets a sigma ratio.
            if (SigmaA == 0 && SigmaB == 0)
            {
                weightA = 1.0;
                weightB = 1.0;
            }
            else if (SigmaA == 0)
            {
                weightA = 1.0;
                weightB = 0.1;
            }
            else if (SigmaB == 0)
            {
                weightA = 0.1;
                weightB = 1.0;
            }
            else if (SigmaB > SigmaA)
            {
                weightA = 1.0;
                weightB = SigmaA / sigmaB;
            }
            else
            {
                weightB = 1.0;
                weightA = SigmaB / sigmaA;
            }
            // copy a few data points to memory for fitting
            int PointCount = FitPoints + FitPoints;
            int PointStart = readingAtOrBeforeZ - FitPoints + 1;
            if (PointStart < 0)
            {
                PointCount = 2 * (readingAtOrBeforeZ + 1);
                PointStart = 0;
            }
            if (PointStart + PointCount > MyXdata.Length)
            {
                PointCount = MyXdata.Length - PointStart;
            }
 
            double[] xx = new double[PointCount];
            double[] yy = new double[PointCount];
            double[] ww = new double[PointCount];
            for (j = 0; j < PointCount; j++)
            {
                xx[j] = MyXdata[PointStart + j];
                yy[j] = MyYdata[PointStart + j];
                // Readings above b take weightB, below a take weightA, and readings between are
                // weighted linearly by level; halfway between a and b the weight is the mean of
                // the two.
                if (yy[j] > b) 
                    ww[j] = weightB;
                else if (yy[j] < a)
                    ww[j] = weightA;
                else
                    ww[j] = weightA + (weightB - weightA) * (yy[j] - a) / (b - a);
            }
            // Trial j puts the edge at z - 1.5 * Xinc + j * Xinc / 100, so the 201 trials cover
            // two readings.
            double trialEdgeX = z - Xinc - Xinc/2;
            PLC.SetA = a;
            PLC.SetB = b;
            // The opposite edge is placed 10 * (tran + 1) readings away, for example 10 readings
            // for a zero transition, to keep it away from z.
            if (D)
                PLC.SetR = z + 10 * (tranD + 1) * Xinc;
            else
                PLC.SetD = z - 10 * (tranR + 1) * Xinc;
            PLC.SetTranD = tranD * Xinc;
            PLC.SetTranR = tranR * Xinc;
            PLC.SetDelta = Xinc;

            // SS must hold at least 201 entries; each entry is the weighted sum of squared
            // residuals for one trial, and readings with zero weight add nothing.
            for (j = 0; j < 201; j++)
            {
                SS[j] = 0.0;
                if (D)
                    PLC.SetD = trialEdgeX;
                else 
                    PLC.SetR = trialEdgeX;
                for (int i = 0; i < PointCount; i++)
                {
                    double residual;
                    if (ww[i] == 0.0)
                        residual = 0.0;
                    else
                        residual = PLC.Yvalue(xx[i]) - yy[i];
                    SS[j] += ww[i] * residual * residual;
                }
                trialEdgeX += Xinc/100.0;
            }
 
            // Using <= means that among equal minima the last trial wins.
            double bestSS = SS[0];
            int bestj = 0;
            for (j = 0; j < 201; j++)
            {
                if (SS[j] <= bestSS)
                {
                    bestj = j;
                    bestSS = SS[j];
                }
            }

            // The best sum is shown in red if worse than the previous fit on the same side and
            // green if better; an equal value keeps the old colour.
            if (D)
            {
                tbxDvarianceSum.Text=bestSS.ToString("0,0");
                if (bestSS > LastDvariance) tbxDvarianceSum.BackColor = Color.Red;
                else if (bestSS < LastDvariance) tbxDvarianceSum.BackColor=Color.LightGreen;
                LastDvariance=bestSS;
            }
            else
            {
                tbxRvarianceSum.Text=bestSS.ToString("0,0");
                if (bestSS > LastRvariance) tbxRvarianceSum.BackColor = Color.Red;
                else if (bestSS < LastRvariance) tbxRvarianceSum.BackColor=Color.LightGreen;
                LastRvariance=bestSS;
            }
            // The best trial maps to z + (j - 100) * Xinc / 100, so j 130 returns z + 0.3 * Xinc.
            return z + (bestj - 100) * Xinc / 100;
           
        }

        /// <summary>
        /// Writes the D and R edges of one grid row as reading positions and as times, each time
        /// being (x - TsRef) * TimePerX seconds after TimeStamp; for example d 110, TsRef 100 and
        /// TimePerX 0.04 give 0.4 s.
        /// </summary>
        private void UpdateFOMbarData(int row, double d, double r)
        {
            dg2.Rows[row].Cells[(int)ColName.Drdgs].Value = d;
            double offsetSeconds;
            DateTime edgeTime;
            offsetSeconds = (d - TsRef) * TimePerX;
            edgeTime = TimeStamp.AddSeconds(offsetSeconds);
            // Formatted times are written only when timestamp information is available, while the
            // raw DateTime columns are always filled.
            if (TimeStampInfoAvailable) dg2.Rows[row].Cells[(int)ColName.D].Value = TimestampToString(edgeTime);
            dg2.Rows[row].Cells[(int)ColName.RawD].Value = edgeTime;

            dg2.Rows[row].Cells[(int)ColName.Rrdgs].Value = r;
            offsetSeconds = (r - TsRef) * TimePerX;
            edgeTime = TimeStamp.AddSeconds(offsetSeconds);
            if (TimeStampInfoAvailable) dg2.Rows[row].Cells[(int)ColName.R].Value = TimestampToString(edgeTime);
            dg2.Rows[row].Cells[(int)ColName.RawR].Value = edgeTime;
            dg2.Rows[row].Cells[(int)ColName.DurRdgs].Value = r - d;

            double durationSeconds;
            // offsetSeconds still holds the R offset here, so this is (r - d) * TimePerX, the
            // event duration in seconds.
            durationSeconds = offsetSeconds - (d-TsRef) * TimePerX;
            dg2.Rows[row].Cells[(int)ColName.Dur].Value = durationSeconds;

        }
 
    }
}
