using System;
using System.IO;
using System.Xml.Serialization;

namespace Forge
{
    /// <summary>
    /// Where an object is kept: fileName in the folder companyName\productName of the user's
    /// application data.
    /// </summary>
    public class XmlSerializeParams
    {
        public XmlSerializeParams(string companyName, string productName, string fileName)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            filePath = Path.Combine(folder, companyName, productName, fileName);
        }

        public string FilePath
        {
            get
            {
                return filePath;
            }
        }

        string filePath;
    }

    /// <summary>
    /// Saves and loads an object of type T as an XML file.
    /// </summary>
    public static class XmlSerialize<T> where T : new()
    {
        public static void Save(T obj, XmlSerializeParams p)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(p.FilePath));
            using (FileStream stream = new FileStream(p.FilePath, FileMode.Create))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, obj);
            }
        }

        /// <summary>
        /// A file that was never saved gives a new T.
        /// </summary>
        public static T Load(XmlSerializeParams p)
        {
            if (!File.Exists(p.FilePath))
                return new T();

            using (FileStream stream = new FileStream(p.FilePath, FileMode.Open, FileAccess.Read))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
