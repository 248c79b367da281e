/*
 * Describes one field of a document layout: where it sits on the page in inches, its type, whether
 * it is shown and read by ocr, and the text read for it. The ocr reader scales the area by the
 * image resolution. Validate compares the value with the type and stores the outcome in IsValid,
 * which stays stale after Value changes until Validate is called again. The class is saved into
 * the layout file, except for the viewer region id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace OcrTools.Library.DocumentsLayout
{
    /// <summary>
    /// Campo di un layout: la sua area sul documento (in pollici), il tipo e il valore letto.
    /// </summary>
    [Serializable]
    public class LayoutField
    {
        private string _name;
        private string _label;
        private FieldType _type;
        private string _value;
        private bool _visible;
        private bool _ocrEnabled;
        /// <summary>
        /// The area is measured in inches from the top-left corner of the page. At 300 dpi, a
        /// LeftArea of 0.5 becomes pixel 150.
        /// </summary>
        private float _leftArea;
        private float _topArea;
        private float _widthArea;
        private float _heightArea;
        private Color _colorArea;
        /// <summary>
        /// This is false until Validate runs, because nothing else sets it.
        /// </summary>
        private bool _isValid;
        // Id della regione del visualizzatore: non viene salvato con il layout.
        [NonSerialized]
        private int _tag;

        public LayoutField(string name, string label, FieldType type, bool visible, bool ocrEnabled, float leftArea, float topArea, float widthArea, float heightArea, Color colorArea)
        {
            _name = name;
            _label = label;
            _type = type;
            _visible = visible;
            _ocrEnabled = ocrEnabled;
            _leftArea = leftArea;
            _topArea = topArea;
            _widthArea = widthArea;
            _heightArea = heightArea;
            _colorArea = colorArea;
        }

        /// <summary>
        /// The layouts use this name as the key of their field table, and the setter doesn't update
        /// that key, so the property grid shows it read-only.
        /// </summary>
        [ReadOnly(true)]
        public string Name { get { return _name; } set { _name = value; } }
        public string Label { get { return _label; } set { _label = value; } }
        public FieldType Type { get { return _type; } set { _type = value; } }
        [Browsable(false)]
        public string Value { get { return _value; } set { _value = value; } }
        public bool Visible { get { return _visible; } set { _visible = value; } }
        public bool OcrEnabled { get { return _ocrEnabled; } set { _ocrEnabled = value; } }
        public float LeftArea { get { return _leftArea; } set { _leftArea = value; } }
        public float TopArea { get { return _topArea; } set { _topArea = value; } }
        public float WidthArea { get { return _widthArea; } set { _widthArea = value; } }
        public float HeightArea { get { return _heightArea; } set { _heightArea = value; } }
        public Color ColorArea { get { return _colorArea; } set { _colorArea = value; } }
        [Browsable(false)]
        public int Tag { get { return _tag; } set { _tag = value; } }
        [Browsable(false)]
        public bool IsValid { get { return _isValid; } }

        /// <summary>
        /// Verifica il valore secondo il tipo del campo: data gg/mm/aaaa, sesso M o F, testo non vuoto.
        /// </summary>
        public void Validate()
        {
            DateTime date;
            switch (_type)
            {
                case FieldType.ftDate:
                    // Day and month must have exactly two digits, separated by slashes: 05/03/1990
                    // passes, while 5/3/1990 and a null value fail.
                    _isValid = DateTime.TryParseExact(_value, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                    break;
                case FieldType.ftSex:
                    _isValid = _value == "M" || _value == "F";
                    break;
                case FieldType.ftString:
                    _isValid = _value != null && _value.Trim().Length > 0;
                    break;
                default:
                    _isValid = true;
                    break;
            }
        }
    }
}
