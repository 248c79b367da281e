/*
 * Scans a document, runs OCR over the current layout's regions, and shows each visible field as a
 * labelled upper-case text box whose edits are validated as they are typed. On confirmation it
 * writes the values, the image and a FINISH marker into TMPFILES under the application directory,
 * then exits; cancelling writes a CANCEL marker instead. SetDocument starts a waiting screen on
 * its own thread, loads the layouts and calls scanDocument, which opens the image, builds the
 * rows, recognizes and corrects. The layout's LayoutsFields and the text boxes are linked only by
 * field name: setValuesFromControls copies the UI into the fields and fillControlValues copies
 * them back. With automation off, building rows, recognition and correction are skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO;
using Lib = OcrTools.Library;

namespace OcrTools
{
    /// <summary>
    /// Gestione riconoscimento campi - produce un file di export con i valori riconosciuti.
    /// </summary>
    public partial class frmOcrAutomation : frmLayoutBase
    {
        //private members
        private frmWaitingScreen _frmWait = new frmWaitingScreen();
        /// <summary>
        /// A field's row panel is named with this prefix and its text box with the bare field name,
        /// so field "X" lives in Controls["Container_X"].Controls["X"]; every lookup rebuilds this
        /// key.
        /// </summary>
        private const string CTRL_CONTAINER = "Container_";
        private string _defaultDir;
        /// <summary>
        /// Kept so that btnScanAgain rescans with the same document type given to SetDocument.
        /// </summary>
        private string _docType;

        /// <summary>
        /// Imposta l'uso automatizzato di OCR.
        /// </summary>
        /// <param name="ocrAutomationEnabled"></param>
        public frmOcrAutomation(bool ocrAutomationEnabled)
        {
            // Must run before the try, because the mode branch moves and hides designer controls.
            InitializeComponent();
            try
            {
                _ocrAutomationEnabled = ocrAutomationEnabled;
                // Without automation the toolbar moves up from 539 to 354, over the panel's area,
                // and the form loses the panel's 181 pixels of height.
                if (!_ocrAutomationEnabled)
                {
                    this.btnDoOcr.Visible = false;
                    this.gbxToolbar.Top = this.tlpDataRecognized.Top;
                    this.Height -= this.tlpDataRecognized.Height;
                }
                _defaultDir = Lib.Common.Utils.GetApplicationDirectory();

                Lib.Common.Utils.PrepareDirectories();
            }
            catch (Exception ex) { Lib.Common.Dialogs.ShowError(ex.Message); }
        }

        /// <summary>
        /// Scansione e inizializzazione documento da lavorare.
        /// </summary>
        /// <param name="docType"></param>
        public void SetDocument(string docType)
        {
            try
            {
                // ThreadJob shows the waiting screen modally on this separate thread, so its
                // ShowDialog blocks that thread while the scan runs on the calling one; _frmWait
                // is then driven only through its ThreadSafe methods.
                ThreadStart job = new ThreadStart(ThreadJob);
                Thread thread = new Thread(job);
                thread.Start();

                _docType = docType;

                //scansione e caricamento immagine
                string filename = Lib.Common.Utils.GetLayoutPathFilename();
                this.loadLayouts(filename);
                // The first scan passes false for showIndicator; btnScanAgain passes true.
                this.scanDocument(false);
            }
            catch (Exception ex)
            {
                // The waiting screen is closed before the error dialog so it does not stay open
                // after a failure.
                _frmWait.CloseFormThreadSafe();
                Lib.Common.Dialogs.ShowError(ex.Message);
            }
        }

        private void scanDocument(bool showIndicator)
        {
            base.SetCurrentDocument(_docType);

            System.Threading.Thread.Sleep(100);
            _frmWait.setStatusScanThreadSafe();

            // The Twain form scans for the current document, and its image stream is opened by the
            // base form; it is closed only after the regions are refreshed.
            frmTwain frmtwain = new frmTwain(base.CurrentDocument);
            frmtwain.ShowIndicator = showIndicator;

            frmtwain.Scan();
            Stream stream = frmtwain.GetImageStream();

            System.Threading.Thread.Sleep(100);
            _frmWait.setStatusOcrThreadSafe();

            base.openImage(stream, false);
            base.refreshRegions(true);
            frmtwain.Close();

            //lancio il riconoscimento
            this.createControls();
            // createControls must come first: fillControlValues looks up rows by name, and a
            // missing row makes Controls[...] return null and the next access throw.
            this.recognizeValues();

            _frmWait.CloseFormThreadSafe();

            System.Threading.Thread.Sleep(100);
            // fixData reads the text boxes first, so here it starts from the OCR values just
            // shown.
            this.fixData();

        }

        #region General events
        /// <summary>
        /// Invoca correzione dati.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCleanData_Click(object sender, EventArgs e)
        {
            fixData();
        }
        #endregion

        #region UI events

        /// <summary>
        /// Retries OCR only on the regions (DoOcrOnRegions) of the same image and layout, then
        /// refills the boxes and corrects them; the button is hidden when automation is off.
        /// </summary>
        private void btnDoOcr_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Lib.OcrEngine ocr = new Lib.OcrEngine(_gdpImaging, gdvViewer, _imageId, _currentLayout);
            ocr.DoOcrOnRegions();

            this.fillControlValues();
            Cursor.Current = Cursors.Default;

            //correggo errori ocr
            this.fixData();
        }

        /// <summary>
        /// Aggiornamento layoutfield in seguito a modifica valore da interfaccia.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            Control txtSender = (Control)sender;

            // Only text boxes built by createControls use this handler, and each is named after
            // its field, so the key matches; the field is revalidated on every key release, red
            // marking an invalid value.
            Lib.DocumentsLayout.LayoutField lf = (Lib.DocumentsLayout.LayoutField)_currentLayout.LayoutsFields[txtSender.Name];
            lf.Value = txtSender.Text;
            lf.Validate();
            if (!lf.IsValid)
                txtSender.BackColor = Color.Red;
            else
                txtSender.BackColor = Color.White;
        }

        #endregion

        #region Dialog events

        /// <summary>
        /// Esportazione dei valori
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Only with automation are UI values copied back and checked; declining the
                // question returns with nothing exported, leaving the user free to edit.
                if (_ocrAutomationEnabled)
                {
                    setValuesFromControls();
                    if (!this._currentLayout.AllDataIsValid())
                    {
                        if (!Lib.Common.Dialogs.ShowQuestion("Non tutti i valori risultano corretti,\n\r si vuole confermare lo stesso?"))
                            return;
                    }
                }
                // FINISH is written only after data.csv and the image exist; exportImage releases
                // the image, so _imageId must not be used after it.
                this.exportValues();
                this.exportImage();
                this.finishExport();
                Application.Exit();
            }
            catch (Exception ex) { Lib.Common.Dialogs.ShowError(ex.Message); }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block exits the application even if writing the CANCEL marker fails.
                this.cancelExport();
            }
            catch (Exception ex) { Lib.Common.Dialogs.ShowError(ex.Message); }
            finally
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Enter is turned into Tab so the user moves to the next box.
        /// </summary>
        private void general_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
        #endregion

        /// <summary>
        /// Holds one string, set in the constructor and readable and writable through Message.
        /// </summary>
        public class CustomEventArgs : EventArgs
        {
            private string message;

            public CustomEventArgs(string s)
            {
                message = s;
            }

            public String Message
            {
                get { return message; }
                set { message = value; }
            }
        }
        /// <summary>
        /// Runs on the worker thread; ShowDialog blocks here until CloseFormThreadSafe closes the
        /// screen.
        /// </summary>
        private void ThreadJob()
        {
            Cursor.Current = Cursors.WaitCursor;
            _frmWait.ShowDialog();
        }

        #region private methods
        //crea tutti i controlli come checkbox o textbox
        private void createControls()
        {
            // With automation off the panel stays empty, so export writes no field lines.
            if (!_ocrAutomationEnabled)
                return;
            //inizializzo tlpDataRecognized in base ai campi del layout corrente
            for (int i = this.tlpDataRecognized.Controls.Count - 1; i >= 0; i--)
                this.tlpDataRecognized.Controls[i].Dispose();
            // The reverse loop disposes the old rows from the end, since disposal removes each one
            // from the panel and would shift forward indices; Clear then empties what is left.
            this.tlpDataRecognized.Controls.Clear();
            // Each field is enumerated as a DictionaryEntry and sorted with LayoutFieldComparer,
            // which sets the top-down row order; any sort failure becomes one generic error.
            ArrayList arrLayouts = new ArrayList(_currentLayout.LayoutsFields);
            IComparer lfc;
            try
            {
                lfc = new Lib.LayoutFieldComparer();
                arrLayouts.Sort(lfc);
            }
            catch
            {
                throw new Exception("Errore ordinamento controlli UI.");
            }

            foreach (DictionaryEntry de in arrLayouts)
            {
                Lib.DocumentsLayout.LayoutField lf = (Lib.DocumentsLayout.LayoutField)de.Value;
                // Each visible field gets a 390x22 row: a 130-wide label and a 200-wide text box.
                if (lf.Visible)
                {
                    Label l = new Label();
                    l.AutoSize = false;
                    l.Name = "lbl" + lf.Name;
                    l.Text = lf.Label;
                    l.Font = new Font(FontFamily.GenericSansSerif, 11);
                    l.Width = 130;

                    TextBox txt = new TextBox();
                    txt.KeyDown += new KeyEventHandler(general_KeyDown);
                    txt.CharacterCasing = CharacterCasing.Upper;
                    txt.Name = lf.Name;
                    txt.Width = 200;
                    // KeyDown maps Enter to Tab, and KeyUp writes the text into the field and
                    // validates it.
                    txt.KeyUp += new KeyEventHandler(textBox_KeyUp);

                    FlowLayoutPanel flp = new FlowLayoutPanel();
                    flp.Width = 390;
                    flp.Height = 22;
                    flp.Name = CTRL_CONTAINER + lf.Name;
                    flp.Controls.Add(l);
                    flp.Controls.Add(txt);
                    this.tlpDataRecognized.Controls.Add(flp);

                }
            }
        }

        //stabilisce il valore di default per tutti i controlli partendo dal relativo layoutfield
        private void fillControlValues()
        {
            foreach (DictionaryEntry de in _currentLayout.LayoutsFields)
            {
                Lib.DocumentsLayout.LayoutField lf = (Lib.DocumentsLayout.LayoutField)de.Value;
                // A field with a null Value keeps whatever text its box already had.
                if (lf.Value != null && lf.Visible)
                {
                    TextBox txt = (TextBox)tlpDataRecognized.Controls[CTRL_CONTAINER + lf.Name].Controls[lf.Name];
                    if (!lf.IsValid)
                        txt.BackColor = Color.Red;
                    else
                        txt.BackColor = Color.White;
                    txt.Text = lf.Value.ToString();
                }
            }
        }        

        private void recognizeValues()
        {
            if (!_ocrAutomationEnabled)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // Unlike the retry button, this runs OCR over the whole layout document.
            Lib.OcrEngine ocr = new Lib.OcrEngine(_gdpImaging, gdvViewer, _imageId, _currentLayout);
            ocr.DoOcrOnLayoutDocument();
            //assegna i valori ai controlli visibili
            this.fillControlValues();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// esporta i valori creando un file separato da ';', il primo campo è il nome del campo, il secondo il valore
        /// </summary>
        private void exportValues()
        {
            // The path is the application directory plus \TMPFILES\data.csv; StreamWriter
            // overwrites any earlier file.
            string filename = Lib.Common.Utils.GetApplicationDirectory() + @"\TMPFILES";
            filename += @"\data.csv";
            using (StreamWriter sw = new StreamWriter(filename))
            {
                foreach (DictionaryEntry de in _currentLayout.LayoutsFields)
                {
                    Lib.DocumentsLayout.LayoutField lf = (Lib.DocumentsLayout.LayoutField)de.Value;
                    if (lf.Visible)
                    {
                        Control container = tlpDataRecognized.Controls[CTRL_CONTAINER + lf.Name];
                        Control ctrl = container != null ? container.Controls[lf.Name] : null;
                        // Visible fields without a row are skipped; each line is "NAME;TEXT", with
                        // the text written as typed, without quoting.
                        if (ctrl != null)
                        {
                            //il valore è sempre una stringa, il caller effettuerà le validazioni del caso
                            sw.WriteLine(lf.Name + ";" + ctrl.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// esporta l'immagine nella stessa directory dei valori
        /// </summary>
        private void exportImage()
        {
            string filename = Lib.Common.Utils.GetApplicationDirectory() + @"\TMPFILES";
            filename += @"\documentimage.jpg";
            // Saved at JPEG quality 100 and the image released at once.
            _gdpImaging.SaveAsJPEG(_imageId, filename, 100);
            _gdpImaging.ReleaseGdPictureImage(_imageId);
        }

        private void finishExport()
        {
            string filename = Lib.Common.Utils.GetApplicationDirectory() + @"\TMPFILES";
            filename += @"\FINISH";
            using (StreamWriter sw = new StreamWriter(filename))
            {
                // The file holds only the current time; its presence signals the confirmation.
                sw.WriteLine(DateTime.Now.ToString());
            }
        }

        private void cancelExport()
        {
            string filename = Lib.Common.Utils.GetApplicationDirectory() + @"\TMPFILES";
            filename += @"\CANCEL";
            using (StreamWriter sw = new StreamWriter(filename))
            {
                // Same as FINISH, but marks a cancellation.
                sw.WriteLine(DateTime.Now.ToString());
            }
        }

        private void fixData()
        {
            if (!_ocrAutomationEnabled)
                return;
            // Order matters: UI to fields, CleanData, DataFixer.FixAllValues, ValidateData, then
            // fields to UI, so manual edits feed the correction and the colours reflect the
            // corrected values.
            this.setValuesFromControls();
            this._currentLayout.CleanData();
            Lib.DataFixer fixer = new Lib.DataFixer(_currentLayout);
            fixer.FixAllValues();
            this._currentLayout.ValidateData();

            this.fillControlValues();
        }

        private void setValuesFromControls()
        {
            foreach (DictionaryEntry de in _currentLayout.LayoutsFields)
            {
                Lib.DocumentsLayout.LayoutField lf = (Lib.DocumentsLayout.LayoutField)de.Value;
                if (lf.Visible)
                {
                    Control container = this.tlpDataRecognized.Controls[CTRL_CONTAINER + lf.Name];
                    Control ctrl = container != null ? container.Controls[lf.Name] : null;
                    // A field whose row is missing keeps its current value.
                    if (ctrl != null)
                        lf.Value = ctrl.Text;
                }
            }
        }

        #endregion

        private void btnCfgTwain_Click(object sender, EventArgs e)
        {
            // TopMost is dropped so the Twain dialog can appear above this form, and restored
            // afterwards, also after an error.
            this.TopMost = false;
            try
            {
                frmTwain frmtwain = new frmTwain(base.CurrentDocument);
                frmtwain.ShowDialog();
                frmtwain.Dispose();
            }
            catch (Exception ex) { Lib.Common.Dialogs.ShowError(ex.Message); }
            this.TopMost = true;
        }

        private void btnScanAgain_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            try
            {
                // A rescan rebuilds the rows and reruns OCR, so earlier edits are lost.
                this.scanDocument(true); 
            }
            catch (Exception ex) { Lib.Common.Dialogs.ShowError(ex.Message); }
            this.TopMost = true;
        }
    }
}
