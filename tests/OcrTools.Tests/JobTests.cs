/*
 * Runs the program end to end. Each test either starts it through Ui.Main with a command-line
 * switch or calls a form's handler directly, and most give Ui.Run a handler that receives the
 * forms as they open, acts on the ones it knows through Ui.Later and Ui.Click, and returns false
 * for the rest. Results are checked on disk: the temporary folder's data.csv, documentimage.jpg,
 * FINISH and CANCEL files, saved JPEG sizes and settings files. They are also checked in the
 * messages gathered in Ui.Messages. The tests share these files, so the constructor clears them,
 * and tests that change lasting files put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OcrTools.Library;
using OcrTools.Library.Common;
using OcrTools.Library.DocumentsLayout;
using Xunit;

namespace OcrTools.Tests
{
    /// <summary>
    /// The jobs of the program, each run as its users run it: the command line, then the windows.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// These are the values each field of the passport layout is expected to read: one entry
        /// per field, twelve in all. The constructor passes them to Ui.Document, and a confirmed
        /// OCR run writes them to data.csv as key;value lines.
        /// </summary>
        public static readonly Dictionary<string, string> Passport = new Dictionary<string, string>
        {
            { InteropConstants.OCR_NOME, "MARIO" }, { InteropConstants.OCR_COGNOME, "ROSSI" },
            { InteropConstants.OCR_DATANASCITA, "12/03/1980" }, { InteropConstants.OCR_LUOGONASCITA, "ROMA" },
            { InteropConstants.OCR_NAZIONE, "ITALIANA" }, { InteropConstants.OCR_LUOGORESIDENZA, "MILANO" },
            { InteropConstants.OCR_INDIRIZZO, "VIA VERDI 10" }, { InteropConstants.OCR_DATASCADENZADOCUMENTO, "01/02/2030" },
            { InteropConstants.OCR_DATARILASCIODOCUMENTO, "01/02/2020" }, { InteropConstants.OCR_NUMERODOCUMENTO, "YA1234567" },
            { InteropConstants.OCR_SESSO, "M" }, { InteropConstants.OCR_TIPODOCUMENTO, "PASSAPORTO" },
        };

        /// <summary>
        /// xUnit makes a new instance for every test, so each test starts with no messages, none of
        /// the four output files, no saved preview settings, and Passport as the document.
        /// </summary>
        public JobTests()
        {
            Ui.Messages.Clear();
            Utils.PrepareDirectories();
            foreach (string name in new[] { "data.csv", "documentimage.jpg", "FINISH", "CANCEL" })
                File.Delete(Ui.TmpFile(name));
            File.Delete(Utils.GetTwainPreviewConfigPathFilename());
            Ui.Document(Passport);
        }

        [Fact]
        public void OcrAutomationConfirmWritesDataImageAndFinish()
        {
            // /O with dtPassport opens the OCR window for that document type. Confirming it at
            // once must write all the values, the page image and FINISH.
            Ui.Run(() => Ui.Main("/O", "dtPassport"), form =>
            {
                if (!(form is frmOcrAutomation)) return false;
                Ui.Later(form, () => Ui.Click(form, "btnOk"));
                return true;
            });

            string[] lines = File.ReadAllLines(Ui.TmpFile("data.csv"));
            // Both sides are sorted, so the order of the lines in data.csv does not matter.
            Assert.Equal(Passport.Select(v => v.Key + ";" + v.Value).OrderBy(l => l), lines.OrderBy(l => l));
            // The page image is saved at the page's full size, with no scaling.
            Assert.Equal(new Size(Ui.PageWidth, Ui.PageHeight), Ui.JpegSize(Ui.TmpFile("documentimage.jpg")));
            Assert.True(File.Exists(Ui.TmpFile("FINISH")));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void InvalidValuesAreRedAndAskBeforeConfirmingThenCancelWritesCancel()
        {
            Dictionary<string, string> values = new Dictionary<string, string>(Passport);
            // A bare year is not a valid birth date, so this field's box must come up red.
            values[InteropConstants.OCR_DATANASCITA] = "1980";
            Ui.Document(values);
            Color birthDate = Color.Empty, edited = Color.Empty;
            Ui.Run(() => Ui.Main("/O", "dtPassport"), form =>
            {
                if (!(form is frmOcrAutomation)) return false;
                Ui.Later(form, () =>
                {
                    TextBox box = (TextBox)form.Controls.Find(InteropConstants.OCR_SESSO, true).Single();
                    birthDate = form.Controls.Find(InteropConstants.OCR_DATANASCITA, true).Single().BackColor;
                    // Setting Text does not raise KeyUp, so the handler is called by hand to make
                    // the form check the new value. X is not a valid sex, so that box turns red
                    // too.
                    box.Text = "X";
                    Ui.Call(form, "textBox_KeyUp", box, new KeyEventArgs(Keys.X));
                    edited = box.BackColor;
                    Ui.Click(form, "btnOk");
                    // Passing DialogResult.No to Ui.Run declines the confirmation, so btnOk must
                    // not write FINISH.
                    Assert.False(File.Exists(Ui.TmpFile("FINISH")));
                    Ui.Click(form, "btnCancel");
                });
                return true;
            }, DialogResult.No);

            Assert.Equal(Color.Red, birthDate);
            Assert.Equal(Color.Red, edited);
            // The question is shown once, with its text exactly as the program writes it, the \n\r
            // included.
            Assert.Equal(new[] { "Non tutti i valori risultano corretti,\n\r si vuole confermare lo stesso?" }, Ui.Messages);
            // Cancelling writes CANCEL and never writes data.csv.
            Assert.False(File.Exists(Ui.TmpFile("data.csv")));
            Assert.True(File.Exists(Ui.TmpFile("CANCEL")));
        }

        [Fact]
        public void RetryReadsTheRegionsWhereTheOperatorMovedThem()
        {
            string lastname = null;
            Ui.Run(() => Ui.Main("/O", "dtPassport"), form =>
            {
                if (!(form is frmOcrAutomation)) return false;
                Ui.Later(form, () =>
                {
                    LayoutBase layout = (LayoutBase)Ui.Field(form, "_currentLayout");
                    // Moves the surname region 0.45 up, onto the line where the name is printed,
                    // so reading again with btnDoOcr fills the surname box with MARIO.
                    Ui.Drag(((frmOcrAutomation)form).gdvViewer, (LayoutField)layout.LayoutsFields[InteropConstants.OCR_COGNOME], 0, -0.45f);
                    Ui.Click(form, "btnDoOcr");
                    lastname = form.Controls.Find(InteropConstants.OCR_COGNOME, true).Single().Text;
                    Ui.Click(form, "btnCancel");
                });
                return true;
            });

            Assert.Equal("MARIO", lastname);
        }

        [Fact]
        public void ScanThatFailsIsReportedAndTheWindowStaysUsable()
        {
            // An empty TWAIN settings file for the passport type makes the scan fail. The finally
            // block deletes it so later tests scan normally.
            string settings = Utils.GetTwainImportConfigPathFilename("DTPASSPORT");
            File.WriteAllText(settings, "");
            bool waiting = true, topMost = false;
            Exception rescan = null, twainSettings = null;
            try
            {
                Ui.Run(() => Ui.Main("/O", "dtPassport"), form =>
                {
                    if (!(form is frmOcrAutomation)) return false;
                    Ui.Later(form, () =>
                    {
                        // The wait window must be hidden again once the scan has failed.
                        waiting = ((Form)Ui.Field(form, "_frmWait")).Visible;
                        // Record.Exception catches anything the clicks throw, so the checks below
                        // can show that both buttons still work after the failure.
                        rescan = Record.Exception(() => Ui.Click(form, "btnScanAgain"));
                        twainSettings = Record.Exception(() => Ui.Click(form, "btnCfgTwain"));
                        topMost = form.TopMost;
                        Ui.Click(form, "btnCancel");
                    });
                    return true;
                });
            }
            finally { File.Delete(settings); }

            Assert.False(waiting);
            Assert.Null(rescan);
            Assert.Null(twainSettings);
            Assert.True(topMost);
            // Only the number of messages is checked, not their text.
            Assert.Equal(3, Ui.Messages.Count);
            Assert.True(File.Exists(Ui.TmpFile("CANCEL")));
        }

        [Fact]
        public void NoOcrConfirmWritesTheImageAndAnEmptyDataFile()
        {
            Ui.Run(() => Ui.Main("/NOOCR", "dtPassport"), form =>
            {
                if (!(form is frmOcrAutomation)) return false;
                Ui.Later(form, () => Ui.Click(form, "btnOk"));
                return true;
            });

            // /NOOCR skips reading: data.csv is still written, but empty, next to the image and
            // FINISH.
            Assert.Empty(File.ReadAllText(Ui.TmpFile("data.csv")));
            Assert.True(File.Exists(Ui.TmpFile("documentimage.jpg")));
            Assert.True(File.Exists(Ui.TmpFile("FINISH")));
        }

        [Fact]
        public void ImportScansToTheFileAsTheSavedPreviewSettingsSay()
        {
            // The preview form is made but never shown. Its save handler is called directly to
            // store a 50 per cent scale and autorotation as the preview settings, which /I then
            // uses without opening any window.
            frmTwainPreview preview = new frmTwainPreview();
            ((TextBox)Ui.Field(preview, "txtScaleImage")).Text = "50";
            ((CheckBox)Ui.Field(preview, "chkAutorotate")).Checked = true;
            Ui.Run(() => Ui.Call(preview, "btnSaveTwainCfg_Click", null, EventArgs.Empty), null);
            string target = Path.Combine(Path.GetTempPath(), "ocrtools-import.jpg");
            File.Delete(target);

            Ui.Run(() => Ui.Main("/I", target), null);

            // The 50 per cent scale halves both sides of the page.
            Assert.Equal(new Size(Ui.PageWidth / 2, Ui.PageHeight / 2), Ui.JpegSize(target));
        }

        [Fact]
        public void PreviewScansRotatesAndSavesScaledOnExportAndOk()
        {
            string target = Path.Combine(Path.GetTempPath(), "ocrtools-preview.jpg");
            string exported = Path.Combine(Path.GetTempPath(), "ocrtools-export.jpg");
            File.Delete(target);
            File.Delete(exported);

            // With -s after the target, the preview window opens. Scanning, rotating, exporting
            // and confirming all run in one deferred action.
            Ui.Run(() => Ui.Main("/I", target, "-s"), form =>
            {
                if (form is frmTwainPreview)
                    Ui.Later(form, () =>
                    {
                        ((TextBox)Ui.Field(form, "txtScaleImage")).Text = "50";
                        Ui.Click(form, "btnScan");
                        Ui.Click(form, "btnRuota");
                        Ui.Click(form, "btnEsportaImmagine");
                        Ui.Click(form, "btnOk");
                    });
                else if (form.GetType().Name == "DialogForm")
                {
                    // DialogForm is the save dialog's window and is found by its type name. Its
                    // owner field leads to the dialog object, whose file-name box and save button
                    // are set and clicked directly, sending the export to exported.
                    object dialog = Ui.Field(form, "owner");
                    ((ComboBox)Ui.Field(dialog, "fileNameComboBox")).Text = exported;
                    Ui.Click(dialog, "openSaveButton");
                }
                else
                    return false;
                return true;
            });

            // Both the exported image and the confirmed target carry the 50 per cent scale typed
            // into the preview.
            Assert.Equal(new Size(Ui.PageWidth / 2, Ui.PageHeight / 2), Ui.JpegSize(exported));
            Assert.Equal(new Size(Ui.PageWidth / 2, Ui.PageHeight / 2), Ui.JpegSize(target));
        }

        [Fact]
        public void CommandLineAndDictionaryErrorsEndInTheErrorDialog()
        {
            // /X is not a known switch and /O lacks its document type, so both must end in the
            // syntax message.
            Ui.Run(() => Ui.Main("/X"), null);
            Ui.Run(() => Ui.Main("/O"), null);
            // The dictionary folder is moved aside so that /A finds no 'ita' dictionary. It is
            // moved back in finally even if the run throws.
            Directory.Move(Utils.GetDictionaryPath(), Utils.GetDictionaryPath() + ".off");
            try { Ui.Run(() => Ui.Main("/A"), null); }
            finally { Directory.Move(Utils.GetDictionaryPath() + ".off", Utils.GetDictionaryPath()); }

            string syntax = "Sintassi dei parametri errata. \r\n L'applicazione verrà terminata.";
            Assert.Equal(new[] { syntax, syntax, "Cartella dizionario 'ita' non presente!\r\n impossibile proseguire." }, Ui.Messages);
        }

        [Fact]
        public void LauncherOcrMenuOpensTheOcrOfTheDocumentPicked()
        {
            List<string> documents = new List<string>();
            // Each menu handler is called on a fresh frmMain. The OCR window it opens reports its
            // layout's document type and is then cancelled.
            foreach (string item in new[] { "patenteToolStripMenuItem_Click", "cartaIdentitàFrontaleToolStripMenuItem_Click" })
                Ui.Run(() => Ui.Call(new frmMain(), item, null, EventArgs.Empty), form =>
                {
                    if (!(form is frmOcrAutomation)) return false;
                    Ui.Later(form, () =>
                    {
                        documents.Add(((LayoutBase)Ui.Field(form, "_currentLayout")).IdentityDocumentType);
                        Ui.Click(form, "btnCancel");
                    });
                    return true;
                });

            Assert.Equal(new[] { "dtDriverLicenseBadge", "dtIdentityCardFront" }, documents);
            Assert.True(File.Exists(Ui.TmpFile("CANCEL")));
        }

        [Fact]
        public void LayoutManagerDrawsTheRegionsAndReadsAMovedRegionBack()
        {
            LayoutBase passport = null;
            int regions = 0, opened = 0;
            string status = null;
            // /A opens frmMain, whose setup button is clicked. Any frmTwain that opens gets its
            // scan clicked, and the checks run in frmMapManager.
            Ui.Run(() => Ui.Main("/A"), form =>
            {
                if (form is frmMain)
                    Ui.Later(form, () => { Ui.Click(form, "btnSetup"); form.Close(); });
                else if (form is frmTwain)
                    Ui.Later(form, () => Ui.Click(form, "btnScan"));
                else if (form is frmMapManager)
                    Ui.Later(form, () =>
                    {
                        GdPicture.GdViewer viewer = ((frmMapManager)form).gdvViewer;
                        // opened holds the number of regions drawn when the window first shows an
                        // image, or -1 when it shows none.
                        opened = (int)Ui.Field(viewer, "_imageId") != 0 ? ((System.Collections.ICollection)Ui.Field(viewer, "_regions")).Count : -1;
                        Ui.Click(form, "loadImageFromTWAINToolStripMenuItem");
                        regions = ((System.Collections.ICollection)Ui.Field(viewer, "_regions")).Count;
                        passport = (LayoutBase)Ui.Field(form, "_currentLayout");
                        // Drags the surname region 1 to the right and 0.1 down. The asserts below
                        // expect it at left 1.5 and top 1.05, compared to one decimal place.
                        Ui.Drag(viewer, (LayoutField)passport.LayoutsFields[InteropConstants.OCR_COGNOME], 1, 0.1f);
                        status = form.Controls.OfType<StatusStrip>().Single().Items["lblEditRegion"].Text;
                        // The OCR test is expected to show a single message that lists the name
                        // field read as MARIO.
                        Ui.Click(form, "testOcrToolStripMenuItem");
                        ((ToolStripMenuItem)Ui.Field(form, "typeToolStripMenuItem")).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Patente").PerformClick();
                        form.Close();
                    });
                else
                    return false;
                return true;
            });

            // There are twelve regions, one per passport field, both when the window opens and
            // after loading from TWAIN.
            Assert.Equal(12, opened);
            Assert.Equal(12, regions);
            Assert.Equal("Editing element: " + InteropConstants.OCR_COGNOME, status);
            LayoutField lastname = (LayoutField)passport.LayoutsFields[InteropConstants.OCR_COGNOME];
            Assert.Equal(1.5, lastname.LeftArea, 1);
            Assert.Equal(1.05, lastname.TopArea, 1);
            Assert.Contains(InteropConstants.OCR_NOME + " : MARIO", Ui.Messages.Single());
        }

        [Fact]
        public void TwainSettingsAreKeptPerDocumentTypeAndResetRemovesOnlyThem()
        {
            string own = Utils.GetTwainImportConfigPathFilename("DTPASSPORT");
            // The preview settings file is written first, so the reset can be shown to leave it in
            // place.
            File.WriteAllText(Utils.GetTwainPreviewConfigPathFilename(), "");
            frmTwain twain = new frmTwain("DTPASSPORT");
            twain.chkAutoDesk.Checked = true;
            twain.hsbBrightness.Value = 100;
            Ui.Run(() => Ui.Call(twain, "btnSaveCfgTwain_Click", null, EventArgs.Empty), null);

            // A new form for the same type reads the saved values back, while one for another type
            // starts without them.
            frmTwain again = new frmTwain("DTPASSPORT");
            Assert.True(again.chkAutoDesk.Checked);
            Assert.Equal(100, again.hsbBrightness.Value);
            Assert.False(new frmTwain("DTDRIVERLICENSEBADGE").chkAutoDesk.Checked);

            // The reset deletes only this type's settings file.
            Ui.Run(() => Ui.Call(again, "btnReset_Click", null, EventArgs.Empty), null);
            Assert.False(File.Exists(own));
            Assert.True(File.Exists(Utils.GetTwainPreviewConfigPathFilename()));
            Assert.Equal(new[] { "Salvataggio effettuato.", "Reset dei valori effettuato." }, Ui.Messages);
        }

        [Fact]
        public void TwainImportWritesTestJpgInTheApplicationFolder()
        {
            string target = Path.Combine(Utils.GetApplicationDirectory(), "test.jpg");
            File.Delete(target);

            // The menu handler is called directly on a frmMain that is never shown, and it must
            // leave test.jpg in the application folder.
            Ui.Call(new frmMain(), "twainImportToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.True(File.Exists(target));
        }

        [Fact]
        public void LayoutsWindowSavesAChangedLabelToDefaultLad()
        {
            string lad = Utils.GetLayoutPathFilename();
            // The default layout file is backed up because this test saves into it. The finally
            // block copies the backup back.
            File.Copy(lad, lad + ".bak", true);
            try
            {
                Ui.Run(() => Ui.Main("/A"), form =>
                {
                    if (form is frmMain)
                        Ui.Later(form, () => { Ui.Click(form, "btnLayouts"); form.Close(); });
                    else if (form is frmManageLayout)
                        Ui.Later(form, () =>
                        {
                            ListBox layouts = (ListBox)Ui.Field(form, "lstLayouts"), fields = (ListBox)Ui.Field(form, "lstFields");
                            // Selects the driver's licence layout and its surname field. The
                            // property grid then edits that field's object, whose label is changed
                            // before saving.
                            layouts.SelectedItem = layouts.Items.Cast<LayoutBase>().Single(l => l.IdentityDocumentDescription == "Patente");
                            fields.SelectedItem = fields.Items.Cast<LayoutField>().Single(f => f.Name == InteropConstants.OCR_COGNOME);
                            ((LayoutField)((PropertyGrid)Ui.Field(form, "pgrField")).SelectedObject).Label = "Cognome titolare";
                            Ui.Click(form, "btnSave");
                            Ui.Click(form, "btnClose");
                        });
                    else
                        return false;
                    return true;
                });

                // A fresh LayoutsManager loads the saved file, so the check reads what was written
                // to disk rather than the form's objects.
                LayoutsManager manager = new LayoutsManager();
                manager.Load(lad);
                LayoutBase patente = (LayoutBase)manager.LayoutsCollection["dtDriverLicenseBadge"];
                Assert.Equal("Cognome titolare", ((LayoutField)patente.LayoutsFields[InteropConstants.OCR_COGNOME]).Label);
                // The passport's surname label stays unchanged, so the edit reached only the
                // layout that was selected.
                Assert.Equal("Cognome", ((LayoutField)((LayoutBase)manager.LayoutsCollection["dtPassport"]).LayoutsFields[InteropConstants.OCR_COGNOME]).Label);
            }
            finally
            {
                // Puts back the backed-up layout file, whatever the test did to it.
                File.Copy(lad + ".bak", lad, true);
            }
        }
    }
}
