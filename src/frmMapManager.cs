/*
 * Layout editor built on frmLayoutBase: it loads the layouts file at startup, shows the current
 * layout's stored image with its fields as editable regions, and lets the user switch document
 * type, load or save layouts and run a test OCR. Edits stay in the viewer until setImageLayout and
 * setRegions copy the image and region positions back into _currentLayout, so both run before a
 * switch or a save. LayoutField.Tag links each field to its viewer region id, written by
 * refreshRegions and read by setRegions.
 */
using System;
using GdPicture;
using OcrTools.Library;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using OcrTools.Library.DocumentsLayout;
using System.Text;
using OcrTools.Library.Common;

namespace OcrTools
{
    public partial class frmMapManager : frmLayoutBase
    {
		/// <summary>
		/// Layouts are loaded before loadCurrentGUI and createDocumentsMenu, since both read the
		/// layouts collection.
		/// </summary>
		public frmMapManager()
		{
			InitializeComponent();

			// Each user edit of a region puts that region's name in the status bar.
			gdvViewer.RegionEditedByUser += new GdViewer.RegionEditedByUserEventHandler(gdvViewer_RegionEditedByUser);

            // Without it refreshRegions and loadLayouts(string) do nothing.
            _ocrAutomationEnabled = true;
            loadLayouts(Utils.GetLayoutPathFilename());

            //Inicia o layout com a imagem do passaporte
            loadCurrentGUI();

            //forca setar o documento atual
            SetCurrentDocument("dtPassport");

            //Cria o menu de tipos de documentos
            createDocumentsMenu();
        }

        /// <summary>
        /// Adds one entry per layout, in place of the entries of an earlier call.
        /// </summary>
        private void createDocumentsMenu()
        {
            // Each item carries its layout's document type for objItemClick; label and Name come
            // from the description, so two layouts with one description give items with the same
            // Name.
            IdentityDocumentToolStripItem objItem;
            ((ToolStripMenuItem)mnuMain.Items["typeToolStripMenuItem"]).DropDown.Items.Clear();
            foreach (System.Collections.DictionaryEntry item in this._layoutsManager.LayoutsCollection)
            {
                LayoutBase currentLayout = (LayoutBase)item.Value;
                objItem = new IdentityDocumentToolStripItem(currentLayout.IdentityDocumentType);
                objItem.Name = "Toolstrip" + currentLayout.IdentityDocumentDescription;
                objItem.Text = currentLayout.IdentityDocumentDescription;
                objItem.Click += new EventHandler(objItemClick);
                ((ToolStripMenuItem)mnuMain.Items["typeToolStripMenuItem"]).DropDown.Items.Add(objItem);
            }
        }

        /// <summary>
        /// Image and region positions are written into the layout being left before
        /// SetCurrentDocument replaces _currentLayout; in the other order they would land in the
        /// new layout and the edits would be lost.
        /// </summary>
        void objItemClick(object sender, EventArgs e)
        {
            setImageLayout();
            setRegions();
            this.SetCurrentDocument(((IdentityDocumentToolStripItem)sender).IdentityDocumentType);
            loadCurrentGUI();
        }

        #region menu events
        /// <summary>
        /// Open Image from Twain Source
        /// </summary>
        private void loadImageFromTWAINToolStripMenuItem_Click(object sender, EventArgs e)
        {
			// If the dialog leaves ImageStream null, openImage only closes the current image.
			frmTwain twGUI = new frmTwain();
            twGUI.ShowScanButton = true;
			twGUI.ShowDialog();
			Stream stream = twGUI.ImageStream;
			openImage(stream, false);            
			twGUI.Dispose();
        }
        /// <summary>
        /// Ocr the current image loaded from TWAIN Source
        /// </summary>
        private void twainToolStripMenuItem_Click(object sender, EventArgs e)
        {
			// No dialog is shown here; testOcr runs on whatever image id openImage leaves.
			frmTwain twGUI = new frmTwain();
			Stream stream = twGUI.GetImageStream();            
			openImage(stream, false);            
			testOcr();
		}
        /// <summary>
        /// Ocr the current image loaded from file
        /// </summary>
        private void testOcrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            testOcr();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Sets current image laouf from image viewer
        /// </summary>
        private void setImageLayout()
        {
            // Only with an image held; it is re-encoded as TIFF into a new MemoryStream that
            // replaces the layout's LayoutImage.
            if (_imageId > 0)
            {
                Stream ms = new MemoryStream();
                _gdpImaging.SaveAsStream(_imageId, ref ms, DocumentFormat.DocumentFormatTIFF, 300);
                _currentLayout.LayoutImage = ms;
            }
        }
        /// <summary>
        /// loads form currenct layout
        /// </summary>
        private void loadCurrentGUI()
        {
            //Load current layout
            this.SetCurrentDocument(CurrentDocument);

            //open image
            openImage(this._currentLayout.LayoutImage, false);

            // When LayoutImage gave an image, it is written back into the layout as TIFF, and
            // setRegions then reads back the regions the openImage override has just drawn.
            setImageLayout();

            //open layout
            setRegions();

            //syncronizes data
            if (this._currentLayout.IdentityDocumentDescription != null)
                lblCurrentDoc.Text = " -- Current Document: " + this._currentLayout.IdentityDocumentDescription;

            // Rebuilt last so the legend matches the layout chosen above.
            refreshLegend();
        }
        
