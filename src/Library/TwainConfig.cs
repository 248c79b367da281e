using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using GdPicture;

namespace OcrTools.Library
{
    /// <summary>
    /// Impostazioni di acquisizione twain e dei filtri, salvate su file con BinaryFormatter.
    /// </summary>
    [Serializable]
    public class TwainConfig
    {
        public bool RemoveIsolatedDots { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public bool AutoBrightness { get; set; }
        public bool ShowIndicator { get; set; }
        public bool HideUI { get; set; }
        public RotateFlipType FlipType { get; set; }
        public int BitDepth { get; set; }
        public TwainPixelType PixelType { get; set; }
        public int Resolution { get; set; }
        public bool AutoDesk { get; set; }
        public bool Negative { get; set; }
        public bool Autorotate { get; set; }
        public int Scale { get; set; }

        /// <summary>
        /// Le impostazioni salvate nel file indicato, null se il file non c'è.
        /// </summary>
        public TwainConfig GetSavedTwainConfig(string pathfilename)
        {
            if (!File.Exists(pathfilename))
                return null;
            using (FileStream fs = new FileStream(pathfilename, FileMode.Open, FileAccess.Read))
                return (TwainConfig)new BinaryFormatter().Deserialize(fs);
        }
    }
}
