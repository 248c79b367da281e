namespace OcrTools
{
    partial class frmLayoutBase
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
            this.gdvViewer = new GdPicture.GdViewer();
            this.SuspendLayout();
            // 
            // gdvViewer
            // 
            this.gdvViewer.AllowDrop = true;
            this.gdvViewer.AnimateGIF = false;
            this.gdvViewer.BackColor = System.Drawing.Color.GhostWhite;
            this.gdvViewer.BackgroundImage = null;
            this.gdvViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gdvViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gdvViewer.ContinuousViewMode = true;
            this.gdvViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.gdvViewer.DisplayQuality = GdPicture.DisplayQuality.DisplayQualityBicubic;
            this.gdvViewer.DisplayQualityAuto = false;
            this.gdvViewer.DocumentAlignment = GdPicture.ViewerDocumentAlignment.DocumentAlignmentCenter;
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
            this.gdvViewer.Location = new System.Drawing.Point(11, 26);
            this.gdvViewer.LockViewer = false;
            this.gdvViewer.MouseButtonForMouseMode = GdPicture.MouseButton.MouseButtonLeft;
            this.gdvViewer.MouseMode = GdPicture.ViewerMouseMode.MouseModeAreaSelection;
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
            this.gdvViewer.Size = new System.Drawing.Size(771, 325);
            this.gdvViewer.TabIndex = 31;
            this.gdvViewer.Zoom = 0.001D;
            this.gdvViewer.ZoomCenterAtMousePosition = false;
            this.gdvViewer.ZoomMode = GdPicture.ViewerZoomMode.ZoomModeFitToViewer;
            this.gdvViewer.ZoomStep = 25;
            // 
            // frmLayoutBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.gdvViewer);
            this.Name = "frmLayoutBase";
            this.Text = "frmLayoutBase";
            this.ResumeLayout(false);
        }

        #endregion

        internal GdPicture.GdViewer gdvViewer;
    }
}
