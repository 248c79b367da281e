/*
 * A scanner preview window that acquires a page through the inherited scan routine, shows it in
 * the viewer, lets the user rotate, filter or crop it, and saves it as a JPEG. The controls and
 * the shared _twainConfig object are kept in step both ways: setTwainConfig copies the controls
 * into the config before each scan, filter pass or settings save, and refreshConfigTwainUI copies
 * the config back into the controls after loading or resetting. The current image lives behind the
 * handle _imageId, where 0 means no image, and closeCurrentImage releases it before a new scan.
 * Saved settings sit in one file whose path loadConfig and the save and reset buttons all get from
 * Utils.
 */
using OcrTools.Library;
using OcrTools.Library.Common; 
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OcrTools
{
    /// <summary>
    /// Maschera che mi permette la gestione dell'acquisizione delle immagini da scanner utilizzando
    /// l'interfaccia TWAIN
    /// </summary>
    public partial class frmTwainPreview : frmTwainBase
    {
        /// <summary>
        /// Target JPEG path used by SaveImageJpg and the Ok button; only the constructor taking a
        /// path sets it, so with the parameterless constructor it stays null and SaveImageJpg
        /// throws.
        /// </summary>
        private string _imageFilePathName;

        /// <summary>
        /// Percorso completo del file immagine da salvare
        /// </summary>
        public string ImageFilePathName
        {
            get { return _imageFilePathName; }
        }

        /// <summary>
        /// Costruttore classe
        /// </summary>
        public frmTwainPreview()
        {
            InitializeComponent();
            // Black and white at 100 dpi is the starting choice; loadConfig, called next, replaces
            // it when a saved configuration exists.
            cbxImageMode.SelectedIndex = 0;
            cbxResolution.SelectedIndex = 0;
            // Ok saves to _imageFilePathName, which this constructor leaves null, so the button is
            // hidden.
            btnOk.Visible = false;
            loadConfig();
        }
        private void loadConfig()
        {
            // Must run after InitializeComponent, because refreshConfigTwainUI writes into the
            // controls. When the read gives null, both the current config and the controls are
            // left as they are.
            TwainConfig twainConfig = _twainConfig.GetSavedTwainConfig(Utils.GetTwainPreviewConfigPathFilename());
            if (twainConfig != null)
            {
                _twainConfig = twainConfig;
                refreshConfigTwainUI();
            }
        }
        /// <summary>
        /// Costruttore classe che imposta il noem del file immagine finale generato dalla scansione
        /// </summary>
        /// <param name="imageFilePathName">Percorso completo file da salvare</param>
        public frmTwainPreview(string imageFilePathName)
        {
            // This constructor preselects no combo entry, so without a saved config the resolution
            // text is empty and setTwainConfig falls back to 300 dpi, while the image mode index
            // is -1 and matches no case, leaving PixelType unchanged.
            InitializeComponent();
            _imageFilePathName = imageFilePathName;
            loadConfig();
        }

        /// <summary>
        /// Metodo principale che servirà per effettuare la scansione
        /// </summary>
        public void Scan()
        {
            
            // The previous image is released first so its handle is not lost when the new
            // acquisition replaces _imageId; the controls are then copied into the config so the
            // scan uses what the user sees.
            closeCurrentImage();
            setTwainConfig(); 
            gdvViewer.ZoomMode = GdPicture.ViewerZoomMode.ZoomModeFitToViewer;
            base.Scan();
            // Only a positive handle is displayed, so a scan that yields no image leaves the
            // viewer empty after the earlier CloseDocument.
            if (_imageId > 0)
            {
                gdvViewer.DisplayFromGdPictureImage(_imageId);
            }
        }
        /// <summary>
        /// Effettua scansione delel'immagine e la salva così come è, senza dare la possibilità
        /// di editing
        /// </summary>
		public void ImportImage(bool closeApp)
        {
            // No preview step: the page is scanned and saved at once. If SaveImageJpg throws, the
            // exception reaches the caller and the exit below is skipped.
            Scan();
            SaveImageJpg();
            if (closeApp == true)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Chiudo eventuali immagini aperte
        /// </summary>
        private void closeCurrentImage()
        {
            // Frees the imaging resource and clears the viewer, then resets the handle to 0 so a
            // second call does nothing.
            if (_imageId != 0)
            {
                _gdpImaging.ReleaseGdPictureImage(_imageId);
                gdvViewer.CloseDocument();
                _imageId = 0;
            }
        }

        /// <summary>
        /// Salva l'immagine nel formato Jpeg. il nome del file è quello impostato nella classe
        /// dal costruttore
        /// </summary>
        private void SaveImageJpg()
        {
            // Only the folder is checked before writing; a missing folder throws, an existing file
            // at the path is written over by SaveAsJPEG.
            if (_imageFilePathName == null)
            {
                throw new Exception("Percorso del file non impostato correttamente");
            }
            if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(_imageFilePathName)))
            {
                // Only a scale of 1 to 99 resizes; 0, 100 or more saves at full size. A copy is
                // resized, so the image itself keeps its size and saving it again gives the same.
                int saveId = _imageId;
                if (_twainConfig.Scale > 0 && _twainConfig.Scale < 100)
                {
                    //Applico ridimensionamento
                    float ratio = _twainConfig.Scale / 100F;
                    // Example: a 2480x3508 page with Scale 50 gives ratio 0.5 and a 1240x1754
                    // copy; the cast to int drops any fraction.
                    int newWidth = (int)(_gdpImaging.GetWidth(_imageId) * ratio);
                    int newHeight = (int)(_gdpImaging.GetHeight(_imageId) * ratio);
                    saveId = _gdpImaging.CreateClonedGdPictureImage(_imageId);
                    _gdpImaging.Resize(saveId, newWidth, newHeight, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
                }
                

                _gdpImaging.SaveAsJPEG(saveId, _imageFilePathName, 100);
                // The clone made for resizing is released here; when no resize took place saveId
                // is the live image and must stay open.
                if (saveId != _imageId)
                    _gdpImaging.ReleaseGdPictureImage(saveId);

            }
            else
            {
                throw new Exception("Il percorso del file non esiste.");
            }
        }


        /// <summary>
        /// Effettua la scansione
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            Scan();
        }

        /// <summary>
        /// Imposta configurazione acquisizione da scanner
        /// </summary>
        private void setTwainConfig()
        {
            // Every option in the config is overwritten from the controls on each call; BitDepth
            // is always 8 regardless of the chosen mode.
            _twainConfig.ShowIndicator = true;
            _twainConfig.AutoBrightness = chkAutoBrightness.Checked;
            _twainConfig.Brightness = hsbBrightness.Value;
            _twainConfig.Contrast = hsbContrast.Value;
            _twainConfig.Negative = ChkNegative.Checked;
            _twainConfig.AutoDesk = chkAutoDesk.Checked;
            _twainConfig.RemoveIsolatedDots = chkRemoveDots.Checked;
            _twainConfig.BitDepth = 8;
            _twainConfig.Autorotate = chkAutorotate.Checked;
            // With auto rotate on, the flip type is a 90 degree turn; otherwise no turn or flip.
            if (chkAutorotate.Checked == true)
                _twainConfig.FlipType = RotateFlipType.Rotate90FlipNone;
            else
                _twainConfig.FlipType = RotateFlipType.RotateNoneFlipNone;

            int scala=0;
            // TryParse leaves 0 for text that is not a number, and only a positive result is
            // stored, so an empty, invalid, zero or negative entry keeps the previous Scale.
            Int32.TryParse(txtScaleImage.Text, out  scala);
            if (scala > 0)
            {
                _twainConfig.Scale = scala;
            }
            try
            {
                // Empty or non-numeric combo text makes Convert.ToInt32 throw, and 300 dpi is used
                // instead.
                _twainConfig.Resolution = Convert.ToInt32(cbxResolution.Text);
            }
            catch
            {
                _twainConfig.Resolution = 300;
            }
            // The three cases follow the order of the items in cbxImageMode; adding an item there
            // needs a matching case here and in refreshConfigTwainUI.
            switch (cbxImageMode.SelectedIndex) 
            {
                case 0:
                _twainConfig.PixelType = GdPicture.TwainPixelType.TWPT_BW;
	            break;
	        case 1:
		        _twainConfig.PixelType = GdPicture.TwainPixelType.TWPT_GRAY;
		        break;
            case 2:
                _twainConfig.PixelType = GdPicture.TwainPixelType.TWPT_RGB;
                break;
            }
        }

        /// <summary>
        /// Applica effetti e filtri all'immagine
        /// </summary>
        private void ApplyPostProcessFilter()
        {
            // Controls are copied into the config first so the inherited filter pass works on the
            // current checkbox and slider values.
            setTwainConfig();
            base.ApplyPostProcessFilter();
        }

        /// <summary>
        /// Ruota immagine di 90°
        /// </summary>
        private void btnRuota_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click turns the image a further 90 degrees in place; saving afterwards
                // writes the rotated image.
                if (_imageId > 0) _gdpImaging.Rotate(_imageId, RotateFlipType.Rotate90FlipNone);
                gdvViewer.DisplayFromGdPictureImage(_imageId);
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Chiude maschera 
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                SaveImageJpg();
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
            // The application closes even when saving failed, after the error has been shown.
            Application.Exit();
        }

        /// <summary>
        /// Chiude maschera
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Salva l'immagine con un nome diverso rispetto a quella spedita nella classe
        /// </summary>
        private void btnEsportaImmagine_Click(object sender, EventArgs e)
        {
            try
            {
                //Salvo immagine
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".jpg";
                dialog.Filter = "immagini jpeg|*.jpg";
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // Same resizing rule as SaveImageJpg, but written to the file chosen in the
                // dialog; the image on screen keeps its full size.
                int saveId = _imageId;
                if (_twainConfig.Scale > 0 && _twainConfig.Scale < 100)
                {
                    //Applico ridimensionamento
                    float ratio = _twainConfig.Scale / 100F;
                    int newWidth = (int)(_gdpImaging.GetWidth(_imageId) * ratio);
                    int newHeight = (int)(_gdpImaging.GetHeight(_imageId) * ratio);
                    saveId = _gdpImaging.CreateClonedGdPictureImage(_imageId);
                    _gdpImaging.Resize(saveId, newWidth, newHeight, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
                }
                _gdpImaging.SaveAsJPEG(saveId, dialog.FileName, 100);
                if (saveId != _imageId)
                    _gdpImaging.ReleaseGdPictureImage(saveId);
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }

        private void btnApplyFx_Click(object sender, EventArgs e)
        {
            try
            {
                // The filtered image is shown again so the viewer reflects the changes applied to
                // _imageId.
                ApplyPostProcessFilter();
                gdvViewer.DisplayFromGdPictureImage(_imageId);
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }

        private void btnSaveTwainCfg_Click(object sender, EventArgs e)
        {
            // The current control values are copied into the config first, so the file holds what
            // is on screen, not what was last scanned with.
            string pathfilename = Utils.GetTwainPreviewConfigPathFilename();
            setTwainConfig();

            // FileMode.CreateNew throws when the file exists, so any old file is deleted first.
            if (System.IO.File.Exists(pathfilename))
                System.IO.File.Delete(pathfilename);

            System.IO.FileStream fs = new System.IO.FileStream(pathfilename, System.IO.FileMode.CreateNew);
            try
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf= new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The config object is written with BinaryFormatter; loadConfig reads the same
                // path back through GetSavedTwainConfig at the next start of the form.
                bf.Serialize(fs, _twainConfig);
                fs.Close();
                Dialogs.ShowMessage("Salvataggio effettuato.");
            }
            catch (Exception ex)
            {
                fs.Close();
                // The stream is closed before rethrowing, and the original message is appended to
                // the new one.
                throw new Exception("Errore nella serializzazione della classe.\r\n" + ex.Message);
            }
         }
        /// <summary>
        /// Riporta ai valori di default le impostazioni twain
        /// </summary>
        private void btnResetValue_Click(object sender, EventArgs e)
        {
            string pathfilename = Utils.GetTwainPreviewConfigPathFilename();
            try
            {
                // Deleting the file means the next start also begins from these defaults instead
                // of the saved values.
                if (System.IO.File.Exists(pathfilename))
                    System.IO.File.Delete(pathfilename);

                
                // Scale and Autorotate are not assigned here, so refreshConfigTwainUI shows them
                // with the values they already had.
                _twainConfig.Brightness = 0;
                _twainConfig.Contrast = 0;
                _twainConfig.AutoBrightness = true;
                _twainConfig.Negative = false;
                _twainConfig.AutoDesk = false;
                _twainConfig.RemoveIsolatedDots = false;
                _twainConfig.Resolution = 300;
                _twainConfig.PixelType = GdPicture.TwainPixelType.TWPT_BW;
                _twainConfig.FlipType = RotateFlipType.Rotate90FlipNone;

                refreshConfigTwainUI();
                Dialogs.ShowMessage("Reset dei valori effettuato.");
               
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel reset configurazione.\r\n" + ex.Message); 
            }
        }

        private void refreshConfigTwainUI()
        {
            // A ScrollBar throws ArgumentOutOfRangeException for values outside its range, so a
            // stored Brightness or Contrast must lie between -1000 and 1000.
            hsbBrightness.Value = _twainConfig.Brightness;
            hsbContrast.Value=_twainConfig.Contrast;
            chkAutoBrightness.Checked = _twainConfig.AutoBrightness;
            ChkNegative.Checked = _twainConfig.Negative;
            chkAutoDesk.Checked = _twainConfig.AutoDesk;
            chkRemoveDots.Checked = _twainConfig.RemoveIsolatedDots;
            // Matches by text against the items 100, 300 and 600, so the resolution is shown only
            // when it is one of these.
            cbxResolution.SelectedItem = _twainConfig.Resolution.ToString();
            chkAutorotate.Checked=  _twainConfig.Autorotate;
            txtScaleImage.Text=_twainConfig.Scale.ToString();
            switch (_twainConfig.PixelType)
              {
                case GdPicture.TwainPixelType.TWPT_BW:
                 cbxImageMode.SelectedIndex = 0;
                     break;
                 case GdPicture.TwainPixelType.TWPT_GRAY:
                     cbxImageMode.SelectedIndex = 1;
                     break;
                 case GdPicture.TwainPixelType.TWPT_RGB:
                     cbxImageMode.SelectedIndex = 2;
                     break;
            }
        }

        private void frmTwainPreview_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Text box and scrollbar update each other; the loop stops because ValueChanged fires only
        /// when the value differs and TextChanged only when the text differs. Example: typing 1500
        /// clamps to 1000, the bar moves and rewrites the text as 1000.
        /// </summary>
        private void txtBrightness_TextChanged(object sender, EventArgs e)
        {
            int brightness = 0;
            Int32.TryParse(txtBrightness.Text,out brightness );
            // Values are clamped to the scrollbar range of -1000 to 1000 so setting Value cannot
            // throw; unreadable text gives 0.
            if(brightness <-1000) brightness =-1000;
            if (brightness > 1000) brightness = 1000;
            hsbBrightness.Value = brightness;
        }

        private void txtContrast_TextChanged(object sender, EventArgs e)
        {
            int contrast = 0;
            Int32.TryParse(txtContrast.Text, out contrast);
            // Same clamping as for brightness, so typed text never pushes the contrast bar outside
            // -1000 to 1000.
            if (contrast < -1000) contrast = -1000;
            if (contrast > 1000) contrast = 1000;
            hsbContrast.Value = contrast;
        }

        private void hsbContrast_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the text box showing the bar's value after a drag or a clamp.
            txtContrast.Text = hsbContrast.Value.ToString();
        }

        private void hsbBrightness_ValueChanged(object sender, EventArgs e)
        {
            txtBrightness.Text = hsbBrightness.Value.ToString();
        }
        

        private void btnAutocrop_Click(object sender, EventArgs e)
        {
            // Crops the current image in place only when there is one, then writes it to a fixed
            // path; the viewer is not redrawn here, so the crop shows at the next display call.
            if (_imageId>0) _gdpImaging.CropBlackBordersEx(_imageId,98);
            _gdpImaging.SaveAsJPEG(_imageId, @"c:\croppedImage");
        }
    }
}
