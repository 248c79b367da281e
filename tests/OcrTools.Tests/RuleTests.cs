/*
 * Checks with xUnit facts how layouts validate, clean, sort, save and resync their fields, how
 * DataFixer repairs OCR misreadings before ValidateData, and how frmTwain applies scan settings
 * for each document type. Layout tests build a LayoutBase or LayoutsManager, set field values or
 * areas, call one library method and read the fields back. Scan tests give a drawn bitmap to the
 * scanner through Ui.Scanner, run frmTwain.Scan, and count the dark pixels (red channel below 128)
 * in the image it returns. Scan tests first delete the saved settings of the type they check, so
 * earlier runs don't change the result.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using OcrTools.Library;
using OcrTools.Library.Common;
using OcrTools.Library.DocumentsLayout;
using Xunit;

namespace OcrTools.Tests
{
    public class LayoutTests
    {
        static LayoutField Field(LayoutBase layout, string name)
        {
            return (LayoutField)layout.LayoutsFields[name];
        }

        /// <summary>
        /// Builds a one-off field with a unit area at the origin, so only the field type decides
        /// whether Validate accepts the value.
        /// </summary>
        static bool Valid(FieldType type, string value)
        {
            LayoutField field = new LayoutField("field", "Campo", type, true, true, 0, 0, 1, 1, Color.White);
            field.Value = value;
            field.Validate();
            return field.IsValid;
        }

        [Fact]
        public void ValidateFollowsTheFieldType()
        {
            // Dates must be a real day in day/month/year order with slashes, so 31/02 fails and so
            // does the ISO order.
            Assert.True(Valid(FieldType.ftDate, "12/03/1980"));
            Assert.False(Valid(FieldType.ftDate, "31/02/1980"));
            Assert.False(Valid(FieldType.ftDate, "1980-03-12"));
            Assert.True(Valid(FieldType.ftSex, "F"));
            Assert.False(Valid(FieldType.ftSex, "MASCHIO"));
            Assert.True(Valid(FieldType.ftString, "ROSSI"));
            // A blank string fails just as null does, yet an image field passes with no value at
            // all.
            Assert.False(Valid(FieldType.ftString, " "));
            Assert.False(Valid(FieldType.ftString, null));
            Assert.True(Valid(FieldType.ftImage, null));
        }

        [Fact]
        public void CleanDataJoinsSpacesDropsStrayCharactersAndUpperCases()
        {
            LayoutBase layout = new LayoutBase("dtPassport");
            // The doubled space, line breaks and stray pipe must go, and the asterisk below with
            // them, while the apostrophe, hyphen and comma are expected to survive.
            Field(layout, InteropConstants.OCR_INDIRIZZO).Value = " via  Verdi,\r\n 10 |\n";
            Field(layout, InteropConstants.OCR_COGNOME).Value = "d'Angelo-Rossi*";

            layout.CleanData();

            Assert.Equal("VIA VERDI, 10", Field(layout, InteropConstants.OCR_INDIRIZZO).Value);
            Assert.Equal("D'ANGELO-ROSSI", Field(layout, InteropConstants.OCR_COGNOME).Value);
            // OCR_NOME was never set, so CleanData must leave its null value as null.
            Assert.Null(Field(layout, InteropConstants.OCR_NOME).Value);
        }

        [Fact]
        public void AllDataIsValidLooksAtTheVisibleFieldsOnly()
        {
            LayoutBase layout = new LayoutBase("dtPassport");
            foreach (LayoutField field in layout.LayoutsFields.Values)
                field.Value = field.Type == FieldType.ftDate ? "01/01/2000" : field.Type == FieldType.ftSex ? "M" : "X";
            Assert.True(layout.AllDataIsValid());

            LayoutField name = Field(layout, InteropConstants.OCR_NOME);
            // An empty value on a hidden field is ignored, but once the field is visible again the
            // whole layout fails.
            name.Value = "";
            name.Visible = false;
            Assert.True(layout.AllDataIsValid());
            name.Visible = true;
            Assert.False(layout.AllDataIsValid());
        }

        [Fact]
        public void SaveThenLoadKeepsFieldsAreasAndTheSampleImage()
        {
            LayoutsManager manager = new LayoutsManager();
            LayoutBase passport = (LayoutBase)manager.LayoutsCollection["dtPassport"];
            LayoutField name = Field(passport, InteropConstants.OCR_NOME);
            name.Label = "Nome proprio";
            name.LeftArea = 1.25f;
            name.HeightArea = 0.5f;
            // Tag is set to 7 but expected back as 0, so it is not among the saved properties.
            name.Tag = 7;
            passport.LayoutImage = new MemoryStream(new byte[] { 1, 2, 3 });
            string path = Path.Combine(Path.GetTempPath(), "ocrtools-test.lad");
            manager.Save(path);

            LayoutsManager loaded = new LayoutsManager();
            // The constructor already fills the collection, so clearing it proves the four layouts
            // counted after Load come from the file.
            loaded.LayoutsCollection.Clear();
            loaded.Load(path);

            Assert.Equal(4, loaded.LayoutsCollection.Count);
            LayoutBase again = (LayoutBase)loaded.LayoutsCollection["dtPassport"];
            LayoutField nameAgain = Field(again, InteropConstants.OCR_NOME);
            Assert.Equal("Nome proprio", nameAgain.Label);
            Assert.Equal(1.25f, nameAgain.LeftArea);
            Assert.Equal(0.5f, nameAgain.HeightArea);
            Assert.Equal(0, nameAgain.Tag);
            Assert.Equal(new byte[] { 1, 2, 3 }, ((MemoryStream)again.LayoutImage).ToArray());
        }

        [Fact]
        public void SyncronizeAddsMissingDefaultFieldsAndKeepsEditedOnes()
        {
            LayoutsManager manager = new LayoutsManager();
            LayoutBase patente = (LayoutBase)manager.LayoutsCollection["dtDriverLicenseBadge"];
            // Removing OCR_SESSO and moving OCR_NOME lets one sync show both cases: the missing
            // field returns with its default area, and the edited one keeps LeftArea 2.
            patente.LayoutsFields.Remove(InteropConstants.OCR_SESSO);
            Field(patente, InteropConstants.OCR_NOME).LeftArea = 2;

            manager.SyncronizeNewFieldsDefaultValue();

            LayoutField sex = Field(patente, InteropConstants.OCR_SESSO);
            Assert.Equal(FieldType.ftSex, sex.Type);
            Assert.Equal(((LayoutField)LayoutBase.GetDefaultFields()[InteropConstants.OCR_SESSO]).TopArea, sex.TopArea);
            Assert.Equal(2, Field(patente, InteropConstants.OCR_NOME).LeftArea);
            // The test expects 13 fields, so restoring the default did not duplicate any entry.
            Assert.Equal(13, patente.LayoutsFields.Count);
        }

        [Fact]
        public void ComparerOrdersFieldsAsTheyAreReadTopThenLeft()
        {
            // The comparer receives DictionaryEntry items keyed by name, with the field as value.
            Func<string, float, float, DictionaryEntry> entry = (name, left, top) =>
                new DictionaryEntry(name, new LayoutField(name, name, FieldType.ftString, true, true, left, top, 1, 1, Color.White));
            // Trace: a (left 1, top 1) and b (left 3, top 1) share the top row, so left breaks the
            // tie; c at top 2 and d at top 3 follow, giving abcd.
            ArrayList entries = new ArrayList { entry("c", 0, 2), entry("b", 3, 1), entry("a", 1, 1), entry("d", 0, 3) };

            entries.Sort(new LayoutFieldComparer());

            Assert.Equal("abcd", string.Concat(entries.Cast<DictionaryEntry>().Select(e => e.Key)));
        }
    }

    public class RecognitionTests
    {
        [Fact]
        public void FixerMendsWhatOcrConfusesByFieldTypeAndLeavesTheRest()
        {
            LayoutBase layout = new LayoutBase("dtPassport");
            Func<string, LayoutField> field = name => (LayoutField)layout.LayoutsFields[name];
            field(InteropConstants.OCR_DATANASCITA).Value = "I2.O3.I98O";
            field(InteropConstants.OCR_DATARILASCIODOCUMENTO).Value = "2S-OB-2OZG";
            // A month written in letters is not repaired and stays invalid after ValidateData.
            field(InteropConstants.OCR_DATASCADENZADOCUMENTO).Value = "12 MAR 2030";
            field(InteropConstants.OCR_SESSO).Value = "FEMMINA";
            // In name fields the swap runs the other way, turning digits into letters (1 to I, 8
            // to B), while the document number and the address keep their mixed characters.
            field(InteropConstants.OCR_NOME).Value = "MAR1O";
            field(InteropConstants.OCR_LUOGONASCITA).Value = "8OLOGNA";
            field(InteropConstants.OCR_NUMERODOCUMENTO).Value = "YA0158";
            field(InteropConstants.OCR_INDIRIZZO).Value = "VIA 5 MAGGIO 8";

            // FixAllValues runs first because IsValid is read only after the ValidateData pass.
            new DataFixer(layout).FixAllValues();
            layout.ValidateData();

            Assert.Equal("12/03/1980", field(InteropConstants.OCR_DATANASCITA).Value);
            Assert.Equal("25/08/2026", field(InteropConstants.OCR_DATARILASCIODOCUMENTO).Value);
            Assert.Equal("12 MAR 2030", field(InteropConstants.OCR_DATASCADENZADOCUMENTO).Value);
            Assert.False(field(InteropConstants.OCR_DATASCADENZADOCUMENTO).IsValid);
            Assert.Equal("F", field(InteropConstants.OCR_SESSO).Value);
            Assert.Equal("MARIO", field(InteropConstants.OCR_NOME).Value);
            Assert.Equal("BOLOGNA", field(InteropConstants.OCR_LUOGONASCITA).Value);
            Assert.Equal("YA0158", field(InteropConstants.OCR_NUMERODOCUMENTO).Value);
            Assert.Equal("VIA 5 MAGGIO 8", field(InteropConstants.OCR_INDIRIZZO).Value);
            Assert.True(field(InteropConstants.OCR_DATANASCITA).IsValid);
        }
    }

    public class ScanTests
    {
        /// <summary>
        /// Scans with the settings of docType and counts dark pixels, walking index i as column i %
        /// Width and row i / Width.
        /// </summary>
        static int DarkPixelsOfNextScan(string docType)
        {
            frmTwain twain = new frmTwain(docType);
            twain.Scan();
            using (Stream stream = twain.GetImageStream())
            using (Bitmap page = new Bitmap(stream))
                return Enumerable.Range(0, page.Width * page.Height).Count(i => page.GetPixel(i % page.Width, i / page.Width).R < 128);
        }

        [Fact]
        public void SavedSettingsOfADocumentTypeFilterItsNextScan()
        {
            File.Delete(Utils.GetTwainImportConfigPathFilename("DTDRIVERLICENSEBADGE"));
            Bitmap page = new Bitmap(100, 80);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 10, 10, 3, 3);
            }
            // The page holds a 3x3 black square (9 dark pixels) and one isolated dot, 10 in all.
            page.SetPixel(50, 40, Color.Black);
            Ui.Scanner(page);
            frmTwain settings = new frmTwain("DTIDENTITYCARDBACK");
            settings.chkRemoveDots.Checked = false;
            // The save handler is called by reflection inside Ui.Run, so any message box it raises
            // is answered instead of blocking the test.
            Ui.Run(() => Ui.Call(settings, "btnSaveCfgTwain_Click", null, EventArgs.Empty), null);

            // With dot removal off, DTIDENTITYCARDBACK keeps all 10 pixels, while the other type
            // runs on defaults and is expected to lose the lone dot, so saved settings apply only
            // to their own type.
            Assert.Equal(10, DarkPixelsOfNextScan("DTIDENTITYCARDBACK"));
            Assert.Equal(9, DarkPixelsOfNextScan("DTDRIVERLICENSEBADGE"));
        }

        [Fact]
        public void AutoDeskewTickedInTheDialogStraightensTheScanWithoutSaving()
        {
            File.Delete(Utils.GetTwainImportConfigPathFilename("DTPASSPORT"));
            // A 300 by 4 bar drawn at 4 degrees spans about 300 * sin 4° ≈ 21 rows plus its
            // thickness, roughly 25 rows in all.
            Bitmap page = new Bitmap(400, 300);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.RotateTransform(4);
                g.FillRectangle(Brushes.Black, 50, 100, 300, 4);
            }
            // Turned the same way Ui.Document turns its pages before handing them to the scanner.
            page.RotateFlip(RotateFlipType.Rotate270FlipNone);
            Ui.Scanner(page);
            frmTwain twain = new frmTwain("DTPASSPORT");
            // The box is ticked on this instance only and nothing is saved, so the scan must read
            // the dialog's current state.
            twain.chkAutoDesk.Checked = true;

            twain.Scan();

            // After straightening, the bar should cover between 1 and 8 rows instead of about 25.
            using (Stream stream = twain.GetImageStream())
            using (Bitmap scanned = new Bitmap(stream))
                Assert.InRange(Enumerable.Range(0, scanned.Height).Count(y => Enumerable.Range(0, scanned.Width).Any(x => scanned.GetPixel(x, y).R < 128)), 1, 8);
        }
    }
}
