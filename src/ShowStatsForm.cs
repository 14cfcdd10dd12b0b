using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class ShowStatsForm : Form
    {
        public ShowStatsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the report text.
        /// </summary>
        public string SetStatsText
        {
            set
            {
                tbxStats.Text = value;
                tbxStats.Select(0, 0);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides, so the same instance can be shown again.
            Hide();
        }

        private void ShowStatsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form hidden instead, so the same instance can be
            // shown again without being recreated. Other closes (program exit, shutdown) go ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            Hide();
        }
    }
}
