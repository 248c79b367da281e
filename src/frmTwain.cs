/*
 * Collects TWAIN scan settings from the form's controls into the inherited _twainConfig and hands
 * acquisition to the base class's Scan. The constructor fills the pixel-type list, then loads the
 * saved config for the current document from the path Utils.GetTwainImportConfigPathFilename
 * returns, and pushes it into the controls. Save writes _twainConfig to that file with
 * BinaryFormatter. Reset deletes the file and restores the brightness, contrast and checkbox
 * values. Scan copies the control values into _twainConfig, calls base.Scan, then closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GdPicture;
using OcrTools.Library;
using OcrTools.Library.Common;

namespace OcrTools
{
    public partial class frmTwain : frmTwainBase
    {
        /// <summary>
        /// Has no control on the form; it reaches _twainConfig only through Scan, not through
        /// setTwainConfig, so it is never saved from here.
        /// </summary>
        bool _showIndicator;
        /// <summary>
        /// Key for the per-document config file path; the parameterless constructor passes an empty
        /// string.
        /// </summary>
        string _currentDocument;

        public bool ShowIndicator
        {
            get 
            {
                return _showIndicator;
            }

            set 
            { 
                _showIndicator = value;
            }
        }

        /// <summary>
        /// The designer hides btnScan, so callers must set this to true to let the user start a
        /// scan from the form itself.
        /// </summary>
        public bool ShowScanButton
        {
            set
            {
                btnScan.Visible = value;
            }
            get 
            { 
                return btnScan.Visible; 
            }
        }

        public frmTwain(string currentDocument)
        {
            _currentDocument = currentDocument;
            _showIndicator = false;
            // Must run before the labels and combo below are touched; the labels then show the
            // designer's starting values, 250 and -180.
            InitializeComponent();
           
            lblBrightness.Text = " Lucentezza: " + hsbBrightness.Value.ToString();
            lblContrast.Text = " Contrasto: " + hsbContrast.Value.ToString();
            // The items are enum values, so Scan and setTwainConfig can cast SelectedItem straight
            // back and refreshConfigTwainUI can select by enum value.
            cbxImageMode.Items.Add(TwainPixelType.TWPT_BW);
            cbxImageMode.Items.Add(TwainPixelType.TWPT_GRAY);
            cbxImageMode.Items.Add(TwainPixelType.TWPT_RGB);

            // Runs after the pixel types are added so that selecting the saved PixelType can match
            // an item.
            loadConfig();
 
        }

        public frmTwain()
            : this("")
        {
        }

        public void SelectScanner()
        {
            _gdpImaging.TwainSelectSource(this.Handle);
        }

        public void ShowAdvancedSetup()
        {
            // The setup dialog opens only when the default source opens and the reported state
            // compares at or below TWAIN_SOURCE_OPEN; otherwise an error box is shown.
            if (!_gdpImaging.TwainOpenDefaultSource(this.Handle))
                System.Windows.Forms.MessageBox.Show("Impostazioni scanner non trovate", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                if (_gdpImaging.TwainGetState() <= TwainStatus.TWAIN_SOURCE_OPEN)
                {
                    _gdpImaging.TwainShowSetupDialogSource(this.Handle);
                }
                else
                    System.Windows.Forms.MessageBox.Show("Stato dello scanner sconosciuto.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        

        private void btnScan_Click(object sender, EventArgs e)
        {
            Scan();
        }

        public void Scan()
        {
            // Fixed values are set first; the combos override PixelType and Resolution only when
            // something is selected, so with no selection the scan uses TWPT_BW at 300 dpi even if
            // a saved config held other values.
            this._twainConfig.RemoveIsolatedDots = this.chkRemoveDots.Checked;
            this._twainConfig.Brightness = hsbBrightness.Value;
            this._twainConfig.Contrast = hsbContrast.Value;
            this._twainConfig.AutoBrightness = chkAutoBrightness.Checked;
            this._twainConfig.AutoDesk = chkAutoDesk.Checked;
            this._twainConfig.ShowIndicator = this._showIndicator;
            this._twainConfig.HideUI = true;
            this._twainConfig.FlipType = RotateFlipType.Rotate90FlipNone;
            this._twainConfig.BitDepth = 8;
            this._twainConfig.PixelType = TwainPixelType.TWPT_BW;
            this._twainConfig.Resolution = 300;

            if (cbxImageMode.SelectedItem != null)
                this._twainConfig.PixelType = (TwainPixelType)cbxImageMode.SelectedItem;

            // The items are strings, so "600" becomes 600.
            if (cbxResolution.SelectedItem != null)
                this._twainConfig.Resolution = Convert.ToInt32(cbxResolution.SelectedItem);


            // Close runs only if base.Scan returns without throwing.
            base.Scan();
            
            Close();
        }

        private void btnSetupSource_Click(object sender, EventArgs e)
        {
            ShowAdvancedSetup();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
             Close();
        }

        private void btnSelectScanner_Click(object sender, EventArgs e)
        {
            SelectScanner();
        }

        private void hsbContrast_ValueChanged(object sender, EventArgs e)
        {
            lblContrast.Text = " Contrasto: " + hsbContrast.Value.ToString();
        }

        private void hsbBrightness_ValueChanged(object sender, EventArgs e)
        {
             lblBrightness.Text = " Lucentezza: " + hsbBrightness.Value.ToString();
        }

        private void btnSaveCfgTwain_Click(object sender, EventArgs e)
        {
            string twainConfigFile = Utils.GetTwainImportConfigPathFilename(_currentDocument);

            // Copies the controls first so the file matches what the user sees.
            setTwainConfig();

            // Deleting first means OpenOrCreate starts from an empty file, leaving no bytes from
            // an older, longer one.
            if (File.Exists(twainConfigFile))
                File.Delete(twainConfigFile);

            FileStream fs = new FileStream(twainConfigFile, FileMode.OpenOrCreate);
            try
            {   
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, _twainConfig);
                fs.Close();

                Dialogs.ShowMessage("Salvataggio effettuato.");
            }
            catch (Exception ex)
            {
                fs.Close();
                throw new Exception("Errore nella serializzazione della classe.\r\n" + ex.Message);
            }

            fs.Close();
        }

        /// <summary>
        /// Unlike Scan, it leaves Resolution and PixelType unchanged when nothing is selected and
        /// does not touch HideUI, FlipType, BitDepth or ShowIndicator.
        /// </summary>
        private void setTwainConfig()
        {
            _twainConfig.AutoBrightness = chkAutoBrightness.Checked;
            _twainConfig.Brightness = hsbBrightness.Value;
            _twainConfig.Contrast = hsbContrast.Value;
            _twainConfig.AutoDesk = chkAutoDesk.Checked;
            _twainConfig.RemoveIsolatedDots = chkRemoveDots.Checked;
            if (cbxResolution.SelectedItem != null)
                _twainConfig.Resolution = Convert.ToInt32(cbxResolution.SelectedItem);
            if (cbxImageMode.SelectedItem != null)
                _twainConfig.PixelType = (TwainPixelType)cbxImageMode.SelectedItem;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            string twainConfigFile = Utils.GetTwainImportConfigPathFilename(_currentDocument);

            try
            {
                if (File.Exists(twainConfigFile))
                    File.Delete(twainConfigFile);

                // These match the designer's starting control values; Resolution and PixelType are
                // not reset, so the refresh reselects the current ones.
                _twainConfig.AutoBrightness= true;
                _twainConfig.Brightness= 250;
                _twainConfig.Contrast= -180;
                _twainConfig.AutoDesk = false;
                _twainConfig.RemoveIsolatedDots = true;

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
            chkAutoBrightness.Checked = _twainConfig.AutoBrightness;
            // Setting Value raises ValueChanged, which updates the status labels; a value outside
            // -1000..1000 throws ArgumentOutOfRangeException.
            hsbBrightness.Value = _twainConfig.Brightness;
            hsbContrast.Value = _twainConfig.Contrast;
            chkAutoDesk.Checked = _twainConfig.AutoDesk;
            chkRemoveDots.Checked = _twainConfig.RemoveIsolatedDots;
            // Converted to a string because the items are "100", "300" and "600"; any other number
            // matches no item, leaving the selection as it was.
            cbxResolution.SelectedItem = _twainConfig.Resolution.ToString();
            cbxImageMode.SelectedItem = _twainConfig.PixelType;
        }

        private void loadConfig()
        {
            // When no config comes back, the current _twainConfig and the designer values stay in
            // place.
            TwainConfig config = _twainConfig.GetSavedTwainConfig(Utils.GetTwainImportConfigPathFilename(_currentDocument));

            if (config != null)
            {
                _twainConfig = config;

                refreshConfigTwainUI();
                
            }
        }


    }
}
