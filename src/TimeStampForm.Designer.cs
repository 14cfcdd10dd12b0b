namespace OccRecover
{
    partial class TimeStampForm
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
            this.lblTimeStamp = new System.Windows.Forms.Label();
            this.tbxTimeStamp = new System.Windows.Forms.TextBox();
            this.lblDeltaX = new System.Windows.Forms.Label();
            this.grpTimePerReading = new System.Windows.Forms.GroupBox();
            this.rbtnNTSCfield = new System.Windows.Forms.RadioButton();
            this.rbtnNTSCframe = new System.Windows.Forms.RadioButton();
            this.rbtnPALfield = new System.Windows.Forms.RadioButton();
            this.rbtnPALframe = new System.Windows.Forms.RadioButton();
            this.rbtnOther = new System.Windows.Forms.RadioButton();
            this.tbxOther = new System.Windows.Forms.TextBox();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpTimePerReading.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTimeStamp
            // 
            this.lblTimeStamp.AutoSize = true;
            this.lblTimeStamp.Location = new System.Drawing.Point(12, 15);
            this.lblTimeStamp.Name = "lblTimeStamp";
            this.lblTimeStamp.Size = new System.Drawing.Size(170, 13);
            this.lblTimeStamp.TabIndex = 0;
            this.lblTimeStamp.Text = "Date and time at reading 0:";
            // 
            // tbxTimeStamp
            // 
            this.tbxTimeStamp.Location = new System.Drawing.Point(12, 33);
            this.tbxTimeStamp.Name = "tbxTimeStamp";
            this.tbxTimeStamp.Size = new System.Drawing.Size(290, 20);
            this.tbxTimeStamp.TabIndex = 1;
            // 
            // lblDeltaX
            // 
            this.lblDeltaX.AutoSize = true;
            this.lblDeltaX.Location = new System.Drawing.Point(12, 64);
            this.lblDeltaX.Name = "lblDeltaX";
            this.lblDeltaX.Size = new System.Drawing.Size(250, 13);
            this.lblDeltaX.TabIndex = 2;
            this.lblDeltaX.Text = "Step in reading number to the next row: 0";
            // 
            // grpTimePerReading
            // 
            this.grpTimePerReading.Controls.Add(this.lblSeconds);
            this.grpTimePerReading.Controls.Add(this.tbxOther);
            this.grpTimePerReading.Controls.Add(this.rbtnOther);
            this.grpTimePerReading.Controls.Add(this.rbtnPALframe);
            this.grpTimePerReading.Controls.Add(this.rbtnPALfield);
            this.grpTimePerReading.Controls.Add(this.rbtnNTSCframe);
            this.grpTimePerReading.Controls.Add(this.rbtnNTSCfield);
            this.grpTimePerReading.Location = new System.Drawing.Point(12, 88);
            this.grpTimePerReading.Name = "grpTimePerReading";
            this.grpTimePerReading.Size = new System.Drawing.Size(290, 146);
            this.grpTimePerReading.TabIndex = 3;
            this.grpTimePerReading.TabStop = false;
            this.grpTimePerReading.Text = "Time per reading";
            // 
            // rbtnNTSCfield
            // 
            this.rbtnNTSCfield.AutoSize = true;
            this.rbtnNTSCfield.Location = new System.Drawing.Point(10, 20);
            this.rbtnNTSCfield.Name = "rbtnNTSCfield";
            this.rbtnNTSCfield.Size = new System.Drawing.Size(160, 17);
            this.rbtnNTSCfield.TabIndex = 0;
            this.rbtnNTSCfield.TabStop = true;
            this.rbtnNTSCfield.Text = "NTSC field (1/59.94 s)";
            this.rbtnNTSCfield.UseVisualStyleBackColor = true;
            // 
            // rbtnNTSCframe
            // 
            this.rbtnNTSCframe.AutoSize = true;
            this.rbtnNTSCframe.Location = new System.Drawing.Point(10, 43);
            this.rbtnNTSCframe.Name = "rbtnNTSCframe";
            this.rbtnNTSCframe.Size = new System.Drawing.Size(166, 17);
            this.rbtnNTSCframe.TabIndex = 1;
            this.rbtnNTSCframe.Text = "NTSC frame (1/29.97 s)";
            this.rbtnNTSCframe.UseVisualStyleBackColor = true;
            // 
            // rbtnPALfield
            // 
            this.rbtnPALfield.AutoSize = true;
            this.rbtnPALfield.Location = new System.Drawing.Point(10, 66);
            this.rbtnPALfield.Name = "rbtnPALfield";
            this.rbtnPALfield.Size = new System.Drawing.Size(130, 17);
            this.rbtnPALfield.TabIndex = 2;
            this.rbtnPALfield.Text = "PAL field (1/50 s)";
            this.rbtnPALfield.UseVisualStyleBackColor = true;
            // 
            // rbtnPALframe
            // 
            this.rbtnPALframe.AutoSize = true;
            this.rbtnPALframe.Location = new System.Drawing.Point(10, 89);
            this.rbtnPALframe.Name = "rbtnPALframe";
            this.rbtnPALframe.Size = new System.Drawing.Size(136, 17);
            this.rbtnPALframe.TabIndex = 3;
            this.rbtnPALframe.Text = "PAL frame (1/25 s)";
            this.rbtnPALframe.UseVisualStyleBackColor = true;
            // 
            // rbtnOther
            // 
            this.rbtnOther.AutoSize = true;
            this.rbtnOther.Location = new System.Drawing.Point(10, 113);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Size = new System.Drawing.Size(57, 17);
            this.rbtnOther.TabIndex = 4;
            this.rbtnOther.Text = "Other";
            this.rbtnOther.UseVisualStyleBackColor = true;
            // 
            // tbxOther
            // 
            this.tbxOther.Location = new System.Drawing.Point(80, 111);
            this.tbxOther.Name = "tbxOther";
            this.tbxOther.Size = new System.Drawing.Size(80, 20);
            this.tbxOther.TabIndex = 5;
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(166, 115);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(53, 13);
            this.lblSeconds.TabIndex = 6;
            this.lblSeconds.Text = "seconds";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(212, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // TimeStampForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(316, 290);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpTimePerReading);
            this.Controls.Add(this.lblDeltaX);
            this.Controls.Add(this.tbxTimeStamp);
            this.Controls.Add(this.lblTimeStamp);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimeStampForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Time stamp";
            this.grpTimePerReading.ResumeLayout(false);
            this.grpTimePerReading.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTimeStamp;
        private System.Windows.Forms.TextBox tbxTimeStamp;
        private System.Windows.Forms.Label lblDeltaX;
        private System.Windows.Forms.GroupBox grpTimePerReading;
        private System.Windows.Forms.RadioButton rbtnNTSCfield;
        private System.Windows.Forms.RadioButton rbtnNTSCframe;
        private System.Windows.Forms.RadioButton rbtnPALfield;
        private System.Windows.Forms.RadioButton rbtnPALframe;
        private System.Windows.Forms.RadioButton rbtnOther;
        private System.Windows.Forms.TextBox tbxOther;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
