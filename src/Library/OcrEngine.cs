using System.Drawing;
using GdPicture;
using OcrTools.Library.Common;
using OcrTools.Library.DocumentsLayout;

namespace OcrTools.Library
{
    /// <summary>
    /// Lettura ocr dei campi di un layout sull'immagine del documento.
    /// </summary>
    public class OcrEngine
    {
        private const string DICTIONARY = "ita";

        private GdPictureImaging _gdpImaging;
        private GdViewer _gdvViewer;
        private int _imageId;
        private LayoutBase _layout;

        public OcrEngine(GdPictureImaging imaging, GdViewer viewer, int imageId, LayoutBase layout)
        {
            _gdpImaging = imaging;
            _gdvViewer = viewer;
            _imageId = imageId;
            _layout = layout;
        }

        /// <summary>
        /// Legge ogni campo ocr nell'area salvata nel layout.
        /// </summary>
        public void DoOcrOnLayoutDocument()
        {
            doOcr(false);
        }

        /// <summary>
        /// Legge ogni campo ocr nella regione del visualizzatore, dove l'operatore può averla spostata;
        /// un campo senza regione è letto nell'area salvata.
        /// </summary>
        public void DoOcrOnRegions()
        {
            doOcr(true);
        }

        private void doOcr(bool onRegions)
        {
            if (_imageId == 0)
                return;
            float dpiX = _gdpImaging.GetHorizontalResolution(_imageId);
            float dpiY = _gdpImaging.GetVerticalResolution(_imageId);
            foreach (LayoutField field in _layout.LayoutsFields.Values)
            {
                if (!field.OcrEnabled || field.Type == FieldType.ftImage)
                    continue;
                RectangleF area = new RectangleF(field.LeftArea, field.TopArea, field.WidthArea, field.HeightArea);
                if (onRegions && field.Tag > 0)
                    area = new RectangleF(_gdvViewer.GetRegionLeft(field.Tag), _gdvViewer.GetRegionTop(field.Tag),
                        _gdvViewer.GetRegionWidth(field.Tag), _gdvViewer.GetRegionHeight(field.Tag));
                Rectangle pixels = Rectangle.Round(new RectangleF(area.X * dpiX, area.Y * dpiY, area.Width * dpiX, area.Height * dpiY));
                field.Value = _gdpImaging.OcrGetText(_imageId, pixels, DICTIONARY, Utils.GetDictionaryPath());
            }
        }
    }
}
