using System.Collections.Generic;
using System.IO;
using OcrTools.Library;
using Xunit;

namespace OcrTools.Tests
{
    public class JobTests
    {
        static readonly Dictionary<string, string> Passport = new Dictionary<string, string>
        {
            { InteropConstants.OCR_NOME, "MARIO" }, { InteropConstants.OCR_COGNOME, "ROSSI" },
            { InteropConstants.OCR_DATANASCITA, "12/03/1980" }, { InteropConstants.OCR_LUOGONASCITA, "ROMA" },
            { InteropConstants.OCR_NAZIONE, "ITALIANA" }, { InteropConstants.OCR_LUOGORESIDENZA, "MILANO" },
            { InteropConstants.OCR_INDIRIZZO, "VIA VERDI 10" }, { InteropConstants.OCR_DATASCADENZADOCUMENTO, "01/02/2030" },
            { InteropConstants.OCR_DATARILASCIODOCUMENTO, "01/02/2020" }, { InteropConstants.OCR_NUMERODOCUMENTO, "YA1234567" },
            { InteropConstants.OCR_SESSO, "M" }, { InteropConstants.OCR_TIPODOCUMENTO, "PASSAPORTO" },
        };

        [Fact]
        public void OcrAutomationConfirmWritesDataImageAndFinish()
        {
            Ui.Document(Passport);
            foreach (string name in new[] { "data.csv", "documentimage.jpg", "FINISH" })
                File.Delete(Ui.TmpFile(name));

            Ui.Run(() => Ui.Main("/O", "dtPassport"), form =>
            {
                if (!(form is frmOcrAutomation)) return false;
                Ui.Click(form, "btnOk");
                return true;
            });

            string[] lines = File.ReadAllLines(Ui.TmpFile("data.csv"));
            foreach (KeyValuePair<string, string> value in Passport)
                Assert.Contains(value.Key + ";" + value.Value, lines);
            Assert.True(File.Exists(Ui.TmpFile("documentimage.jpg")));
            Assert.True(File.Exists(Ui.TmpFile("FINISH")));
        }

        [Fact]
        public void WrongCommandLineShowsTheError()
        {
            Ui.Run(() => Ui.Main("/X"), null);
            Assert.Equal(new[] { "Sintassi dei parametri errata. \r\n L'applicazione verrà terminata." }, Ui.Messages);
        }
    }
}
