using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace OcrTools.Library.DocumentsLayout
{
    /// <summary>
    /// Layout di un tipo di documento: i suoi campi, indicizzati per nome, e l'immagine di esempio.
    /// </summary>
    [Serializable]
    public class LayoutBase
    {
        internal static readonly string[] DOCUMENT_TYPES = { "dtPassport", "dtDriverLicenseBadge", "dtIdentityCardFront", "dtIdentityCardBack" };
        private static readonly string[] DOCUMENT_DESCRIPTIONS = { "Passaporto", "Patente", "Carta identità frontale", "Carta identità retro" };

        private string _identityDocumentType;
        private string _identityDocumentDescription;
        private Hashtable _layoutsFields;
        private Stream _layoutImage;

        /// <summary>
        /// Crea il layout con i campi predefiniti; la descrizione è quella del tipo, confrontato senza
        /// distinguere maiuscole e minuscole.
        /// </summary>
        public LayoutBase(string identityDocumentType)
        {
            _identityDocumentType = identityDocumentType;
            int index = Array.FindIndex(DOCUMENT_TYPES, t => String.Equals(t, identityDocumentType, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
                _identityDocumentDescription = DOCUMENT_DESCRIPTIONS[index];
            _layoutsFields = GetDefaultFields();
        }

        public string IdentityDocumentType { get { return _identityDocumentType; } set { _identityDocumentType = value; } }
        public string IdentityDocumentDescription { get { return _identityDocumentDescription; } set { _identityDocumentDescription = value; } }
        public Hashtable LayoutsFields { get { return _layoutsFields; } set { _layoutsFields = value; } }
        public Stream LayoutImage { get { return _layoutImage; } set { _layoutImage = value; } }

        /// <summary>
        /// I campi predefiniti: uno per ogni dato ocr, le aree una sotto l'altra, e l'area della foto.
        /// </summary>
        public static Hashtable GetDefaultFields()
        {
            string[] names = { InteropConstants.OCR_NOME, InteropConstants.OCR_COGNOME, InteropConstants.OCR_DATANASCITA, InteropConstants.OCR_LUOGONASCITA,
                InteropConstants.OCR_NAZIONE, InteropConstants.OCR_LUOGORESIDENZA, InteropConstants.OCR_INDIRIZZO, InteropConstants.OCR_DATASCADENZADOCUMENTO,
                InteropConstants.OCR_DATARILASCIODOCUMENTO, InteropConstants.OCR_NUMERODOCUMENTO, InteropConstants.OCR_SESSO, InteropConstants.OCR_TIPODOCUMENTO };
            string[] labels = { "Nome", "Cognome", "Data di nascita", "Luogo di nascita", "Nazionalità", "Luogo di residenza",
                "Indirizzo", "Data di scadenza", "Data di rilascio", "Numero documento", "Sesso", "Tipo documento" };
            FieldType[] types = { FieldType.ftString, FieldType.ftString, FieldType.ftDate, FieldType.ftString, FieldType.ftString, FieldType.ftString,
                FieldType.ftString, FieldType.ftDate, FieldType.ftDate, FieldType.ftString, FieldType.ftSex, FieldType.ftString };
            Color[] colors = { Color.LightPink, Color.LightGreen, Color.LightBlue, Color.Khaki, Color.Plum, Color.LightSalmon,
                Color.PaleTurquoise, Color.Wheat, Color.Aquamarine, Color.Thistle, Color.PaleGreen, Color.LightSkyBlue };

            Hashtable fields = new Hashtable();
            for (int i = 0; i < names.Length; i++)
                fields.Add(names[i], new LayoutField(names[i], labels[i], types[i], true, true, 0.5f, 0.5f + i * 0.45f, 3.5f, 0.35f, colors[i]));
            fields.Add(InteropConstants.CUSTOMER_IMAGE_REGION, new LayoutField(InteropConstants.CUSTOMER_IMAGE_REGION, "Foto", FieldType.ftImage,
                false, false, 4.5f, 0.5f, 1.5f, 2f, Color.Silver));
            return fields;
        }

        /// <summary>
        /// Pulisce i valori letti: spazi e a capo ridotti a uno spazio, tolti i caratteri che nessun
        /// campo contiene, testo in maiuscolo.
        /// </summary>
        public void CleanData()
        {
            foreach (LayoutField field in _layoutsFields.Values)
            {
                if (field.Value == null)
                    continue;
                string value = Regex.Replace(field.Value, @"[^\p{L}\p{N}\s.,/'-]", "");
                field.Value = Regex.Replace(value, @"\s+", " ").Trim().ToUpper();
            }
        }

        public void ValidateData()
        {
            foreach (LayoutField field in _layoutsFields.Values)
                field.Validate();
        }

        /// <summary>
        /// True quando tutti i campi visibili hanno un valore corretto.
        /// </summary>
        public bool AllDataIsValid()
        {
            foreach (LayoutField field in _layoutsFields.Values)
            {
                if (!field.Visible)
                    continue;
                field.Validate();
                if (!field.IsValid)
                    return false;
            }
            return true;
        }
    }
}
