/*
 * Form that collects warning text in a scrolling multiline box through the write-only
 * AddIntegrityWarningLine property.
 */
using System.Windows.Forms;

namespace OccRecover
{
    public partial class DataIntegrity : Form
    {
        public DataIntegrity()
        {
            InitializeComponent();
        }
        //**************************************************
        public string AddIntegrityWarningLine
        {
            // Appends with no line break added, so each caller must include its own newline.
            set
            {
                tbxWarnings.Text += value;
            }
        }
        //**************************************************
    }
}
