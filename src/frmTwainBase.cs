using System.IO;
using System.Windows.Forms;
using GdPicture;
using OcrTools.Library;

namespace OcrTools
{
    /// <summary>
    /// Base delle maschere di acquisizione twain: scansione di una pagina, filtri e immagine acquisita.
    /// </summary>
    public class frmTwainBase : Form
    {
        protected GdPictureImaging _gdpImaging;
        protected int _imageId;
        protected TwainConfig _twainConfig = new TwainConfig();

        public frmTwainBase()
        {
            _gdpImaging = new GdPictureImaging();
            _gdpImaging.SetLicenseNumber("YOUR_GDPICTURE_LICENSE_KEY");
        }

        /// <summary>
        /// Immagine acquisita (la pagina resta disponibile anche dopo la chiusura della maschera).
        /// </summary>
        public Stream ImageStream
        {
            get { return GetImageStream(); }
        }

        /// <summary>
        /// Acquisisce una pagina dalla sorgente twain predefinita con le impostazioni di _twainConfig,
        /// la ruota e le applica i filtri.
        /// </summary>
        public void Scan()
        {
            if (!_gdpImaging.TwainOpenDefaultSource(this.Handle))
                return;
            _gdpImaging.TwainSetPixelType(_twainConfig.PixelType);
            _gdpImaging.TwainSetBitDepth(_twainConfig.BitDepth);
            _gdpImaging.TwainSetResolution(_twainConfig.Resolution);
            _gdpImaging.TwainSetBrightness(_twainConfig.Brightness);
            _gdpImaging.TwainSetContrast(_twainConfig.Contrast);
            _gdpImaging.TwainSetAutoBrightness(_twainConfig.AutoBrightness);
            _gdpImaging.TwainSetIndicators(_twainConfig.ShowIndicator);
            _gdpImaging.TwainSetHideUI(_twainConfig.HideUI);

            if (_imageId != 0)
                _gdpImaging.ReleaseGdPictureImage(_imageId);
            _imageId = _gdpImaging.TwainAcquireToGdPictureImage(this.Handle);
            _gdpImaging.TwainCloseSource();

            if (_imageId != 0)
            {
                _gdpImaging.Rotate(_imageId, _twainConfig.FlipType);
                ApplyPostProcessFilter();
            }
        }

        /// <summary>
        /// Filtri richiesti da _twainConfig: raddrizzamento automatico, rimozione dei punti neri
        /// isolati, negativo.
        /// </summary>
        protected void ApplyPostProcessFilter()
        {
            if (_imageId == 0)
                return;
            if (_twainConfig.AutoDesk)
                _gdpImaging.FxAutoDeskew(_imageId);
            if (_twainConfig.RemoveIsolatedDots)
                _gdpImaging.FxRemoveIsolatedDots(_imageId);
            if (_twainConfig.Negative)
                _gdpImaging.FxNegative(_imageId);
        }

        /// <summary>
        /// L'immagine acquisita come stream in posizione 0, null se non c'è.
        /// </summary>
        public Stream GetImageStream()
        {
            if (_imageId == 0)
                return null;
            Stream stream = new MemoryStream();
            _gdpImaging.SaveAsStream(_imageId, ref stream, DocumentFormat.DocumentFormatTIFF, 0);
            stream.Position = 0;
            return stream;
        }
    }
}
