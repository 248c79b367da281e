/*
 * Holds shared string constants: a temporary directory name, file names for two JPEG images, a CSV
 * data file and two flag files, plus a customer image region key and OCR field keys.
 */
using OcrTools.Library.DocumentsLayout;

namespace OcrTools.Library
{
	public static class InteropConstants
	{
		/// <summary>
		/// A relative name with no path separator.
		/// </summary>
		public const string TMP_DIRECTORY = "TMPFILES";
		public const string DOCUMENT_IMAGE_FILENAME = "documentimage.jpg";
		public const string CUSTOMER_IMAGE_FILENAME = "customerimage.jpg";
		public const string DATA_FILENAME = "data.csv";
		/// <summary>
		/// Both flag constants are file names rather than file contents.
		/// </summary>
		public const string FLAG_FINISH_FILENAME = "FINISH";
		public const string FLAG_CANCEL_FILENAME = "CANCEL";
		public const string CUSTOMER_IMAGE_REGION = "image";
		/// <summary>
		/// Constant names differ from their values, e.g. OCR_NOME holds firstname, so matches use
		/// the value.
		/// </summary>
		public const string OCR_NOME = "firstname";
		public const string OCR_COGNOME = "lastname";
		public const string OCR_DATANASCITA = "birthDate";
		public const string OCR_LUOGONASCITA = "birthPlace";
		public const string OCR_NAZIONE = "nationality";
		public const string OCR_LUOGORESIDENZA = "residencePlace";
		public const string OCR_INDIRIZZO = "address";
		public const string OCR_DATASCADENZADOCUMENTO = "documentExpireDate";
		public const string OCR_DATARILASCIODOCUMENTO = "documentReleaseDate";
		public const string OCR_NUMERODOCUMENTO = "documentNumber";
		public const string OCR_SESSO = "sex";
		public const string OCR_TIPODOCUMENTO = "documentType";
	}
}
