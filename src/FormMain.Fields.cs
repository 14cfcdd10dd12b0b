using System.Windows.Forms;

namespace OccRecover
{
    public partial class FormMain : Form
    {
        #region Private fields

        double X1Value = 0;
        double X2Value = 0;
        bool InhibitHeaderChange = false; // selecting a file sets it false, the integrity check sets it true
        string OriginalFormTitle;
        /// <summary>
        /// Shift state is tracked by dataGrid's key events and read by the cell click handler to
        /// tell a start click from an end click.
        /// </summary>
        bool ShiftKeyDown = false;

        string PlotTitle;
        /// <summary>
        /// TimeStampDialog is replaced on each time-stamp request, and its TimeInc is read by both
        /// integrity checks.
        /// </summary>
        TimeStampForm TimeStampDialog;

        #endregion
    }
}
