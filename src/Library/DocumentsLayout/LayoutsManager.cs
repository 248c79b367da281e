using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace OcrTools.Library.DocumentsLayout
{
    /// <summary>
    /// Raccolta dei layout dei documenti, indicizzati per tipo di documento; un file .lad è la
    /// raccolta serializzata.
    /// </summary>
    public class LayoutsManager
    {
        private Hashtable _layoutsCollection = new Hashtable();

        public LayoutsManager()
        {
            foreach (string documentType in LayoutBase.DOCUMENT_TYPES)
                _layoutsCollection.Add(documentType, new LayoutBase(documentType));
        }

        public Hashtable LayoutsCollection
        {
            get { return _layoutsCollection; }
        }

        public void Load(string filenamepath)
        {
            using (FileStream fs = new FileStream(filenamepath, FileMode.Open, FileAccess.Read))
                _layoutsCollection = (Hashtable)new BinaryFormatter().Deserialize(fs);
        }

        public void Save(string filenamepath)
        {
            using (FileStream fs = new FileStream(filenamepath, FileMode.Create))
                new BinaryFormatter().Serialize(fs, _layoutsCollection);
        }

        /// <summary>
        /// Aggiunge a ogni layout i campi predefiniti che non ha, lasciando com'è quelli che ha.
        /// </summary>
        public void SyncronizeNewFieldsDefaultValue()
        {
            foreach (LayoutBase layout in _layoutsCollection.Values)
                foreach (DictionaryEntry item in LayoutBase.GetDefaultFields())
                    if (!layout.LayoutsFields.ContainsKey(item.Key))
                        layout.LayoutsFields.Add(item.Key, item.Value);
        }
    }
}
