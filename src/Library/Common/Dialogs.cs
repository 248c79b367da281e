/*
 * Shows modal Windows Forms message boxes: errors and information with an OK button only, and a
 * Yes/No question whose answer is returned as a boolean.
 */
using System.Windows.Forms;

namespace OcrTools.Library.Common
{
    /// <summary>
    /// Finestre di messaggio dell'applicazione.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Blocks the calling thread until the user presses OK.
        /// </summary>
        public static void ShowError(string message)
        {
            MessageBox.Show(message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Domanda con risposta si/no: true per si.
        /// </summary>
        public static bool ShowQuestion(string message)
        {
            // DialogResult.No, and any other result, gives false.
            return MessageBox.Show(message, "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
