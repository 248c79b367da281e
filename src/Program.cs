using OcrTools.Library.Common;
using System;
using System.IO;
using System.Windows.Forms;

namespace OcrTools
{
    static class Program
    {
        /// <summary>
        /// Il punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                requirements();

                // This default is overwritten by /O and /NOOCR before use and is never passed on
                // by /A or /I.
                string docType = "dtDriverLicenseBadge";

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                
                // args[0] is read before any length check, so launching with no arguments throws
                // IndexOutOfRangeException, which the catch below turns into an error dialog.
                switch (args[0].ToUpper())
                {
                    case "/A": //avvia l'interfaccia di amministrazione
                        showAdminForm();
                        break;
                    case "/I": //scansiona la prima immagine in arrivo dalla twain selezionata e apre l'interfaccia di ocr con i risultati
                        // The confirmation preview is shown only when a third argument is exactly
                        // "-s"; the match is case-sensitive, unlike the command switch.
                        bool ShowConfirm = args.Length > 2 && args[2] == "-s";
                        ImportImage(args, ShowConfirm);
                        break;
                    case "/O": //apre l'interfaccia ocr per il tipo di documento indicato dal parametro docType
                        if (args.Length < 2)
                            throw (new Exception("Sintassi dei parametri errata. \r\n L'applicazione verrà terminata."));

                        // The document type is upper-cased and stripped of CR and LF, so
                        // "dtPassport\r\n" becomes "DTPASSPORT".
                        docType = args[1].ToUpper();
                        docType = docType.Replace("\r", "").Replace("\n", "");

                        ShowOcrAutomation(docType, true);
                        break;
                    case "/NOOCR": //come il comando precedente, senza l'ocr automatico
                        if (args.Length < 2)
                            throw (new Exception("Sintassi dei parametri errata. \r\n L'applicazione verrà terminata."));

                        docType = args[1].ToUpper();
                        docType = docType.Replace("\r", "").Replace("\n", "");

                        ShowOcrAutomation(docType, false);

                        break;
                    default:
                        throw (new Exception("Sintassi dei parametri errata. \r\n L'applicazione verrà terminata."));
                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the user; the exception type and stack trace are
                // dropped, and Main then returns normally.
                printError(ex.Message);
            }
        }

        /// <summary>
        /// Verifica la presenza dei requisiti minimi per l'applicazione: dizionari, file di layout etc.
        /// </summary>
        private static void requirements()
        {
            //verifica la presenza del dizionario italiano:
            if (!Directory.Exists(Utils.GetDictionaryPath()))
                throw new Exception("Cartella dizionario 'ita' non presente!\r\n impossibile proseguire.");

            //verifica la presenza del file di layout predefinito 'default.lad':
            if (!System.IO.File.Exists(Utils.GetLayoutPathFilename()))
                throw new Exception("File di layout 'default.lad' non trovato!\r\n impossibile proseguire.");   
        }
        private static void printError(string message)
        {
            Dialogs.ShowError(message);
        }
        
        /// <summary>
        /// visualizza il form del modulo di amministrazione: frmMain
        /// </summary>
        private static void showAdminForm()
        {
            frmMain frm_Main = new frmMain();
            frm_Main.ShowDialog();
        }

        /// <summary>
        /// visualizza il form per la scelta della twain
        /// </summary>
        /// <param name="args"></param>
        private static void ImportImage(string[] args, bool show)
        {
            // With fewer than two arguments, args[1] throws IndexOutOfRangeException before this
            // null test, so the else branch only runs for an explicit null element.
            if (args[1] != null)
            {
                // The target folder must exist; a bare file name has none.
                if (Directory.Exists(Path.GetDirectoryName(args[1])))
                {
                    frmTwainPreview frmTwain = new frmTwainPreview(args[1]);
                    if (show)
                        frmTwain.ShowDialog();
                    else
                        frmTwain.ImportImage(true);
                }
                else
                    throw new Exception("Il percorso del file non esiste.");
            }
            else
                throw new Exception("Impossibile trovare il parametro con il percorso del file!");
        }
        
        /// <summary>
        /// mostra il form ocr mediante parametri.
        /// </summary>
        /// <param name="docType">tipo di documento da elaborare</param>
        /// <param name="ocrAutomationEnabled">abilita l'ocr automatico</param>
        public static void ShowOcrAutomation(string docType, bool ocrAutomationEnabled)
        {
            try
            {
                // Cursor.Current is reset in finally, so the default cursor comes back even if
                // form setup or SetDocument throws.
                Cursor.Current = Cursors.WaitCursor;
                frmOcrAutomation frmOcrAutomation = new frmOcrAutomation(ocrAutomationEnabled);
                frmOcrAutomation.SetDocument(docType);
                // TopMost keeps the recognition form above other windows, because this modal
                // dialog is the only window the process shows.
                frmOcrAutomation.TopMost = true;
                frmOcrAutomation.ShowDialog();

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
