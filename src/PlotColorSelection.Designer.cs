namespace OccRecover
{
    partial class PlotColorSelection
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
            this.groupBoxItems = new System.Windows.Forms.GroupBox();
            this.rbtnDataLine = new System.Windows.Forms.RadioButton();
            this.rbtnDataSymbolFill = new System.Windows.Forms.RadioButton();
            this.rbtnAline = new System.Windows.Forms.RadioButton();
            this.rbtnBline = new System.Windows.Forms.RadioButton();
            this.rbtnTimeErrorLine = new System.Windows.Forms.RadioButton();
            this.rbtnStatsCurve = new System.Windows.Forms.RadioButton();
            this.rbtnResetDefaults = new System.Windows.Forms.RadioButton();
            this.cbxShowSpecs = new System.Windows.Forms.CheckBox();
            this.cbxFillTimeErrorCurve = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxItems
            // 
            this.groupBoxItems.Controls.Add(this.rbtnDataLine);
            this.groupBoxItems.Controls.Add(this.rbtnDataSymbolFill);
            this.groupBoxItems.Controls.Add(this.rbtnAline);
            this.groupBoxItems.Controls.Add(this.rbtnBline);
            this.groupBoxItems.Controls.Add(this.rbtnTimeErrorLine);
            this.groupBoxItems.Controls.Add(this.rbtnStatsCurve);
            this.groupBoxItems.Controls.Add(this.rbtnResetDefaults);
            this.groupBoxItems.Location = new System.Drawing.Point(12, 12);
            this.groupBoxItems.Name = "groupBoxItems";
            this.groupBoxItems.Size = new System.Drawing.Size(280, 190);
            this.groupBoxItems.TabIndex = 0;
            this.groupBoxItems.TabStop = false;
            this.groupBoxItems.Text = "Colour to change";
            // 
            // rbtnDataLine
            // 
            this.rbtnDataLine.AutoSize = true;
            this.rbtnDataLine.Location = new System.Drawing.Point(14, 22);
            this.rbtnDataLine.Name = "rbtnDataLine";
            this.rbtnDataLine.Size = new System.Drawing.Size(200, 17);
            this.rbtnDataLine.TabIndex = 0;
            this.rbtnDataLine.Text = "Data line";
            this.rbtnDataLine.UseVisualStyleBackColor = true;
            // 
            // rbtnDataSymbolFill
            // 
            this.rbtnDataSymbolFill.AutoSize = true;
            this.rbtnDataSymbolFill.Location = new System.Drawing.Point(14, 46);
            this.rbtnDataSymbolFill.Name = "rbtnDataSymbolFill";
            this.rbtnDataSymbolFill.Size = new System.Drawing.Size(200, 17);
            this.rbtnDataSymbolFill.TabIndex = 1;
            this.rbtnDataSymbolFill.Text = "Data symbol fill";
            this.rbtnDataSymbolFill.UseVisualStyleBackColor = true;
            // 
            // rbtnAline
            // 
            this.rbtnAline.AutoSize = true;
            this.rbtnAline.Location = new System.Drawing.Point(14, 70);
            this.rbtnAline.Name = "rbtnAline";
            this.rbtnAline.Size = new System.Drawing.Size(200, 17);
            this.rbtnAline.TabIndex = 2;
            this.rbtnAline.Text = "A line";
            this.rbtnAline.UseVisualStyleBackColor = true;
            // 
            // rbtnBline
            // 
            this.rbtnBline.AutoSize = true;
            this.rbtnBline.Location = new System.Drawing.Point(14, 94);
            this.rbtnBline.Name = "rbtnBline";
            this.rbtnBline.Size = new System.Drawing.Size(200, 17);
            this.rbtnBline.TabIndex = 3;
            this.rbtnBline.Text = "B line";
            this.rbtnBline.UseVisualStyleBackColor = true;
            // 
            // rbtnTimeErrorLine
            // 
            this.rbtnTimeErrorLine.AutoSize = true;
            this.rbtnTimeErrorLine.Location = new System.Drawing.Point(14, 118);
            this.rbtnTimeErrorLine.Name = "rbtnTimeErrorLine";
            this.rbtnTimeErrorLine.Size = new System.Drawing.Size(200, 17);
            this.rbtnTimeErrorLine.TabIndex = 4;
            this.rbtnTimeErrorLine.Text = "Time-error line";
            this.rbtnTimeErrorLine.UseVisualStyleBackColor = true;
            // 
            // rbtnStatsCurve
            // 
            this.rbtnStatsCurve.AutoSize = true;
            this.rbtnStatsCurve.Location = new System.Drawing.Point(14, 142);
            this.rbtnStatsCurve.Name = "rbtnStatsCurve";
            this.rbtnStatsCurve.Size = new System.Drawing.Size(200, 17);
            this.rbtnStatsCurve.TabIndex = 5;
            this.rbtnStatsCurve.Text = "Statistics curve";
            this.rbtnStatsCurve.UseVisualStyleBackColor = true;
            // 
            // rbtnResetDefaults
            // 
            this.rbtnResetDefaults.AutoSize = true;
            this.rbtnResetDefaults.Location = new System.Drawing.Point(14, 166);
            this.rbtnResetDefaults.Name = "rbtnResetDefaults";
            this.rbtnResetDefaults.Size = new System.Drawing.Size(200, 17);
            this.rbtnResetDefaults.TabIndex = 6;
            this.rbtnResetDefaults.Text = "Reset all colours to defaults";
            this.rbtnResetDefaults.UseVisualStyleBackColor = true;
            // 
            // cbxShowSpecs
            // 
            this.cbxShowSpecs.AutoSize = true;
            this.cbxShowSpecs.Location = new System.Drawing.Point(14, 212);
            this.cbxShowSpecs.Name = "cbxShowSpecs";
            this.cbxShowSpecs.Size = new System.Drawing.Size(220, 17);
            this.cbxShowSpecs.TabIndex = 1;
            this.cbxShowSpecs.Text = "Show colour values afterwards";
            this.cbxShowSpecs.UseVisualStyleBackColor = true;
            // 
            // cbxFillTimeErrorCurve
            // 
            this.cbxFillTimeErrorCurve.AutoSize = true;
            this.cbxFillTimeErrorCurve.Location = new System.Drawing.Point(14, 236);
            this.cbxFillTimeErrorCurve.Name = "cbxFillTimeErrorCurve";
            this.cbxFillTimeErrorCurve.Size = new System.Drawing.Size(220, 17);
            this.cbxFillTimeErrorCurve.TabIndex = 2;
            this.cbxFillTimeErrorCurve.Text = "Fill under the time-error curve";
            this.cbxFillTimeErrorCurve.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(192, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // PlotColorSelection
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 308);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbxFillTimeErrorCurve);
            this.Controls.Add(this.cbxShowSpecs);
            this.Controls.Add(this.groupBoxItems);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlotColorSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plot colours";
            this.VisibleChanged += new System.EventHandler(this.PlotColorSelection_VisibleChanged);
            this.groupBoxItems.ResumeLayout(false);
            this.groupBoxItems.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxItems;
        private System.Windows.Forms.RadioButton rbtnDataLine;
        private System.Windows.Forms.RadioButton rbtnDataSymbolFill;
        private System.Windows.Forms.RadioButton rbtnAline;
        private System.Windows.Forms.RadioButton rbtnBline;
        private System.Windows.Forms.RadioButton rbtnTimeErrorLine;
        private System.Windows.Forms.RadioButton rbtnStatsCurve;
        private System.Windows.Forms.RadioButton rbtnResetDefaults;
        private System.Windows.Forms.CheckBox cbxShowSpecs;
        private System.Windows.Forms.CheckBox cbxFillTimeErrorCurve;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
