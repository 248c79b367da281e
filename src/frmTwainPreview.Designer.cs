namespace OcrTools
{
    partial class frmTwainPreview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTwainPreview));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnAutocrop = new System.Windows.Forms.Button();
            this.btnRuota = new System.Windows.Forms.Button();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.txtContrast = new System.Windows.Forms.TextBox();
            this.txtBrightness = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkAutorotate = new System.Windows.Forms.CheckBox();
            this.lblScala = new System.Windows.Forms.Label();
            this.txtScaleImage = new System.Windows.Forms.TextBox();
            this.btnResetValue = new System.Windows.Forms.Button();
            this.btnSaveTwainCfg = new System.Windows.Forms.Button();
            this.btnApplyFx = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.hsbContrast = new System.Windows.Forms.HScrollBar();
            this.Label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxImageMode = new System.Windows.Forms.ComboBox();
            this.cbxResolution = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ChkNegative = new System.Windows.Forms.CheckBox();
            this.chkRemoveDots = new System.Windows.Forms.CheckBox();
            this.chkAutoDesk = new System.Windows.Forms.CheckBox();
            this.chkAutoBrightness = new System.Windows.Forms.CheckBox();
            this.hsbBrightness = new System.Windows.Forms.HScrollBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEsportaImmagine = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnOcr = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.gdvViewer = new GdPicture.GdViewer();
            this.pnlMain.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.btnAutocrop);
            this.pnlMain.Controls.Add(this.btnRuota);
            this.pnlMain.Controls.Add(this.grpOptions);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnEsportaImmagine);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.btnOcr);
            this.pnlMain.Controls.Add(this.btnScan);
            this.pnlMain.Controls.Add(this.gdvViewer);
            this.pnlMain.Location = new System.Drawing.Point(4, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(654, 440);
            this.pnlMain.TabIndex = 0;
            // 
            // btnAutocrop
            // 
            this.btnAutocrop.Location = new System.Drawing.Point(242, 390);
            this.btnAutocrop.Name = "btnAutocrop";
            this.btnAutocrop.Size = new System.Drawing.Size(59, 48);
            this.btnAutocrop.TabIndex = 43;
            this.btnAutocrop.Text = "Autocrop";
            this.btnAutocrop.UseVisualStyleBackColor = true;
            this.btnAutocrop.Click += new System.EventHandler(this.btnAutocrop_Click);
            // 
            // btnRuota
            // 
            this.btnRuota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRuota.Location = new System.Drawing.Point(74, 390);
            this.btnRuota.Name = "btnRuota";
            this.btnRuota.Size = new System.Drawing.Size(64, 48);
            this.btnRuota.TabIndex = 42;
            this.btnRuota.Text = "Ruota";
            this.btnRuota.UseVisualStyleBackColor = true;
            this.btnRuota.Click += new System.EventHandler(this.btnRuota_Click);
            // 
            // grpOptions
            // 
            this.grpOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOptions.Controls.Add(this.txtContrast);
            this.grpOptions.Controls.Add(this.txtBrightness);
            this.grpOptions.Controls.Add(this.label1);
            this.grpOptions.Controls.Add(this.chkAutorotate);
            this.grpOptions.Controls.Add(this.lblScala);
            this.grpOptions.Controls.Add(this.txtScaleImage);
            this.grpOptions.Controls.Add(this.btnResetValue);
            this.grpOptions.Controls.Add(this.btnSaveTwainCfg);
            this.grpOptions.Controls.Add(this.btnApplyFx);
            this.grpOptions.Controls.Add(this.label8);
            this.grpOptions.Controls.Add(this.hsbContrast);
            this.grpOptions.Controls.Add(this.Label4);
            this.grpOptions.Controls.Add(this.label7);
            this.grpOptions.Controls.Add(this.cbxImageMode);
            this.grpOptions.Controls.Add(this.cbxResolution);
            this.grpOptions.Controls.Add(this.label6);
            this.grpOptions.Controls.Add(this.ChkNegative);
            this.grpOptions.Controls.Add(this.chkRemoveDots);
            this.grpOptions.Controls.Add(this.chkAutoDesk);
            this.grpOptions.Controls.Add(this.chkAutoBrightness);
            this.grpOptions.Controls.Add(this.hsbBrightness);
            this.grpOptions.Location = new System.Drawing.Point(411, 7);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(235, 369);
            this.grpOptions.TabIndex = 41;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Opzioni Scansione";
            // 
            // txtContrast
            // 
            this.txtContrast.Location = new System.Drawing.Point(75, 20);
            this.txtContrast.Name = "txtContrast";
            this.txtContrast.Size = new System.Drawing.Size(54, 20);
            this.txtContrast.TabIndex = 71;
            this.txtContrast.Text = "0";
            this.txtContrast.TextChanged += new System.EventHandler(this.txtContrast_TextChanged);
            // 
            // txtBrightness
            // 
            this.txtBrightness.Location = new System.Drawing.Point(73, 77);
            this.txtBrightness.Name = "txtBrightness";
            this.txtBrightness.Size = new System.Drawing.Size(54, 20);
            this.txtBrightness.TabIndex = 70;
            this.txtBrightness.Text = "0";
            this.txtBrightness.TextChanged += new System.EventHandler(this.txtBrightness_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(10, 80);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Luminosità";
            // 
            // chkAutorotate
            // 
            this.chkAutorotate.AutoSize = true;
            this.chkAutorotate.Location = new System.Drawing.Point(143, 191);
            this.chkAutorotate.Name = "chkAutorotate";
            this.chkAutorotate.Size = new System.Drawing.Size(82, 17);
            this.chkAutorotate.TabIndex = 68;
            this.chkAutorotate.Text = "Rotaz. Auto";
            this.chkAutorotate.UseVisualStyleBackColor = true;
            // 
            // lblScala
            // 
            this.lblScala.AutoSize = true;
            this.lblScala.Location = new System.Drawing.Point(12, 192);
            this.lblScala.Name = "lblScala";
            this.lblScala.Size = new System.Drawing.Size(45, 13);
            this.lblScala.TabIndex = 67;
            this.lblScala.Text = "Scala %";
            // 
            // txtScaleImage
            // 
            this.txtScaleImage.Location = new System.Drawing.Point(62, 190);
            this.txtScaleImage.Name = "txtScaleImage";
            this.txtScaleImage.Size = new System.Drawing.Size(36, 20);
            this.txtScaleImage.TabIndex = 65;
            this.txtScaleImage.Text = "100";
            // 
            // btnResetValue
            // 
            this.btnResetValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetValue.Location = new System.Drawing.Point(140, 215);
            this.btnResetValue.Name = "btnResetValue";
            this.btnResetValue.Size = new System.Drawing.Size(85, 22);
            this.btnResetValue.TabIndex = 63;
            this.btnResetValue.Text = "Reset";
            this.btnResetValue.UseVisualStyleBackColor = true;
            this.btnResetValue.Click += new System.EventHandler(this.btnResetValue_Click);
            // 
            // btnSaveTwainCfg
            // 
            this.btnSaveTwainCfg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveTwainCfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveTwainCfg.Location = new System.Drawing.Point(15, 215);
            this.btnSaveTwainCfg.Name = "btnSaveTwainCfg";
            this.btnSaveTwainCfg.Size = new System.Drawing.Size(85, 21);
            this.btnSaveTwainCfg.TabIndex = 62;
            this.btnSaveTwainCfg.Text = "Salva Conf.";
            this.btnSaveTwainCfg.UseVisualStyleBackColor = true;
            this.btnSaveTwainCfg.Click += new System.EventHandler(this.btnSaveTwainCfg_Click);
            // 
            // btnApplyFx
            // 
            this.btnApplyFx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyFx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyFx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyFx.Location = new System.Drawing.Point(11, 332);
            this.btnApplyFx.Name = "btnApplyFx";
            this.btnApplyFx.Size = new System.Drawing.Size(213, 23);
            this.btnApplyFx.TabIndex = 61;
            this.btnApplyFx.Text = "Applica Filtri";
            this.btnApplyFx.UseVisualStyleBackColor = true;
            this.btnApplyFx.Click += new System.EventHandler(this.btnApplyFx_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(117, 148);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 60;
            this.label8.Text = "Modalità";
            // 
            // hsbContrast
            // 
            this.hsbContrast.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbContrast.LargeChange = 1;
            this.hsbContrast.Location = new System.Drawing.Point(15, 47);
            this.hsbContrast.Maximum = 1000;
            this.hsbContrast.Minimum = -1000;
            this.hsbContrast.Name = "hsbContrast";
            this.hsbContrast.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbContrast.Size = new System.Drawing.Size(211, 21);
            this.hsbContrast.TabIndex = 46;
            this.hsbContrast.TabStop = true;
            this.hsbContrast.ValueChanged += new System.EventHandler(this.hsbContrast_ValueChanged);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(12, 23);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(52, 13);
            this.Label4.TabIndex = 47;
            this.Label4.Text = "Contrasto";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(12, 149);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 59;
            this.label7.Text = "Risoluzione";
            // 
            // cbxImageMode
            // 
            this.cbxImageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxImageMode.FormattingEnabled = true;
            this.cbxImageMode.Items.AddRange(new object[] {
            "Bianco/Nero",
            "Toni di grigio",
            "Colori (rgb)"});
            this.cbxImageMode.Location = new System.Drawing.Point(120, 164);
            this.cbxImageMode.Name = "cbxImageMode";
            this.cbxImageMode.Size = new System.Drawing.Size(105, 21);
            this.cbxImageMode.TabIndex = 58;
            // 
            // cbxResolution
            // 
            this.cbxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxResolution.FormattingEnabled = true;
            this.cbxResolution.Items.AddRange(new object[] {
            "100",
            "300",
            "600"});
            this.cbxResolution.Location = new System.Drawing.Point(15, 164);
            this.cbxResolution.Name = "cbxResolution";
            this.cbxResolution.Size = new System.Drawing.Size(84, 21);
            this.cbxResolution.TabIndex = 57;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(11, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(193, 18);
            this.label6.TabIndex = 56;
            this.label6.Text = "----------- Filtri /Effetti ----------";
            // 
            // ChkNegative
            // 
            this.ChkNegative.BackColor = System.Drawing.SystemColors.Control;
            this.ChkNegative.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChkNegative.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkNegative.Location = new System.Drawing.Point(14, 306);
            this.ChkNegative.Name = "ChkNegative";
            this.ChkNegative.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChkNegative.Size = new System.Drawing.Size(92, 18);
            this.ChkNegative.TabIndex = 51;
            this.ChkNegative.Text = "Negativo";
            this.ChkNegative.UseVisualStyleBackColor = false;
            // 
            // chkRemoveDots
            // 
            this.chkRemoveDots.BackColor = System.Drawing.SystemColors.Control;
            this.chkRemoveDots.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkRemoveDots.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRemoveDots.Location = new System.Drawing.Point(14, 285);
            this.chkRemoveDots.Name = "chkRemoveDots";
            this.chkRemoveDots.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkRemoveDots.Size = new System.Drawing.Size(114, 19);
            this.chkRemoveDots.TabIndex = 50;
            this.chkRemoveDots.Text = "Rimuovi punti neri isolati";
            this.chkRemoveDots.UseVisualStyleBackColor = false;
            // 
            // chkAutoDesk
            // 
            this.chkAutoDesk.BackColor = System.Drawing.SystemColors.Control;
            this.chkAutoDesk.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAutoDesk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAutoDesk.Location = new System.Drawing.Point(14, 263);
            this.chkAutoDesk.Name = "chkAutoDesk";
            this.chkAutoDesk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkAutoDesk.Size = new System.Drawing.Size(97, 18);
            this.chkAutoDesk.TabIndex = 49;
            this.chkAutoDesk.Text = "Auto Deskew";
            this.chkAutoDesk.UseVisualStyleBackColor = false;
            // 
            // chkAutoBrightness
            // 
            this.chkAutoBrightness.BackColor = System.Drawing.SystemColors.Control;
            this.chkAutoBrightness.Checked = true;
            this.chkAutoBrightness.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoBrightness.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAutoBrightness.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAutoBrightness.Location = new System.Drawing.Point(15, 128);
            this.chkAutoBrightness.Name = "chkAutoBrightness";
            this.chkAutoBrightness.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkAutoBrightness.Size = new System.Drawing.Size(140, 18);
            this.chkAutoBrightness.TabIndex = 48;
            this.chkAutoBrightness.Text = "Luminosità Automatica";
            this.chkAutoBrightness.UseVisualStyleBackColor = false;
            // 
            // hsbBrightness
            // 
            this.hsbBrightness.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbBrightness.LargeChange = 1;
            this.hsbBrightness.Location = new System.Drawing.Point(13, 102);
            this.hsbBrightness.Maximum = 1000;
            this.hsbBrightness.Minimum = -1000;
            this.hsbBrightness.Name = "hsbBrightness";
            this.hsbBrightness.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbBrightness.Size = new System.Drawing.Size(211, 21);
            this.hsbBrightness.TabIndex = 44;
            this.hsbBrightness.TabStop = true;
            this.hsbBrightness.ValueChanged += new System.EventHandler(this.hsbBrightness_ValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(511, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 48);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEsportaImmagine
            // 
            this.btnEsportaImmagine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEsportaImmagine.Location = new System.Drawing.Point(172, 390);
            this.btnEsportaImmagine.Name = "btnEsportaImmagine";
            this.btnEsportaImmagine.Size = new System.Drawing.Size(64, 48);
            this.btnEsportaImmagine.TabIndex = 39;
            this.btnEsportaImmagine.Text = "Salva con nome...";
            this.btnEsportaImmagine.UseVisualStyleBackColor = true;
            this.btnEsportaImmagine.Click += new System.EventHandler(this.btnEsportaImmagine_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(582, 390);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 48);
            this.btnOk.TabIndex = 38;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnOcr
            // 
            this.btnOcr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOcr.Enabled = false;
            this.btnOcr.Location = new System.Drawing.Point(172, 390);
            this.btnOcr.Name = "btnOcr";
            this.btnOcr.Size = new System.Drawing.Size(64, 48);
            this.btnOcr.TabIndex = 37;
            this.btnOcr.Text = "Ocr";
            this.btnOcr.UseVisualStyleBackColor = true;
            this.btnOcr.Visible = false;
            // 
            // btnScan
            // 
            this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScan.Location = new System.Drawing.Point(3, 390);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(64, 48);
            this.btnScan.TabIndex = 36;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // gdvViewer
            // 
            this.gdvViewer.AllowDrop = true;
            this.gdvViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdvViewer.AnimateGIF = false;
            this.gdvViewer.BackColor = System.Drawing.Color.GhostWhite;
            this.gdvViewer.BackgroundImage = null;
            this.gdvViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gdvViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gdvViewer.ContinuousViewMode = true;
            this.gdvViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.gdvViewer.DisplayQuality = GdPicture.DisplayQuality.DisplayQualityHighQualityBicubic;
            this.gdvViewer.DisplayQualityAuto = false;
            this.gdvViewer.DocumentAlignment = GdPicture.ViewerDocumentAlignment.DocumentAlignmentMiddleCenter;
            this.gdvViewer.DocumentPosition = GdPicture.ViewerDocumentPosition.DocumentPositionMiddleCenter;
            this.gdvViewer.EnableMenu = false;
            this.gdvViewer.EnableMouseWheel = true;
            this.gdvViewer.ForceScrollBars = false;
            this.gdvViewer.ForceTemporaryModeForImage = false;
            this.gdvViewer.ForceTemporaryModeForPDF = false;
            this.gdvViewer.ForeColor = System.Drawing.Color.Black;
            this.gdvViewer.Gamma = 1F;
            this.gdvViewer.IgnoreDocumentResolution = false;
            this.gdvViewer.KeepDocumentPosition = false;
            this.gdvViewer.Location = new System.Drawing.Point(3, 3);
            this.gdvViewer.LockViewer = false;
            this.gdvViewer.MouseButtonForMouseMode = GdPicture.MouseButton.MouseButtonLeft;
            this.gdvViewer.MouseMode = GdPicture.ViewerMouseMode.MouseModeDefault;
            this.gdvViewer.MouseWheelMode = GdPicture.ViewerMouseWheelMode.MouseWheelModeZoom;
            this.gdvViewer.Name = "gdvViewer";
            this.gdvViewer.OptimizeDrawingSpeed = false;
            this.gdvViewer.PdfDisplayFormField = true;
            this.gdvViewer.PdfEnableLinks = true;
            this.gdvViewer.PDFShowDialogForPassword = true;
            this.gdvViewer.RectBorderColor = System.Drawing.Color.Black;
            this.gdvViewer.RectBorderSize = 2;
            this.gdvViewer.RectIsEditable = true;
            this.gdvViewer.RegionsAreEditable = true;
            this.gdvViewer.ScrollBars = true;
            this.gdvViewer.ScrollLargeChange = ((short)(50));
            this.gdvViewer.ScrollSmallChange = ((short)(1));
            this.gdvViewer.SilentMode = false;
            this.gdvViewer.Size = new System.Drawing.Size(402, 373);
            this.gdvViewer.TabIndex = 35;
            this.gdvViewer.Zoom = 0.001D;
            this.gdvViewer.ZoomCenterAtMousePosition = false;
            this.gdvViewer.ZoomMode = GdPicture.ViewerZoomMode.ZoomModeFitToViewer;
            this.gdvViewer.ZoomStep = 25;
            // 
            // frmTwainPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 449);
            this.Controls.Add(this.pnlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(625, 450);
            this.Name = "frmTwainPreview";
            this.Text = "Preview scansione immagine";
            this.Load += new System.EventHandler(this.frmTwainPreview_Load);
            this.pnlMain.ResumeLayout(false);
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnOcr;
        private System.Windows.Forms.Button btnScan;
        internal GdPicture.GdViewer gdvViewer;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnEsportaImmagine;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.Button btnRuota;
        public System.Windows.Forms.CheckBox chkRemoveDots;
        public System.Windows.Forms.CheckBox chkAutoDesk;
        public System.Windows.Forms.CheckBox chkAutoBrightness;
        public System.Windows.Forms.HScrollBar hsbContrast;
        public System.Windows.Forms.HScrollBar hsbBrightness;
        public System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckBox ChkNegative;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbxImageMode;
        private System.Windows.Forms.ComboBox cbxResolution;
        private System.Windows.Forms.Button btnApplyFx;
        private System.Windows.Forms.Button btnSaveTwainCfg;
        private System.Windows.Forms.Button btnResetValue;
        private System.Windows.Forms.TextBox txtScaleImage;
        private System.Windows.Forms.Label lblScala;
        private System.Windows.Forms.CheckBox chkAutorotate;
        private System.Windows.Forms.TextBox txtContrast;
        private System.Windows.Forms.TextBox txtBrightness;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAutocrop;
    }
}