        /// <summary>
        /// Exits The Layout Manager
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens an image on the OCR tool
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Errors from the dialog or image creation are shown to the user instead of
            // propagating.
            try
            {
                openImage(null,true);
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Closes Current Image on Layout
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                closeCurrentImage();
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // loadCurrentGUI reselects the current type from the possibly new collection and
                // createDocumentsMenu rebuilds the type menu; both run even when the dialog was
                // cancelled.
                loadLayouts();
                loadCurrentGUI();
                createDocumentsMenu();
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                saveLayouts();
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }
        #endregion

        #region event 
        private void gdvViewer_RegionEditedByUser(int RegionID)
        {
            string regionName = gdvViewer.GetRegionName(RegionID);
            lblEditRegion.Text = "Editing element: " + regionName;
        }
		#endregion

        #region ocr automation

        private void testOcr()
        {
            Cursor.Current = Cursors.WaitCursor;
           
            // OCR, CleanData, the DataFixer pass and CleanData again run on _currentLayout in this
            // order, then each field is listed as one "Name : Value" line.
            OcrEngine objDocumentsOCR = new OcrEngine(this._gdpImaging, this.gdvViewer, this._imageId, this._currentLayout);
            objDocumentsOCR.DoOcrOnLayoutDocument();

            _currentLayout.CleanData();

            DataFixer objDataFixer = new DataFixer(_currentLayout);
            objDataFixer.FixAllValues();

            _currentLayout.CleanData();

            StringBuilder _stringBuilder = new StringBuilder();
            foreach (System.Collections.DictionaryEntry item in this._currentLayout.LayoutsFields)
            {
                LayoutField _layoutField = (LayoutField)item.Value;
                _stringBuilder.AppendLine(_layoutField.Name + " : " + _layoutField.Value);
            }

            Dialogs.ShowMessage(_stringBuilder.ToString());

            Cursor.Current = Cursors.Default;
        }

        //Refresh Legend
        private void refreshLegend()
        {
            // Disposing a control removes it from flpLegenda.Controls, so the loop walks from the
            // end to keep indexes valid.
            for (int i = flpLegenda.Controls.Count - 1; i >= 0; i--)
                flpLegenda.Controls[i].Dispose();
            flpLegenda.Controls.Clear();
            if (this._currentLayout.LayoutsFields == null)
                return;
            foreach (System.Collections.DictionaryEntry item in this._currentLayout.LayoutsFields)
            {
                // One button per field, OcrEnabled or not, named and coloured like the field's
                // region.
                Button legend = new Button();
                legend.FlatStyle = FlatStyle.Flat;
                LayoutField _layoutField = (LayoutField)item.Value;
                legend.BackColor = _layoutField.ColorArea;
                legend.Name = _layoutField.Name;
                legend.Text = _layoutField.Name;
                legend.Width = 150;
                flpLegenda.Controls.Add(legend);
            }
        }

        #endregion

        #region overridden methods

        protected override void openImage(Stream stream, bool openDialog)
        {
            base.openImage(stream, openDialog);
            // Regions are drawn only once an image is displayed.
            if (_imageId != 0)
            {
				refreshRegions(false);
            }
        }

        #endregion

        #region private methods

        private void setRegions()
        {
            if (this._currentLayout.LayoutsFields == null)
                return;

            foreach (System.Collections.DictionaryEntry item in this._currentLayout.LayoutsFields)
            {
                LayoutField _layoutField = (LayoutField)item.Value;
                // A Tag above 0 marks a field that got a viewer region; its current left, top,
                // width and height overwrite the stored area, keeping the user's moves and
                // resizes.
                if (_layoutField.Tag > 0)
                {
                    _layoutField.LeftArea = gdvViewer.GetRegionLeft(_layoutField.Tag);
                    _layoutField.TopArea = gdvViewer.GetRegionTop(_layoutField.Tag);
                    _layoutField.WidthArea = gdvViewer.GetRegionWidth(_layoutField.Tag);
                    _layoutField.HeightArea = gdvViewer.GetRegionHeight(_layoutField.Tag);
                }
            }
        }

        /// <summary>
        /// Save the current layout
        /// </summary>
        private void saveLayouts()
        {
            //Save image layout
            setImageLayout();

            //Regions layout
            setRegions();

            SaveFileDialog opd = new SaveFileDialog();
            opd.DefaultExt = ".lad";
            opd.Filter = "(Layout Document)lad|*.lad";

            if (opd.ShowDialog() == DialogResult.OK)
            {
                // The manager writes its whole collection, not only the current layout; a
                // cancelled dialog still leaves the image and regions copied in above.
                this._layoutsManager.Save(opd.FileName);
            }
        }

        private void syncronizeMetadataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this._layoutsManager.SyncronizeNewFieldsDefaultValue();
            Cursor.Current = Cursors.Default;
        }

        #endregion

        private void newLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //Menu item holding the kind of identity document it selects.
        public class IdentityDocumentToolStripItem : ToolStripMenuItem
        {
            private string _identityDocumentType;
            /// <summary>
            /// Stores the type that objItemClick passes to SetCurrentDocument.
            /// </summary>
            public IdentityDocumentToolStripItem(string identityDocumentType)
            {
                _identityDocumentType = identityDocumentType;
            }
            public string IdentityDocumentType { get { return this._identityDocumentType; } set { this._identityDocumentType = value; } }
        }
    }
}
