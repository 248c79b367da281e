/*
 * Enumerates four field kinds: date, string, image and sex.
 */
namespace OcrTools.Library.DocumentsLayout
{
	public enum FieldType
	{
		ftDate,
		ftString,
		ftImage,
		ftSex
	}
}
