namespace OcrTools
{
    partial class frmTwain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            chkAutoBrightness = new System.Windows.Forms.CheckBox();
            hsbContrast = new System.Windows.Forms.HScrollBar();
            hsbBrightness = new System.Windows.Forms.HScrollBar();
            Label4 = new System.Windows.Forms.Label();
            Brightness = new System.Windows.Forms.Label();
            btnScan = new System.Windows.Forms.Button();
            btnSetupSource = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnSelectScanner = new System.Windows.Forms.Button();
            chkAutoDesk = new System.Windows.Forms.CheckBox();
            chkRemoveDots = new System.Windows.Forms.CheckBox();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            lblBrightness = new System.Windows.Forms.ToolStripStatusLabel();
            lblContrast = new System.Windows.Forms.ToolStripStatusLabel();
            btnSaveCfgTwain = new System.Windows.Forms.Button();
            btnReset = new System.Windows.Forms.Button();
            cbxResolution = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            cbxImageMode = new System.Windows.Forms.ComboBox();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // chkAutoBrightness
            // 
            chkAutoBrightness.BackColor = System.Drawing.SystemColors.Control;
            chkAutoBrightness.Checked = true;
            chkAutoBrightness.CheckState = System.Windows.Forms.CheckState.Checked;
            chkAutoBrightness.Cursor = System.Windows.Forms.Cursors.Default;
            chkAutoBrightness.ForeColor = System.Drawing.SystemColors.ControlText;
            chkAutoBrightness.Location = new System.Drawing.Point(11, 173);
            chkAutoBrightness.Name = "chkAutoBrightness";
            chkAutoBrightness.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkAutoBrightness.Size = new System.Drawing.Size(105, 18);
            chkAutoBrightness.TabIndex = 20;
            chkAutoBrightness.Text = "Luminosità Auto.";
            chkAutoBrightness.UseVisualStyleBackColor = false;
            // 
            // hsbContrast
            // 
            hsbContrast.Cursor = System.Windows.Forms.Cursors.Default;
            hsbContrast.LargeChange = 1;
            hsbContrast.Location = new System.Drawing.Point(6, 83);
            hsbContrast.Maximum = 1000;
            hsbContrast.Minimum = -1000;
            hsbContrast.Name = "hsbContrast";
            hsbContrast.RightToLeft = System.Windows.Forms.RightToLeft.No;
            hsbContrast.Size = new System.Drawing.Size(443, 21);
            hsbContrast.TabIndex = 18;
            hsbContrast.TabStop = true;
            hsbContrast.Value = -180;
            hsbContrast.ValueChanged += new System.EventHandler(hsbContrast_ValueChanged);
            // 
            // hsbBrightness
            // 
            hsbBrightness.Cursor = System.Windows.Forms.Cursors.Default;
            hsbBrightness.LargeChange = 1;
            hsbBrightness.Location = new System.Drawing.Point(9, 23);
            hsbBrightness.Maximum = 1000;
            hsbBrightness.Minimum = -1000;
            hsbBrightness.Name = "hsbBrightness";
            hsbBrightness.RightToLeft = System.Windows.Forms.RightToLeft.No;
            hsbBrightness.Size = new System.Drawing.Size(443, 21);
            hsbBrightness.TabIndex = 16;
            hsbBrightness.TabStop = true;
            hsbBrightness.Value = 250;
            hsbBrightness.ValueChanged += new System.EventHandler(hsbBrightness_ValueChanged);
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.BackColor = System.Drawing.Color.Transparent;
            Label4.Cursor = System.Windows.Forms.Cursors.Default;
            Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            Label4.Location = new System.Drawing.Point(6, 64);
            Label4.Name = "Label4";
            Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label4.Size = new System.Drawing.Size(52, 13);
            Label4.TabIndex = 19;
            Label4.Text = "Contrasto";
            // 
            // Brightness
            // 
            Brightness.AutoSize = true;
            Brightness.BackColor = System.Drawing.Color.Transparent;
            Brightness.Cursor = System.Windows.Forms.Cursors.Default;
            Brightness.ForeColor = System.Drawing.SystemColors.ControlText;
            Brightness.Location = new System.Drawing.Point(9, 5);
            Brightness.Name = "Brightness";
            Brightness.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Brightness.Size = new System.Drawing.Size(57, 13);
            Brightness.TabIndex = 17;
            Brightness.Text = "Luminosità";
            // 
            // btnScan
            // 
            btnScan.Location = new System.Drawing.Point(274, 209);
            btnScan.Name = "btnScan";
            btnScan.Size = new System.Drawing.Size(83, 29);
            btnScan.TabIndex = 21;
            btnScan.Text = "Scan";
            btnScan.UseVisualStyleBackColor = true;
            btnScan.Visible = false;
            btnScan.Click += new System.EventHandler(btnScan_Click);
            // 
            // btnSetupSource
            // 
            btnSetupSource.Location = new System.Drawing.Point(363, 244);
            btnSetupSource.Name = "btnSetupSource";
            btnSetupSource.Size = new System.Drawing.Size(83, 29);
            btnSetupSource.TabIndex = 22;
            btnSetupSource.Text = "Imposta";
            btnSetupSource.UseVisualStyleBackColor = true;
            btnSetupSource.Visible = false;
            btnSetupSource.Click += new System.EventHandler(btnSetupSource_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(363, 209);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(83, 29);
            btnCancel.TabIndex = 23;
            btnCancel.Text = "Esci";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnSelectScanner
            // 
            btnSelectScanner.Location = new System.Drawing.Point(185, 209);
            btnSelectScanner.Name = "btnSelectScanner";
            btnSelectScanner.Size = new System.Drawing.Size(83, 29);
            btnSelectScanner.TabIndex = 24;
            btnSelectScanner.Text = "Seleziona";
            btnSelectScanner.UseVisualStyleBackColor = true;
            btnSelectScanner.Click += new System.EventHandler(btnSelectScanner_Click);
            // 
            // chkAutoDesk
            // 
            chkAutoDesk.BackColor = System.Drawing.SystemColors.Control;
            chkAutoDesk.Cursor = System.Windows.Forms.Cursors.Default;
            chkAutoDesk.ForeColor = System.Drawing.SystemColors.ControlText;
            chkAutoDesk.Location = new System.Drawing.Point(115, 173);
            chkAutoDesk.Name = "chkAutoDesk";
            chkAutoDesk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkAutoDesk.Size = new System.Drawing.Size(91, 18);
            chkAutoDesk.TabIndex = 25;
            chkAutoDesk.Text = "Auto Deskew";
            chkAutoDesk.UseVisualStyleBackColor = false;
            // 
            // chkRemoveDots
            // 
            chkRemoveDots.BackColor = System.Drawing.SystemColors.Control;
            chkRemoveDots.Checked = true;
            chkRemoveDots.CheckState = System.Windows.Forms.CheckState.Checked;
            chkRemoveDots.Cursor = System.Windows.Forms.Cursors.Default;
            chkRemoveDots.ForeColor = System.Drawing.SystemColors.ControlText;
            chkRemoveDots.Location = new System.Drawing.Point(207, 172);
            chkRemoveDots.Name = "chkRemoveDots";
            chkRemoveDots.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkRemoveDots.Size = new System.Drawing.Size(110, 19);
            chkRemoveDots.TabIndex = 43;
            chkRemoveDots.Text = "Rimuovi punti neri isolati";
            chkRemoveDots.UseVisualStyleBackColor = false;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lblBrightness, lblContrast });
            statusStrip1.Location = new System.Drawing.Point(0, 241);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(458, 22);
            statusStrip1.TabIndex = 44;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblBrightness
            // 
            lblBrightness.Name = "lblBrightness";
            lblBrightness.Size = new System.Drawing.Size(13, 17);
            lblBrightness.Text = "0";
            // 
            // lblContrast
            // 
            lblContrast.Name = "lblContrast";
            lblContrast.Size = new System.Drawing.Size(13, 17);
            lblContrast.Text = "0";
            // 
            // btnSaveCfgTwain
            // 
            btnSaveCfgTwain.Location = new System.Drawing.Point(7, 209);
            btnSaveCfgTwain.Name = "btnSaveCfgTwain";
            btnSaveCfgTwain.Size = new System.Drawing.Size(83, 29);
            btnSaveCfgTwain.TabIndex = 45;
            btnSaveCfgTwain.Text = "Salva";
            btnSaveCfgTwain.UseVisualStyleBackColor = true;
            btnSaveCfgTwain.Click += new System.EventHandler(btnSaveCfgTwain_Click);
            // 
            // btnReset
            // 
            btnReset.Location = new System.Drawing.Point(96, 209);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(83, 29);
            btnReset.TabIndex = 46;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += new System.EventHandler(btnReset_Click);
            // 
            // cbxResolution
            // 
            cbxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxResolution.FormattingEnabled = true;
            cbxResolution.Items.AddRange(new object[] { "100", "300", "600" });
            cbxResolution.Location = new System.Drawing.Point(175, 133);
            cbxResolution.Name = "cbxResolution";
            cbxResolution.Size = new System.Drawing.Size(72, 21);
            cbxResolution.TabIndex = 47;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(253, 137);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 48;
            label1.Text = "Dpi Ris.";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Cursor = System.Windows.Forms.Cursors.Default;
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(122, 136);
            label8.Name = "label8";
            label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label8.Size = new System.Drawing.Size(47, 13);
            label8.TabIndex = 62;
            label8.Text = "Modalità";
            // 
            // cbxImageMode
            // 
            cbxImageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxImageMode.FormattingEnabled = true;
            cbxImageMode.Location = new System.Drawing.Point(11, 133);
            cbxImageMode.Name = "cbxImageMode";
            cbxImageMode.Size = new System.Drawing.Size(105, 21);
            cbxImageMode.TabIndex = 61;
            // 
            // frmTwain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(458, 263);
            Controls.Add(label8);
            Controls.Add(cbxImageMode);
            Controls.Add(label1);
            Controls.Add(cbxResolution);
            Controls.Add(btnReset);
            Controls.Add(btnSaveCfgTwain);
            Controls.Add(statusStrip1);
            Controls.Add(chkRemoveDots);
            Controls.Add(chkAutoDesk);
            Controls.Add(btnSelectScanner);
            Controls.Add(btnCancel);
            Controls.Add(btnSetupSource);
            Controls.Add(btnScan);
            Controls.Add(chkAutoBrightness);
            Controls.Add(hsbContrast);
            Controls.Add(hsbBrightness);
            Controls.Add(Label4);
            Controls.Add(Brightness);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTwain";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Impostazioni driver twain 32";
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
        public System.Windows.Forms.CheckBox chkAutoBrightness;
        public System.Windows.Forms.HScrollBar hsbContrast;
        public System.Windows.Forms.HScrollBar hsbBrightness;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Brightness;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Button btnSetupSource;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelectScanner;
        public System.Windows.Forms.CheckBox chkAutoDesk;
        public System.Windows.Forms.CheckBox chkRemoveDots;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblBrightness;
        private System.Windows.Forms.ToolStripStatusLabel lblContrast;
        private System.Windows.Forms.Button btnSaveCfgTwain;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ComboBox cbxResolution;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbxImageMode;
    }
}
