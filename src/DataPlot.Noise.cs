/*
 * Reduces the chosen light-curve solution to an ideal trace, measures baseline and event noise
 * from the data around it, and rebuilds noisy copies of that trace for the repeated trials of a
 * Final Report. BtnFinalReport_Click screens the solution color and step size, SetupReportCardRun
 * checks the transition settings, and SetupNoiseStatsOutput idealizes the data, opens the stats
 * file and starts the search. SeparateSolutionFromNoise reads the best row of dg2, uses
 * ExtractSolutionAndNoiseArrays to sort points into baseline and event, and can overwrite
 * OriginalY and MyYdata with the ideal trace. RecalculateNoise then adds scaled Gaussian noise
 * back onto OriginalY. The remaining handlers keep the magnitude, sigma and frame-count boxes in
 * step with their fields, and disable the Final Report button when an input it depends on changes.
 */
namespace OccRecover
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.IO;

  public partial class DataPlot : System.Windows.Forms.Form
  {
    /// <summary>
    /// Set up to calculate noise stats for an ideal model built from an idealized representation
    /// of the data.  This version requires user intervention.
    /// </summary>
    private void SetupNoiseStatsOutput()
    {
      // DoIdealization below sets IdealBaselineWanted to false, so this test sees the value from
      // before that call.
      if (IdealBaselineWanted) StatsInput.DisableDandRboxes();
      else StatsInput.EnableDandRboxes();
      // DoingNoiseAnalysis stays true through the idealization and the DoCalcFOMbuttonWork call
      // below. While it is true, SeparateSolutionFromNoise does not copy its measured sigmas into
      // the boxes or into SigmaA and SigmaB. It is cleared at the end whether or not the dialog is
      // accepted.
      DoingNoiseAnalysis = true;
      // Idealizing first replaces OriginalY and MyYdata with the ideal trace of the best row. It
      // also fills StatsInput.CorrectDvalue, CorrectRvalue and CorrectDrop, which the dialog opens
      // with and which are read back after OK.
      DoIdealization();
      if (StatsInput.ShowDialog() == DialogResult.OK)
      {
        ProgressPlotLabel = "";
        btnCancel.Enabled = false;
        TbxEventNoiseSigma.Enabled = false;
        TbxNoiseSigma.Enabled = false;
        RedBarCount = 0;
        GreenBarCount = 0;
        YellowBarCount = 0;
        GrayBarCount = 0;
        // The file is opened only when none is open, so a later run writes into a stream that is
        // still open. An empty name leaves no file open. An open failure is only reported, and the
        // run goes on without output.
        if (!OutputNoiseStatsFileIsOpen)    // try to open noise results file
        {
          if (!StatsInput.OutputFileName.Equals(""))
          {
            try
            {
              OutputNoiseStatsFile = new System.IO.StreamWriter(StatsInput.OutputFileName);
              // The label keeps only the text after the last backslash, so runs\out.csv gives
              // out.csv.
              string[] filePathSplit = StatsInput.OutputFileName.Split('\\');
              ProgressPlotLabel = filePathSplit[filePathSplit.Length - 1];
              OutputNoiseStatsFileIsOpen = true;
              OutputHeaderForStatsFile();
            }
            catch (IOException e1)
            {MessageBox.Show(e1.Message); }
            catch (UnauthorizedAccessException e2)
            {MessageBox.Show(e2.Message); }
          }
        }

        NumIterationsRequested = StatsInput.IterationsRequested;
        // The count left starts equal to the requested trial count.
        NumNoiseStatsLeftToOutput = NumIterationsRequested;
        UpdateBarCountDisplay();
        TbxNoiseCount.Text = StatsInput.IterationsRequested.ToString();

        // The reference D, R and drop are taken as the dialog returns them. They start from the
        // values that SeparateSolutionFromNoise and ExtractSolutionAndNoiseArrays wrote into
        // StatsInput.
        CorrectD = StatsInput.CorrectDvalue;
        CorrectR = StatsInput.CorrectRvalue;
        CorrectDrop = StatsInput.CorrectDrop;

        SaveSearchParameters();
        SuppressMagDropChange = true;
        RunningStats.Show();

        // In manual operation the user's event range stands. Otherwise the range is centred on
        // SolutionEvent. Example: SigmaNorm 0.5 gives 5 × 2√2 × 0.25 ≈ 3.54. With transitions of 3
        // and 5, adding 5/10 gives 4.04, which rounds up to a SearchRange of 5.
        if (!CbxManualOperation.Checked)
        {
          double maxSeparation = 5.0 * (2.0 * Math.Sqrt(2.0) * this.SigmaNorm * this.SigmaNorm);
          maxSeparation += Math.Max(CurrentIntTranD, CurrentIntTranR) / 10.0;
          SearchRange = (int)Math.Ceiling(maxSeparation);
          if (SearchRange < 2) SearchRange = 2;
          // DandRlimits grows with the square root of the event length, so 49 readings contribute
          // 7, plus the transition term. It never goes below 10.
          DandRlimits = Math.Sqrt(SolutionEvent) + (SolutionTran + 1) / 10;
          if (DandRlimits < 10.0) DandRlimits = 10.0;
          int min = SolutionEvent - this.SearchRange;
          int max = SolutionEvent + this.SearchRange;
          if (min < 0) min = 1;
          minEventTextBox.Text = min.ToString();
          maxEventTextBox.Text = max.ToString();
          MinEventReadings = min;
          MaxEventReadings = max;
        }
        calcMaxFOMbutton.Focus(); // forces previous text box to leave
        BtnFinalReport.Enabled = false;
        // The FOM search runs on the trial settings. Final Report is enabled again only when the
        // event step is 1.
        DoCalcFOMbuttonWork();
        if (EventDelta == 1) BtnFinalReport.Enabled = true;
      }
      DoingNoiseAnalysis = false;
    }

    /// <summary>
    /// Generates noisy data by adding scaled Gaussian noise to the idealized data.
    /// </summary>
    private void RecalculateNoise(int tran)
    {
      int i, j;
      double modelY;
      // FramesAveraged extra samples keep the forward sum for the last point inside the array.
      // That sum reads up to index i + FramesAveraged - 1.
      double[] myNoise = new double[MyXdata.Length + FramesAveraged];

      // Use the Gaussian noise to generate a noise waveform with an RMS equal to 1
      for (j = 0; j < myNoise.Length; j++)
      {
        myNoise[j] = GaussNoise();
      }

      // Now average the single frame noise to generate the average noise
      if (FramesAveraged > 1)                  // then do averaging smoothing
      {
        // Each sum is written back at index i but reads only later indices, which are still raw
        // because i increases. So every point's window uses unaveraged samples.
        for (i = 0; i < MyXdata.Length; i++)
        {
          // compute the smoothed curve
          for (j = 1; j < FramesAveraged; j++)
          {
            myNoise[i] += myNoise[i + j];
          }
          // DON'T divide by the number of frames as normalizing the frame average to have an RMS equal to 1. 
          // Instead, the average image RMS is normalized to be 1/SQRT(averagedImages). The average RMS has
          // to be a 1 RMS because all trace amounts are then scaled by 1/SQRT(averageImages), including the
          // noise sigma's used by the model.
          myNoise[i] = myNoise[i] / Math.Sqrt(FramesAveraged);
        }
      }

      // Now scale and add the normalized [averaged] noise to the model data to generate the noised data
      PLC.SetA = SolutionA;
      PLC.SetB = SolutionB;
      // D and R are moved back half a step, as in ExtractSolutionAndNoiseArrays, so the model
      // edges match the ideal trace. Transition readings are multiplied by Xinc to put them in x
      // units.
      PLC.SetD = SolutionD - Xinc / 2;
      PLC.SetR = SolutionR - Xinc / 2;
      PLC.SetTranD = DfractTransition * Xinc;
      PLC.SetTranR = RfractTransition * Xinc;
      PLC.SetDelta = Xinc;
      PLC.SetAtLeftEdge = SolutionIsAtLeftEdge;
      PLC.SetAtRightEdge = SolutionIsAtRightEdge;
      // Noise is added to OriginalY, which after idealization holds the ideal trace. Each call
      // therefore makes a fresh noisy copy rather than adding to the previous one.
      for (j = 0; j < MyXdata.Length; j++)
      {
        modelY = PLC.Yvalue(MyXdata[j]);
        // The sigma depends on the model level at that point. Exactly B uses SigmaB and exactly A
        // uses SigmaA. A transition point gets a sigma interpolated linearly by level: with A=0,
        // B=100, SigmaA=2, SigmaB=6 and modelY=25, the sigma is 2 + 4 × 0.25 = 3.
        if (modelY == SolutionB)
        {
          MyYdata[j] = OriginalY[j] + SigmaB * myNoise[j];
        }
        else
        {
          if (modelY == SolutionA)
          {
            MyYdata[j] = OriginalY[j] + SigmaA * myNoise[j];
          }
          else
          {
            MyYdata[j] = OriginalY[j] + (SigmaA + (SigmaB - SigmaA) * (modelY - SolutionA) / (SolutionB - SolutionA)) * myNoise[j];
          }
        }
      }
    }

    /// <summary>
    ///     Responds to the "Add Noise" button by generating
    ///     noisy data for the indicated solution and presenting
    ///     the data and the solution again on the clear screen.
    /// </summary>
    private void BtnAddNoise_Click(object sender, EventArgs e)
    {
      DoAddNoise();
    }
    private void DoAddNoise()
    {
      // ParseSigmaA reads both sigma boxes, so the noise uses whatever is typed in them now.
      ParseSigmaA();
      RecalculateNoise(SolutionTran);
      DoClearPaneButtonPush();
      RestoreRawDataPlot();
      if (CbxAutoFom.Checked)
      {
        BtnFinalReport.Enabled = false;    // force a new Final Report calculation
        DoMaxFOMsearch();
      }
    }

    /// <summary>
    ///     Parses the Event sigma value in textbox.  
    /// </summary>
    private void ParseSigmaB()
    {
      // Unreadable or negative text falls back to 1.0, and the box is rewritten to match. Zero is
      // accepted.
      try
      {
        SigmaB = double.Parse(TbxNoiseSigma.Text);
      }
      catch
      {
        SigmaB = 1.0;
        TbxNoiseSigma.Text = "1.0";
      }
      if (SigmaB < 0)
      {
        SigmaB = 1.0;
        TbxNoiseSigma.Text = "1.0";
      }
    }
    /// <summary>
    ///     Parses the ALL sigma value in textbox.  
    /// </summary>
    private void ParseSigmaA()
    {
      // The baseline sigma is read with the same fallback as ParseSigmaB. Then the event sigma is
      // read, and on bad or negative input it takes the baseline value and text.
      try
      {
        SigmaB = double.Parse(TbxNoiseSigma.Text);
      }
      catch
      {
        SigmaB = 1.0;
        TbxNoiseSigma.Text = "1.0";
      }
      if (SigmaB < 0)
      {
        SigmaB = 1.0;
        TbxNoiseSigma.Text = "1.0";
      }
      try
      {
        SigmaA = double.Parse(TbxEventNoiseSigma.Text);
      }
      catch
      {
        SigmaA = SigmaB;
        TbxEventNoiseSigma.Text = TbxNoiseSigma.Text;
      }
      if (SigmaA < 0)
      {
        SigmaA = SigmaB;
        TbxEventNoiseSigma.Text = TbxNoiseSigma.Text;
      }
    }

    private void BtnFinalReport_Click(object sender, System.EventArgs e)
    {
      // The limiting drop and magnitude are appended to MagDataEntryText each time the button is
      // clicked.
      MagDataEntryText = MagDataEntryText + ",LimDrop: " + TbxLimDrop.Text + "  ";
      MagDataEntryText += "LimMag: " + TbxLimMag.Text;
      // The title is matched in lower case against frame, average or avg. With zero min and max
      // transition readings this only warns and then continues.
      bool OldStyleFile = WindowTitle.ToLower().Contains("frame");
      bool NewStyleFile = WindowTitle.ToLower().Contains("average") || WindowTitle.ToLower().Contains("avg");
      if ((OldStyleFile || NewStyleFile) && (MinTranReadings == 0) && (MaxTranReadings == 0))
      {
        MessageBox.Show(
          "The filename suggests that frame-averaged data may be in use.\n" +
          "In such cases a non-zero transition zone value should be entered\n" +
          "before a Final Report is run.  Normally, the transition zone should\n" +
          "be set to 1 less than the number of frames averaged.",
          "Possibility of frame-averaged data !",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      if (EventDelta != 1) MessageBox.Show(
        "The step size used in the search from the minimum event\n" +
        "size to the maximum event size must be set to 1 before\n" +
        "a Final Report is run.  Step sizes greater than 1 are to\n" +
        "be used only to speed a manual searching by the user.",
        "Step size not equal to 1 !",
        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      else
      {
        // The solution color decides whether a report may run. OrangeRed and Yellow block unless
        // AllowAllFinalReports is set, Red always blocks, LightGray asks the user, and any other
        // color passes.
        if (SolutionColor == Color.OrangeRed && !AllowAllFinalReports)
        {
          MessageBox.Show(
            "The solution found must be considered very suspect.\n" +
            "The drop is inconsistent with magDrop and there is a\n" +
            "competing event that must be taken into consideration.\n\n" +
            "A Final Report cannot be run.",
            "Solution warning",
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return;
        }
        if (SolutionColor == Color.Red)
        {
          MessageBox.Show(
            "The solution found is invalid.\n" +
            "A search limit has been hit, so there is\n" +
            "no solution found.\n\n" +
            "A Final Report cannot be run.",
            "Solution warning",
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return;          
        }
        if (SolutionColor == Color.LightGray)
        {
          if (MessageBox.Show(
            "The solution found must be considered suspect.\n" +
            "The drop is inconsistent with magDrop.\n\n" +
            "Are you sure you wish to proceed to a Final Report?",
            "Solution warning",
            MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No) return;
        }
        if (SolutionColor == Color.Yellow && !AllowAllFinalReports)
        {
          // Both Yellow branches return. They differ only in the message, chosen by whether a
          // positive drop and event sigma are in use.
          if (MagDropToUse > 0 && SigmaA > 0)  // then still have a choice of solutions
          {
            MessageBox.Show(
              "The solution found must be considered suspect.\n" +
              "While the drop is consistent with magDrop, there\n" +
              "is a competing event that also is consistent with magDrop\n" +
              "that should be taken into consideration.\n\n" +
              "A Final Report cannot be run.",
              "Solution warning",
              MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
          }
          else
          {
            MessageBox.Show(
              "The solution found must be considered suspect.\n" +
              "There is a competing event with a Tstat and a drop\n" +
              "that is at least 50% of the solution found\n" +
              "that must be taken into consideration.\n\n" +
              "A Final Report cannot be run.",
              "Solution warning",
              MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;          
          }
        }
        // Outlier and trial counters are zeroed before each report run.
        OutlierCount = 0;
        ActualTrials = 0;
        SetupReportCardRun();
      }
    }

    // sets up the Report Card (aka, Final Report) run to estimate uncertainties
    private void SetupReportCardRun()
    {
      ParseSigmaA();
      UserCanceledMaxFOMcalc = false;
      // Nonzero fractional transitions skip the check. Otherwise, when min and max transition
      // readings differ outside manual operation, answering Yes abandons the run and leaves
      // UserCanceledMaxFOMcalc true. Answering No proceeds.
      if (DfractTransition > 0 || RfractTransition > 0)
      {
        // no need to set MinTranReadings, etc. to 0
      }
      else
      {
        if (MinTranReadings != MaxTranReadings && !CbxManualOperation.Checked)
        {
          if (MessageBox.Show(
            "If the data is averaged data, it is necessary to set\n\n" +
            "Min Transition Zone readings = Max Transition Zone readings = \n\n" +
            "number of averaged images minus 1 !!!!!\n\n\n" +
            "Do you wish to reset those values ?\n",
            "Is averaged data in use ????",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Exclamation) == DialogResult.Yes)
          {
            UserCanceledMaxFOMcalc = true;
            return;
          }
        }
      }
      SetupNoiseStatsOutput();
    }
    /// <summary>
    /// Responds to the user's changing the sigma value in textbox
    /// </summary>
    private void TbxNoiseSigma_Leave(object sender, System.EventArgs e)
    {
      ParseSigmaB();
      // SigmaNorm is the baseline sigma per unit of drop, and SolutionSNR is the drop over twice
      // that sigma. With B=100, A=40 and SigmaB=6, these give 0.1 and 5.
      SigmaNorm = SigmaB / (SolutionB - SolutionA);
      SolutionSNR = (SolutionB - SolutionA) / (2.0 * SigmaB);
      SolutionSigmaA = SigmaA;
      SolutionSigmaB = SigmaB;
      TbxNoiseSigma.BackColor = Color.White;
    }

    private void BtnShowLastStats_Click(object sender, System.EventArgs e)
    {
      StatsDisplay.Show();
      StatsDisplay.BringToFront();
      ThistPlot.Show();
      ThistPlot.BringToFront();
      TheDandRplot.Show();
      TheDandRplot.BringToFront();
    }

    /// <summary>
    /// Will use the estimated event to remove the event waveform, leaving 
    /// behind a waveform with only baseline and noise.  The solution is then
    /// available to be added again.
    /// </summary>
    private void SeparateSolutionFromNoise(bool histogramDisplayWanted)
    {
      int i;
      // The solution is the baseline, level, transitions, D and R in the dg2 row at RowOfMaxFOM.
      int fomRow = RowOfMaxFOM;

      // get the D and R transition zone readings
      double baseline = (double)dg2.Rows[fomRow].Cells[(int)ColName.Baseline].Value;
      double eventLevel = (double)dg2.Rows[fomRow].Cells[(int)ColName.Signal].Value;
      // The transition cells are cast to int and widened. Nonzero fractional settings replace
      // them.
      double tranD = (int)dg2.Rows[fomRow].Cells[(int)ColName.TranD].Value;
      double tranR = (int)dg2.Rows[fomRow].Cells[(int)ColName.TranR].Value;
      // the following line cures the problem with using test data where tranD = tranR = 0, but
      // the data is in fact averaged images.
      if (DfractTransition != 0 || RfractTransition != 0)
      {
        tranD = DfractTransition;
        tranR = RfractTransition;
      }

      // now get the best estimates of the R and D solutions
      double d;
      // A failed cast of the D cell puts D at the first x and sets SolutionIsAtLeftEdge. R does
      // the same at the last x with SolutionIsAtRightEdge. Neither flag is cleared here.
      try
      {
        d = (double)dg2.Rows[fomRow].Cells[(int)ColName.Drdgs].Value;
      }
      catch
      {
        d = MyXdata[0];
        SolutionIsAtLeftEdge = true;
      }
      SolutionD = d;
      double r;
      try
      {
        r = (double)dg2.Rows[fomRow].Cells[(int)ColName.Rrdgs].Value;
      }
      catch
      {
        r = MyXdata[MyXdata.Length - 1];
        SolutionIsAtRightEdge = true;
      }
      SolutionR = r;

      // This assumes evenly spaced x with at least two points. Example: d=50, tranD=1 and Xdelta=1
      // give a left edge of 50 - 4/2 = 48.
      double Xdelta = MyXdata[1] - MyXdata[0];
      double leftEdge = d - (tranD + 3) * Xdelta / 2;
      double rightEdge = r - (tranR + 3) * Xdelta / 2;

      LeftEdge = leftEdge;
      RightEdge = rightEdge;

      // CorrectDrop is the table's baseline minus event level.
      StatsInput.CorrectDrop = baseline - eventLevel;

      // get the model data, a waveform with baseline and event points separated and identified
      // and indices to limits marks in the time array
      double[] idealTrace, baselineY, eventY;
      int baselineIndex, eventIndex, rightIndexOfLeftWing, leftIndexOfRightWing;
      ExtractSolutionAndNoiseArrays(d, r, eventLevel, baseline, tranD, tranR, 
        out idealTrace, out baselineY, out eventY, 
        out baselineIndex, out eventIndex, out rightIndexOfLeftWing, out leftIndexOfRightWing);

      // compute baseline average, stddev using wings
      double average = 0;
      int averagedPoints = 0;
      // The left wing uses up to WingSize points before rightIndexOfLeftWing, clipped at 0. With
      // index 40 and WingSize 10 it uses 31..39, nine points, because the loop stops before 40.
      // The right wing uses WingSize points from leftIndexOfRightWing and never reaches the last
      // index.
      int leftWingStart = rightIndexOfLeftWing + 1 - WingSize;
      if (leftWingStart < 0) leftWingStart = 0;
      for (i = leftWingStart; i < rightIndexOfLeftWing; i++)
      {
        average += MyYdata[i];
        averagedPoints++;
      }
      int rightWingEnd = leftIndexOfRightWing + WingSize;
      if (rightWingEnd > MyYdata.Length - 1) rightWingEnd = MyYdata.Length - 1;
      for (i = leftIndexOfRightWing; i < rightWingEnd; i++)
      {
        average += MyYdata[i];
        averagedPoints++;
      }
      average /= averagedPoints;
      SolutionB = average;
      double baselineSumSq = 0;
      for (i = leftWingStart; i < rightIndexOfLeftWing; i++)
      {
        baselineSumSq += (MyYdata[i] - average) * (MyYdata[i] - average);
      }
      for (i = leftIndexOfRightWing; i < rightWingEnd; i++)
      {
        baselineSumSq += (MyYdata[i] - average) * (MyYdata[i] - average);
      }
      double sigmaB = 0;
      // sigmaB stays 0 unless more than three wing points were used. Otherwise it is the sample
      // standard deviation with n-1.
      if (averagedPoints > 3) sigmaB = Math.Sqrt(baselineSumSq / (averagedPoints - 1));

      // compute event average, stddev using scrap array
      double eventAverage = 0;
      int trailingGuard, leadingGuard, useCount;
      // Guard points at each end of the event run are dropped. The guard is GuardBand capped at a
      // tenth of the event count: 50 event points with GuardBand 8 give 5 points each side and 40
      // used.
      if (GuardBand > eventIndex / 10)
      {
        leadingGuard = eventIndex / 10;
        trailingGuard = eventIndex / 10;
        useCount = eventIndex - leadingGuard - trailingGuard;
      }
      else
      {
        leadingGuard = GuardBand;
        trailingGuard = GuardBand;
        useCount = eventIndex - leadingGuard - trailingGuard;
      }
      for (i = leadingGuard; i < eventIndex - trailingGuard; i++) eventAverage += eventY[i];
      // With no points left, the average becomes 0.1. In that case the table's signal and
      // SolutionA are not updated further down.
      if (useCount > 0) eventAverage /= useCount;
      else eventAverage = 0.1;
      double eventSumSq = 0;
      for (i = leadingGuard; i < eventIndex - trailingGuard; i++) eventSumSq += (eventY[i] - eventAverage) * (eventY[i] - eventAverage);
      double sigmaA = 0;
      // With one or no event points, the event sigma takes the baseline sigma.
      if (useCount > 1)
      {
        sigmaA = Math.Sqrt(eventSumSq / (useCount - 1));          
      }
      else sigmaA = sigmaB;

      // put the baseline and event levels back into the results table
      dg2.Rows[RowOfMaxFOM].Cells[(int)ColName.Baseline].Value = average;
      if (useCount > 0)
      {
        dg2.Rows[RowOfMaxFOM].Cells[(int)ColName.Signal].Value = eventAverage;
        SolutionA = eventAverage;
      }

      // formulate the baseline plus noise array
      double[] baselinePlusNoise = new double[OriginalY.Length];
      // The residual, original minus ideal, is what the histogram shows.
      for (i = 0; i < OriginalY.Length; i++)
      {
        baselinePlusNoise[i] = OriginalY[i] - idealTrace[i];
      }
      if (histogramDisplayWanted)
      {
        // NoiseFormShown stops the histogram reopening. BtnExtractNoise_Click resets it before
        // each extraction.
        if (!NoiseFormShown)
        {
          NoiseForm nf = new NoiseForm(baselinePlusNoise, "Extracted noise");
          nf.ShowDialog();
          NoiseFormShown = true;
        }
      }

      // display event and background sigma values if it is safe to do so
      if (!CbxManualOperation.Checked && !DoingNoiseAnalysis)
      {
        TbxNoiseSigma.Text = sigmaB.ToString("0.00");
        TbxNoiseSigma.BackColor = Color.White;
        TbxEventNoiseSigma.BackColor = Color.White;
        if (sigmaA >= 0) TbxEventNoiseSigma.Text = sigmaA.ToString("0.00");
        if (!DoingNoiseAnalysis)
        {
          SigmaA = sigmaA;
          SigmaB = sigmaB;
        }
      }

      // Flattening uses the baseline from the table, not the wing average computed above.
      if (IdealBaselineWanted)
      {
        for (i = 0; i < idealTrace.Length; i++) idealTrace[i] = baseline;
      }

      // Unless KeepOriginalY is set, both arrays become the ideal trace. RecalculateNoise builds
      // on that trace, and RestoreOriginalData brings the data back from MyYcopy.
      if (!KeepOriginalY)
      {
        for (i = 0; i < OriginalY.Length; i++)
        {
          OriginalY[i] = idealTrace[i];  // baseline only
          MyYdata[i] = OriginalY[i];
        }
      }
    }

    /// <summary>
    /// Builds the ideal trace for D, R, A and B at each x. It sorts the measured MyYdata values
    /// into baselineY or eventY by the model level at that point, and finds where the baseline
    /// wings meet the event. Both arrays are full length, but only their first baselineIndex and
    /// eventIndex entries are filled.
    /// </summary>
    private void ExtractSolutionAndNoiseArrays(
      double d, double r, double a, double b, // D, R, A, and B estimates
      double tranD, double tranR, // may be fractional or integer
      out double[] idealTrace,  out double[] baselineY, 
      out double[] eventY, out int baselineIndex, out int eventIndex, 
      out int rightIndexOfLeftWing, out int leftIndexOfRightWing)
    {
     
      idealTrace = new double[OriginalY.Length];
      baselineY = new double[OriginalY.Length];
      eventY = new double[OriginalY.Length];
      baselineIndex = 0;
      eventIndex = 0;
      // An edge solution reports the first or last x as the reference D or R.
      if (SolutionIsAtLeftEdge) StatsInput.CorrectDvalue = MyXdata[0];
      else StatsInput.CorrectDvalue = d;
      if (SolutionIsAtRightEdge) StatsInput.CorrectRvalue = MyXdata[MyXdata.Length - 1];
      else StatsInput.CorrectRvalue = r;
      int i;
      double y;

      // load up the plot-light-curve model with the estimated solution parameters
      double nextX = MyXdata[0];
      int startIdx = 0;
      int stopIdx = MyXdata.Length;

      PLC.SetAtLeftEdge = SolutionIsAtLeftEdge;
      PLC.SetAtRightEdge = SolutionIsAtRightEdge;
      PLC.SetDelta = Xinc;
      PLC.SetA = a;
      PLC.SetB = b;
      PLC.SetD = d - Xinc / 2;
      PLC.SetR = r - Xinc / 2;
      PLC.SetTranD = tranD * Xinc;
      // At the left edge the first point is set to A with no transition and left out of the loop,
      // so it is not counted in eventY. The right edge is handled the same way.
      if (SolutionIsAtLeftEdge)
      {
        PLC.SetTranD = 0;
        idealTrace[0] = a;
        startIdx++;
        nextX = MyXdata[startIdx];
      }
      PLC.SetTranR = tranR * Xinc;
      if (SolutionIsAtRightEdge)
      {
        PLC.SetTranR = 0;
        idealTrace[MyXdata.Length - 1] = a;
        stopIdx--;
      }

      bool leftWingAlive = false;
      bool rightWingAlive = false;
      rightIndexOfLeftWing = 0;
      // When no event or transition is found, the wings span the whole array.
      leftIndexOfRightWing = MyXdata.Length - 1;
      // The factor makes the event test a little loose above A. For a negative A it is below 1,
      // so the test stays looser for negative levels too.
      double adelta = 1.000001;
      if (a > 0) adelta = 1.000001;
      else adelta = 0.999999;

      // x starts at MyXdata[startIdx] and steps by Xinc rather than reading MyXdata[i].
      for (i = startIdx; i < stopIdx; i++)
      {
        y = PLC.Yvalue(nextX);
        idealTrace[i] = y;
        // Points at or above B less a relative 1e-6 count as baseline. For baseline 0..39,
        // transition 40, event 41..59, transition 60 and baseline from 61, the loop ends with
        // rightIndexOfLeftWing 39 and leftIndexOfRightWing 61.
        if (b * 0.999999 < y)
        {
          baselineY[baselineIndex++] = MyYdata[i];
          if (rightWingAlive)  leftIndexOfRightWing = i;
          leftWingAlive = true;
          rightWingAlive = false;
        }
        else if (y < a * adelta)
        {
          eventY[eventIndex++] = MyYdata[i];
          // A step edge has no transition points, so the event itself ends the left wing and
          // lets the next baseline point start the right one.
          if (leftWingAlive) rightIndexOfLeftWing = i - 1;
          leftWingAlive = false;
          rightWingAlive = true;
        }
        else
        {
          // A transition point goes into neither array, but it ends the left wing just as an event
          // point does.
          if (leftWingAlive) rightIndexOfLeftWing = i - 1;
          rightWingAlive = true;
          leftWingAlive = false;
        }
        nextX += Xinc;
      }
    }

    private void TbxNumFramesAveraged_Leave(object sender, EventArgs e)
    {
      int i;
      // TryParse leaves 0 for unreadable text, so such text, like any value below 1, resets to 1.
      // More than one frame sets both transition readings to frames minus 1, so 4 frames gives 3.
      int.TryParse(TbxNumFramesAveraged.Text, out i);
      if (i < 1)
      {
        TbxNumFramesAveraged.Text = "1";
        FramesAveraged = 1;
      }
      else
      {
        FramesAveraged = i;
        if (FramesAveraged > 1)
        {
          MinTranReadings = FramesAveraged - 1;
          minTransitionTextBox.Text = MinTranReadings.ToString();
          MaxTranReadings = FramesAveraged - 1;
          maxTransitionTextBox.Text = MaxTranReadings.ToString();
        }
      }
    }

    private void TbxPredictedMagDrop_Leave(object sender, EventArgs e)
    {
      // Unreadable, zero or negative input clears the box. The value -123 sets
      // AllowAllFinalReports, which lifts the OrangeRed and Yellow blocks in BtnFinalReport_Click,
      // and nothing here clears it. The report is disabled only if the text differs from OldText
      // captured on entry.
      double.TryParse(TbxMagDropInUse.Text, out MagDropInUse);
      if (MagDropInUse == 0)
      {
        TbxMagDropInUse.Text = "";
      }
      if (MagDropInUse == -123.0)
      {
        AllowAllFinalReports = true;
        TbxMagDropInUse.Text = "";
        MagDropInUse = 0.0;
      }
      if (MagDropInUse < 0)
      {
        TbxMagDropInUse.Text = "";
        MagDropInUse = 0.0;
      }
      if (OldText != TbxMagDropInUse.Text)
      {
        SuppressMagDropChange = true;
        BtnFinalReport.Enabled = false;
      }
    }

    private void BtnExtractSolution_Click(object sender, EventArgs e)
    {
      BtnFinalReport.Enabled = false;   // new idealization may change parameters
      DoIdealization();
    }

    /// <summary>
    /// Performs the idealization operation so that noise extraction may proceed next.
    /// </summary>
    private void DoIdealization()
    {
      // Clearing KeepOriginalY makes the data become the ideal trace, and clearing
      // IdealBaselineWanted keeps the event in that trace.
      KeepOriginalY = false;
      IdealBaselineWanted = false;
      SeparateSolutionFromNoise(false);
      DoClearPaneButtonPush();
      RestoreRawDataPlot();
      PlotHasBeenIdealized = true;
      BtnUndoIdealization.Enabled = true;
      BtnExtractSolution.Enabled = false;
      AllowNoiseHist = false;
      BtnExtractNoise.Enabled = AllowNoiseHist;
      BtnShowLastStats.Enabled = true;
      CbxAutoFom.Enabled = true;
      BtnAddNoise.Enabled = true;
      BtnFinalReport.Enabled = false;
    }

    private void BtnExtractNoise_Click(object sender, System.EventArgs e)
    {
      // KeepOriginalY leaves the data untouched, so this only measures the noise and shows the
      // residual histogram.
      KeepOriginalY = true;
      IdealBaselineWanted = false;
      NoiseFormShown = false;
      SeparateSolutionFromNoise(true);
      TbxNoiseSigma.BackColor = Color.White;
    }

    private void DataPlot_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      ShiftKeyDown = e.Shift;
    }
    private void DataPlot_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      ShiftKeyDown = e.Shift;
    }

    private void DisplayHelp(string helpFileName, string title)
    {
      // The help file is looked up in a folder beside the executable and read line by line into a
      // new form. A missing file only produces a message.
      string helpFilePathName = Application.StartupPath + @"\HelpFileFolder\" + helpFileName;
      if (File.Exists(helpFilePathName))
      {
        OnlineHelpForm helpForm = new OnlineHelpForm();
        StreamReader sr1 = new StreamReader(helpFilePathName);
        while (!sr1.EndOfStream)
        {
          helpForm.AddLine(sr1.ReadLine());
        }
        sr1.Close();
        helpForm.SetTitle(title);
        helpForm.BringToFront();
        helpForm.Show();
        helpForm.AdjustSize();
      }
      else
      {
        MessageBox.Show("Failed to find...\n\n" + helpFilePathName, "Missing help file",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void CbxDisableStartupHelp_CheckedChanged(object sender, EventArgs e)
    {
      // The constructor sets these controls from the settings before the window is shown.
      // Saving then would store the radio buttons' default before their settings are read.
      if (!Visible) return;
      SaveStickySettings();
    }

    private void BtnMagDropCalculator_Click(object sender, EventArgs e)
    {
      // Cancel returns before anything changes. The drop in use is the smaller of the limiting and
      // predicted drops, so 0.8 and 1.2 give 0.8. The limiting magnitude is the combined magnitude
      // plus LimDrop.
      double previousMagDropInUse = MagDropInUse;
      MagDropCalculator mdc = new MagDropCalculator();
      if (mdc.ShowDialog() == DialogResult.OK)
      {
        LimDrop = mdc.GetMagDrop;
        TbxLimDrop.Text = LimDrop.ToString("0.00");
      }
      else return;
      SuppressMagDropChange = true;
      if (LimDrop < PredDrop)
      {
        MagDropInUse = LimDrop;
      }
      else MagDropInUse = PredDrop;
      TbxMagDropInUse.Text = MagDropInUse.ToString("0.00");
      double LimitingMag = CumStarAstMag(StarMag, AstMag) + LimDrop;
      TbxLimMag.Text = LimitingMag.ToString("0.00");
      if (previousMagDropInUse != MagDropInUse) BtnFinalReport.Enabled = false;
    }
    internal static double CumStarAstMag(double starMag, double astMag)
    {
      // Each magnitude is turned into a flux 2.512^-m, the fluxes are added, and the sum is turned
      // back into a magnitude. Two objects of 10.0 give about 10 - 0.75 = 9.25.
      double intens = Math.Pow(2.512, -starMag) + Math.Pow(2.512, -astMag);
      return (-Math.Log10(intens) / Math.Log10(2.512));
    }

    private void TbxEventNoiseSigma_Leave(object sender, EventArgs e)
    {
      ParseSigmaA();
      // Unlike the baseline sigma handler, this leaves SolutionSNR unchanged.
      SigmaNorm = SigmaB / (SolutionB - SolutionA);
      SolutionSigmaA = SigmaA;
      SolutionSigmaB = SigmaB;
      TbxEventNoiseSigma.BackColor = Color.White;
    }
    private int PoissonRand(double lambda)
    {
      // Uniform draws are multiplied until the product falls below e^-λ. The number of draws minus
      // one is Poisson distributed with mean λ.
      double L = Math.Exp(-lambda);
      int k = 0;
      double p = 1.0;
      do
      {
        k++;
        p *= AutoRand.NextDouble();
      } while (p >= L);
      return k - 1;
    }
    private void btnRestore_Click(object sender, EventArgs e)
    {
      RestoreSearchParameters();
      RestoreOriginalData();
    }
    private void RestoreOriginalData()
    {
      // The data is restored from MyYcopy. The FOM is recomputed with SuppressMagDropChange forced
      // true, then set back to its earlier value.
      for (int i = 0; i < MyYdata.Length; i++) MyYdata[i] = MyYcopy[i];
      BtnExtractSolution.Enabled = true;  // enable now that a solution can be found
      PlotHasBeenIdealized = false;
      if (MagDropInUse > 0 && EventDelta == 1) BtnFinalReport.Enabled = true;
      bool tempSuppress = SuppressMagDropChange;
      SuppressMagDropChange = true;  // no need to change the btnFinalReport status field
      DoCalcFOMbuttonWork();
      SuppressMagDropChange = tempSuppress;
      btnCancel.Enabled = true;
    }
    private void cbxShowLittleUsedButtons_CheckedChanged(object sender, EventArgs e)
    {
      bool check = cbxShowLittleUsedButtons.Checked;
      // The search parameters are saved only when the extra controls are being shown.
      if (check) SaveSearchParameters();
      this.BtnExtractSolution.Visible = check;
      this.BtnUndoIdealization.Visible = check;
      this.TbxNoiseCount.Visible = check;
      this.label14.Visible = check;
      this.cbxLockNoiseFigures.Visible = check;
      this.tbxTranTrialCount.Visible = check;
      this.lblTranTrialCount.Visible = check;
      this.btnTranStats.Visible = check;
      this.lblHowToQuitTranTrials.Visible = check;
      this.BtnAddNoise.Visible = check;
      this.CbxManualOperation.Visible = check;
      this.BtnWriteData.Visible = check;
      this.label32.Visible = check;
      this.tbxFitPoints.Visible = check;
    }

    private void BtnHelp_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this, helpProvider1.HelpNamespace);
    }
    private void BtnWriteScreen_Click(object sender, EventArgs e)
    {
      SaveFileDialog.Filter = "png files|*.png";
      SaveFileDialog.DefaultExt = "png";
      if (SaveFileDialog.ShowDialog() == DialogResult.OK)
      {
        // Under Mono, ActiveForm is null once the save dialog has closed: the window copied is
        // this form, whose button was pressed.
        this.AllowTransparency = false;
        this.Refresh();
        // TickCount is set to 2 and the message loop is pumped until it reaches 0. This lets the
        // window repaint after the dialog closes, before the screen area at the form's location
        // and size is copied.
        TickCount = 2;
        while (TickCount > 0) Application.DoEvents();
        Bitmap image = new Bitmap(this.Size.Width, this.Size.Height);
        using (Graphics g = Graphics.FromImage(image))
        {
          g.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, image.Size);
          try
          {
            image.Save(SaveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
            MessageBox.Show("Write of window succeeded");
          }
          catch
          {
            MessageBox.Show("Screen dump failed");
          }
        }
        image.Dispose();
      }
    }
    private void CbxAutoFom_CheckedChanged(object sender, EventArgs e)
    {

    }
    private void CbxManualNoise_Click(object sender, EventArgs e)
    {
        BtnAddNoise.Enabled = true;
        CbxAutoFom.Enabled = true;
    }
    private void CbxManualNoise_CheckedChanged(object sender, EventArgs e)
    {
      bool check = CbxManualOperation.Checked;
      // Manual operation makes both sigma boxes and the fractional transition boxes editable. The
      // fractional calculation buttons appear only when fractional transitions are also checked.
      TbxEventNoiseSigma.Enabled = check;
      TbxNoiseSigma.Enabled = check;
      btnCalcFracTranD.Visible = check && cbxFracTransitions.Checked;
      btnCalcFracTranR.Visible = check && cbxFracTransitions.Checked;
      tbxDfracTransition.ReadOnly = !check;
      tbxRfracTransition.ReadOnly = !check;
    }

    private void TbxNoiseSigma_Enter(object sender, EventArgs e)
    {
      TbxNoiseSigma.SelectAll();
    }

    private void TbxEventNoiseSigma_Enter(object sender, EventArgs e)
    {
      TbxEventNoiseSigma.SelectAll();
    }

    private void CalcPredictedDrop()
    {
      // The predicted drop is how much fainter the asteroid alone is than the star and asteroid
      // together, so two 10.0 objects give 10.0 - 9.25 = 0.75. It replaces MagDropInUse even if a
      // limiting drop was in use.
      PredDrop = AstMag - CumStarAstMag(StarMag, AstMag);
      if (MagDropInUse != PredDrop) BtnFinalReport.Enabled = false;
      MagDropInUse = PredDrop;
      calcMaxFOMbutton.Enabled = true;
      calcMaxFOMbutton.Focus();
      TbxPredDrop.Text = PredDrop.ToString("0.00");
      TbxMagDropInUse.Text = TbxPredDrop.Text;
      SuppressMagDropChange = false;
    }
    private void TbxStarMag_Leave(object sender, EventArgs e)
    {
      // An unreadable or zero value clears the box and disables the calculation. The drop is
      // recomputed only when the text differs from OldText and both magnitudes are positive.
      double.TryParse(TbxStarMag.Text, out StarMag);
      if (StarMag == 0)
      {
        TbxStarMag.Text = "";
        calcMaxFOMbutton.Enabled = false;
        TbxPredDrop.Text = "";
      }
      if (StarMag < 0)
      {
        StarMag = 0;
        TbxStarMag.Text = "";
      }
      if (OldText != TbxStarMag.Text)
      {
        BtnFinalReport.Enabled = false;
        if (StarMag > 0 & AstMag > 0) CalcPredictedDrop();
      }
    }
    private void TbxAstMag_Leave(object sender, EventArgs e)
    {
      double.TryParse(TbxAstMag.Text, out AstMag);
      if (AstMag == 0)
      {
        TbxAstMag.Text = "";
        calcMaxFOMbutton.Enabled = false;
        BtnFinalReport.Enabled = false;
        btnCancel.Focus();
        TbxPredDrop.Text = "";
      }
      if (AstMag < 0)
      {
        AstMag = 0;
        TbxAstMag.Text = "";
      }
      // Unlike the star box, leaving this box always disables the Final Report button.
      BtnFinalReport.Enabled = false;
      if (StarMag > 0 & AstMag > 0) CalcPredictedDrop();
    }
    private void minEventTextBox_Enter(object sender, EventArgs e)
    {
      // OldText holds a box's text on entry so its Leave handler can tell whether it changed. One
      // shared field is enough because only one box has focus at a time.
      OldText = minEventTextBox.Text;
    }
    private void maxEventTextBox_Enter(object sender, EventArgs e)
    {
      OldText = maxEventTextBox.Text;
    }
    private void minTransitionTextBox_Enter(object sender, EventArgs e)
    {
      OldText = minTransitionTextBox.Text;
    }
    private void maxTransitionTextBox_Enter(object sender, EventArgs e)
    {
      OldText = maxTransitionTextBox.Text;
    }
    private void wingSizeTextBox_Enter(object sender, EventArgs e)
    {
      OldText = wingSizeTextBox.Text;
    }
    private void TbxStarMag_Enter(object sender, EventArgs e)
    {
      // Entering the star box opens the star dialog and then the asteroid dialog. In each one, Yes
      // accepts the value and formats it to two decimals.
      OldText = TbxStarMag.Text;
      if (RedStarEntryBox.ShowDialog() == DialogResult.Yes)
      {
        StarMag = RedStarEntryBox.GetStarMag;
        TbxStarMag.Text = StarMag.ToString("0.00");
        if (OldText != TbxStarMag.Text)
        {
          BtnFinalReport.Enabled = false;
        }
      }
      OldText = TbxAstMag.Text;
      if (RedAstEntryBox.ShowDialog() == DialogResult.Yes)
      {
        AstMag = RedAstEntryBox.GetAstMag;
        TbxAstMag.Text = AstMag.ToString("0.00");
        if (OldText != TbxAstMag.Text)
        {
          BtnFinalReport.Enabled = false;
        }
        calcMaxFOMbutton.Focus();
      }
      if (StarMag > 0 & AstMag > 0) CalcPredictedDrop();
    }
    private void TbxAstMag_Enter(object sender, EventArgs e)
    {
      OldText = TbxAstMag.Text;
      if (RedAstEntryBox.ShowDialog() == DialogResult.Yes)
      {
        AstMag = RedAstEntryBox.GetAstMag;
        TbxAstMag.Text = AstMag.ToString("0.00");
        if (StarMag > 0 & AstMag > 0) CalcPredictedDrop(); 
        calcMaxFOMbutton.Focus();
      }
    }
    private void TbxPredictedMagDrop_Enter(object sender, EventArgs e)
    {
      OldText = TbxMagDropInUse.Text;
    }
    private void rbtnWithinData_CheckedChanged(object sender, EventArgs e)
    {
      // A change of data range disables the Final Report button.
      BtnFinalReport.Enabled = false;
    }
  }
}
