/*
 * Main toolbar window of five 64x64 buttons, each opening another modal form. Pressing any mouse
 * button on the OCR or Twain Preview button pops a context menu at the pointer, and that menu's
 * items choose which dialog opens; the Click handlers of those two buttons are empty. Scan, Setup
 * Layers and Layouts open their dialogs directly from Click. Document types reach the OCR
 * automation form as string codes, either set on a new frmOcrAutomation or passed to
 * Program.ShowOcrAutomation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OcrTools
{
    public class frmMain : Form
    {
        /// <summary>
        /// The image list and both context menus are constructed with this container, so disposing
        /// it in Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOcr;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.ImageList imlButtons;
        private System.Windows.Forms.ContextMenuStrip mnuContext;
        private System.Windows.Forms.ToolStripMenuItem passaportoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patenteToolStripMenuItem;
        private System.Windows.Forms.Button btnTwainPreview;
        private System.Windows.Forms.ContextMenuStrip mnuTwainPreview;
        private System.Windows.Forms.ToolStripMenuItem twainPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twainImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cartaIdentitàFrontaleToolStripMenuItem;
        private System.Windows.Forms.Button btnLayouts;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the form and both menus while properties are set, then resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnOcr = new System.Windows.Forms.Button();
            this.imlButtons = new System.Windows.Forms.ImageList(this.components);
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.mnuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.passaportoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cartaIdentitàFrontaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTwainPreview = new System.Windows.Forms.Button();
            this.mnuTwainPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.twainPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twainImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLayouts = new System.Windows.Forms.Button();
            this.mnuContext.SuspendLayout();
            this.mnuTwainPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOcr
            // 
            this.btnOcr.ImageIndex = 0;
            this.btnOcr.ImageList = this.imlButtons;
            this.btnOcr.Location = new System.Drawing.Point(214, 12);
            this.btnOcr.Name = "btnOcr";
            this.btnOcr.Size = new System.Drawing.Size(64, 64);
            this.btnOcr.TabIndex = 0;
            this.btnOcr.UseVisualStyleBackColor = true;
            this.btnOcr.Click += new System.EventHandler(this.btnOcr_Click);
            this.btnOcr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOcr_MouseDown);
            // 
            // imlButtons
            // 
            this.imlButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlButtons.ImageStream")));
            this.imlButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlButtons.Images.SetKeyName(0, "ocr.png");
            this.imlButtons.Images.SetKeyName(1, "okscanner.png");
            // 
            // btnSetup
            // 
            this.btnSetup.ImageList = this.imlButtons;
            this.btnSetup.Location = new System.Drawing.Point(12, 12);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(64, 64);
            this.btnSetup.TabIndex = 1;
            this.btnSetup.Text = "Setup Layers";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnScan
            // 
            this.btnScan.ImageIndex = 1;
            this.btnScan.ImageList = this.imlButtons;
            this.btnScan.Location = new System.Drawing.Point(112, 12);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(64, 64);
            this.btnScan.TabIndex = 2;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // mnuContext
            // 
            this.mnuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.passaportoToolStripMenuItem,
            this.patenteToolStripMenuItem,
            this.cartaIdentitàFrontaleToolStripMenuItem});
            this.mnuContext.Name = "mnuContext";
            this.mnuContext.Size = new System.Drawing.Size(193, 70);
            // 
            // passaportoToolStripMenuItem
            // 
            this.passaportoToolStripMenuItem.Name = "passaportoToolStripMenuItem";
            this.passaportoToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.passaportoToolStripMenuItem.Text = "Passaporto";
            this.passaportoToolStripMenuItem.Click += new System.EventHandler(this.passaportoToolStripMenuItem_Click);
            // 
            // patenteToolStripMenuItem
            // 
            this.patenteToolStripMenuItem.Name = "patenteToolStripMenuItem";
            this.patenteToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.patenteToolStripMenuItem.Text = "Patente";
            this.patenteToolStripMenuItem.Click += new System.EventHandler(this.patenteToolStripMenuItem_Click);
            // 
            // cartaIdentitàFrontaleToolStripMenuItem
            // 
            this.cartaIdentitàFrontaleToolStripMenuItem.Name = "cartaIdentitàFrontaleToolStripMenuItem";
            this.cartaIdentitàFrontaleToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.cartaIdentitàFrontaleToolStripMenuItem.Text = "Carta identità frontale";
            this.cartaIdentitàFrontaleToolStripMenuItem.Click += new System.EventHandler(this.cartaIdentitàFrontaleToolStripMenuItem_Click);
            // 
            // btnTwainPreview
            // 
            this.btnTwainPreview.ImageList = this.imlButtons;
            this.btnTwainPreview.Location = new System.Drawing.Point(313, 12);
            this.btnTwainPreview.Name = "btnTwainPreview";
            this.btnTwainPreview.Size = new System.Drawing.Size(64, 64);
            this.btnTwainPreview.TabIndex = 3;
            this.btnTwainPreview.Text = "Twain Preview";
            this.btnTwainPreview.UseVisualStyleBackColor = true;
            this.btnTwainPreview.Click += new System.EventHandler(this.btnTwainPreview_Click);
            this.btnTwainPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTwainPreview_MouseDown);
            // 
            // mnuTwainPreview
            // 
            this.mnuTwainPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.twainPreviewToolStripMenuItem,
            this.twainImportToolStripMenuItem});
            this.mnuTwainPreview.Name = "mnuTwainPreview";
            this.mnuTwainPreview.Size = new System.Drawing.Size(155, 70);
            this.mnuTwainPreview.Opening += new System.ComponentModel.CancelEventHandler(this.mnuTwainPreview_Opening);
            // 
            // twainPreviewToolStripMenuItem
            // 
            this.twainPreviewToolStripMenuItem.Name = "twainPreviewToolStripMenuItem";
            this.twainPreviewToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.twainPreviewToolStripMenuItem.Text = "Twain Preview";
            this.twainPreviewToolStripMenuItem.Click += new System.EventHandler(this.twainPreviewToolStripMenuItem_Click);
            // 
            // twainImportToolStripMenuItem
            // 
            this.twainImportToolStripMenuItem.Name = "twainImportToolStripMenuItem";
            this.twainImportToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.twainImportToolStripMenuItem.Text = "Twain Import ";
            this.twainImportToolStripMenuItem.Click += new System.EventHandler(this.twainImportToolStripMenuItem_Click);
            // 
            // btnLayouts
            // 
            this.btnLayouts.ImageList = this.imlButtons;
            this.btnLayouts.Location = new System.Drawing.Point(405, 12);
            this.btnLayouts.Name = "btnLayouts";
            this.btnLayouts.Size = new System.Drawing.Size(64, 64);
            this.btnLayouts.TabIndex = 4;
            this.btnLayouts.Text = "Layouts";
            this.btnLayouts.UseVisualStyleBackColor = true;
            this.btnLayouts.Click += new System.EventHandler(this.btnLayouts_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 84);
            this.Controls.Add(this.btnLayouts);
            this.Controls.Add(this.btnTwainPreview);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnOcr);
            this.Controls.Add(this.btnSetup);
            this.Name = "frmMain";
            this.Text = "Ocr Tools";
            this.mnuContext.ResumeLayout(false);
            this.mnuTwainPreview.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmMain()
        {
            InitializeComponent();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            frmTwain frm = new frmTwain();
            frm.ShowDialog();            
            frm.Dispose();
        }


        private void btnOcr_Click(object sender, EventArgs e)
        {

        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            frmMapManager frm = new frmMapManager();
            frm.ShowDialog();
        }

        private void patenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the document code and flag to Program instead of building the form here.
            Program.ShowOcrAutomation("DTDRIVERLICENSEBADGE", true);
        }

        private void passaportoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOcrAutomation frm = new frmOcrAutomation(true);
            frm.SetDocument("dtPassport");
            // Set before ShowDialog, because the modal call blocks until the form closes.
            frm.OcrAutomationEnabled = false;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnOcr_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires for any button and before Click; e.X and e.Y are relative to btnOcr,
            // matching the control-relative point that Show takes.
            this.mnuContext.Show(btnOcr, new Point(e.X, e.Y));
        }

        private void btnTwainPreview_Click(object sender, EventArgs e)
        {

        }

        private void btnTwainPreview_MouseDown(object sender, MouseEventArgs e)
        {
            this.mnuTwainPreview.Show(btnTwainPreview, new Point(e.X, e.Y));
        }

        private void twainImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the preview around test.jpg in the application directory and calls
            // ImportImage without ever showing the form, then disposes it.
            frmTwainPreview frm = new frmTwainPreview(System.IO.Path.Combine(OcrTools.Library.Common.Utils.GetApplicationDirectory(), "test.jpg"));
            frm.ImportImage(true);
            frm.Dispose();
        }

        private void twainPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTwainPreview frm = new frmTwainPreview();
            frm.ShowDialog();
        }

        private void cartaIdentitàFrontaleToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmOcrAutomation frm = new frmOcrAutomation(true);
            // Unlike the passport item, OcrAutomationEnabled is left at whatever the form sets by
            // default.
            frm.SetDocument("dtIdentityCardFront");            
            frm.ShowDialog();
        }

        private void btnLayouts_Click(object sender, EventArgs e)
        {
            frmManageLayout frm = new frmManageLayout();
            frm.ShowDialog();
        }

        private void mnuTwainPreview_Opening(object sender, CancelEventArgs e)
        {

        }

    }
}
