using System;
using System.Windows.Forms;

namespace OccularRel2
{
    public partial class FwhmEntryDialog : Form
    {
        /// <summary>
        /// The x step of the data, given at construction.
        /// </summary>
        private double xStep;

        public FwhmEntryDialog(double xStep)
        {
            InitializeComponent();
            this.xStep = xStep;
        }
    }
}
