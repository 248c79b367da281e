using System.Collections;
using OcrTools.Library.DocumentsLayout;

namespace OcrTools.Library
{
    /// <summary>
    /// Ordina le voci (chiave, LayoutField) come si leggono sul documento: dall'alto in basso, poi da
    /// sinistra a destra.
    /// </summary>
    public class LayoutFieldComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            LayoutField first = (LayoutField)((DictionaryEntry)x).Value;
            LayoutField second = (LayoutField)((DictionaryEntry)y).Value;
            int result = first.TopArea.CompareTo(second.TopArea);
            return result != 0 ? result : first.LeftArea.CompareTo(second.LeftArea);
        }
    }
}
