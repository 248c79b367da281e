using System;
using System.Text;
using OcrTools.Library.DocumentsLayout;

namespace OcrTools.Library
{
    /// <summary>
    /// Corregge gli errori tipici dell'ocr sui valori già puliti, secondo il tipo del campo.
    /// Un valore che non si può correggere resta com'è.
    /// </summary>
    public class DataFixer
    {
        private static readonly string[] NAME_FIELDS = { InteropConstants.OCR_NOME, InteropConstants.OCR_COGNOME,
            InteropConstants.OCR_LUOGONASCITA, InteropConstants.OCR_NAZIONE, InteropConstants.OCR_LUOGORESIDENZA };

        private LayoutBase _layout;

        public DataFixer(LayoutBase layout)
        {
            _layout = layout;
        }

        public void FixAllValues()
        {
            foreach (LayoutField field in _layout.LayoutsFields.Values)
            {
                if (field.Value == null)
                    continue;
                if (field.Type == FieldType.ftDate)
                    field.Value = fixDate(field.Value);
                else if (field.Type == FieldType.ftSex)
                    field.Value = fixSex(field.Value);
                else if (Array.IndexOf(NAME_FIELDS, field.Name) >= 0)
                    field.Value = replace(field.Value, "0158", "OISB");
            }
        }

        /// <summary>
        /// Lettere lette al posto di cifre diventano cifre, gli altri separatori sono tolti e otto
        /// cifre sono scritte gg/mm/aaaa.
        /// </summary>
        private static string fixDate(string value)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in replace(value, "ODQIL|ZSGB", "0001112568"))
                if (Char.IsDigit(c))
                    digits.Append(c);
            if (digits.Length != 8)
                return value;
            return digits.ToString(0, 2) + "/" + digits.ToString(2, 2) + "/" + digits.ToString(4, 4);
        }

        /// <summary>
        /// M o F dalla prima lettera (MASCHIO, FEMMINA).
        /// </summary>
        private static string fixSex(string value)
        {
            if (value.StartsWith("M") || value.StartsWith("F"))
                return value.Substring(0, 1);
            return value;
        }

        private static string replace(string value, string from, string to)
        {
            StringBuilder result = new StringBuilder(value);
            for (int i = 0; i < from.Length; i++)
                result.Replace(from[i], to[i]);
            return result.ToString();
        }
    }
}
