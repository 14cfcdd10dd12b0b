using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class AstMagEntry : Form
    {
        /// <summary>
        /// The last accepted asteroid magnitude; 0 until one is accepted.
        /// </summary>
        private double astMag = 0.0;

        public AstMagEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The asteroid magnitude accepted with the Accept button.
        /// </summary>
        public double GetAstMag
        {
            get { return astMag; }
        }

        /// <summary>
        /// Closes with DialogResult.Yes when the box holds a positive number; otherwise
        /// complains and keeps the form open.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            double mag;

            if (!double.TryParse(tbxMag.Text, out mag) || mag <= 0.0)
            {
                MessageBox.Show("Please enter a positive number for the asteroid magnitude.", "Invalid entry",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            astMag = mag;
            DialogResult = DialogResult.Yes;
        }
    }
}
