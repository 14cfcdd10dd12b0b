using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class DataPlot : Form
    {
        /// <summary>
        /// The star and asteroid boxes open their magnitude dialogs when entered. Mono disables the
        /// window while a dialog is up and, when it comes back, enters the box that was active
        /// again, so a dialog opened inside the Enter event would reopen without end. The dialogs
        /// are therefore opened once the Enter event is over, and the search button is made the
        /// active control afterwards, as TbxStarMag_Enter does when a magnitude is accepted.
        /// </summary>
        private void TbxMagnitude_Enter(object sender, EventArgs e)
        {
            EventHandler enter = sender == TbxStarMag ? new EventHandler(TbxStarMag_Enter) : new EventHandler(TbxAstMag_Enter);
            BeginInvoke((MethodInvoker)delegate
            {
                enter(sender, e);
                calcMaxFOMbutton.Select();
            });
        }
    }
}
