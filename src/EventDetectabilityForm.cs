/*
 * Collects four event parameters (duration, baseline B, drop magnitude, noise sigma at B) and
 * keeps them in fields that public properties expose. Each text box's Leave handler parses its
 * text, stores the value, recomputes A where B or the drop changed, and refreshes the boxes.
 * Calculate sets GetState to Retry and Quit sets it to OK before either closes the form. A further
 * button saves a screen image of the window as PNG, using the timer-driven TickCount as a short
 * wait.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ZedGraph;

namespace OccRecover
{
    public partial class EventDetectabilityForm : Form
    {
        /// <summary>
        /// Set to OK by the constructor and by Quit; only Calculate sets Retry.
        /// </summary>
        DialogResult state;
        int duration = 0;
        double b = 0.0;
        double predDrop = 0.0;
        double noiseSigmaB = 0.0;

        /// <summary>
        /// Decremented on every 500 ms timer tick and used only as a countdown by the screen
        /// capture.
        /// </summary>
        int TickCount = 0;

        public EventDetectabilityForm()
        {
            InitializeComponent();
            state = DialogResult.OK;

        }
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        public double B
        {
            get { return b; }
            set { b = value; }
        }

        public DialogResult GetState
        {
            get { return state; }
        }

        public double PredDrop
        {
            get { return predDrop; }
            set { predDrop = value; }
        }

        public double NoiseSigmaB
        {
            get { return noiseSigmaB; }
            set { noiseSigmaB = value; }
        }

        public string SetLabelCL
        {
            set { labelCL.Text = value; labelCL.Visible = true; }
        }

        public string SetFileNameLabel
        {
            set { labelFileName.Text = value; labelFileName.Visible = true; }
        }

        /// <summary>
        /// Zero means "not set": a zero field leaves its box untouched, so typing "abc" into B
        /// stores 0 but the box still shows "abc".
        /// </summary>
        public void UpdateDisplay()
        {
            if (duration != 0)
                this.tbxDuration.Text = duration.ToString("0");

            if (b != 0.0)
                this.tbxB.Text = b.ToString("0.00");

            if (predDrop != 0.0)
                this.tbxDropMag.Text = predDrop.ToString("0.00");

            if (noiseSigmaB != 0.0)
                this.tbxSigmaB.Text = noiseSigmaB.ToString("0.00");
        }

        /// <summary>
        /// Unparseable text and negative numbers both become 0.0, e.g. "-3" gives 0.0 and "x" gives
        /// 0.0; parsing follows the current culture.
        /// </summary>
        private double ValidateEntry(string entryText)
        {
            double data;

            try
            {
                data = Double.Parse(entryText);
            }
            catch
            {
                data = 0.0;
            }

            if (data < 0.0)
                data = 0.0;

            return data;
        }

        /// <summary>
        /// Same rules for whole numbers; "2.5" fails Int32.Parse and so gives 0.
        /// </summary>
        private int ValidateIntegerEntry(string entryText)
        {
            int data;

            try
            {
                data = Int32.Parse(entryText);
            }
            catch
            {
                data = 0;
            }

            if (data < 0)
                data = 0;

            return data;
        }

        private void tbxDuration_Leave(object sender, EventArgs e)
        {
            duration = ValidateIntegerEntry(tbxDuration.Text);
            UpdateDisplay();
        }

        /// <summary>
        /// B is an input to A, so A is recomputed before the display refresh.
        /// </summary>
        private void tbxB_Leave(object sender, EventArgs e)
        {
            b = ValidateEntry(tbxB.Text);
            RecalcA();
            UpdateDisplay();
        }

        private void tbxDropMag_Leave(object sender, EventArgs e)
        {
            predDrop = ValidateEntry(tbxDropMag.Text);
            RecalcA();
            UpdateDisplay();
        }

        private void tbxSigmaB_Leave(object sender, EventArgs e)
        {
            noiseSigmaB = ValidateEntry(tbxSigmaB.Text);
            UpdateDisplay();
        }

        /// <summary>
        /// Recomputes A once more so the A box matches the final entries before the form closes.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            RecalcA();
            state = DialogResult.Retry;
            Close();
        }

        /// <summary>
        /// A = B / 2.512^predDrop; e.g. B = 100 and predDrop = 1 give 100 / 2.512 ≈ 39.81. If
        /// either input is zero the A box keeps its previous text.
        /// </summary>
        private void RecalcA()
        {
            double a;

            if ((predDrop == 0.0) || (b == 0.0))
                return;

            a = b / (Math.Pow(2.512, predDrop));
            tbxA.Text = a.ToString("0.00");
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            state = DialogResult.OK;
            Close();
        }

        private void BtnWriteScreen_Click(object sender, EventArgs e)
        {
            SaveFileDialog.Filter = "png files|*.png";
            SaveFileDialog.DefaultExt = "png";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                                // Under Mono, Form.ActiveForm is null once the save dialog has
                                // closed: the window copied is this form, whose button was pressed.
                                this.Refresh();
                                // Pumps messages until two ticks pass, about 0.5 to 1 s, so the
                                // dialog has vanished and the form has repainted before the pixels
                                // are copied.
                                TickCount = 2;
                                while (TickCount > 0)
                                {
                                    Application.DoEvents();
                                }

                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(
                                            this.Size.Width,
                                            this.Size.Height);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
                {
                // Copies the screen rectangle at the form's outer position and size, so the border
                // and title bar are included, as is any window lying on top.
                g.CopyFromScreen(this.Location.X,
                                 this.Location.Y,
                                 0, 0, bmp.Size);


                                // A failed save is reported in a message box instead of throwing.
                                try
                                {
                                    bmp.Save(SaveFileDialog.FileName, ImageFormat.Png);
                                    MessageBox.Show("Write of window succeeded");
                                }
                                catch
                                {
                                    MessageBox.Show("Screen dump failed");
                                }
                }
                bmp.Dispose();
          }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            TickCount--;
        }
    }
}
