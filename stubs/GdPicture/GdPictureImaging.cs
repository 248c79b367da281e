// Stand-in for the GdPicture imaging SDK: GdPictureImaging, with only the members that OcrTools calls.
// Images are System.Drawing bitmaps in one store shared by every GdPictureImaging and GdViewer;
// files are read and written through FileStream. The OCR hands the area to Debian's tesseract.
// The TWAIN scanner is a device: one source, always there, whose page is the image file named by
// the environment variable TWAIN_SOURCE_IMAGE. No licence data is held and no key is accepted.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace GdPicture
{
    internal static class ImageStore
    {
        private static readonly Dictionary<int, Bitmap> _images = new Dictionary<int, Bitmap>();
        private static int _lastId;

        internal static int Add(Bitmap bitmap)
        {
            lock (_images) { _images[++_lastId] = bitmap; return _lastId; }
        }

        internal static Bitmap Get(int id)
        {
            lock (_images) { Bitmap bitmap; _images.TryGetValue(id, out bitmap); return bitmap; }
        }

        internal static void Replace(int id, Bitmap bitmap)
        {
            lock (_images) { _images[id].Dispose(); _images[id] = bitmap; }
        }

        internal static void Remove(int id)
        {
            lock (_images) { Bitmap bitmap = Get(id); if (bitmap != null) { bitmap.Dispose(); _images.Remove(id); } }
        }
    }

    public class GdPictureImaging
    {
        public const string TWAIN_SOURCE_IMAGE = "TWAIN_SOURCE_IMAGE";

        private TwainStatus _twainState = TwainStatus.TWAIN_SM_LOADED;
        private readonly Dictionary<string, object> _twainCapabilities = new Dictionary<string, object>();

        #region licence
        public bool SetLicenseNumber(string licenseKey) { return false; }

        public bool SetLicenseNumberOCRTesseract(string licenseKey) { return false; }
        #endregion

        #region images
        public int CreateGdPictureImageFromStream(Stream stream)
        {
            try
            {
                if (stream.CanSeek)
                    stream.Position = 0;
                using (Image image = Image.FromStream(stream))
                {
                    // A file that gives no resolution is taken at 96 dpi.
                    Bitmap bitmap = new Bitmap(image);
                    if (image.HorizontalResolution > 0 && image.VerticalResolution > 0)
                        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                    else
                        bitmap.SetResolution(96, 96);
                    return ImageStore.Add(bitmap);
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int CreateGdPictureImageFromFile(string filePath)
        {
            if (!File.Exists(filePath))
                return 0;
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                return CreateGdPictureImageFromStream(stream);
        }

        public int CreateClonedGdPictureImage(int imageId)
        {
            Bitmap image = ImageStore.Get(imageId);
            if (image == null)
                return 0;
            Bitmap clone = new Bitmap(image);
            clone.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            return ImageStore.Add(clone);
        }

        public GdPictureStatus ReleaseGdPictureImage(int imageId)
        {
            ImageStore.Remove(imageId);
            return GdPictureStatus.OK;
        }

        public int GetWidth(int imageId) { return ImageStore.Get(imageId).Width; }

        public int GetHeight(int imageId) { return ImageStore.Get(imageId).Height; }

        public float GetHorizontalResolution(int imageId) { return ImageStore.Get(imageId).HorizontalResolution; }

        public float GetVerticalResolution(int imageId) { return ImageStore.Get(imageId).VerticalResolution; }

        public GdPictureStatus SaveAsJPEG(int imageId, string filePath)
        {
            return SaveAsJPEG(imageId, filePath, 75);
        }

        public GdPictureStatus SaveAsJPEG(int imageId, string filePath, int quality)
        {
            Bitmap image = ImageStore.Get(imageId);
            if (image == null)
                return GdPictureStatus.GenericError;
            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            try
            {
                using (FileStream stream = new FileStream(filePath, FileMode.Create))
                    image.Save(stream, jpeg, parameters);
                return GdPictureStatus.OK;
            }
            catch (Exception)
            {
                return GdPictureStatus.GenericError;
            }
        }

        /// <summary>
        /// This stub ignores format and encoderParameter and always writes the image as TIFF with
        /// the default GDI+ encoding, whereas GdPicture writes the format that is passed and
        /// applies the encoder parameter.
        /// </summary>
        public GdPictureStatus SaveAsStream(int imageId, ref Stream stream, DocumentFormat format, int encoderParameter)
        {
            try
            {
                ImageStore.Get(imageId).Save(stream, ImageFormat.Tiff);
                return GdPictureStatus.OK;
            }
            catch (Exception)
            {
                return GdPictureStatus.GenericError;
            }
        }
        #endregion

        #region transformations and filters
        public GdPictureStatus Resize(int imageId, int newWidth, int newHeight, InterpolationMode interpolationMode)
        {
            Bitmap image = ImageStore.Get(imageId);
            Bitmap resized = new Bitmap(newWidth, newHeight);
            resized.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics g = Graphics.FromImage(resized))
            {
                g.InterpolationMode = interpolationMode;
                g.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            ImageStore.Replace(imageId, resized);
            return GdPictureStatus.OK;
        }

        public GdPictureStatus Rotate(int imageId, RotateFlipType rotation)
        {
            ImageStore.Get(imageId).RotateFlip(rotation);
            return GdPictureStatus.OK;
        }

        /// <summary>
        /// Crops the dark borders: a row or column at an edge is cut while at least confidence per
        /// cent of its pixels are dark.
        /// </summary>
        public GdPictureStatus CropBlackBordersEx(int imageId, int confidence)
        {
            Bitmap image = ImageStore.Get(imageId);
            int w = image.Width, h = image.Height;
            int[] pixels = getPixels(image);
            bool border(int x, int y, int dx, int dy, int count)
            {
                int dark = 0;
                for (int i = 0; i < count; i++)
                    if (isDark(pixels[(y + i * dy) * w + x + i * dx])) dark++;
                return dark * 100 >= count * confidence;
            }
            int top = 0, bottom = h - 1, left = 0, right = w - 1;
            while (top < bottom && border(0, top, 1, 0, w)) top++;
            while (bottom > top && border(0, bottom, 1, 0, w)) bottom--;
            while (left < right && border(left, 0, 0, 1, h)) left++;
            while (right > left && border(right, 0, 0, 1, h)) right--;
            Bitmap cropped = image.Clone(new Rectangle(left, top, right - left + 1, bottom - top + 1), PixelFormat.Format32bppArgb);
            cropped.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            ImageStore.Replace(imageId, cropped);
            return GdPictureStatus.OK;
        }

        public GdPictureStatus FxNegative(int imageId)
        {
            Bitmap image = ImageStore.Get(imageId);
            int[] pixels = getPixels(image);
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] ^= 0x00FFFFFF;
            setPixels(image, pixels);
            return GdPictureStatus.OK;
        }

        /// <summary>
        /// Turns white every dark pixel that has no dark pixel among its eight neighbours.
        /// </summary>
        public GdPictureStatus FxRemoveIsolatedDots(int imageId)
        {
            Bitmap image = ImageStore.Get(imageId);
            int w = image.Width, h = image.Height;
            int[] pixels = getPixels(image);
            int[] result = (int[])pixels.Clone();
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    if (!isDark(pixels[y * w + x]))
                        continue;
                    bool isolated = true;
                    for (int ny = Math.Max(0, y - 1); ny <= Math.Min(h - 1, y + 1) && isolated; ny++)
                        for (int nx = Math.Max(0, x - 1); nx <= Math.Min(w - 1, x + 1); nx++)
                            if ((nx != x || ny != y) && isDark(pixels[ny * w + nx])) { isolated = false; break; }
                    if (isolated)
                        result[y * w + x] = Color.White.ToArgb();
                }
            setPixels(image, result);
            return GdPictureStatus.OK;
        }

        /// <summary>
        /// Straightens a page turned by up to 10 degrees: the angle whose rows hold the dark pixels
        /// most unevenly (the text lines) is taken as the skew, and the page is turned back by it.
        /// </summary>
        public GdPictureStatus FxAutoDeskew(int imageId)
        {
            Bitmap image = ImageStore.Get(imageId);
            int w = image.Width, h = image.Height;
            int[] pixels = getPixels(image);
            List<Point> dark = new List<Point>();
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    if (isDark(pixels[y * w + x]))
                        dark.Add(new Point(x, y));
            double bestAngle = 0, bestScore = -1;
            for (double angle = -10; angle <= 10; angle += 0.5)
            {
                double sin = Math.Sin(angle * Math.PI / 180), cos = Math.Cos(angle * Math.PI / 180);
                long[] rows = new long[2 * (w + h)];
                foreach (Point p in dark)
                    rows[(int)(p.Y * cos - p.X * sin) + w + h]++;
                double score = 0;
                foreach (long count in rows)
                    score += (double)count * count;
                // On a tie the smaller turn wins, so a page with nothing to straighten stays as it is.
                if (score > bestScore || (score == bestScore && Math.Abs(angle) < Math.Abs(bestAngle)))
                {
                    bestScore = score;
                    bestAngle = angle;
                }
            }
            if (bestAngle == 0)
                return GdPictureStatus.OK;
            Bitmap straight = new Bitmap(w, h);
            straight.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics g = Graphics.FromImage(straight))
            {
                g.Clear(Color.White);
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform((float)-bestAngle);
                g.TranslateTransform(-w / 2f, -h / 2f);
                g.DrawImage(image, 0, 0, w, h);
            }
            ImageStore.Replace(imageId, straight);
            return GdPictureStatus.OK;
        }

        private static bool isDark(int argb)
        {
            Color c = Color.FromArgb(argb);
            return c.R * 299 + c.G * 587 + c.B * 114 < 128000;
        }

        private static int[] getPixels(Bitmap image)
        {
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[image.Width * image.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            image.UnlockBits(data);
            return pixels;
        }

        private static void setPixels(Bitmap image, int[] pixels)
        {
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            image.UnlockBits(data);
        }
        #endregion

        #region ocr
        /// <summary>
        /// Reads the text of an area (pixels) of the image with tesseract, the dictionary given by
        /// its name and its folder.
        /// </summary>
        public string OcrGetText(int imageId, Rectangle area, string dictionary, string dictionaryPath)
        {
            Bitmap image = ImageStore.Get(imageId);
            area.Intersect(new Rectangle(0, 0, image.Width, image.Height));
            if (area.Width <= 0 || area.Height <= 0)
                return "";
            string filePath = Path.GetTempFileName();
            try
            {
                using (Bitmap part = image.Clone(area, PixelFormat.Format32bppArgb))
                using (FileStream stream = new FileStream(filePath, FileMode.Create))
                    part.Save(stream, ImageFormat.Png);
                ProcessStartInfo info = new ProcessStartInfo("tesseract",
                    "\"" + filePath + "\" stdout -l " + dictionary + " --tessdata-dir \"" + dictionaryPath + "\" --psm 6");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                using (Process process = Process.Start(info))
                {
                    string text = process.StandardOutput.ReadToEnd();
                    process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    return text;
                }
            }
            finally
            {
                File.Delete(filePath);
            }
        }
        #endregion

        #region twain
        /// <summary>
        /// No selection dialog is shown and the state is left unchanged; the call just returns
        /// true, whereas GdPicture opens the TWAIN Select Source dialog.
        /// </summary>
        public bool TwainSelectSource(IntPtr hwnd) { return true; }

        public bool TwainOpenDefaultSource(IntPtr hwnd)
        {
            _twainState = TwainStatus.TWAIN_SOURCE_OPEN;
            return true;
        }

        public TwainStatus TwainGetState() { return _twainState; }

        /// <summary>
        /// No setup window is shown here; the result only tells whether a source is open, whereas
        /// GdPicture opens the source's own setup dialog.
        /// </summary>
        public bool TwainShowSetupDialogSource(IntPtr hwnd) { return _twainState == TwainStatus.TWAIN_SOURCE_OPEN; }

        public bool TwainSetPixelType(TwainPixelType pixelType) { return setCapability("PixelType", pixelType); }

        public bool TwainSetBitDepth(int bitDepth) { return setCapability("BitDepth", bitDepth); }

        public bool TwainSetResolution(int resolution) { return setCapability("Resolution", resolution); }

        public bool TwainSetBrightness(int brightness) { return setCapability("Brightness", brightness); }

        public bool TwainSetContrast(int contrast) { return setCapability("Contrast", contrast); }

        public bool TwainSetAutoBrightness(bool autoBrightness) { return setCapability("AutoBrightness", autoBrightness); }

        public bool TwainSetIndicators(bool showIndicators) { return setCapability("Indicators", showIndicators); }

        public bool TwainSetHideUI(bool hideUI) { return setCapability("HideUI", hideUI); }

        /// <summary>
        /// The settings are only recorded here and the acquired page does not depend on them,
        /// whereas GdPicture sends each one to the TWAIN source as a capability.
        /// </summary>
        private bool setCapability(string name, object value)
        {
            if (_twainState != TwainStatus.TWAIN_SOURCE_OPEN)
                return false;
            _twainCapabilities[name] = value;
            return true;
        }

        /// <summary>
        /// Acquires one page: the image file named by TWAIN_SOURCE_IMAGE; 0 when there is none.
        /// </summary>
        public int TwainAcquireToGdPictureImage(IntPtr hwnd)
        {
            string source = Environment.GetEnvironmentVariable(TWAIN_SOURCE_IMAGE);
            if (_twainState != TwainStatus.TWAIN_SOURCE_OPEN || String.IsNullOrEmpty(source))
                return 0;
            return CreateGdPictureImageFromFile(source);
        }

        public bool TwainCloseSource()
        {
            _twainState = TwainStatus.TWAIN_SM_OPEN;
            return true;
        }
        #endregion
    }
}
