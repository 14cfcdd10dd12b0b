using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class MagDropCalculator : Form
    {
        double magDrop = 0.0;

        public MagDropCalculator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The magnitude drop computed when OK was pressed.
        /// </summary>
        public double GetMagDrop
        {
            get { return magDrop; }
        }

        /// <summary>
        /// Computes the drop as the analysis window does (DataPlot.MagDrop), e.g. 100 and 10 give
        /// 2.50. Shows a message and returns false when a brightness is missing, non-numeric or not
        /// positive.
        /// </summary>
        private bool CalcDrop(out double drop)
        {
            double baseline;
            double eventLevel;
            drop = 0.0;
            if (!double.TryParse(tbxBaseline.Text, out baseline) || !double.TryParse(tbxEvent.Text, out eventLevel)
                || baseline <= 0.0 || eventLevel <= 0.0)
            {
                MessageBox.Show("Baseline and event brightness must both be positive numbers.", "Drop Calculator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            drop = DataPlot.MagDrop(baseline, eventLevel);
            lblDrop.Text = drop.ToString("0.00");
            return true;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            double drop;
            CalcDrop(out drop);
        }

        /// <summary>
        /// Closes with OK only when the drop can be computed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            double drop;
            if (!CalcDrop(out drop))
                return;
            magDrop = drop;
            DialogResult = DialogResult.OK;
        }
    }
}
