/*
 * Base form that keeps one GdPicture imaging object, one image id and a set of document layouts,
 * and shows the image in gdvViewer with each OCR-enabled field of the current layout drawn as a
 * region. The current layout is picked by matching a document type string against the layouts
 * manager's collection. Opening an image first closes the one held, and an id of 0 means no image.
 * Layout loading and region drawing act only while _ocrAutomationEnabled is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OcrTools.Library;
using GdPicture;
using OcrTools.Library.DocumentsLayout;
using System.IO;

namespace OcrTools
{
	public partial class frmLayoutBase : Form
    {
        #region constructor
		/// <summary>
		/// InitializeComponent runs first so gdvViewer exists; the passport layout built here is a
		/// standalone LayoutBase, not one from the manager's collection, until SetCurrentDocument
		/// finds a match.
		/// </summary>
		public frmLayoutBase()
		{
			InitializeComponent();
            
            //Default Identity document
            _currentDocumentType = "dtPassport";
            
            //Loading layout managers
            _layoutsManager = new LayoutsManager();
            
            //Loading Current Document Layout
            //As default a Document type Passport is loaded
            _currentLayout = new LayoutBase(_currentDocumentType);
            
            //Inicializa o gdpicture
            _gdpImaging = new GdPictureImaging();
			// Both licence numbers go on the same imaging object that later image calls in this
			// form use.
			_gdpImaging.SetLicenseNumber("YOUR_GDPICTURE_LICENSE_KEY");
			_gdpImaging.SetLicenseNumberOCRTesseract("YOUR_GDPICTURE_OCR_LICENSE_KEY");
		}
        #endregion

		#region properties

        /// <summary>
        /// Gates loadLayouts(string) and refreshRegions; while false both return at once.
        /// </summary>
        protected bool _ocrAutomationEnabled=false;
        /// <summary>
        /// Get/Set OCR automation enabled
        /// </summary>
        public bool OcrAutomationEnabled
        {
            get
            {
                return _ocrAutomationEnabled;
            }
            set
            {
                _ocrAutomationEnabled = value;    
            }
        }

        private string _currentDocumentType;
        public string CurrentDocument
        {
            get { return _currentDocumentType; }
        }

		#endregion

		#region internal var

		protected GdPictureImaging _gdpImaging;

		//Image layout
		protected int _imageId;
        //Layout Manager
        protected LayoutsManager _layoutsManager;

        //Current document layout
        protected LayoutBase _currentLayout;

		#endregion

		#region methods
        /// <summary>
        /// Sets the current document viewer
        /// </summary>
        /// <param name="docType"></param>
        protected void SetCurrentDocument(string docType)
        {
            this._currentDocumentType = docType;
            // The type is stored even when no layout matches, and then _currentLayout stays as it
            // was; the match ignores case, so "DTPASSPORT" selects a "dtPassport" layout, and if
            // several match the last one enumerated wins.
            foreach (System.Collections.DictionaryEntry item in _layoutsManager.LayoutsCollection)
            {
                 LayoutBase currentLayout = (LayoutBase)item.Value;
                 if (currentLayout.IdentityDocumentType.ToUpper() == this._currentDocumentType.ToUpper())
                    this._currentLayout = currentLayout;
            }
        }
        /// <summary>
        /// Opens an image on the OCR tool
        /// </summary>
        protected virtual void openImage(Stream stream, bool openDialog)
		{
			closeCurrentImage();

			gdvViewer.ZoomMode = ViewerZoomMode.ZoomModeFitToViewer;

            //Load Image Source
            if (stream != null)
            {
                _imageId = _gdpImaging.CreateGdPictureImageFromStream(stream);
            }
            else
            {
                // With no stream and openDialog false, _imageId is still 0 from closeCurrentImage,
                // so the viewer stays empty.
                if (openDialog)
                {
                    //Get image stream path with open dialog
                    _imageId = _gdpImaging.CreateGdPictureImageFromFile("");
                }
            }

			if (_imageId != 0)
			{
				gdvViewer.DisplayFromGdPictureImage(_imageId);
			}
		}
        /// <summary>
        /// Load map layout
        /// </summary>
        protected void loadLayouts()
        {
            OpenFileDialog opd = new OpenFileDialog();
            opd.DefaultExt = ".lad";
            opd.Filter = "(Layout Document)lad|*.lad";

            if (opd.ShowDialog() == DialogResult.OK)
            {
                loadLayouts(opd.FileName);
            }
        }
        /// <summary>
        /// Load map layout on ocr tool template
        /// </summary>
        protected void loadLayouts(string filenamepath)
        {
            // The dialog overload still shows its dialog, but the chosen file is only loaded while
            // automation is on.
            if (!_ocrAutomationEnabled)
                return;

            _layoutsManager.Load(filenamepath);
        }
        /// <summary>
		/// Close the current image in the OCR tool
		/// </summary>
		protected void closeCurrentImage()
		{
			// Resetting the id to 0 makes a second call do nothing and lets openImage test 0 as no
			// image.
			if (_imageId != 0)
			{
				_gdpImaging.ReleaseGdPictureImage(_imageId);
                gdvViewer.CloseDocument();
				_imageId = 0;
			}
		}
		#endregion

        /// <summary>
		/// Refresh all drawn regions
		/// </summary>
		protected void refreshRegions(bool hideregions)
		{
            if (!_ocrAutomationEnabled)
                return;

            ForegroundMixMode overlayMode = ForegroundMixMode.ForegroundMixModeMASKPEN;
            if (hideregions)
                overlayMode = ForegroundMixMode.ForegroundMixModeNOT;

			// Clearing first makes repeated calls replace the regions rather than stack
			// duplicates.
			gdvViewer.RemoveAllRegions();         
            foreach (System.Collections.DictionaryEntry item in _currentLayout.LayoutsFields)
            {
                LayoutField layoutField = (LayoutField)item.Value;
                // The region id goes into the field's Tag, which the map manager reads to copy
                // edited positions back; fields with OcrEnabled false get no region and keep their
                // old Tag.
                if (layoutField.OcrEnabled)
                    layoutField.Tag = gdvViewer.AddRegionInches(layoutField.Name, layoutField.LeftArea, layoutField.TopArea, layoutField.WidthArea, layoutField.HeightArea, overlayMode, layoutField.ColorArea);
            }

			gdvViewer.ClearRect();
			gdvViewer.Redraw();
		}
	}
}
