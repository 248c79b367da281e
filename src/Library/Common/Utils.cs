using System;
using System.IO;

namespace OcrTools.Library.Common
{
    /// <summary>
    /// Percorsi dei file e delle cartelle usati dall'applicazione, tutti nella cartella dell'eseguibile.
    /// </summary>
    public static class Utils
    {
        public static string GetApplicationDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// File dei layout predefiniti dei documenti.
        /// </summary>
        public static string GetLayoutPathFilename()
        {
            return Path.Combine(GetApplicationDirectory(), "default.lad");
        }

        /// <summary>
        /// Cartella che contiene il dizionario ocr 'ita' (ita.traineddata).
        /// </summary>
        public static string GetDictionaryPath()
        {
            return Path.Combine(GetApplicationDirectory(), "tessdata");
        }

        /// <summary>
        /// Crea la cartella di scambio dei file con il programma chiamante.
        /// </summary>
        public static void PrepareDirectories()
        {
            Directory.CreateDirectory(Path.Combine(GetApplicationDirectory(), InteropConstants.TMP_DIRECTORY));
        }

        /// <summary>
        /// Impostazioni twain salvate per un tipo di documento.
        /// </summary>
        public static string GetTwainImportConfigPathFilename(string docType)
        {
            return Path.Combine(GetApplicationDirectory(), "TwainImport_" + docType + ".cfg");
        }

        /// <summary>
        /// Impostazioni twain salvate dalla maschera di preview.
        /// </summary>
        public static string GetTwainPreviewConfigPathFilename()
        {
            return Path.Combine(GetApplicationDirectory(), "TwainPreview.cfg");
        }
    }
}
