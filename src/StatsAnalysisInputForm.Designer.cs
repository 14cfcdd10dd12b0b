namespace OccRecover
{
    partial class StatsAnalysisInputForm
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
            this.labelCorrectD = new System.Windows.Forms.Label();
            this.tbxCorrectD = new System.Windows.Forms.TextBox();
            this.labelCorrectR = new System.Windows.Forms.Label();
            this.tbxCorrectR = new System.Windows.Forms.TextBox();
            this.labelCorrectDrop = new System.Windows.Forms.Label();
            this.tbxCorrectDrop = new System.Windows.Forms.TextBox();
            this.labelIterations = new System.Windows.Forms.Label();
            this.tbxIterations = new System.Windows.Forms.TextBox();
            this.labelOutputFile = new System.Windows.Forms.Label();
            this.tbxOutputFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // labelCorrectD
            // 
            this.labelCorrectD.AutoSize = true;
            this.labelCorrectD.Location = new System.Drawing.Point(12, 15);
            this.labelCorrectD.Name = "labelCorrectD";
            this.labelCorrectD.Size = new System.Drawing.Size(100, 13);
            this.labelCorrectD.TabIndex = 10;
            this.labelCorrectD.Text = "Correct D";
            // 
            // tbxCorrectD
            // 
            this.tbxCorrectD.Location = new System.Drawing.Point(160, 12);
            this.tbxCorrectD.Name = "tbxCorrectD";
            this.tbxCorrectD.Size = new System.Drawing.Size(120, 20);
            this.tbxCorrectD.TabIndex = 0;
            // 
            // labelCorrectR
            // 
            this.labelCorrectR.AutoSize = true;
            this.labelCorrectR.Location = new System.Drawing.Point(12, 45);
            this.labelCorrectR.Name = "labelCorrectR";
            this.labelCorrectR.Size = new System.Drawing.Size(100, 13);
            this.labelCorrectR.TabIndex = 11;
            this.labelCorrectR.Text = "Correct R";
            // 
            // tbxCorrectR
            // 
            this.tbxCorrectR.Location = new System.Drawing.Point(160, 42);
            this.tbxCorrectR.Name = "tbxCorrectR";
            this.tbxCorrectR.Size = new System.Drawing.Size(120, 20);
            this.tbxCorrectR.TabIndex = 1;
            // 
            // labelCorrectDrop
            // 
            this.labelCorrectDrop.AutoSize = true;
            this.labelCorrectDrop.Location = new System.Drawing.Point(12, 75);
            this.labelCorrectDrop.Name = "labelCorrectDrop";
            this.labelCorrectDrop.Size = new System.Drawing.Size(100, 13);
            this.labelCorrectDrop.TabIndex = 12;
            this.labelCorrectDrop.Text = "Correct drop";
            // 
            // tbxCorrectDrop
            // 
            this.tbxCorrectDrop.Location = new System.Drawing.Point(160, 72);
            this.tbxCorrectDrop.Name = "tbxCorrectDrop";
            this.tbxCorrectDrop.Size = new System.Drawing.Size(120, 20);
            this.tbxCorrectDrop.TabIndex = 2;
            // 
            // labelIterations
            // 
            this.labelIterations.AutoSize = true;
            this.labelIterations.Location = new System.Drawing.Point(12, 105);
            this.labelIterations.Name = "labelIterations";
            this.labelIterations.Size = new System.Drawing.Size(100, 13);
            this.labelIterations.TabIndex = 13;
            this.labelIterations.Text = "Number of trials";
            // 
            // tbxIterations
            // 
            this.tbxIterations.Location = new System.Drawing.Point(160, 102);
            this.tbxIterations.Name = "tbxIterations";
            this.tbxIterations.Size = new System.Drawing.Size(120, 20);
            this.tbxIterations.TabIndex = 3;
            // 
            // labelOutputFile
            // 
            this.labelOutputFile.AutoSize = true;
            this.labelOutputFile.Location = new System.Drawing.Point(12, 135);
            this.labelOutputFile.Name = "labelOutputFile";
            this.labelOutputFile.Size = new System.Drawing.Size(220, 13);
            this.labelOutputFile.TabIndex = 14;
            this.labelOutputFile.Text = "Output file (leave empty for no file)";
            // 
            // tbxOutputFile
            // 
            this.tbxOutputFile.Location = new System.Drawing.Point(12, 154);
            this.tbxOutputFile.Name = "tbxOutputFile";
            this.tbxOutputFile.Size = new System.Drawing.Size(340, 20);
            this.tbxOutputFile.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(360, 152);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 24);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 26);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(340, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // StatsAnalysisInputForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 230);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbxOutputFile);
            this.Controls.Add(this.labelOutputFile);
            this.Controls.Add(this.labelIterations);
            this.Controls.Add(this.tbxIterations);
            this.Controls.Add(this.labelCorrectDrop);
            this.Controls.Add(this.tbxCorrectDrop);
            this.Controls.Add(this.labelCorrectR);
            this.Controls.Add(this.tbxCorrectR);
            this.Controls.Add(this.labelCorrectD);
            this.Controls.Add(this.tbxCorrectD);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatsAnalysisInputForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monte Carlo statistics input";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCorrectD;
        private System.Windows.Forms.TextBox tbxCorrectD;
        private System.Windows.Forms.Label labelCorrectR;
        private System.Windows.Forms.TextBox tbxCorrectR;
        private System.Windows.Forms.Label labelCorrectDrop;
        private System.Windows.Forms.TextBox tbxCorrectDrop;
        private System.Windows.Forms.Label labelIterations;
        private System.Windows.Forms.TextBox tbxIterations;
        private System.Windows.Forms.Label labelOutputFile;
        private System.Windows.Forms.TextBox tbxOutputFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
    }
}
