// Stand-in for the GdPicture imaging SDK: the GdViewer control, with only the members that OcrTools
// sets and calls. It shows an image of the shared store fitted to the control and draws regions
// (given in inches) over it; while RegionsAreEditable the mouse moves a region (drag inside it) or
// resizes it (drag its lower-right corner), and each edit raises RegionEditedByUser.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GdPicture
{
    public class GdViewer : Control
    {
        public delegate void RegionEditedByUserEventHandler(int RegionID);
        public event RegionEditedByUserEventHandler RegionEditedByUser;

        private class ViewerRegion
        {
            public int Id;
            public string Name;
            public RectangleF Bounds;
            public ForegroundMixMode Mode;
            public Color Color;
        }

        private const int CORNER_SIZE = 8;
        private readonly List<ViewerRegion> _regions = new List<ViewerRegion>();
        private int _lastRegionId;
        private int _imageId;
        private ViewerRegion _editedRegion;
        private bool _resizing;
        private PointF _lastPoint;

        public GdViewer()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        #region properties set by the designers
        /// <summary>
        /// These properties only hold what is set. Apart from RegionsAreEditable, none of them
        /// changes how this stub draws or handles the mouse, whereas in GdPicture they control
        /// zoom, scrolling, mouse mode and display quality. The image is always fitted to the
        /// control.
        /// </summary>
        public bool AnimateGIF { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public bool ContinuousViewMode { get; set; }
        public DisplayQuality DisplayQuality { get; set; }
        public bool DisplayQualityAuto { get; set; }
        public ViewerDocumentAlignment DocumentAlignment { get; set; }
        public ViewerDocumentPosition DocumentPosition { get; set; }
        public bool EnableMenu { get; set; }
        public bool EnableMouseWheel { get; set; }
        public bool ForceScrollBars { get; set; }
        public bool ForceTemporaryModeForImage { get; set; }
        public bool ForceTemporaryModeForPDF { get; set; }
        public float Gamma { get; set; }
        public bool IgnoreDocumentResolution { get; set; }
        public bool KeepDocumentPosition { get; set; }
        public bool LockViewer { get; set; }
        public MouseButton MouseButtonForMouseMode { get; set; }
        public ViewerMouseMode MouseMode { get; set; }
        public ViewerMouseWheelMode MouseWheelMode { get; set; }
        public bool OptimizeDrawingSpeed { get; set; }
        public bool PdfDisplayFormField { get; set; }
        public bool PdfEnableLinks { get; set; }
        public bool PDFShowDialogForPassword { get; set; }
        public Color RectBorderColor { get; set; }
        public int RectBorderSize { get; set; }
        public bool RectIsEditable { get; set; }
        public bool RegionsAreEditable { get; set; }
        public bool ScrollBars { get; set; }
        public short ScrollLargeChange { get; set; }
        public short ScrollSmallChange { get; set; }
        public bool SilentMode { get; set; }
        public double Zoom { get; set; }
        public bool ZoomCenterAtMousePosition { get; set; }
        public ViewerZoomMode ZoomMode { get; set; }
        public int ZoomStep { get; set; }
        #endregion

        #region document
        public GdPictureStatus DisplayFromGdPictureImage(int imageId)
        {
            _imageId = imageId;
            Invalidate();
            return GdPictureStatus.OK;
        }

        public void CloseDocument()
        {
            _imageId = 0;
            Invalidate();
        }

        public void Redraw()
        {
            Invalidate();
        }

        // No area selection is drawn by this stand-in, so there is no rectangle to clear.
        public void ClearRect()
        {
        }
        #endregion

        #region regions
        public int AddRegionInches(string name, float left, float top, float width, float height, ForegroundMixMode mode, Color color)
        {
            ViewerRegion region = new ViewerRegion();
            region.Id = ++_lastRegionId;
            region.Name = name;
            region.Bounds = new RectangleF(left, top, width, height);
            region.Mode = mode;
            region.Color = color;
            _regions.Add(region);
            Invalidate();
            return region.Id;
        }

        public void RemoveAllRegions()
        {
            _regions.Clear();
            Invalidate();
        }

        public string GetRegionName(int regionId) { return findRegion(regionId).Name; }

        public float GetRegionLeft(int regionId) { return findRegion(regionId).Bounds.Left; }

        public float GetRegionTop(int regionId) { return findRegion(regionId).Bounds.Top; }

        public float GetRegionWidth(int regionId) { return findRegion(regionId).Bounds.Width; }

        public float GetRegionHeight(int regionId) { return findRegion(regionId).Bounds.Height; }

        private ViewerRegion findRegion(int regionId)
        {
            ViewerRegion region = _regions.Find(r => r.Id == regionId);
            if (region == null)
                throw new ArgumentException("Region " + regionId + " not found.");
            return region;
        }
        #endregion

        #region drawing
        /// <summary>
        /// The shown image, the factor from its pixels to the control's and its place in the control.
        /// </summary>
        private Bitmap getLayout(out float scale, out PointF origin)
        {
            Bitmap image = ImageStore.Get(_imageId);
            scale = 1;
            origin = PointF.Empty;
            if (image == null)
                return null;
            scale = Math.Min((float)ClientSize.Width / image.Width, (float)ClientSize.Height / image.Height);
            origin = new PointF((ClientSize.Width - image.Width * scale) / 2, (ClientSize.Height - image.Height * scale) / 2);
            return image;
        }

        private static RectangleF toPixels(RectangleF inches, Bitmap image)
        {
            return new RectangleF(inches.X * image.HorizontalResolution, inches.Y * image.VerticalResolution,
                inches.Width * image.HorizontalResolution, inches.Height * image.VerticalResolution);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float scale;
            PointF origin;
            Bitmap image = getLayout(out scale, out origin);
            if (image == null)
                return;
            Action<RectangleF, ImageAttributes> draw = (source, attributes) => e.Graphics.DrawImage(image,
                Rectangle.Round(new RectangleF(origin.X + source.X * scale, origin.Y + source.Y * scale, source.Width * scale, source.Height * scale)),
                source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
            draw(new RectangleF(0, 0, image.Width, image.Height), null);
            foreach (ViewerRegion region in _regions)
            {
                RectangleF area = toPixels(region.Bounds, image);
                ImageAttributes attributes = new ImageAttributes();
                if (region.Mode == ForegroundMixMode.ForegroundMixModeMASKPEN)
                {
                    // The image's colours masked by the region's colour: white takes the colour, dark stays dark.
                    attributes.SetColorMatrix(new ColorMatrix(new float[][] {
                        new float[] { region.Color.R / 255f, 0, 0, 0, 0 }, new float[] { 0, region.Color.G / 255f, 0, 0, 0 },
                        new float[] { 0, 0, region.Color.B / 255f, 0, 0 }, new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 } }));
                    draw(area, attributes);
                }
                else
                {
                    // An inverted frame around the region.
                    attributes.SetColorMatrix(new ColorMatrix(new float[][] {
                        new float[] { -1, 0, 0, 0, 0 }, new float[] { 0, -1, 0, 0, 0 }, new float[] { 0, 0, -1, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 }, new float[] { 1, 1, 1, 0, 1 } }));
                    float side = 2 / scale;
                    draw(new RectangleF(area.X, area.Y, area.Width, side), attributes);
                    draw(new RectangleF(area.X, area.Bottom - side, area.Width, side), attributes);
                    draw(new RectangleF(area.X, area.Y, side, area.Height), attributes);
                    draw(new RectangleF(area.Right - side, area.Y, side, area.Height), attributes);
                }
            }
        }
        #endregion

        #region region editing
        /// <summary>
        /// The mouse position in inches on the image; false when no image is shown.
        /// </summary>
        private bool toInches(Point location, out PointF inches, out float cornerSize)
        {
            float scale;
            PointF origin;
            Bitmap image = getLayout(out scale, out origin);
            inches = PointF.Empty;
            cornerSize = 0;
            if (image == null)
                return false;
            inches = new PointF((location.X - origin.X) / scale / image.HorizontalResolution, (location.Y - origin.Y) / scale / image.VerticalResolution);
            cornerSize = CORNER_SIZE / scale / image.HorizontalResolution;
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            PointF point;
            float cornerSize;
            if (!RegionsAreEditable || e.Button != MouseButtons.Left || !toInches(e.Location, out point, out cornerSize))
                return;
            for (int i = _regions.Count - 1; i >= 0 && _editedRegion == null; i--)
            {
                RectangleF bounds = _regions[i].Bounds;
                _resizing = Math.Abs(point.X - bounds.Right) <= cornerSize && Math.Abs(point.Y - bounds.Bottom) <= cornerSize;
                if (_resizing || bounds.Contains(point))
                    _editedRegion = _regions[i];
            }
            _lastPoint = point;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PointF point;
            float cornerSize;
            if (_editedRegion == null || !toInches(e.Location, out point, out cornerSize))
                return;
            RectangleF bounds = _editedRegion.Bounds;
            float dx = point.X - _lastPoint.X, dy = point.Y - _lastPoint.Y;
            if (_resizing)
                _editedRegion.Bounds = new RectangleF(bounds.X, bounds.Y, Math.Max(cornerSize, bounds.Width + dx), Math.Max(cornerSize, bounds.Height + dy));
            else
                _editedRegion.Bounds = new RectangleF(bounds.X + dx, bounds.Y + dy, bounds.Width, bounds.Height);
            _lastPoint = point;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ViewerRegion edited = _editedRegion;
            _editedRegion = null;
            if (edited != null && RegionEditedByUser != null)
                RegionEditedByUser(edited.Id);
        }
        #endregion
    }
}
