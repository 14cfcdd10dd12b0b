using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class StarMagEntry : Form
    {
        /// <summary>
        /// The last accepted star magnitude; 0 until one is accepted.
        /// </summary>
        private double starMag = 0.0;

        public StarMagEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The star magnitude accepted with the Accept button.
        /// </summary>
        public double GetStarMag
        {
            get { return starMag; }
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
                MessageBox.Show("Please enter a positive number for the star magnitude.", "Invalid entry",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            starMag = mag;
            DialogResult = DialogResult.Yes;
        }
    }
}
