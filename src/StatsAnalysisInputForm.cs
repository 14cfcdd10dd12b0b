using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class StatsAnalysisInputForm : Form
    {
        private double correctD;
        private double correctR;
        private double correctDrop;
        private int iterationsRequested = 1;
        private string outputFileName = "";

        public StatsAnalysisInputForm()
        {
            InitializeComponent();
            // The boxes start with the values last accepted with OK.
            tbxCorrectD.Text = Properties.Settings.Default.TextForCorrectD;
            tbxCorrectR.Text = Properties.Settings.Default.TextForCorrectR;
            tbxCorrectDrop.Text = Properties.Settings.Default.TextForCorrectDrop;
            tbxIterations.Text = Properties.Settings.Default.TextForDesiredIterations;
            double.TryParse(tbxCorrectD.Text, out correctD);
            double.TryParse(tbxCorrectR.Text, out correctR);
            double.TryParse(tbxCorrectDrop.Text, out correctDrop);
            if (!int.TryParse(tbxIterations.Text, out iterationsRequested) || iterationsRequested < 1)
                iterationsRequested = 1;
        }

        /// <summary>
        /// The correct D; setting it also writes the D box.
        /// </summary>
        public double CorrectDvalue
        {
            get { return correctD; }
            set
            {
                correctD = value;
                tbxCorrectD.Text = value.ToString();
            }
        }

        /// <summary>
        /// The correct R; setting it also writes the R box.
        /// </summary>
        public double CorrectRvalue
        {
            get { return correctR; }
            set
            {
                correctR = value;
                tbxCorrectR.Text = value.ToString();
            }
        }

        /// <summary>
        /// The correct drop; setting it also writes the drop box.
        /// </summary>
        public double CorrectDrop
        {
            get { return correctDrop; }
            set
            {
                correctDrop = value;
                tbxCorrectDrop.Text = value.ToString();
            }
        }

        /// <summary>
        /// Number of Monte Carlo trials, at least 1.
        /// </summary>
        public int IterationsRequested
        {
            get { return iterationsRequested; }
        }

        /// <summary>
        /// Path of the output file; empty when no file is wanted.
        /// </summary>
        public string OutputFileName
        {
            get { return outputFileName; }
        }

        /// <summary>
        /// Makes the D and R boxes read-only for the user.
        /// </summary>
        public void DisableDandRboxes()
        {
            tbxCorrectD.Enabled = false;
            tbxCorrectR.Enabled = false;
        }

        /// <summary>
        /// Lets the user edit the D and R boxes.
        /// </summary>
        public void EnableDandRboxes()
        {
            tbxCorrectD.Enabled = true;
            tbxCorrectR.Enabled = true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog.Filter = "csv files|*.csv|All files|*.*";
            SaveFileDialog.DefaultExt = "csv";
            SaveFileDialog.FileName = tbxOutputFile.Text;
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                tbxOutputFile.Text = SaveFileDialog.FileName;
        }

        /// <summary>
        /// Parses every box; any bad entry is reported and the form stays open. Otherwise the
        /// texts are saved to the settings and the form closes with DialogResult.OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            double d;
            double r;
            double drop;
            int iterations;

            if (!double.TryParse(tbxCorrectD.Text, out d))
            {
                ShowEntryError("correct D");
                return;
            }
            if (!double.TryParse(tbxCorrectR.Text, out r))
            {
                ShowEntryError("correct R");
                return;
            }
            if (!double.TryParse(tbxCorrectDrop.Text, out drop))
            {
                ShowEntryError("correct drop");
                return;
            }
            if (!int.TryParse(tbxIterations.Text, out iterations) || iterations < 1)
            {
                MessageBox.Show("The number of trials must be a whole number of at least 1.", "Invalid entry",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            correctD = d;
            correctR = r;
            correctDrop = drop;
            iterationsRequested = iterations;
            outputFileName = tbxOutputFile.Text.Trim();

            Properties.Settings.Default.TextForCorrectD = tbxCorrectD.Text;
            Properties.Settings.Default.TextForCorrectR = tbxCorrectR.Text;
            Properties.Settings.Default.TextForCorrectDrop = tbxCorrectDrop.Text;
            Properties.Settings.Default.TextForDesiredIterations = tbxIterations.Text;
            Properties.Settings.Default.Save();

            DialogResult = DialogResult.OK;
        }

        private void ShowEntryError(string what)
        {
            MessageBox.Show("The " + what + " entry is not a valid number.", "Invalid entry",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
