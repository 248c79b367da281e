namespace OcrTools
{
    partial class frmMapManager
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

        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadImageFromTWAINToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testOcrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syncronizeMetadataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flpLegenda = new System.Windows.Forms.FlowLayoutPanel();
            this.ssBar = new System.Windows.Forms.StatusStrip();
            this.lblEditRegion = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentDoc = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain.SuspendLayout();
            this.ssBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.typeToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(792, 24);
            this.mnuMain.TabIndex = 31;
            this.mnuMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newLayoutToolStripMenuItem,
            this.loadImageFromTWAINToolStripMenuItem,
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveToolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newLayoutToolStripMenuItem
            // 
            this.newLayoutToolStripMenuItem.Enabled = false;
            this.newLayoutToolStripMenuItem.Name = "newLayoutToolStripMenuItem";
            this.newLayoutToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.newLayoutToolStripMenuItem.Text = "Manage layout...";
            this.newLayoutToolStripMenuItem.Click += new System.EventHandler(this.newLayoutToolStripMenuItem_Click);
            // 
            // loadImageFromTWAINToolStripMenuItem
            // 
            this.loadImageFromTWAINToolStripMenuItem.Name = "loadImageFromTWAINToolStripMenuItem";
            this.loadImageFromTWAINToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.loadImageFromTWAINToolStripMenuItem.Text = "Load image from TWAIN...";
            this.loadImageFromTWAINToolStripMenuItem.Click += new System.EventHandler(this.loadImageFromTWAINToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Enabled = false;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.openToolStripMenuItem.Text = "Load image from file...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.closeToolStripMenuItem.Text = "Close Image";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.loadToolStripMenuItem.Text = "Load layout...";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.saveToolStripMenuItem.Text = "Save layout as new file...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.Enabled = false;
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.saveToolStripMenuItem1.Text = "Save";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.twainToolStripMenuItem,
            this.testOcrToolStripMenuItem,
            this.syncronizeMetadataToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // twainToolStripMenuItem
            // 
            this.twainToolStripMenuItem.Enabled = false;
            this.twainToolStripMenuItem.Name = "twainToolStripMenuItem";
            this.twainToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.twainToolStripMenuItem.Text = "Test Ocr With Twain...";
            this.twainToolStripMenuItem.Click += new System.EventHandler(this.twainToolStripMenuItem_Click);
            // 
            // testOcrToolStripMenuItem
            // 
            this.testOcrToolStripMenuItem.Name = "testOcrToolStripMenuItem";
            this.testOcrToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.testOcrToolStripMenuItem.Text = "Test Ocr...";
            this.testOcrToolStripMenuItem.Click += new System.EventHandler(this.testOcrToolStripMenuItem_Click);
            // 
            // syncronizeMetadataToolStripMenuItem
            // 
            this.syncronizeMetadataToolStripMenuItem.Name = "syncronizeMetadataToolStripMenuItem";
            this.syncronizeMetadataToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.syncronizeMetadataToolStripMenuItem.Text = "Syncronize Metadata";
            this.syncronizeMetadataToolStripMenuItem.Click += new System.EventHandler(this.syncronizeMetadataToolStripMenuItem_Click);
            // 
            // typeToolStripMenuItem
            // 
            this.typeToolStripMenuItem.Name = "typeToolStripMenuItem";
            this.typeToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.typeToolStripMenuItem.Text = "Document Type";
            // 
            // flpLegenda
            // 
            this.flpLegenda.Location = new System.Drawing.Point(2, 374);
            this.flpLegenda.Name = "flpLegenda";
            this.flpLegenda.Size = new System.Drawing.Size(788, 170);
            this.flpLegenda.TabIndex = 32;
            // 
            // ssBar
            // 
            this.ssBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblEditRegion,
            this.lblCurrentDoc});
            this.ssBar.Location = new System.Drawing.Point(0, 544);
            this.ssBar.Name = "ssBar";
            this.ssBar.Size = new System.Drawing.Size(792, 22);
            this.ssBar.TabIndex = 33;
            this.ssBar.Text = "statusStrip1";
            // 
            // lblEditRegion
            // 
            this.lblEditRegion.Name = "lblEditRegion";
            this.lblEditRegion.Size = new System.Drawing.Size(23, 17);
            this.lblEditRegion.Text = "----";
            // 
            // lblCurrentDoc
            // 
            this.lblCurrentDoc.Name = "lblCurrentDoc";
            this.lblCurrentDoc.Size = new System.Drawing.Size(23, 17);
            this.lblCurrentDoc.Text = "----";
            // 
            // frmMapManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.ssBar);
            this.Controls.Add(this.flpLegenda);
            this.Controls.Add(this.mnuMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMapManager";
            this.Text = "Document Layout Manager";
            this.Controls.SetChildIndex(this.mnuMain, 0);
            this.Controls.SetChildIndex(this.flpLegenda, 0);
            this.Controls.SetChildIndex(this.ssBar, 0);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ssBar.ResumeLayout(false);
            this.ssBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typeToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel flpLegenda;
        private System.Windows.Forms.StatusStrip ssBar;
        private System.Windows.Forms.ToolStripStatusLabel lblEditRegion;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentDoc;
        private System.Windows.Forms.ToolStripMenuItem testOcrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadImageFromTWAINToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem syncronizeMetadataToolStripMenuItem;
    }
}
