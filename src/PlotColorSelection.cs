using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class PlotColorSelection : Form
    {
        /// <summary>
        /// Number of the item chosen with OK (1 to 7); 0 when the form closed without a choice.
        /// </summary>
        private int selection = 0;

        public PlotColorSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// What to recolour: 1 data line, 2 data symbol fill, 3 A line, 4 B line, 5 time-error
        /// line, 6 statistics curve, 7 reset all to defaults; 0 when nothing was chosen.
        /// </summary>
        public int Selection
        {
            get { return selection; }
        }

        /// <summary>
        /// True when the colour values should be shown afterwards.
        /// </summary>
        public bool ShowSpecs
        {
            get { return cbxShowSpecs.Checked; }
        }

        /// <summary>
        /// True when the area under the time-error curve should be filled.
        /// </summary>
        public bool FillTimeErrorCurve
        {
            get { return cbxFillTimeErrorCurve.Checked; }
        }

        /// <summary>
        /// Each showing starts with no choice, so Cancel or the close box report 0.
        /// </summary>
        private void PlotColorSelection_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                selection = 0;
        }

        /// <summary>
        /// Takes the checked radio button as the selection and closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rbtnDataLine.Checked) selection = 1;
            else if (rbtnDataSymbolFill.Checked) selection = 2;
            else if (rbtnAline.Checked) selection = 3;
            else if (rbtnBline.Checked) selection = 4;
            else if (rbtnTimeErrorLine.Checked) selection = 5;
            else if (rbtnStatsCurve.Checked) selection = 6;
            else if (rbtnResetDefaults.Checked) selection = 7;
            else selection = 0;
            DialogResult = DialogResult.OK;
        }
    }
}
