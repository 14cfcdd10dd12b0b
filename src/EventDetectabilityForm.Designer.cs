namespace OccRecover
{
    partial class EventDetectabilityForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventDetectabilityForm));
            this.tbxDuration = new System.Windows.Forms.TextBox();
            this.tbxB = new System.Windows.Forms.TextBox();
            this.tbxDropMag = new System.Windows.Forms.TextBox();
            this.tbxSigmaB = new System.Windows.Forms.TextBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.labelDuration = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.labelDrop = new System.Windows.Forms.Label();
            this.labelNoiseSigmaB = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelCL = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.labelFileName = new System.Windows.Forms.Label();
            this.tbxA = new System.Windows.Forms.TextBox();
            this.labelA = new System.Windows.Forms.Label();
            this.btnWriteScreen = new System.Windows.Forms.Button();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tbxDuration
            // 
            this.tbxDuration.Location = new System.Drawing.Point(19, 49);
            this.tbxDuration.Name = "tbxDuration";
            this.tbxDuration.Size = new System.Drawing.Size(100, 20);
            this.tbxDuration.TabIndex = 0;
            this.tbxDuration.Leave += new System.EventHandler(this.tbxDuration_Leave);
            // 
            // tbxB
            // 
            this.tbxB.Location = new System.Drawing.Point(19, 79);
            this.tbxB.Name = "tbxB";
            this.tbxB.Size = new System.Drawing.Size(100, 20);
            this.tbxB.TabIndex = 1;
            this.tbxB.Leave += new System.EventHandler(this.tbxB_Leave);
            // 
            // tbxDropMag
            // 
            this.tbxDropMag.Location = new System.Drawing.Point(19, 139);
            this.tbxDropMag.Name = "tbxDropMag";
            this.tbxDropMag.Size = new System.Drawing.Size(100, 20);
            this.tbxDropMag.TabIndex = 3;
            this.tbxDropMag.Leave += new System.EventHandler(this.tbxDropMag_Leave);
            // 
            // tbxSigmaB
            // 
            this.tbxSigmaB.Location = new System.Drawing.Point(19, 169);
            this.tbxSigmaB.Name = "tbxSigmaB";
            this.tbxSigmaB.Size = new System.Drawing.Size(100, 20);
            this.tbxSigmaB.TabIndex = 4;
            this.tbxSigmaB.Leave += new System.EventHandler(this.tbxSigmaB_Leave);
            // 
            // btnExecute
            // 
            this.btnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExecute.Location = new System.Drawing.Point(19, 244);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(256, 43);
            this.btnExecute.TabIndex = 5;
            this.btnExecute.Text = "Calculate expected detectability";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Location = new System.Drawing.Point(122, 53);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(341, 13);
            this.labelDuration.TabIndex = 6;
            this.labelDuration.Text = "Expected event duration (number of readings during event)";
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Location = new System.Drawing.Point(122, 83);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(125, 13);
            this.labelB.TabIndex = 7;
            this.labelB.Text = "B (baseline intensity)";
            // 
            // labelDrop
            // 
            this.labelDrop.AutoSize = true;
            this.labelDrop.Location = new System.Drawing.Point(122, 143);
            this.labelDrop.Name = "labelDrop";
            this.labelDrop.Size = new System.Drawing.Size(160, 13);
            this.labelDrop.TabIndex = 9;
            this.labelDrop.Text = "Drop magnitude (predDrop)";
            // 
            // labelNoiseSigmaB
            // 
            this.labelNoiseSigmaB.AutoSize = true;
            this.labelNoiseSigmaB.Location = new System.Drawing.Point(122, 173);
            this.labelNoiseSigmaB.Name = "labelNoiseSigmaB";
            this.labelNoiseSigmaB.Size = new System.Drawing.Size(100, 13);
            this.labelNoiseSigmaB.TabIndex = 10;
            this.labelNoiseSigmaB.Text = "noise sigma at B";
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelInfo.AutoSize = true;
            this.labelInfo.ForeColor = System.Drawing.Color.Blue;
            this.labelInfo.Location = new System.Drawing.Point(434, 105);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(329, 91);
            this.labelInfo.TabIndex = 11;
            this.labelInfo.Text = resources.GetString("labelInfo.Text");
            this.labelInfo.Visible = false;
            // 
            // labelCL
            // 
            this.labelCL.AutoSize = true;
            this.labelCL.Location = new System.Drawing.Point(19, 211);
            this.labelCL.Name = "labelCL";
            this.labelCL.Size = new System.Drawing.Size(52, 13);
            this.labelCL.TabIndex = 12;
            this.labelCL.Text = "<unset>";
            this.labelCL.Visible = false;
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuit.Location = new System.Drawing.Point(303, 244);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(89, 43);
            this.btnQuit.TabIndex = 13;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Location = new System.Drawing.Point(20, 17);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(52, 13);
            this.labelFileName.TabIndex = 14;
            this.labelFileName.Text = "<unset>";
            this.labelFileName.Visible = false;
            // 
            // tbxA
            // 
            this.tbxA.Location = new System.Drawing.Point(19, 109);
            this.tbxA.Name = "tbxA";
            this.tbxA.ReadOnly = true;
            this.tbxA.Size = new System.Drawing.Size(100, 20);
            this.tbxA.TabIndex = 15;
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Location = new System.Drawing.Point(122, 113);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(216, 13);
            this.labelA.TabIndex = 16;
            this.labelA.Text = "A (calculated from B using predDrop)";
            // 
            // btnWriteScreen
            // 
            this.btnWriteScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteScreen.Location = new System.Drawing.Point(421, 244);
            this.btnWriteScreen.Name = "btnWriteScreen";
            this.btnWriteScreen.Size = new System.Drawing.Size(158, 43);
            this.btnWriteScreen.TabIndex = 17;
            this.btnWriteScreen.Text = "Write screen to file";
            this.btnWriteScreen.UseVisualStyleBackColor = true;
            this.btnWriteScreen.Click += new System.EventHandler(this.BtnWriteScreen_Click);
            // 
            // Timer
            // 
            this.Timer.Enabled = true;
            this.Timer.Interval = 500;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // EventDetectabilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 297);
            this.ControlBox = false;
            this.Controls.Add(this.btnWriteScreen);
            this.Controls.Add(this.labelA);
            this.Controls.Add(this.tbxA);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.labelCL);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelNoiseSigmaB);
            this.Controls.Add(this.labelDrop);
            this.Controls.Add(this.labelB);
            this.Controls.Add(this.labelDuration);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.tbxSigmaB);
            this.Controls.Add(this.tbxDropMag);
            this.Controls.Add(this.tbxB);
            this.Controls.Add(this.tbxDuration);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EventDetectabilityForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Event Detectability Data Input";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbxDuration;
        private System.Windows.Forms.TextBox tbxB;
        private System.Windows.Forms.TextBox tbxDropMag;
        private System.Windows.Forms.TextBox tbxSigmaB;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelDrop;
        private System.Windows.Forms.Label labelNoiseSigmaB;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelCL;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.TextBox tbxA;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.Button btnWriteScreen;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.Timer Timer;
    }
}
