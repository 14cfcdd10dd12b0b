namespace OccRecover
{
    partial class DataIntegrity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxWarnings = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // tbxWarnings
            //
            this.tbxWarnings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxWarnings.Location = new System.Drawing.Point(12, 68);
            this.tbxWarnings.Multiline = true;
            this.tbxWarnings.Name = "tbxWarnings";
            this.tbxWarnings.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxWarnings.Size = new System.Drawing.Size(567, 499);
            this.tbxWarnings.TabIndex = 0;
            //
            // DataIntegrity
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 579);
            this.Controls.Add(this.tbxWarnings);
            this.Name = "DataIntegrity";
            this.Text = "DataIntegrity";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbxWarnings;
    }
}
