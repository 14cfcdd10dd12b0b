namespace OccRecover
{
    partial class MagDropEntryPanel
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
            this.lblVisual = new System.Windows.Forms.Label();
            this.lblPhoto = new System.Windows.Forms.Label();
            this.lblRed = new System.Windows.Forms.Label();
            this.lblStar = new System.Windows.Forms.Label();
            this.tbxStarV = new System.Windows.Forms.TextBox();
            this.tbxStarP = new System.Windows.Forms.TextBox();
            this.tbxStarR = new System.Windows.Forms.TextBox();
            this.lblAst = new System.Windows.Forms.Label();
            this.tbxAstV = new System.Windows.Forms.TextBox();
            this.tbxAstR = new System.Windows.Forms.TextBox();
            this.lblDrop = new System.Windows.Forms.Label();
            this.tbxDropV = new System.Windows.Forms.TextBox();
            this.tbxDropR = new System.Windows.Forms.TextBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.btnCloseCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVisual
            // 
            this.lblVisual.AutoSize = true;
            this.lblVisual.Location = new System.Drawing.Point(140, 14);
            this.lblVisual.Name = "lblVisual";
            this.lblVisual.Size = new System.Drawing.Size(43, 13);
            this.lblVisual.TabIndex = 0;
            this.lblVisual.Text = "Visual";
            // 
            // lblPhoto
            // 
            this.lblPhoto.AutoSize = true;
            this.lblPhoto.Location = new System.Drawing.Point(230, 14);
            this.lblPhoto.Name = "lblPhoto";
            this.lblPhoto.Size = new System.Drawing.Size(82, 13);
            this.lblPhoto.TabIndex = 1;
            this.lblPhoto.Text = "Photographic";
            // 
            // lblRed
            // 
            this.lblRed.AutoSize = true;
            this.lblRed.Location = new System.Drawing.Point(320, 14);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(30, 13);
            this.lblRed.TabIndex = 2;
            this.lblRed.Text = "Red";
            // 
            // lblStar
            // 
            this.lblStar.AutoSize = true;
            this.lblStar.Location = new System.Drawing.Point(12, 40);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new System.Drawing.Size(96, 13);
            this.lblStar.TabIndex = 3;
            this.lblStar.Text = "Star magnitude:";
            // 
            // tbxStarV
            // 
            this.tbxStarV.Location = new System.Drawing.Point(140, 37);
            this.tbxStarV.Name = "tbxStarV";
            this.tbxStarV.Size = new System.Drawing.Size(80, 20);
            this.tbxStarV.TabIndex = 4;
            this.tbxStarV.Leave += new System.EventHandler(this.tbxMag_Leave);
            // 
            // tbxStarP
            // 
            this.tbxStarP.Location = new System.Drawing.Point(230, 37);
            this.tbxStarP.Name = "tbxStarP";
            this.tbxStarP.Size = new System.Drawing.Size(80, 20);
            this.tbxStarP.TabIndex = 5;
            this.tbxStarP.Leave += new System.EventHandler(this.tbxMag_Leave);
            // 
            // tbxStarR
            // 
            this.tbxStarR.Location = new System.Drawing.Point(320, 37);
            this.tbxStarR.Name = "tbxStarR";
            this.tbxStarR.Size = new System.Drawing.Size(80, 20);
            this.tbxStarR.TabIndex = 6;
            this.tbxStarR.Leave += new System.EventHandler(this.tbxMag_Leave);
            // 
            // lblAst
            // 
            this.lblAst.AutoSize = true;
            this.lblAst.Location = new System.Drawing.Point(12, 70);
            this.lblAst.Name = "lblAst";
            this.lblAst.Size = new System.Drawing.Size(120, 13);
            this.lblAst.TabIndex = 7;
            this.lblAst.Text = "Asteroid magnitude:";
            // 
            // tbxAstV
            // 
            this.tbxAstV.Location = new System.Drawing.Point(140, 67);
            this.tbxAstV.Name = "tbxAstV";
            this.tbxAstV.Size = new System.Drawing.Size(80, 20);
            this.tbxAstV.TabIndex = 8;
            this.tbxAstV.Leave += new System.EventHandler(this.tbxMag_Leave);
            // 
            // tbxAstR
            // 
            this.tbxAstR.Location = new System.Drawing.Point(320, 67);
            this.tbxAstR.Name = "tbxAstR";
            this.tbxAstR.Size = new System.Drawing.Size(80, 20);
            this.tbxAstR.TabIndex = 9;
            this.tbxAstR.Leave += new System.EventHandler(this.tbxMag_Leave);
            // 
            // lblDrop
            // 
            this.lblDrop.AutoSize = true;
            this.lblDrop.Location = new System.Drawing.Point(12, 100);
            this.lblDrop.Name = "lblDrop";
            this.lblDrop.Size = new System.Drawing.Size(100, 13);
            this.lblDrop.TabIndex = 10;
            this.lblDrop.Text = "Magnitude drop:";
            // 
            // tbxDropV
            // 
            this.tbxDropV.Location = new System.Drawing.Point(140, 97);
            this.tbxDropV.Name = "tbxDropV";
            this.tbxDropV.ReadOnly = true;
            this.tbxDropV.Size = new System.Drawing.Size(80, 20);
            this.tbxDropV.TabIndex = 11;
            this.tbxDropV.TabStop = false;
            // 
            // tbxDropR
            // 
            this.tbxDropR.Location = new System.Drawing.Point(320, 97);
            this.tbxDropR.Name = "tbxDropR";
            this.tbxDropR.ReadOnly = true;
            this.tbxDropR.Size = new System.Drawing.Size(80, 20);
            this.tbxDropR.TabIndex = 12;
            this.tbxDropR.TabStop = false;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(12, 135);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 28);
            this.btnCalculate.TabIndex = 13;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnCloseCopy
            // 
            this.btnCloseCopy.Location = new System.Drawing.Point(170, 135);
            this.btnCloseCopy.Name = "btnCloseCopy";
            this.btnCloseCopy.Size = new System.Drawing.Size(230, 28);
            this.btnCloseCopy.TabIndex = 14;
            this.btnCloseCopy.Text = "Close";
            this.btnCloseCopy.UseVisualStyleBackColor = true;
            this.btnCloseCopy.Click += new System.EventHandler(this.btnCloseCopy_Click);
            // 
            // MagDropEntryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 176);
            this.Controls.Add(this.btnCloseCopy);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.tbxDropR);
            this.Controls.Add(this.tbxDropV);
            this.Controls.Add(this.lblDrop);
            this.Controls.Add(this.tbxAstR);
            this.Controls.Add(this.tbxAstV);
            this.Controls.Add(this.lblAst);
            this.Controls.Add(this.tbxStarR);
            this.Controls.Add(this.tbxStarP);
            this.Controls.Add(this.tbxStarV);
            this.Controls.Add(this.lblStar);
            this.Controls.Add(this.lblRed);
            this.Controls.Add(this.lblPhoto);
            this.Controls.Add(this.lblVisual);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MagDropEntryPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Magnitude Calculator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVisual;
        private System.Windows.Forms.Label lblPhoto;
        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.Label lblStar;
        private System.Windows.Forms.TextBox tbxStarV;
        private System.Windows.Forms.TextBox tbxStarP;
        private System.Windows.Forms.TextBox tbxStarR;
        private System.Windows.Forms.Label lblAst;
        private System.Windows.Forms.TextBox tbxAstV;
        private System.Windows.Forms.TextBox tbxAstR;
        private System.Windows.Forms.Label lblDrop;
        private System.Windows.Forms.TextBox tbxDropV;
        private System.Windows.Forms.TextBox tbxDropR;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Button btnCloseCopy;
    }
}
