namespace OcrTools
{
    partial class frmManageLayout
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLayouts = new System.Windows.Forms.Label();
            this.lstLayouts = new System.Windows.Forms.ListBox();
            this.lblFields = new System.Windows.Forms.Label();
            this.lstFields = new System.Windows.Forms.ListBox();
            this.pgrField = new System.Windows.Forms.PropertyGrid();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLayouts
            // 
            this.lblLayouts.AutoSize = true;
            this.lblLayouts.Location = new System.Drawing.Point(12, 9);
            this.lblLayouts.Name = "lblLayouts";
            this.lblLayouts.Text = "Documenti";
            // 
            // lstLayouts
            // 
            this.lstLayouts.DisplayMember = "IdentityDocumentDescription";
            this.lstLayouts.Location = new System.Drawing.Point(12, 25);
            this.lstLayouts.Name = "lstLayouts";
            this.lstLayouts.Size = new System.Drawing.Size(160, 95);
            this.lstLayouts.TabIndex = 0;
            this.lstLayouts.SelectedIndexChanged += new System.EventHandler(this.lstLayouts_SelectedIndexChanged);
            // 
            // lblFields
            // 
            this.lblFields.AutoSize = true;
            this.lblFields.Location = new System.Drawing.Point(12, 128);
            this.lblFields.Name = "lblFields";
            this.lblFields.Text = "Campi";
            // 
            // lstFields
            // 
            this.lstFields.DisplayMember = "Name";
            this.lstFields.Location = new System.Drawing.Point(12, 144);
            this.lstFields.Name = "lstFields";
            this.lstFields.Size = new System.Drawing.Size(160, 225);
            this.lstFields.TabIndex = 1;
            this.lstFields.SelectedIndexChanged += new System.EventHandler(this.lstFields_SelectedIndexChanged);
            // 
            // pgrField
            // 
            this.pgrField.Location = new System.Drawing.Point(184, 25);
            this.pgrField.Name = "pgrField";
            this.pgrField.Size = new System.Drawing.Size(300, 344);
            this.pgrField.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Salva";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(404, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Chiudi";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmManageLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 415);
            this.Controls.Add(this.lblLayouts);
            this.Controls.Add(this.lstLayouts);
            this.Controls.Add(this.lblFields);
            this.Controls.Add(this.lstFields);
            this.Controls.Add(this.pgrField);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManageLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestione layout documenti";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblLayouts;
        private System.Windows.Forms.ListBox lstLayouts;
        private System.Windows.Forms.Label lblFields;
        private System.Windows.Forms.ListBox lstFields;
        private System.Windows.Forms.PropertyGrid pgrField;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
