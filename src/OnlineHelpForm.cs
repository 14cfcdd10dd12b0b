using System;
using System.Drawing;
using System.Windows.Forms;

namespace OccRecover
{
    public partial class OnlineHelpForm : Form
    {
        public OnlineHelpForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends one line of text to the help window.
        /// </summary>
        public void AddLine(string line)
        {
            tbxHelp.AppendText(line + Environment.NewLine);
        }

        /// <summary>
        /// Sets the window caption.
        /// </summary>
        public void SetTitle(string title)
        {
            Text = title;
        }

        /// <summary>
        /// Sizes the window to the text (longest line, number of lines), kept within the
        /// working area of the screen the window is on, and shows the text from its start.
        /// </summary>
        public void AdjustSize()
        {
            const TextFormatFlags flags = TextFormatFlags.ExpandTabs | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            int maxWidth = 0;
            string[] lines = tbxHelp.Lines;

            foreach (string line in lines)
            {
                int width = TextRenderer.MeasureText(line, tbxHelp.Font, Size.Empty, flags).Width;
                if (width > maxWidth)
                    maxWidth = width;
            }

            // Room for the scroll bars, the text box border and margins.
            int textWidth = maxWidth + SystemInformation.VerticalScrollBarWidth + 20;
            int textHeight = lines.Length * tbxHelp.Font.Height + SystemInformation.HorizontalScrollBarHeight + 12;
            Size border = Size - ClientSize;
            Rectangle area = Screen.FromControl(this).WorkingArea;

            int width2 = Math.Min(textWidth + border.Width, area.Width);
            int height2 = Math.Min(textHeight + border.Height, area.Height);
            Size = new Size(width2, height2);

            int left = Math.Max(area.Left, Math.Min(Left, area.Right - width2));
            int top = Math.Max(area.Top, Math.Min(Top, area.Bottom - height2));
            Location = new Point(left, top);

            tbxHelp.Select(0, 0);
            tbxHelp.ScrollToCaret();
        }
    }
}
