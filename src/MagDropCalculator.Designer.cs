namespace OccRecover
{
    partial class MagDropCalculator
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
            this.lblBaseline = new System.Windows.Forms.Label();
            this.tbxBaseline = new System.Windows.Forms.TextBox();
            this.lblEvent = new System.Windows.Forms.Label();
            this.tbxEvent = new System.Windows.Forms.TextBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblDropCaption = new System.Windows.Forms.Label();
            this.lblDrop = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBaseline
            // 
            this.lblBaseline.AutoSize = true;
            this.lblBaseline.Location = new System.Drawing.Point(12, 15);
            this.lblBaseline.Name = "lblBaseline";
            this.lblBaseline.Size = new System.Drawing.Size(124, 13);
            this.lblBaseline.TabIndex = 0;
            this.lblBaseline.Text = "Baseline brightness:";
            // 
            // tbxBaseline
            // 
            this.tbxBaseline.Location = new System.Drawing.Point(160, 12);
            this.tbxBaseline.Name = "tbxBaseline";
            this.tbxBaseline.Size = new System.Drawing.Size(100, 20);
            this.tbxBaseline.TabIndex = 1;
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Location = new System.Drawing.Point(12, 45);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(112, 13);
            this.lblEvent.TabIndex = 2;
            this.lblEvent.Text = "Event brightness:";
            // 
            // tbxEvent
            // 
            this.tbxEvent.Location = new System.Drawing.Point(160, 42);
            this.tbxEvent.Name = "tbxEvent";
            this.tbxEvent.Size = new System.Drawing.Size(100, 20);
            this.tbxEvent.TabIndex = 3;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(12, 75);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 28);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblDropCaption
            // 
            this.lblDropCaption.AutoSize = true;
            this.lblDropCaption.Location = new System.Drawing.Point(12, 118);
            this.lblDropCaption.Name = "lblDropCaption";
            this.lblDropCaption.Size = new System.Drawing.Size(140, 13);
            this.lblDropCaption.TabIndex = 5;
            this.lblDropCaption.Text = "Magnitude drop:";
            // 
            // lblDrop
            // 
            this.lblDrop.AutoSize = true;
            this.lblDrop.Location = new System.Drawing.Point(160, 118);
            this.lblDrop.Name = "lblDrop";
            this.lblDrop.Size = new System.Drawing.Size(0, 13);
            this.lblDrop.TabIndex = 6;
            this.lblDrop.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // MagDropCalculator
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(274, 192);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDrop);
            this.Controls.Add(this.lblDropCaption);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.tbxEvent);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.tbxBaseline);
            this.Controls.Add(this.lblBaseline);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MagDropCalculator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drop Calculator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBaseline;
        private System.Windows.Forms.TextBox tbxBaseline;
        private System.Windows.Forms.Label lblEvent;
        private System.Windows.Forms.TextBox tbxEvent;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblDropCaption;
        private System.Windows.Forms.Label lblDrop;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
