namespace OccRecover
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.selectFileButton = new System.Windows.Forms.Button();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.getDataButton = new System.Windows.Forms.Button();
            this.btnAnalyzeNoise = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickStartGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.magDropCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magDropCalculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.detectabilityCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tbxWinSize = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxOffset = new System.Windows.Forms.TextBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.tbxTitleAdder = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxPreprocessing = new System.Windows.Forms.CheckBox();
            this.btnWriteTimeErrorsToCsv = new System.Windows.Forms.Button();
            this.cbxDoIntegrityCheck = new System.Windows.Forms.CheckBox();
            this.cbxUseSSerrorColoring = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Filter = "csv files|*.csv";
            // 
            // selectFileButton
            // 
            this.selectFileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectFileButton.Location = new System.Drawing.Point(12, 28);
            this.selectFileButton.Name = "selectFileButton";
            this.selectFileButton.Size = new System.Drawing.Size(75, 23);
            this.selectFileButton.TabIndex = 0;
            this.selectFileButton.Text = "Select File";
            this.selectFileButton.UseVisualStyleBackColor = true;
            this.selectFileButton.Click += new System.EventHandler(this.selectFileButton_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(12, 170);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(831, 362);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid_CellMouseClick);
            this.dataGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid_CellMouseDoubleClick);
            this.dataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
            this.dataGrid.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid_RowHeaderMouseClick);
            this.dataGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyUp);
            this.dataGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseClick);
            // 
            // getDataButton
            // 
            this.getDataButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.getDataButton.Location = new System.Drawing.Point(93, 28);
            this.getDataButton.Name = "getDataButton";
            this.getDataButton.Size = new System.Drawing.Size(145, 23);
            this.getDataButton.TabIndex = 3;
            this.getDataButton.Text = "Analyze Selected Data";
            this.getDataButton.UseVisualStyleBackColor = true;
            this.getDataButton.Click += new System.EventHandler(this.analyzeDataButton_Click);
            // 
            // btnAnalyzeNoise
            // 
            this.btnAnalyzeNoise.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalyzeNoise.Location = new System.Drawing.Point(540, 28);
            this.btnAnalyzeNoise.Name = "btnAnalyzeNoise";
            this.btnAnalyzeNoise.Size = new System.Drawing.Size(100, 23);
            this.btnAnalyzeNoise.TabIndex = 27;
            this.btnAnalyzeNoise.Text = "Analyze Noise";
            this.btnAnalyzeNoise.UseVisualStyleBackColor = true;
            this.btnAnalyzeNoise.Click += new System.EventHandler(this.btnAnalyzeNoise_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(106, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "not set";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(106, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "not set";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Data start cell:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(44, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "end cell:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.magDropCalculatorToolStripMenuItem,
            this.magDropCalculatorToolStripMenuItem1,
            this.detectabilityCalculatorToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(855, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickStartGuideToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // quickStartGuideToolStripMenuItem
            // 
            this.quickStartGuideToolStripMenuItem.Name = "quickStartGuideToolStripMenuItem";
            this.quickStartGuideToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.quickStartGuideToolStripMenuItem.Text = "Manual";
            this.quickStartGuideToolStripMenuItem.Click += new System.EventHandler(this.quickStartGuideToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 6);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(119, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click_1);
            // 
            // magDropCalculatorToolStripMenuItem
            // 
            this.magDropCalculatorToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.magDropCalculatorToolStripMenuItem.Name = "magDropCalculatorToolStripMenuItem";
            this.magDropCalculatorToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.magDropCalculatorToolStripMenuItem.Text = "Drop Calculator";
            this.magDropCalculatorToolStripMenuItem.Click += new System.EventHandler(this.magDropCalculatorToolStripMenuItem_Click);
            // 
            // magDropCalculatorToolStripMenuItem1
            // 
            this.magDropCalculatorToolStripMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.magDropCalculatorToolStripMenuItem1.Name = "magDropCalculatorToolStripMenuItem1";
            this.magDropCalculatorToolStripMenuItem1.Size = new System.Drawing.Size(139, 20);
            this.magDropCalculatorToolStripMenuItem1.Text = "Magnitude Calculator";
            this.magDropCalculatorToolStripMenuItem1.Click += new System.EventHandler(this.magDropCalculatorToolStripMenuItem1_Click);
            // 
            // detectabilityCalculatorToolStripMenuItem
            // 
            this.detectabilityCalculatorToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.detectabilityCalculatorToolStripMenuItem.Name = "detectabilityCalculatorToolStripMenuItem";
            this.detectabilityCalculatorToolStripMenuItem.Size = new System.Drawing.Size(151, 20);
            this.detectabilityCalculatorToolStripMenuItem.Text = "Detectability Calculator";
            this.detectabilityCalculatorToolStripMenuItem.Click += new System.EventHandler(this.detectabilityCalculatorToolStripMenuItem_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "C:\\Documents and Settings\\Alex Maker\\Desktop\\HelpFiles\\occular_help_system_tmphhp" +
    "\\occular_help_system.chm";
            // 
            // tbxWinSize
            // 
            this.tbxWinSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxWinSize.Location = new System.Drawing.Point(191, 9);
            this.tbxWinSize.Name = "tbxWinSize";
            this.tbxWinSize.Size = new System.Drawing.Size(39, 20);
            this.tbxWinSize.TabIndex = 15;
            this.tbxWinSize.Text = "1";
            this.tbxWinSize.Leave += new System.EventHandler(this.tbxWinSize_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbxOffset);
            this.groupBox1.Controls.Add(this.tbxWinSize);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(261, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 58);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(148, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "offset:";
            this.label5.Visible = false;
            // 
            // tbxOffset
            // 
            this.tbxOffset.Location = new System.Drawing.Point(191, 33);
            this.tbxOffset.Name = "tbxOffset";
            this.tbxOffset.Size = new System.Drawing.Size(39, 20);
            this.tbxOffset.TabIndex = 23;
            this.tbxOffset.Text = "0";
            this.tbxOffset.Visible = false;
            this.tbxOffset.Leave += new System.EventHandler(this.tbxOffset_Leave);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(7, 11);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(122, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Running average";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.rbtnPreprocessingMode_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(136, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 22;
            this.label7.Tag = "";
            this.label7.Text = "num pts:";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(7, 33);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(107, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Block average";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.rbtnPreprocessingMode_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(532, 57);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(84, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "Sample data";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.rbtnPreprocessingMode_CheckedChanged);
            // 
            // tbxTitleAdder
            // 
            this.tbxTitleAdder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTitleAdder.Location = new System.Drawing.Point(88, 142);
            this.tbxTitleAdder.Name = "tbxTitleAdder";
            this.tbxTitleAdder.Size = new System.Drawing.Size(367, 20);
            this.tbxTitleAdder.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Title addon:";
            // 
            // cbxPreprocessing
            // 
            this.cbxPreprocessing.AutoSize = true;
            this.cbxPreprocessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPreprocessing.Location = new System.Drawing.Point(262, 30);
            this.cbxPreprocessing.Name = "cbxPreprocessing";
            this.cbxPreprocessing.Size = new System.Drawing.Size(253, 17);
            this.cbxPreprocessing.TabIndex = 23;
            this.cbxPreprocessing.Text = "Enable running/block averaging options";
            this.cbxPreprocessing.UseVisualStyleBackColor = true;
            this.cbxPreprocessing.CheckedChanged += new System.EventHandler(this.cbxPreprocessing_CheckedChanged);
            // 
            // btnWriteTimeErrorsToCsv
            // 
            this.btnWriteTimeErrorsToCsv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteTimeErrorsToCsv.Location = new System.Drawing.Point(470, 141);
            this.btnWriteTimeErrorsToCsv.Name = "btnWriteTimeErrorsToCsv";
            this.btnWriteTimeErrorsToCsv.Size = new System.Drawing.Size(188, 23);
            this.btnWriteTimeErrorsToCsv.TabIndex = 24;
            this.btnWriteTimeErrorsToCsv.Text = "Write \'error marked\' csv file";
            this.btnWriteTimeErrorsToCsv.UseVisualStyleBackColor = true;
            this.btnWriteTimeErrorsToCsv.Visible = false;
            this.btnWriteTimeErrorsToCsv.Click += new System.EventHandler(this.btnWriteTimeErrorsToCsv_Click);
            // 
            // cbxDoIntegrityCheck
            // 
            this.cbxDoIntegrityCheck.AutoSize = true;
            this.cbxDoIntegrityCheck.Checked = true;
            this.cbxDoIntegrityCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxDoIntegrityCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDoIntegrityCheck.Location = new System.Drawing.Point(12, 95);
            this.cbxDoIntegrityCheck.Name = "cbxDoIntegrityCheck";
            this.cbxDoIntegrityCheck.Size = new System.Drawing.Size(162, 17);
            this.cbxDoIntegrityCheck.TabIndex = 25;
            this.cbxDoIntegrityCheck.Text = "Do Data Integrity check";
            this.cbxDoIntegrityCheck.UseVisualStyleBackColor = true;
            // 
            // cbxUseSSerrorColoring
            // 
            this.cbxUseSSerrorColoring.AutoSize = true;
            this.cbxUseSSerrorColoring.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxUseSSerrorColoring.Location = new System.Drawing.Point(12, 113);
            this.cbxUseSSerrorColoring.Name = "cbxUseSSerrorColoring";
            this.cbxUseSSerrorColoring.Size = new System.Drawing.Size(328, 17);
            this.cbxUseSSerrorColoring.TabIndex = 26;
            this.cbxUseSSerrorColoring.Text = "Include DVR datecode check in Data Integrity check";
            this.cbxUseSSerrorColoring.UseVisualStyleBackColor = true;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 540);
            this.Controls.Add(this.cbxUseSSerrorColoring);
            this.Controls.Add(this.cbxDoIntegrityCheck);
            this.Controls.Add(this.btnWriteTimeErrorsToCsv);
            this.Controls.Add(this.cbxPreprocessing);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxTitleAdder);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAnalyzeNoise);
            this.Controls.Add(this.getDataButton);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.selectFileButton);
            this.Controls.Add(this.menuStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::OccRecover.Properties.Settings.Default, "occularLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::OccRecover.Properties.Settings.Default.occularLocation;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(863, 567);
            this.Name = "FormMain";
            this.Text = "Occular";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button selectFileButton;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.Button getDataButton;
        private System.Windows.Forms.Button btnAnalyzeNoise;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickStartGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripMenuItem magDropCalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem magDropCalculatorToolStripMenuItem1;
        private System.Windows.Forms.TextBox tbxWinSize;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TextBox tbxTitleAdder;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbxPreprocessing;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxOffset;
        private System.Windows.Forms.Button btnWriteTimeErrorsToCsv;
        private System.Windows.Forms.CheckBox cbxDoIntegrityCheck;
        private System.Windows.Forms.CheckBox cbxUseSSerrorColoring;
        private System.Windows.Forms.ToolStripMenuItem detectabilityCalculatorToolStripMenuItem;
    }
}
