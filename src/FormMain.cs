/*
 * Loads a CSV file into the grid, one text cell per comma-separated field, and turns a selected
 * run of cells in one column into a light curve for plotting, with the frozen first column as x.
 * The user clicks a row header to name the columns, clicks a start cell and shift-clicks an end
 * cell in the same column, and may double-click an x cell to attach a time stamp through
 * TimeStampForm. Analysis then runs ProcessSelectedCells, optional PostProcessSelectedData, and
 * NewIntegrityCheck, which may hand over to AllKiwiIntegrityCheck, before opening a DataPlot.
 * These steps share the selection fields, the preprocessing fields and the last TimeStampForm
 * instance, whose TimeInc is read after its dialog has closed. The menu items open separate
 * calculators.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using OccRecover.Properties;

namespace OccRecover
{
    public partial class FormMain : Form
    {
        #region Private fields

        /// <summary>
        /// Grid column that supplies x values; it is frozen after loading, and single clicks in
        /// columns below 1 are ignored, so y can never be taken from it.
        /// </summary>
        int XColumn = 0;
        /// <summary>
        /// The four selection bounds use -1 for "not set"; ProcessSelectedCells rejects a selection
        /// while ColEnd or RowStart is still -1.
        /// </summary>
        int RowStart = -1;
        int ColStart = -1;
        int RowEnd = -1;
        int ColEnd = -1;
        /// <summary>
        /// Number of points per sample step, block or running window; analysis runs
        /// PostProcessSelectedData only when this is above 1.
        /// </summary>
        int Window = 1;
        /// <summary>
        /// Count of leading points dropped before preprocessing; tbxOffset_Leave keeps it below
        /// Window, and a new window size resets it to 0.
        /// </summary>
        int Offset = 0;
        /// <summary>
        /// These three flags mirror radioButton1, radioButton2 and radioButton3 through
        /// UpdatePreprocessingModes.
        /// </summary>
        bool Sample = false;
        bool BlockAverage = false;
        bool RunningAverage = false;
        /// <summary>
        /// True only after the double-click time stamp dialog closed with OK and reported a
        /// selected time stamp; a new file clears it.
        /// </summary>
        bool TimeStampSet = false;
        /// <summary>
        /// Set by a row header click; analysis refuses to run while it is false, because the
        /// integrity check finds the time columns by these names.
        /// </summary>
        bool ColumnHeadingsSet = false;
        string VersionInfo = "Ver 4.02";
        /// <summary>
        /// Step trace of marked rows handed to DataPlot. The integrity checks reallocate it; on
        /// paths that return before filling it, it keeps whatever the last run left, starting as
        /// one zero point.
        /// </summary>
        double[] TimeErrorY = new double[1];
        double[] TimeErrorX = new double[1];
        /// <summary>
        /// Created once and reused on every menu click, so values typed into these forms persist
        /// between openings.
        /// </summary>
        MagDropEntryPanel MainFormMagDropEntry = new MagDropEntryPanel();
        EventDetectabilityForm MainFormDetectability = new EventDetectabilityForm();

        #endregion

        enum IntegStatus { NotRun = 0, Failed = 1, Passed = 2, NoHMSdata = 3 };

        /// <summary>
        /// Result of the most recent integrity check; analysis turns it into the IntegReport text
        /// shown on the plot.
        /// </summary>
        IntegStatus IntegrityStatus = IntegStatus.NotRun;
        string IntegReport = "Integ check skipped";

        #region Constructor

        public FormMain()
        {
            InitializeComponent();
            // The version string is appended here; OriginalFormTitle keeps this text, and
            // selecting a file replaces the title with the file name.
            this.Text = "Occular (star size) " + VersionInfo;
            OriginalFormTitle = this.Text;
            // Size and location come from user settings that FormMain_FormClosed saves, so the
            // window reopens where it was left.
            Size = Settings.Default.occularSize;
            Location = Settings.Default.occularLocation;
            // Replaces the designer's help path with one relative to the program's own folder; the
            // Manual menu item opens this file.
            helpProvider1.HelpNamespace = Application.StartupPath + @"\HelpFileFolder\occular_manual.chm";
        }
        #endregion // constructor

        #region Methods

        /// <summary>
        /// Normalizes a line by removing commas inside paired double-quotes
        /// </summary>
        string NormalizeQuotedFields(String line)
        {
            // Lines without a quote character are returned unchanged, skipping the
            // character-by-character copy.
            if (line.Contains("\""))
            {
                String modLine = "";
                bool quoted = false;
                bool transfer;
                char chr;
                // Each quote toggles the quoted state and is dropped; commas seen while quoted are
                // dropped too. For example 1,"2,5",x becomes 1,25,x, which then splits into three
                // fields. An unmatched quote drops every later comma on that line.
                for (int i = 0; i < line.Length; i++)
                {
                    chr = line[i];
                    transfer = true;
                    if (chr == '\"')
                    {
                        quoted = !quoted;
                        transfer = false;
                    }
                    else
                    {
                        if (quoted & chr == ',')
                            transfer = false;
                    }
                    if (transfer)
                        modLine += chr;
                }
                return modLine;
            }
            else
            {
                return line;
            }
        }

        private void selectFileButton_Click(object sender, EventArgs e)
        {
            // Clearing the x pair means a time stamp dialog opened before any start click gets a
            // DeltaX of 0.
            X1Value = 0;
            X2Value = 0;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Re-allows row header naming, which a previous integrity check locked.
                InhibitHeaderChange =false;

                // The selection bounds, labels and both "set" flags are reset because they refer
                // to rows and names of the previous file.
                RowStart = -1;
                ColStart = -1;
                RowEnd = -1;
                ColEnd = -1;
                label1.Text = "not set";
                label2.Text = "not set";
                TimeStampSet = false;
                ColumnHeadingsSet = false;

                // Drops the previous file's columns before the new rows are added, so column
                // counts start again from the new file.
                dataGrid.Columns.Clear();

                StreamReader stream = new StreamReader(openFileDialog.FileName);
                // The plot title is the last backslash-separated part of the chosen path, i.e. the
                // file name.
                string[] filePathSplit = openFileDialog.FileName.Split('\\');
                PlotTitle = filePathSplit[filePathSplit.Length - 1];
                this.Text = "File select: " + PlotTitle + "  Occular " + VersionInfo;
                
                string line = string.Empty;
                // Every line becomes one grid row. The column count only grows, to the widest line
                // read so far, so shorter rows leave their trailing cells null;
                // ProcessSelectedCells reads null cells as 0.
                while (stream.Peek() >= 0)
                {
                    line = NormalizeQuotedFields(stream.ReadLine());
                    string[] fields = line.Split(',');
                    if (fields.Length > dataGrid.ColumnCount)
                    {
                        dataGrid.ColumnCount = fields.Length;
                    }
                    dataGrid.Rows.Add(fields);
                }
                stream.Close();

                // Sorting is turned off so rows stay in file order; the selection bounds and
                // integrity checks address rows by index.
                for (int i = 0; i < dataGrid.ColumnCount; i++)
                {
                    dataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Keeps the x column visible while the grid is scrolled sideways.
                dataGrid.Columns[XColumn].Frozen = true;
            }
        }

        void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the window's position and size for the constructor to restore on the next
            // start.
            Settings.Default.occularLocation = this.Location;
            Settings.Default.occularSize = this.Size;
            Settings.Default.Save();
        }

        private void dataGrid_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Once an integrity check has located the H, M and S columns, renaming is blocked
            // until another file is selected.
            if (InhibitHeaderChange)
                return;

            // Each column takes the text of the clicked row's cell in that column as its name; a
            // row reading Time,Star,H,M,S names five columns. These names label the plot axes and
            // let the integrity checks find columns named H, M and S.
            for (int i = 0; i < dataGrid.ColumnCount; i++)
            {
                dataGrid.Columns[i].Name = (string)dataGrid.Rows[e.RowIndex].Cells[i].Value;
                ColumnHeadingsSet = true;
            }
        }

        /// <summary>
        /// Mono's DataGridView raises no RowHeaderMouseClick, so a click that hits a row header is
        /// handed on to dataGrid_RowHeaderMouseClick here. Where the event is raised as well, the
        /// second call only sets the same names again.
        /// </summary>
        void dataGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // The hit test locates the click in grid terms, so only clicks on a row header are
            // passed on, with the row index found by the test.
            DataGridView.HitTestInfo hit = dataGrid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                dataGrid_RowHeaderMouseClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
        }

        /// <summary>
        /// Builds parallel arrays from the inclusive row range RowStart to RowEnd: y from column
        /// ColStart and x from column XColumn. It returns false, after a message, when the
        /// selection is invalid or the x values are not evenly spaced.
        /// </summary>
        private bool ProcessSelectedCells(out double[] xOutput, out double[] yOutput)
        {
            // Swapping writes back to the fields, so later steps, including the integrity check,
            // see the range in ascending order even when the end was clicked above the start.
            if (RowStart > RowEnd)
            {
                // We need to flip the limits to cope with how the user made the selection
                int tempVar;
                tempVar = RowEnd;
                RowEnd = RowStart;
                RowStart = tempVar;
            }

            // Rejects a selection spanning two columns, one with an unset end or start, or a
            // single row. At least two rows are needed because the x spacing is taken from the
            // first two points.
            if (((ColEnd != ColStart) || (ColEnd == -1)) || (RowStart < 0) || (RowStart == RowEnd) || (RowEnd - RowStart < 1))
            {
                MessageBox.Show("Invalid data selection", "Data Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xOutput = new double[1];
                yOutput = new double[1];
                return false;
            }

            int rowInc = 1;
            // Rows 5 to 9 give arrays of 5 points.
            xOutput = new double[RowEnd - RowStart + 1];
            yOutput = new double[RowEnd - RowStart + 1];

            int row = 0;
            for (int i = 0; i < yOutput.Length; i++)
            {
                string st = "";
                // An empty, null or unparsable y cell becomes 0, so a gap in the data shows as a
                // zero reading rather than stopping the analysis.
                if (dataGrid.Rows[RowStart + row].Cells[ColStart].Value != null)
                {
                    st = dataGrid.Rows[RowStart + row].Cells[ColStart].Value.ToString();
                    if (st != "")
                    {
                        try
                        {
                            yOutput[i] = double.Parse(st);
                        }
                        catch 
                        {
                            yOutput[i] = 0;
                        }
                    }
                    else
                        yOutput[i] = 0;
                }
                else
                    yOutput[i] = 0;

                // The x cell is read the same way; a 0 stored here usually then fails the
                // continuity test below.
                if (dataGrid.Rows[RowStart + row].Cells[XColumn].Value != null)
                {
                    st = dataGrid.Rows[RowStart + row].Cells[XColumn].Value.ToString();
                    if (st != "")
                    {
                        try
                        {
                            xOutput[i] = double.Parse(st);
                        }
                        catch 
                        {
                            xOutput[i] = 0;
                        }
                    }
                    else
                        xOutput[i] = 0;
                }
                else
                {
                    xOutput[i] = 0;
                }

                row += rowInc;
            }

            // The spacing of the first two x values sets the expected step. A step other than
            // about 0.5 or 1 (within 0.001) only raises a warning, and processing goes on.
            double delta = xOutput[1] - xOutput[0];
            if (!(delta < 0.501 && delta > 0.499))
            {
                if (!(delta < 1.001 && delta > 0.999))
                {
                    MessageBox.Show("xInc is not either 0.5 or 1", "Unusual data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            
            // Every later step must equal that first step exactly, compared with != and no
            // tolerance. For x values 10, 11, 12, 14 the test fails at j = 3 and reports row
            // RowStart + 3.
            for (int j = 1; j < xOutput.Length; j++)
            {
                if (xOutput[j] - xOutput[j-1] != delta)
                {
                    int badRow = j + RowStart;
                    MessageBox.Show("x values lack continuity at row " + badRow.ToString(), "Invalid data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }          

            return true;
        }

        /// <summary>
        /// Accepts doubles and returns processed doubles (runing average or block average or every Nth)
        /// </summary>
        void PostProcessSelectedData(double[] xIn, double[] yIn, out double[] xOutput, out double[] yOutput)
        {
            // Drops Offset leading points; with 10 inputs and Offset 2, length is 8.
            int length = xIn.Length - Offset;
            double[] tempX;
            double[] tempY;
            tempX = new double[length];
            tempY = new double[length];
            for (int i = 0; i < length; i++)
            {
                tempX[i] = xIn[i + Offset];
                tempY[i] = yIn[i + Offset];
            }

            // With length 10 and Window 3: running average gives 8 points, block average gives 3
            // (one trailing point is dropped), and sampling gives 4 (indices 0, 3, 6, 9). With no
            // mode flag set the outputs are empty.
            int outputLength = 0;
            if (RunningAverage)
                outputLength = Math.Max(length - Window + 1, 0);
            else if (BlockAverage)
                outputLength = length / Window;
            else if (Sample)
                outputLength = (length - 1) / Window + 1;

            xOutput = new double[outputLength];
            yOutput = new double[outputLength];

            // Sampling keeps every Window-th x and y pair as it is, starting from the first point
            // after the offset.
            if (Sample)
            {
                int j = 0;
                for (int i = 0; i < length; i += Window)
                {
                    xOutput[j] = tempX[i];
                    yOutput[j] = tempY[i];
                    j++;
                }
            }
            else if (BlockAverage)
            {
                int j = 0;
                // Only full blocks are averaged: a partial block at the end is dropped.
                for (int i = 0; i + Window <= length; i += Window)
                {
                    xOutput[j] = 0;
                    yOutput[j] = 0;
                    for (int k = 0; k < Window; k++)
                    {
                        xOutput[j] += tempX[i + k];
                        yOutput[j] += tempY[i + k];
                    }
                    xOutput[j] /= Window;
                    yOutput[j] /= Window;
                    j++;
                    if (j >= outputLength)
                        break;
                }
            }
            else if (RunningAverage)
            {
                // Each output is the mean of Window consecutive inputs starting at i, so the
                // windows overlap by Window - 1 points; x is averaged too, placing each output at
                // the centre of its window.
                int j = 0;
                for (int i = 0; i < length - Window + 1; i++)
                {
                    xOutput[j] = 0;
                    yOutput[j] = 0;
                    for (int k = 0; k < Window; k++)
                    {
                        xOutput[j] += tempX[i + k];
                        yOutput[j] += tempY[i + k];
                    }
                    xOutput[j] /= Window;
                    yOutput[j] /= Window;
                    j++;
                    if (j >= outputLength)
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the time columns over the selected rows, paints rows with time errors red, fills
        /// TimeErrorX and TimeErrorY and sets IntegrityStatus. A false result makes the caller ask
        /// whether to plot anyway.
        /// </summary>
        bool NewIntegrityCheck(double[] xData, double[] yData)
        {
            // We wish to clear out any marked errors from the data grid
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                // Only rows whose first cell is red are reset, across all columns, since every
                // marking below paints from column 0 onward.
                if (dataGrid.Rows[i].Cells[0].Style.BackColor == Color.Red)
                {
                    for (int j = 0; j < dataGrid.ColumnCount; j++)
                    {
                        dataGrid.Rows[i].Cells[j].Style.BackColor = Color.White;
                    }
                }
            }
            // Unchecked means no check at all; the result is true and the status reads as skipped.
            if (!cbxDoIntegrityCheck.Checked)
            {
                IntegrityStatus = IntegStatus.NotRun;
                return true;
            }
            // Once preprocessing is enabled the data may no longer have one point per grid row,
            // which the row-indexed marking and trace below rely on; this path returns true and
            // leaves IntegrityStatus as it was.
            if (cbxPreprocessing.Checked)
                return true;

            // We declare all of the following outside the "if" blocks even if HMS tests are not used.
            int HourCol = 0;
            int MinuteCol = 0;
            int SecondsCol = 0;
            bool HourColNameFound = false;
            bool MinuteColNameFound = false;
            bool SecondsColNameFound = false;

            // One extra point is allocated beyond the data so the trace can end half a step or a
            // full step past the last reading.
            TimeErrorX = new double[xData.Length+1];
            TimeErrorY = new double[xData.Length+1];

            bool integrityResult = true;

            // The first column with each of the names S, M and H is used; later duplicates are
            // ignored.
            for (int col = 0; col < dataGrid.Columns.Count; col++)
            {
                if ((dataGrid.Columns[col].Name == "S") && !SecondsColNameFound)
                {
                    SecondsColNameFound = true;
                    SecondsCol = col;
                }
                else if ((dataGrid.Columns[col].Name == "M") && !MinuteColNameFound)
                {
                    MinuteColNameFound = true;
                    MinuteCol = col;
                }
                else if ((dataGrid.Columns[col].Name == "H") && !HourColNameFound)
                {
                    HourColNameFound = true;
                    HourCol = col;
                }
            }

            // Without all three names no check is possible; this counts as a pass so the plot can
            // still be made.
            if (!(SecondsColNameFound && MinuteColNameFound && HourColNameFound))
            {
                MessageBox.Show("Columns named H, M, and S not found so no integrity check performed.");
                IntegrityStatus = IntegStatus.NoHMSdata;
                return true;
            }

            // Locks the column names so the columns found here cannot be renamed under later
            // checks.
            InhibitHeaderChange = true;

            // Start by constructing a suitable collection that allows us to find errors in seconds values as well as
            // errors in minutes and hours. This is necessary because we use more than one protocol. SharpCap
            // usually doesn't generate HMS data values.

            List<double> totalSecondsList = new List<double>();
            List<int> offsetList = new List<int>();
            List<bool> offsetSignalList = new List<bool>();

            string secondsString, minutesString, hoursString;
            int rowOffset = 0;
            double previousHours = 0;
            double rolloverHours = 0;  // Hours are assumed to be in the range of 0 - 23
            bool completedIteration = false;
            double completeTotalSeconds = 0;
            int rowCounter = -1;

            int row;
            bool SeRsQuitNow = false;
            bool hmsRowFound = false;

            // Each row whose H, M and S cells all parse becomes one entry in the lists: its total
            // seconds, the number of rows since the previous such row, and an error flag. Rows
            // that fail to parse add nothing; a null cell fails in double.Parse and lands in the
            // catch.
            for (row = RowStart; row <= RowEnd; row++)
            {
                rowCounter++;

                secondsString = (string)dataGrid.Rows[row].Cells[SecondsCol].Value;
                minutesString = (string)dataGrid.Rows[row].Cells[MinuteCol].Value;
                hoursString = (string)dataGrid.Rows[row].Cells[HourCol].Value;

                completedIteration = false;

                if (!((secondsString == "") || (minutesString == "") || (hoursString == "")))
                {
                    try
                    {
                        double seconds = double.Parse(secondsString);
                        double minutes = double.Parse(minutesString);
                        double hours = double.Parse(hoursString);

                        // Assume 24 hour time and handle rollover

                        if (hours < previousHours)
                        {
                            // Hours are treated as 24-hour time, so a drop such as 23 to 0 adds a
                            // day: 00:00:01 after 23:59:59 counts as 86401 seconds.
                            rolloverHours += 24;
                            previousHours = hours;
                        }
                        else
                        {
                            previousHours = hours;
                        }

                        hours = hours + rolloverHours;

                        completedIteration = true;

                        completeTotalSeconds = 3600 * hours + 60 * minutes + seconds;
                    }
                    catch
                    {
                        // Nothing to do !!

                    }

                    if (completedIteration)
                    {
                        totalSecondsList.Add(completeTotalSeconds);
                        // The gap in rows from the previous valid row. With valid rows at
                        // positions 0, 3 and 4 of the selection, the gaps are 0, 3 and 1; the
                        // first gap counts the rows before the first valid time.
                        offsetList.Add(rowCounter - rowOffset);
                        offsetSignalList.Add(false);
                        rowOffset = rowCounter;
                        // A valid time on any row strictly between the two ends means times run
                        // through the data, so that case is handed to AllKiwiIntegrityCheck below.
                        // The code that follows therefore only meets valid times on the first and
                        // last selected rows.
                        if (row != RowStart && row != RowEnd)
                            SeRsQuitNow = true;
                        hmsRowFound = true;
                    }
                }
            }

            // The per-row check replaces this one entirely and sets the status from its own
            // result.
            if (SeRsQuitNow)
            {
                // User is doing Se/Rs analysis so we do that integrity test instead
                bool result = AllKiwiIntegrityCheck(xData, yData);
                if (result)
                    IntegrityStatus = IntegStatus.Passed;
                else
                    IntegrityStatus = IntegStatus.Failed;
                return result;
            }

            // completedIteration reflects only the last selected row. If that row had no valid
            // time, a -1 entry flagged as an error closes the list so the last gap is still
            // counted.
            if (!completedIteration)  // This handles the unusual case where the last row has invalid data, which prevents it from being 
            {           // added to the list in the loop above
                totalSecondsList.Add(-1);
                offsetList.Add(rowCounter - rowOffset);
                offsetSignalList.Add(true);
            }

            // A first valid time that is not on the first selected row is an error for the leading
            // rows.
            if (offsetList[0] != 0)
            {
                offsetSignalList[0] = true;
                integrityResult = false;
            }

            //////  Next we compare the data to correct for errors 

            int segmentStart = 0;
            int end = 0, expectedReadings = 0;
            // From each segment start, the longest segment whose elapsed time matches its row
            // count is accepted, and checking continues from its end. For rows 00:00:00 and
            // 00:00:10 twenty rows apart, 10 s / 0.5 s per reading = 20 matches, while a TimeInc
            // of 1 gives 10 and fails.
            while (segmentStart < totalSecondsList.Count - 1)
            {
                end = totalSecondsList.Count - 1;
                expectedReadings = 0;
                // accumulate the expected number of readings between segmentStart and end
                for (int j = segmentStart + 1; j <= end; j++)
                    expectedReadings += offsetList[j];

                while (end > segmentStart)
                {
                    double totalSecondsDif = totalSecondsList[end] - totalSecondsList[segmentStart];
                    // Elapsed seconds divided by the time per reading, rounded, is the number of
                    // readings the clock says passed, and expectedReadings is the number of rows
                    // that passed.
                    int roundedTotalSecondsDif = (int)Math.Round(totalSecondsDif / TimeStampDialog.TimeInc);
                    if (roundedTotalSecondsDif == expectedReadings)
                    { // match: the segment up to end is consistent, continue from there
                        segmentStart = end;
                        break;
                    }
                    else
                    {  // no match: drop the last entry and try a shorter segment
                        expectedReadings -= offsetList[end];
                        end--;
                        if (end == segmentStart)
                        {
                            // No end point matches this start, so the entry just after it is
                            // flagged and the check moves on by one entry.
                            offsetSignalList[segmentStart + 1] = true;
                            integrityResult = false;
                            segmentStart++;
                            break;
                        }
                    }
                }
            }

            if (!integrityResult)
            {
                // Two markings are possible: by the gaps between valid time rows, or, when the
                // datecode option is checked or no valid time row was found, a per-row count of
                // repeated whole seconds.
                if (!cbxUseSSerrorColoring.Checked && hmsRowFound)
                {
                    // Mark the rows of each segment that failed the time check
                    int segmentRow = RowStart;
                    // segmentRow walks the grid by the stored gaps, from the first entry, whose gap
                    // is the leading rows before the first valid time. Each flagged entry paints its
                    // whole gap of rows red. Only the cells from column 0 to the S column are
                    // painted.
                    for (int k = 0; k < offsetList.Count; k++)
                    {
                        if (k < offsetSignalList.Count)
                        {
                            if (offsetSignalList[k])
                            {
                                // The range is inclusive, so both rows bounding a flagged gap are
                                // painted. With gaps 0 and 20 and the second flagged, rows
                                // RowStart to RowStart + 20 turn red.
                                for (int markRow = segmentRow; markRow <= segmentRow + offsetList[k]; markRow++)
                                {
                                    for (int col = 0; col <= SecondsCol; col++)
                                        dataGrid.Rows[markRow].Cells[col].Style.BackColor = Color.Red;
                                }
                            }
                            segmentRow += offsetList[k];
                        }
                    }
                }
                else
                {
                    // The bottom-up pass gives each row the number of rows from it to the end of
                    // its run of equal whole-second S values. Rows with H or M filled in, or with
                    // a decimal point in S, break the run and get 0. S values 5, 5, 6, 6 give 2,
                    // 1, 2, 1.
                    int[] countedOKs = new int[RowEnd - RowStart + 1];
                    string lastSeconds = "";
                    int runLength = 0;
                    int workerIdx = countedOKs.Length - 1;
                    for (row = RowEnd; row >= RowStart; row--)
                    {
                        secondsString = (string)dataGrid.Rows[row].Cells[SecondsCol].Value;
                        minutesString = (string)dataGrid.Rows[row].Cells[MinuteCol].Value;
                        hoursString = (string)dataGrid.Rows[row].Cells[HourCol].Value;
                        if ((hoursString != "") || (minutesString != ""))
                        {
                            countedOKs[workerIdx] = 0;
                            lastSeconds = "";
                            runLength = 0;
                        }
                        else if (secondsString.Contains(".") == false)
                        {
                            if (secondsString == lastSeconds)
                            {
                                runLength++;
                                countedOKs[workerIdx] = runLength;
                            }
                            else
                            {
                                lastSeconds = secondsString;
                                runLength = 1;
                                countedOKs[workerIdx] = runLength;
                            }
                        }
                        else
                        {
                            countedOKs[workerIdx] = 0;
                            lastSeconds = "";
                            runLength = 0;
                        }
                        workerIdx--;
                    }
                    // Readings per second; 0.5 s per reading gives 2. Each second value must
                    // appear on exactly this many rows.
                    int countedOkLimit = (int)Math.Round(1 / TimeStampDialog.TimeInc);
                    // The result of the gap check is replaced by the result of this count check.
                    integrityResult = true;
                    int expectedCount = countedOkLimit;
                    workerIdx = 0;
                    for (row = RowStart; row <= RowEnd; row++)
                    {
                        // A run starts expecting the full count and expects one less on each
                        // following row. A second shown on three rows with a limit of 2 gives
                        // counts 3, 2, 1 against expectations 2, 1, 0, so all three rows are
                        // painted; a count of 1 ends the run and resets the expectation.
                        if (countedOKs[workerIdx] != expectedCount)
                        {
                            integrityResult = false;
                            for (int col = 0; col <= SecondsCol; col++)
                                dataGrid.Rows[row].Cells[col].Style.BackColor = Color.Red;
                        }
                        if (countedOKs[workerIdx] == 1)
                        {
                            expectedCount = countedOkLimit;
                            workerIdx++;
                        }
                        else
                        {
                            expectedCount--;
                            workerIdx++;
                        }
                    }
                }

                // Here we load the TimeErrorX and TimeErrorY arrays to be sent to the Plot window
                double dX = 0;
                try
                {
                    // Half of one x step, used to place trace edges midway between samples; fewer
                    // than two data points give 0.
                    dX = (xData[1] - xData[0]) / 2;
                }
                catch
                {
                    dX = 0;
                }

                // The trace rises to the largest y value, or stays at 0 when no y value is
                // positive, so it spans the plotted curve's height.
                double maxY = 0;
                for (int i = 0; i < yData.Length; i++)
                {
                    if (yData[i] > maxY)
                        maxY = yData[i];
                }

                int count = 0;
                // One trace point per selected row, high where the row's first cell is red. At
                // each change between low and high, the two neighbouring points are moved half a
                // step toward each other so both sit at the midpoint and the edge is vertical: x
                // 10 and 11 with dX 0.5 both become 10.5.
                for (row = RowStart; row <= RowEnd; row++)
                {
                    TimeErrorX[count] = xData[count];
                    TimeErrorY[count] = 0;
                    if (dataGrid.Rows[row].Cells[0].Style.BackColor == Color.Red)
                        TimeErrorY[count] = maxY;
                    if (count > 0)
                    {
                        if (TimeErrorY[count - 1] == 0 && TimeErrorY[count] == maxY)
                        {
                            TimeErrorX[count - 1] += dX;
                            TimeErrorX[count] -= dX;
                        }
                        else if (TimeErrorY[count - 1] == maxY && TimeErrorY[count] == 0)
                        {
                            TimeErrorX[count - 1] += dX;
                            TimeErrorX[count] -= dX;
                        }
                    }
                    else
                        if (TimeErrorY[0] == maxY)
                            TimeErrorX[0] -= dX;
                    count++;
                }

                count--;

                // The extra point extends the last level past the last reading: a full step when
                // the trace ends high, so the last red row gets full width, and half a step
                // otherwise.
                if (TimeErrorY[count] == maxY)
                {
                    TimeErrorX[count + 1] = TimeErrorX[count] + dX + dX;
                    TimeErrorY[count + 1] = TimeErrorY[count];
                }
                else
                {
                    TimeErrorX[count + 1] = TimeErrorX[count] + dX;
                    TimeErrorY[count + 1] = TimeErrorY[count];
                }
            }

            if (integrityResult)
                IntegrityStatus = IntegStatus.Passed;
            else
                IntegrityStatus = IntegStatus.Failed;

            return integrityResult;

        }

        /// <summary>
        /// Checks each pair of neighbouring selected rows: the second row's S must equal the first
        /// row's S plus TimeInc within the dialog's tolerance, and, when an M column exists, its
        /// minute must match too. Failing rows are painted and raise the trace.
        /// </summary>
        bool AllKiwiIntegrityCheck(double[] xData, double[] yData)
        {
            bool integrityResult = true;
            TimeErrorX = new double[xData.Length];
            TimeErrorY = new double[xData.Length];

            int col;

            // First we find the seconds and minutes columns
            int SecondsCol = 0;
            bool SecondsColFound = false;
            // The first column named S is used, and below, the first named M.
            for (col = 0; col < dataGrid.Columns.Count; col++)
            {
                if (dataGrid.Columns[col].Name == "S")
                {
                    SecondsColFound = true;
                    SecondsCol = col;
                    break;
                }
            }

            int MinutesCol = 0;
            bool MinutesColFound = false;
            for (col = 0; col < dataGrid.Columns.Count; col++)
            {
                if (dataGrid.Columns[col].Name == "M")
                {
                    MinutesColFound = true;
                    MinutesCol = col;
                    break;
                }
            }

            double seconds1 = 0.0;
            double seconds2 = 0.0;

            double newSeconds;
            int min1 = 0, min2 = 0, newMin;

            if (SecondsColFound)
            {
                // Both the step and its tolerance come from the last time stamp dialog.
                double increment = TimeStampDialog.TimeInc;
                double timeTolerance = TimeStampDialog.GetTimeTolerance;

                double dX = 0;
                try
                {
                    dX = (xData[1] - xData[0]) / 2;
                }
                catch
                {
                    dX = 0;
                }

                double maxY = 0;
                for (int i = 0; i < yData.Length; i++)
                {
                    if (yData[i] > maxY)
                        maxY = yData[i];
                }

                int count = 0;
                // The last row is only ever the second of a pair, so the loop stops one row before
                // RowEnd.
                for (int row = RowStart; row < RowEnd; row++)
                {
                    TimeErrorX[count] = xData[count];
                    TimeErrorY[count] = 0;
                    try
                    {
                        // A cell that fails to parse is painted and raises the trace; the value
                        // from the previous row stays in the variable and is used in the
                        // comparison below.
                        seconds1 = double.Parse((string)dataGrid.Rows[row].Cells[SecondsCol].Value);
                    }
                    catch
                    {
                        for (col = 0; col <= SecondsCol; col++)
                            dataGrid.Rows[row].Cells[col].Style.BackColor = Color.Red;
                        TimeErrorY[count] = maxY;
                    }

                    if (MinutesColFound)
                    {
                        try
                        {
                            min1 = int.Parse((string)dataGrid.Rows[row].Cells[MinutesCol].Value);
                        }
                        catch
                        {
                            for (col = 0; col <= SecondsCol; col++)
                                dataGrid.Rows[row].Cells[col].Style.BackColor = Color.Red;
                            TimeErrorY[count] = maxY;
                        }
                    }

                    try
                    {
                        seconds2 = double.Parse((string)dataGrid.Rows[row + 1].Cells[SecondsCol].Value);
                    }
                    catch
                    {
                        for (col = 0; col <= SecondsCol; col++)
                            dataGrid.Rows[row + 1].Cells[col].Style.BackColor = Color.Red;
                        TimeErrorY[count] = maxY;
                    }

                    if (MinutesColFound)
                    {
                        try
                        {
                            min2 = int.Parse((string)dataGrid.Rows[row + 1].Cells[MinutesCol].Value);
                        }
                        catch
                        {
                            for (col = 0; col <= SecondsCol; col++)
                                dataGrid.Rows[row + 1].Cells[col].Style.BackColor = Color.Red;
                            TimeErrorY[count] = maxY;
                        }
                    }

                    // Expected next time, wrapping at 60 s into the next minute and at 60 min back
                    // to 0. With seconds 59.5 at minute 59 and a step of 0.5, the next row must
                    // show 0 s and minute 0.
                    newSeconds = seconds1 + increment;
                    newMin = min1;
                    if (newSeconds >= 60)
                    {
                        newMin++;
                        if (newMin >= 60)
                            newMin = 0;
                        newSeconds -= 60;
                    }

                    // A timing mismatch clears the result, paints the later row of the pair and
                    // raises this pair's trace point.
                    if (Math.Abs(seconds2 - newSeconds) > timeTolerance)
                    {
                        integrityResult = false;
                        for (col = 0; col <= SecondsCol; col++)
                            dataGrid.Rows[row + 1].Cells[col].Style.BackColor = Color.Red;
                        TimeErrorY[count] = maxY;
                    }

                    if (MinutesColFound)
                    {
                        if (newMin != min2)
                        {
                            integrityResult = false;
                            for (col = 0; col <= SecondsCol; col++)
                                dataGrid.Rows[row + 1].Cells[col].Style.BackColor = Color.Red;
                            TimeErrorY[count] = maxY;
                        }
                    }

                    // Trace edges are centred between samples the same way as in
                    // NewIntegrityCheck.
                    if (count > 0)
                    {
                        if (TimeErrorY[count - 1] == 0 && TimeErrorY[count] == maxY)
                        {
                            TimeErrorX[count - 1] += dX;
                            TimeErrorX[count] -= dX;
                        }
                        else if (TimeErrorY[count - 1] == maxY && TimeErrorY[count] == 0)
                        {
                            TimeErrorX[count - 1] += dX;
                            TimeErrorX[count] -= dX;
                        }
                    }
                    count++;
                }
                // The last point copies the level of the one before it; these arrays have exactly
                // one point per selected row.
                TimeErrorX[count] = xData[count];
                TimeErrorY[count] = TimeErrorY[count - 1];
                return integrityResult;
            }
            else
            {
                MessageBox.Show("No column named S found so no integrity check performed.");
                return integrityResult;
            }
        }

        /// <summary>
        /// Runs the analysis chain in order: read the selection, require column names, obtain a
        /// time increment, preprocess, check integrity, then open the plot.
        /// </summary>
        private void analyzeDataButton_Click(object sender, EventArgs e)
        {
            double[] xIn;
            double[] yIn;

            if (!ProcessSelectedCells(out xIn, out yIn))
                return;

            // Column names are required because the integrity check finds the time columns by name
            // and the plot labels its axes with them.
            if (!ColumnHeadingsSet)
            {
                MessageBox.Show("Warning: you have not clicked on a\n\t row to set data column headings.");
                return;
            }

            if (!TimeStampSet)
            {
                if (MessageBox.Show("You have not set a time stamp.  Click YES if\n   you need a time stamp.  Click NO if you wish\n   to continue without one.\n\nYou will still need to set a time interval per reading.\n\n", "Time stamp warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    MessageBox.Show("To set a time stamp, double click on an entry in the\nfirst column to associate a time stamp at that point.", "How to timestamp x value", MessageBoxButtons.OK);
                    return;
                }
                // With no time stamp, the dialog is shown without its time stamp controls and only
                // supplies the time per reading; DeltaX comes from the x values read at the last
                // start click.
                TimeStampDialog = new TimeStampForm();
                TimeStampDialog.ShowTimestampControls = false;
                TimeStampDialog.XValue = 0;
                TimeStampDialog.DeltaX = X2Value - X1Value;
                if (TimeStampDialog.ShowDialog() == DialogResult.Cancel)
                {
                    TimeStampDialog.Dispose();
                    return;
                }
                TimeStampDialog.Dispose();
            }

            // Replaces the arrays with the processed ones; with Window 1 the data go on unchanged.
            if (Window > 1)
                PostProcessSelectedData(xIn, yIn, out xIn, out yIn);

            string topTitle = PlotTitle;
            if (tbxTitleAdder.Text != "")
                topTitle = topTitle + " " + tbxTitleAdder.Text;
            // Read from the last dialog instance, which is either the one just shown or the one
            // opened by a double-click.
            double timeInc = TimeStampDialog.TimeInc;
            bool integrityOk = true;

            if (!NewIntegrityCheck(xIn, yIn))
            {
                // The following code handles the case where the plot is shown even though there is a data integrity (time stamp) error
                integrityOk = false;

                // The button that writes a marked CSV appears once a check has failed and stays
                // visible afterwards.
                btnWriteTimeErrorsToCsv.Visible = true;
                if (MessageBox.Show("Data integrity check failed.  Do you wish to process the data anyway?", "Integrity Check", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
                // Now we carry on and produce a plot with the integrity condition noted

            }

            switch (IntegrityStatus)
            {
                case IntegStatus.NotRun:
                    IntegReport = "Integ check skipped";
                    break;
                case IntegStatus.Failed:
                    IntegReport = "Integ check failed";
                    break;
                case IntegStatus.NoHMSdata:
                    IntegReport = "No HMS data avail";
                    break;
                case IntegStatus.Passed:
                    IntegReport = "Integ check passed";
                    break;
                default:
                    IntegReport = "?? integ status ??";
                    break;
            }

            // A block average or sample of Window readings spans Window readings in time: 0.5 s
            // per reading with Window 4 gives 2 s per point. A running average keeps the original
            // spacing.
            if (BlockAverage || Sample)
                timeInc *= Window;

            int plotWindow = Window;

            // Block averaging passes 0 as the plot window while the other modes pass Window.
            if (BlockAverage)
                plotWindow = 0;

            // The y axis is labelled with the name of the selected column and the x axis with the
            // x column's name.
            DataPlot dataPlot = new DataPlot("Occular " + VersionInfo, topTitle, xIn,
                dataGrid.Columns[XColumn].Name, yIn, dataGrid.Columns[ColStart].Name,
                TimeStampSet, TimeStampDialog.TimeStamp, timeInc, TimeStampDialog.XValue,
                plotWindow, TimeErrorX, TimeErrorY, integrityOk, IntegReport);

            dataPlot.Show();
        }

        private void MainCalcDetectability(EventDetectabilityForm eData)
        {
            // Shows the form again and again until it returns OK; any other close computes a
            // result from the entered values and shows the form once more with that result.
            while (true)
            {
                eData.SetFileNameLabel = "Occular " + VersionInfo + " (offline detectability estimation)";
                eData.UpdateDisplay();

                eData.ShowDialog();
                if (eData.GetState == DialogResult.OK)
                    break;

                double noiseSigmaB = eData.NoiseSigmaB;
                double predDrop = eData.PredDrop;
                double B = eData.B;
                int duration = eData.Duration;

                // A zero in any input means a value was not entered, so nothing is computed.
                if (noiseSigmaB == 0 || predDrop == 0 || B == 0 || duration == 0)
                {
                    eData.SetLabelCL = "Missing values: cannot calc detectability";
                    continue;
                }

                // Magnitudes to a brightness ratio with base 2.512. Worked: B 100 and a drop of 1
                // give 39.8 after the drop, a depth of 60.2, and with noise sigma 10 an SNR of
                // 60.2 / 20 = 3.01.
                double brightnessAfterDrop = B / Math.Pow(2.512, predDrop);
                double dropDepth = B - brightnessAfterDrop;
                double SNR = dropDepth / (2.0 * noiseSigmaB);
                // Fewer than 4 points is too short for the confidence level calculation.
                if (duration < 4)
                {
                    eData.SetLabelCL = "Event duration is too small: cannot calculate confidence level";
                    continue;
                }

                eData.SetLabelCL = "Detectability confidence level is " + DataPlot.CalcConLevel(SNR, duration) + " @ SNR = " + SNR.ToString("0.00");
            }

        }

        #endregion // methods

        void dataGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Under Mono the grid misses the Shift KeyDown right after its scroll bar was used, so
            // the Shift key held at the click counts as well.
            ShiftKeyDown |= (ModifierKeys & Keys.Shift) == Keys.Shift;
            if ((e.Button == MouseButtons.Left) && !ShiftKeyDown)
            {
                if (e.ColumnIndex < 1)
                    return;
                RowStart = e.RowIndex;
                ColStart = e.ColumnIndex;
                label1.Text = "col " + ColStart.ToString() + " row " + RowStart.ToString();
                RowEnd = -1;
                ColEnd = -1;
                label2.Text = "not set";
                try
                {
                    // The clicked row's x value and the next row's give the spacing used as DeltaX
                    // by the time stamp dialog; without a parsable next row the spacing becomes 0,
                    // and without a parsable x value both become 0.
                    X1Value = double.Parse((string)dataGrid.Rows[e.RowIndex].Cells[XColumn].Value);
                    try
                    {
                        X2Value = double.Parse((string)dataGrid.Rows[e.RowIndex + 1].Cells[XColumn].Value);
                    }
                    catch
                    {
                        X2Value = X1Value;
                    }
                }
                catch
                {
                    X1Value = 0;
                    X2Value = 0;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.ColumnIndex < 1)
                    return;
                RowEnd = e.RowIndex;
                ColEnd = e.ColumnIndex;
                label2.Text = "col " + ColEnd.ToString() + " row " + RowEnd.ToString();

                // Clears the flag after the end click, so the next click starts a new selection
                // unless Shift is held again.
                ShiftKeyDown = false;
            }
        }

        void dataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // User shift clicked
            ShiftKeyDown = e.Shift;
        }
        void dataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // User released shift key
            ShiftKeyDown = false;
        }

        /// <summary>
        /// Double-clicking an x cell opens the time stamp dialog for that x value. The instance is
        /// kept in TimeStampDialog, which analysis later reads for TimeInc and the time stamp even
        /// when the dialog was cancelled.
        /// </summary>
        void dataGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == XColumn)
            {
                try
                {
                    X1Value = double.Parse((string)dataGrid.Rows[e.RowIndex].Cells[XColumn].Value);
                    try
                    {
                        X2Value = double.Parse((string)dataGrid.Rows[e.RowIndex + 1].Cells[XColumn].Value);
                    }
                    catch
                    {
                        X2Value = X1Value;
                    }
                }
                catch
                {
                    MessageBox.Show("You have double-clicked on an invalid entry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                TimeStampDialog = new TimeStampForm();
                TimeStampDialog.XValue = X1Value;
                TimeStampDialog.DeltaX = X2Value - X1Value;
                if (TimeStampDialog.ShowDialog() == DialogResult.OK)
                    TimeStampSet = TimeStampDialog.TimeStampWasSelected;
                TimeStampDialog.Dispose();
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            ShowAboutInfo();
        }

        /// <summary>
        /// Shows the version and credits in a message box; the About menu item calls it too.
        /// </summary>
        void ShowAboutInfo()
        {
            MessageBox.Show(" Occular " + VersionInfo + "\n\n" +
                "Program design:\n\n" +
                "\tAlex Maker\t\t(alex.maker@mail.example)\n" +
                "\tSam Tester (IOTA)\t(sam.tester@mail.example)\n\n" +
                "Programming (C#): \t\tAlex Maker\n\n" +
                "Beta coordinator:  \t\tSam Tester (IOTA)\n\n" +
                "Thanks for helpful input to:\n\n" +
                "\tSam Tester (IOTA)\n" +
                "\tJordan Helper (IOTA)\n",
                "About Occular...");
        }

        private void btnAnalyzeNoise_Click(object sender, EventArgs e)
        {
            double[] xIn;
            double[] yIn;

            if (!ProcessSelectedCells(out xIn, out yIn))
                return;

            // Only the y values go to the noise form, but the x values were still checked, so a
            // break in x continuity also blocks noise analysis.
            NoiseForm noiseForm = new NoiseForm(yIn, PlotTitle);
            noiseForm.Show();

        }

        public static void DisplayHelp(string helpFileName, string title)
        {
            // Only shows a message box naming itself.
            MessageBox.Show("Deprecated: call to DisplayHelp", "DisplayHelp", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            DisplayHelp("MainFormHelp.txt", "F1 Help; Nomenclature; Theory of operation; How to start");

        }

        private void quickStartGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help file whose path the constructor set.
            Help.ShowHelp(this, helpProvider1.HelpNamespace);
        }

        private void aboutToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            ShowAboutInfo();
        }

        private void magDropCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new calculator is made and disposed on each click, so it keeps no values between
            // openings, unlike the reused magnitude panel below.
            MagDropCalculator MagDrop = new MagDropCalculator();
            MagDrop.ShowDialog();
            MagDrop.Dispose();
        }

        private void magDropCalculatorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MainFormMagDropEntry.SetCloseCopyButtonCaption = "Close";
            MainFormMagDropEntry.ShowDialog();
        }

        private void tbxWinSize_Leave(object sender, EventArgs e)
        {
            // Text that fails to parse, and any value below 1, become 1: "abc" and "0" both give a
            // window of 1.
            try
            {
                Window = int.Parse(tbxWinSize.Text);
                if (Window < 1)
                    Window = 1;
            }
            catch
            {
                Window = 1;
            }
            tbxWinSize.Text = Window.ToString();
            // The offset is reset because it must stay below the window size.
            Offset = 0;
            tbxOffset.Text = Offset.ToString();
            UpdateTitleAddon();
        }

        /// <summary>
        /// Overwrites the title addon whenever a mode is active, describing the preprocessing on
        /// the plot title; running average reports no offset because its offset box is hidden.
        /// </summary>
        void UpdateTitleAddon()
        {
            if (Sample)
            {
                tbxTitleAdder.Text = "Sampled every " + Window.ToString() + " pts";
                tbxTitleAdder.Text += " at offset " + Offset.ToString();
            }
            else if (BlockAverage)
            {
                tbxTitleAdder.Text = "Blocked: num pts= " + Window.ToString();
                tbxTitleAdder.Text += " offset= " + Offset.ToString();
            }
            else if (RunningAverage)
            {
                tbxTitleAdder.Text = "Run averaged: num pts= " + Window.ToString();
            }
        }

        void UpdatePreprocessingModes()
        {
            // Reads the mode flags from the three radio buttons and hides the offset controls
            // while running average is selected.
            Sample = radioButton1.Checked;
            BlockAverage = radioButton2.Checked;
            RunningAverage = radioButton3.Checked;
            label5.Visible = !RunningAverage;
            tbxOffset.Visible = !RunningAverage;
            UpdateTitleAddon();
        }

        /// <summary>
        /// Shared by all three mode radio buttons.
        /// </summary>
        private void rbtnPreprocessingMode_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePreprocessingModes();
        }

        private void cbxPreprocessing_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling preprocessing shows the options and clears every mode, so a mode has to be
            // picked again; disabling sets the window back to 1, so analysis skips preprocessing.
            groupBox1.Visible = cbxPreprocessing.Checked;
            if (cbxPreprocessing.Checked)
            {
                groupBox1.Visible = true;
                tbxWinSize.Focus();
                radioButton1.Checked = false;
                radioButton2.Checked = false;
                radioButton3.Checked = false;
                Sample = false;
                BlockAverage = false;
                RunningAverage = false;
            }
            else
            {
                Window = 1;
                tbxWinSize.Text = Window.ToString();
                tbxTitleAdder.Text = "";
            }
        }

        private void tbxOffset_Leave(object sender, EventArgs e)
        {
            try
            {
                // Negative or unparsable input becomes 0, and so does any offset not below the
                // window: with Window 4, 5 becomes 0 while 2 is kept.
                Offset = int.Parse(tbxOffset.Text);
                if (Offset < 0)
                    Offset = 0;
            }
            catch
            {
                Offset = 0;
            }
            if (Offset >= Window)
                Offset = 0;
            tbxOffset.Text = Offset.ToString();
            UpdateTitleAddon();
        }

        private void btnWriteTimeErrorsToCsv_Click(object sender, EventArgs e)
        {
            // The open dialog is reused as a save dialog, so a file name that does not exist yet
            // can be chosen; an existing file is overwritten.
            openFileDialog.CheckFileExists = false;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter outputStream;
                try
                {
                    outputStream = new StreamWriter(openFileDialog.FileName, false);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "File I/O error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string outputString;
                // Each grid row is written with an extra leading field, "red" for a marked row and
                // empty otherwise, followed by its cells; the trailing comma is removed, so cells
                // 10 and 512 in a red row give red,10,512.
                for (int row = 0; row < dataGrid.RowCount; row++)
                {
                    if (dataGrid.Rows[row].Cells[0].Style.BackColor == Color.Red)
                        outputString = "red,";
                    else
                        outputString = ",";
                    for (int col = 0; col < dataGrid.Columns.Count; col++)
                    {
                        outputString += (string)dataGrid.Rows[row].Cells[col].Value + ",";
                    }
                    outputString = outputString.Remove(outputString.Length - 1);
                    outputStream.WriteLine(outputString);
                }
                outputStream.Close();
                MessageBox.Show("           Error file written.              ");
            }
        }

        private void detectabilityCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the single detectability form created with the main form, so entered values
            // stay between uses.
            MainCalcDetectability(MainFormDetectability);
        }
    }
}
