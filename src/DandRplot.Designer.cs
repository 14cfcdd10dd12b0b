namespace OccRecover
{
    partial class DandRplot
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DandRplot));
            this.zg = new ZedGraph.ZedGraphControl();
            this.cbxShowCorrectDandR = new System.Windows.Forms.CheckBox();
            this.cbxShowDandRlimits = new System.Windows.Forms.CheckBox();
            this.cbxShowErrorBars = new System.Windows.Forms.CheckBox();
            this.spinnerDotSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.spinnerOutlierLineWidth = new System.Windows.Forms.NumericUpDown();
            this.spinnerErrorBarWidth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spinnerDotSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinnerOutlierLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinnerErrorBarWidth)).BeginInit();
            this.SuspendLayout();
            //
            // zg
            //
            this.zg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zg.IsAutoScrollRange = true;
            this.zg.IsShowHScrollBar = true;
            this.zg.IsShowPointValues = true;
            this.zg.IsShowVScrollBar = true;
            this.zg.Location = new System.Drawing.Point(1, 59);
            this.zg.Name = "zg";
            this.zg.ScrollGrace = 0;
            this.zg.ScrollMaxX = 0;
            this.zg.ScrollMaxY = 0;
            this.zg.ScrollMaxY2 = 0;
            this.zg.ScrollMinX = 0;
            this.zg.ScrollMinY = 0;
            this.zg.ScrollMinY2 = 0;
            this.zg.Size = new System.Drawing.Size(931, 437);
            this.zg.TabIndex = 0;
            //
            // cbxShowCorrectDandR
            //
            this.cbxShowCorrectDandR.AutoSize = true;
            this.cbxShowCorrectDandR.Checked = true;
            this.cbxShowCorrectDandR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxShowCorrectDandR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowCorrectDandR.Location = new System.Drawing.Point(14, 2);
            this.cbxShowCorrectDandR.Name = "cbxShowCorrectDandR";
            this.cbxShowCorrectDandR.Size = new System.Drawing.Size(229, 17);
            this.cbxShowCorrectDandR.TabIndex = 1;
            this.cbxShowCorrectDandR.Text = "Show D and R from original solution";
            this.cbxShowCorrectDandR.UseVisualStyleBackColor = true;
            this.cbxShowCorrectDandR.CheckedChanged += new System.EventHandler(this.cbxShowCorrectDandR_CheckedChanged);
            //
            // cbxShowDandRlimits
            //
            this.cbxShowDandRlimits.AutoSize = true;
            this.cbxShowDandRlimits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowDandRlimits.Location = new System.Drawing.Point(14, 21);
            this.cbxShowDandRlimits.Name = "cbxShowDandRlimits";
            this.cbxShowDandRlimits.Size = new System.Drawing.Size(128, 17);
            this.cbxShowDandRlimits.TabIndex = 2;
            this.cbxShowDandRlimits.Text = "Show outlier limits";
            this.cbxShowDandRlimits.UseVisualStyleBackColor = true;
            this.cbxShowDandRlimits.Visible = false;
            this.cbxShowDandRlimits.CheckedChanged += new System.EventHandler(this.cbxShowCorrectDandR_CheckedChanged);
            //
            // cbxShowErrorBars
            //
            this.cbxShowErrorBars.AutoSize = true;
            this.cbxShowErrorBars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowErrorBars.Location = new System.Drawing.Point(14, 40);
            this.cbxShowErrorBars.Name = "cbxShowErrorBars";
            this.cbxShowErrorBars.Size = new System.Drawing.Size(115, 17);
            this.cbxShowErrorBars.TabIndex = 3;
            this.cbxShowErrorBars.Text = "Show error bars";
            this.cbxShowErrorBars.UseVisualStyleBackColor = true;
            this.cbxShowErrorBars.CheckedChanged += new System.EventHandler(this.cbxShowCorrectDandR_CheckedChanged);
            //
            // spinnerDotSize
            //
            this.spinnerDotSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinnerDotSize.Location = new System.Drawing.Point(204, 33);
            this.spinnerDotSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinnerDotSize.Name = "spinnerDotSize";
            this.spinnerDotSize.Size = new System.Drawing.Size(42, 20);
            this.spinnerDotSize.TabIndex = 4;
            this.spinnerDotSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinnerDotSize.ValueChanged += new System.EventHandler(this.spinnerDotSize_ValueChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(248, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Dot size";
            //
            // spinnerOutlierLineWidth
            //
            this.spinnerOutlierLineWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinnerOutlierLineWidth.Location = new System.Drawing.Point(337, 2);
            this.spinnerOutlierLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinnerOutlierLineWidth.Name = "spinnerOutlierLineWidth";
            this.spinnerOutlierLineWidth.Size = new System.Drawing.Size(42, 20);
            this.spinnerOutlierLineWidth.TabIndex = 6;
            this.spinnerOutlierLineWidth.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinnerOutlierLineWidth.Visible = false;
            this.spinnerOutlierLineWidth.ValueChanged += new System.EventHandler(this.spinnerOutlierLineWidth_ValueChanged);
            //
            // spinnerErrorBarWidth
            //
            this.spinnerErrorBarWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinnerErrorBarWidth.Location = new System.Drawing.Point(337, 33);
            this.spinnerErrorBarWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinnerErrorBarWidth.Name = "spinnerErrorBarWidth";
            this.spinnerErrorBarWidth.Size = new System.Drawing.Size(42, 20);
            this.spinnerErrorBarWidth.TabIndex = 7;
            this.spinnerErrorBarWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinnerErrorBarWidth.ValueChanged += new System.EventHandler(this.spinnerErrorBarWidth_ValueChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(381, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Outlier line width";
            this.label2.Visible = false;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(381, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Error bar line width";
            //
            // btnClose
            //
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(857, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // DandRplot
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 496);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.spinnerErrorBarWidth);
            this.Controls.Add(this.spinnerOutlierLineWidth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.spinnerDotSize);
            this.Controls.Add(this.cbxShowErrorBars);
            this.Controls.Add(this.cbxShowDandRlimits);
            this.Controls.Add(this.cbxShowCorrectDandR);
            this.Controls.Add(this.zg);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DandRplot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DandRplot";
            this.Activated += new System.EventHandler(this.DandRplot_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DandRplot_FormClosing);
            this.Shown += new System.EventHandler(this.DandRplot_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.spinnerDotSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinnerOutlierLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinnerErrorBarWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZedGraph.ZedGraphControl zg;
        private System.Windows.Forms.CheckBox cbxShowCorrectDandR;
        private System.Windows.Forms.CheckBox cbxShowDandRlimits;
        private System.Windows.Forms.CheckBox cbxShowErrorBars;
        private System.Windows.Forms.NumericUpDown spinnerDotSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown spinnerOutlierLineWidth;
        private System.Windows.Forms.NumericUpDown spinnerErrorBarWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClose;
    }
}
