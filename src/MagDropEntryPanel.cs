using System;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class MagDropEntryPanel : Form
    {
        double starMagVisual = 0.0;
        double starMagPhoto = 0.0;
        double starMagRed = 0.0;
        double astMagVisual = 0.0;
        double astMagRed = 0.0;
        double magDropVisual = 0.0;
        double magDropRed = 0.0;

        public MagDropEntryPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Visual magnitude drop; 0 unless both visual magnitudes are entered.
        /// </summary>
        public double GetMagDropVisual
        {
            get { return magDropVisual; }
        }

        /// <summary>
        /// Red magnitude drop; 0 unless both red magnitudes are entered.
        /// </summary>
        public double GetMagDropRed
        {
            get { return magDropRed; }
        }

        /// <summary>
        /// Star visual magnitude; 0 when not entered.
        /// </summary>
        public double GetStarMagVisual
        {
            get { return starMagVisual; }
        }

        /// <summary>
        /// Star photographic magnitude; 0 when not entered.
        /// </summary>
        public double GetStarMagPhoto
        {
            get { return starMagPhoto; }
        }

        /// <summary>
        /// Star red magnitude; 0 when not entered.
        /// </summary>
        public double GetStarMagRed
        {
            get { return starMagRed; }
        }

        /// <summary>
        /// Asteroid visual magnitude; 0 when not entered.
        /// </summary>
        public double GetAstMagVisual
        {
            get { return astMagVisual; }
        }

        /// <summary>
        /// Asteroid red magnitude; 0 when not entered.
        /// </summary>
        public double GetAstMagRed
        {
            get { return astMagRed; }
        }

        /// <summary>
        /// Caption of the button that closes the form.
        /// </summary>
        public string SetCloseCopyButtonCaption
        {
            set { btnCloseCopy.Text = value; }
        }

        /// <summary>
        /// Empty or unreadable text counts as 0, meaning not entered.
        /// </summary>
        private double ParseMag(string text)
        {
            double mag;
            if (!double.TryParse(text, out mag))
                mag = 0.0;
            return mag;
        }

        /// <summary>
        /// The drop is the asteroid magnitude less the combined magnitude of star and asteroid.
        /// Example: star 10.0 and asteroid 12.0 give 2.16.
        /// </summary>
        private double MagDrop(double starMag, double astMag)
        {
            return astMag - DataPlot.CumStarAstMag(starMag, astMag);
        }

        /// <summary>
        /// Reads all boxes and shows the visual and red drops where both magnitudes are entered.
        /// </summary>
        private void Recalculate()
        {
            starMagVisual = ParseMag(tbxStarV.Text);
            starMagPhoto = ParseMag(tbxStarP.Text);
            starMagRed = ParseMag(tbxStarR.Text);
            astMagVisual = ParseMag(tbxAstV.Text);
            astMagRed = ParseMag(tbxAstR.Text);

            magDropVisual = 0.0;
            tbxDropV.Text = "";
            if (starMagVisual != 0.0 && astMagVisual != 0.0)
            {
                magDropVisual = MagDrop(starMagVisual, astMagVisual);
                tbxDropV.Text = magDropVisual.ToString("0.00");
            }

            magDropRed = 0.0;
            tbxDropR.Text = "";
            if (starMagRed != 0.0 && astMagRed != 0.0)
            {
                magDropRed = MagDrop(starMagRed, astMagRed);
                tbxDropR.Text = magDropRed.ToString("0.00");
            }
        }

        private void tbxMag_Leave(object sender, EventArgs e)
        {
            Recalculate();
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Recalculate();
        }

        /// <summary>
        /// Ends the dialog; the form is only hidden, so the caller can show it again.
        /// </summary>
        private void btnCloseCopy_Click(object sender, EventArgs e)
        {
            Recalculate();
            DialogResult = DialogResult.OK;
        }
    }
}
