using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class TimeStampForm : Form
    {
        /// <summary>
        /// The values below are read by FormMain after the form is disposed, so they are kept in
        /// fields and set only in the constructor and when OK is pressed.
        /// </summary>
        double xValue = 0.0;
        double timeInc;
        DateTime timeStamp;
        bool timeStampWasSelected = false;
        bool showTimestampControls = true;

        /// <summary>
        /// Loads the persisted time per reading and date/time text, and sets TimeInc from them.
        /// </summary>
        public TimeStampForm()
        {
            InitializeComponent();

            rbtnNTSCfield.Checked = Properties.Settings.Default.rbtnNTSCfieldState;
            rbtnNTSCframe.Checked = Properties.Settings.Default.rbtnNTSCframeState;
            rbtnPALfield.Checked = Properties.Settings.Default.rbtnPALfieldState;
            rbtnPALframe.Checked = Properties.Settings.Default.rbtnPALframeState;
            rbtnOther.Checked = Properties.Settings.Default.rbtnOtherState;
            tbxOther.Text = Properties.Settings.Default.tbxOtherState;
            tbxTimeStamp.Text = Properties.Settings.Default.timestamptext;

            // With no persisted choice, or an unusable Other value, NTSC field is used.
            if (!ReadTimeInc(out timeInc))
            {
                rbtnNTSCfield.Checked = true;
                ReadTimeInc(out timeInc);
            }
        }

        /// <summary>
        /// The reading number the time stamp belongs to.
        /// </summary>
        public double XValue
        {
            get { return xValue; }
            set
            {
                xValue = value;
                lblTimeStamp.Text = "Date and time at reading " + xValue.ToString() + ":";
            }
        }

        /// <summary>
        /// The step in x from this row to the next one, shown as a hint.
        /// </summary>
        public double DeltaX
        {
            set { lblDeltaX.Text = "Step in reading number to the next row: " + value.ToString(); }
        }

        /// <summary>
        /// False hides the date/time entry, leaving only the time per reading.
        /// </summary>
        public bool ShowTimestampControls
        {
            set
            {
                showTimestampControls = value;
                lblTimeStamp.Visible = value;
                tbxTimeStamp.Visible = value;
            }
        }

        /// <summary>
        /// Seconds per reading: the persisted choice until OK is pressed, then the chosen one.
        /// </summary>
        public double TimeInc
        {
            get { return timeInc; }
        }

        /// <summary>
        /// Half of TimeInc: a stamp nearer the expected time than this is accepted.
        /// </summary>
        public double GetTimeTolerance
        {
            get { return timeInc / 2.0; }
        }

        /// <summary>
        /// The date and time entered for the reading XValue, set when OK is pressed.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return timeStamp; }
        }

        /// <summary>
        /// True once OK was pressed with a valid date/time entry shown.
        /// </summary>
        public bool TimeStampWasSelected
        {
            get { return timeStampWasSelected; }
        }

        /// <summary>
        /// Gets the seconds per reading from the radio buttons; false if none is checked or the
        /// Other value is not a positive number.
        /// </summary>
        private bool ReadTimeInc(out double inc)
        {
            inc = 0.0;
            if (rbtnNTSCfield.Checked)
                inc = 1.0 / 59.94;
            else if (rbtnNTSCframe.Checked)
                inc = 1.0 / 29.97;
            else if (rbtnPALfield.Checked)
                inc = 1.0 / 50.0;
            else if (rbtnPALframe.Checked)
                inc = 1.0 / 25.0;
            else if (rbtnOther.Checked)
            {
                if (!double.TryParse(tbxOther.Text, out inc) || inc <= 0.0)
                    return false;
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// Validates the entries, stores the results, saves the choices and closes with OK. A bad
        /// entry gets a message and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            double inc;
            if (!ReadTimeInc(out inc))
            {
                MessageBox.Show("The time per reading (Other) must be a positive number of seconds.", "Time per reading", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (showTimestampControls)
            {
                DateTime stamp;
                try
                {
                    stamp = DateTime.Parse(tbxTimeStamp.Text);
                }
                catch
                {
                    MessageBox.Show("The date and time could not be read.\nExample: July 8 2005 0:12:34.56", "Time stamp", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                timeStamp = stamp;
                timeStampWasSelected = true;
            }
            timeInc = inc;

            Properties.Settings.Default.rbtnNTSCfieldState = rbtnNTSCfield.Checked;
            Properties.Settings.Default.rbtnNTSCframeState = rbtnNTSCframe.Checked;
            Properties.Settings.Default.rbtnPALfieldState = rbtnPALfield.Checked;
            Properties.Settings.Default.rbtnPALframeState = rbtnPALframe.Checked;
            Properties.Settings.Default.rbtnOtherState = rbtnOther.Checked;
            Properties.Settings.Default.tbxOtherState = tbxOther.Text;
            Properties.Settings.Default.timestamptext = tbxTimeStamp.Text;
            Properties.Settings.Default.Save();

            DialogResult = DialogResult.OK;
        }
    }
}
