using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OcrTools.Library.Common;
using OcrTools.Library.DocumentsLayout;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace OcrTools.Tests
{
    /// <summary>
    /// Drives the program's windows as an operator would: a timer on the test's thread hands each
    /// window that shows up to the test, and answers message boxes, keeping their texts.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs start; every visible window not yet dealt with goes to handle, which returns true
        /// once it has acted on it. Message boxes are answered with answer.
        /// </summary>
        public static void Run(Action start, Func<Form, bool> handle, DialogResult answer = DialogResult.Yes)
        {
            // Takes up a quit message that an Application.Exit outside a window loop has left.
            Application.DoEvents();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || handled.Contains(form))
                        continue;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        handled.Add(form);
                        Messages.Add((string)Field(form, "msgbox_text"));
                        form.DialogResult = answer;
                    }
                    else if (handle != null && handle(form))
                        handled.Add(form);
                }
            };
            timer.Start();
            try { start(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Runs steps on a window once the current event is over.
        /// </summary>
        public static void Later(Form form, Action steps)
        {
            form.BeginInvoke(new MethodInvoker(steps));
        }

        /// <summary>
        /// Clicks a button or a menu item of a window.
        /// </summary>
        public static void Click(object window, string name)
        {
            object control = Field(window, name);
            if (control is Button)
                ((Button)control).PerformClick();
            else
                ((ToolStripItem)control).PerformClick();
        }

        public static void Main(params string[] args)
        {
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(target, args);
            }
            throw new MissingMethodException(name);
        }

        public const int PageWidth = 624, PageHeight = 600;

        /// <summary>
        /// Draws a document with the values written in the areas of the default layout, 96 dpi,
        /// and hands it to the stand-in scanner turned as the scan turns it back (90 degrees).
        /// </summary>
        public static void Document(IDictionary<string, string> values)
        {
            Hashtable fields = LayoutBase.GetDefaultFields();
            Bitmap page = new Bitmap(PageWidth, PageHeight);
            using (Graphics g = Graphics.FromImage(page))
            using (Font font = new Font(FontFamily.GenericSansSerif, 18, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                foreach (KeyValuePair<string, string> value in values)
                {
                    LayoutField field = (LayoutField)fields[value.Key];
                    g.DrawString(value.Value, font, Brushes.Black, field.LeftArea * 96 + 4, field.TopArea * 96 + 4);
                }
            }
            page.RotateFlip(RotateFlipType.Rotate270FlipNone);
            Scanner(page);
        }

        /// <summary>
        /// Makes page the one the stand-in scanner acquires.
        /// </summary>
        public static void Scanner(Bitmap page)
        {
            string path = Path.Combine(Path.GetTempPath(), "ocrtools-page.png");
            using (FileStream stream = new FileStream(path, FileMode.Create))
                page.Save(stream, ImageFormat.Png);
            Environment.SetEnvironmentVariable("TWAIN_SOURCE_IMAGE", path);
        }

        /// <summary>
        /// Drags the middle of a field's region on a viewer that shows the scanned document.
        /// </summary>
        public static void Drag(GdPicture.GdViewer viewer, LayoutField field, float dxInches, float dyInches)
        {
            float scale = Math.Min(viewer.ClientSize.Width / (float)PageWidth, viewer.ClientSize.Height / (float)PageHeight);
            float left = (viewer.ClientSize.Width - PageWidth * scale) / 2, top = (viewer.ClientSize.Height - PageHeight * scale) / 2;
            Func<float, float, MouseEventArgs> at = (x, y) => new MouseEventArgs(MouseButtons.Left, 1,
                (int)Math.Round(left + (field.LeftArea + field.WidthArea / 2 + x) * 96 * scale),
                (int)Math.Round(top + (field.TopArea + field.HeightArea / 2 + y) * 96 * scale), 0);
            Call(viewer, "OnMouseDown", at(0, 0));
            Call(viewer, "OnMouseMove", at(dxInches, dyInches));
            Call(viewer, "OnMouseUp", at(dxInches, dyInches));
        }

        public static Size JpegSize(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open))
            using (Image image = Image.FromStream(stream))
                return image.Size;
        }

        public static string TmpFile(string name)
        {
            return Path.Combine(Utils.GetApplicationDirectory(), "TMPFILES", name);
        }
    }
}
