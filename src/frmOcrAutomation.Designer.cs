namespace OcrTools
{
    partial class frmOcrAutomation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOcrAutomation));
            this.tlpDataRecognized = new System.Windows.Forms.FlowLayoutPanel();
            this.gbxToolbar = new System.Windows.Forms.GroupBox();
            this.btnScanAgain = new System.Windows.Forms.Button();
            this.btnCfgTwain = new System.Windows.Forms.Button();
            this.btnCleanData = new System.Windows.Forms.Button();
            this.btnDoOcr = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpDataRecognized
            // 
            this.tlpDataRecognized.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.tlpDataRecognized.Location = new System.Drawing.Point(12, 354);
            this.tlpDataRecognized.Name = "tlpDataRecognized";
            this.tlpDataRecognized.Size = new System.Drawing.Size(770, 181);
            this.tlpDataRecognized.TabIndex = 34;
            // 
            // gbxToolbar
            // 
            this.gbxToolbar.Controls.Add(this.btnScanAgain);
            this.gbxToolbar.Controls.Add(this.btnCfgTwain);
            this.gbxToolbar.Controls.Add(this.btnCleanData);
            this.gbxToolbar.Controls.Add(this.btnDoOcr);
            this.gbxToolbar.Controls.Add(this.btnOk);
            this.gbxToolbar.Controls.Add(this.btnCancel);
            this.gbxToolbar.Location = new System.Drawing.Point(1, 539);
            this.gbxToolbar.Name = "gbxToolbar";
            this.gbxToolbar.Size = new System.Drawing.Size(789, 56);
            this.gbxToolbar.TabIndex = 37;
            this.gbxToolbar.TabStop = false;
            // 
            // btnScanAgain
            // 
            this.btnScanAgain.Location = new System.Drawing.Point(131, 20);
            this.btnScanAgain.Name = "btnScanAgain";
            this.btnScanAgain.Size = new System.Drawing.Size(127, 23);
            this.btnScanAgain.TabIndex = 42;
            this.btnScanAgain.Text = "Ripeti Scansione";
            this.btnScanAgain.UseVisualStyleBackColor = true;
            this.btnScanAgain.Click += new System.EventHandler(this.btnScanAgain_Click);
            // 
            // btnCfgTwain
            // 
            this.btnCfgTwain.Location = new System.Drawing.Point(527, 19);
            this.btnCfgTwain.Name = "btnCfgTwain";
            this.btnCfgTwain.Size = new System.Drawing.Size(127, 23);
            this.btnCfgTwain.TabIndex = 41;
            this.btnCfgTwain.Text = "Impostazioni Twain";
            this.btnCfgTwain.UseVisualStyleBackColor = true;
            this.btnCfgTwain.Click += new System.EventHandler(this.btnCfgTwain_Click);
            // 
            // btnCleanData
            // 
            this.btnCleanData.Location = new System.Drawing.Point(394, 19);
            this.btnCleanData.Name = "btnCleanData";
            this.btnCleanData.Size = new System.Drawing.Size(127, 23);
            this.btnCleanData.TabIndex = 40;
            this.btnCleanData.Text = "Correggi Automaticamente";
            this.btnCleanData.UseVisualStyleBackColor = true;
            this.btnCleanData.Visible = false;
            this.btnCleanData.Click += new System.EventHandler(this.btnCleanData_Click);
            // 
            // btnDoOcr
            // 
            this.btnDoOcr.Location = new System.Drawing.Point(262, 20);
            this.btnDoOcr.Name = "btnDoOcr";
            this.btnDoOcr.Size = new System.Drawing.Size(127, 23);
            this.btnDoOcr.TabIndex = 39;
            this.btnDoOcr.Text = "Ritenta Lettura Ocr";
            this.btnDoOcr.UseVisualStyleBackColor = true;
            this.btnDoOcr.Click += new System.EventHandler(this.btnDoOcr_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(0, 19);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(127, 23);
            this.btnOk.TabIndex = 38;
            this.btnOk.Text = "Conferma";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(660, 19);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(127, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOcrAutomation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 604);
            this.Controls.Add(this.gbxToolbar);
            this.Controls.Add(this.tlpDataRecognized);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOcrAutomation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OCR Tools Automation riconoscimento dati automatizzato";
            this.Controls.SetChildIndex(this.tlpDataRecognized, 0);
            this.Controls.SetChildIndex(this.gbxToolbar, 0);
            this.gbxToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel tlpDataRecognized;
        private System.Windows.Forms.GroupBox gbxToolbar;
        private System.Windows.Forms.Button btnScanAgain;
        private System.Windows.Forms.Button btnCfgTwain;
        private System.Windows.Forms.Button btnCleanData;
        private System.Windows.Forms.Button btnDoOcr;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
