using System;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Ironclad.Archive
{
    /// <summary>
    /// A file of plain labelled text, one "label value" line per field: numbers in invariant
    /// culture, points as "x y". Opened with Write, each call writes its field; opened with Read,
    /// the same calls in the same order read the fields back.
    /// </summary>
    public class FileArchive : IDisposable
    {
        public FileArchive(string fileName, FileArchiveParams archiveParams)
        {
            if (archiveParams == FileArchiveParams.Read)
                reader = new StreamReader(fileName);
            else
                writer = new StreamWriter(fileName);
        }

        public void Value<T>(string label, ref T value)
        {
            if (writer != null)
            {
                writer.WriteLine(label + " " + ToText(value));
                return;
            }
            string line = reader.ReadLine();
            if (line == null || !(line + " ").StartsWith(label + " "))
                throw new InvalidDataException("Expected '" + label + "' but read '" + line + "'");
            value = (T)FromText(line.Substring(Math.Min(line.Length, label.Length + 1)), typeof(T));
        }

        /// <summary>
        /// Writes the count under label + "Count", then each item; reading makes the array that
        /// long and fills it.
        /// </summary>
        public void Values<T>(string label, ref T[] values)
        {
            int count = values.Length;
            Value(label + "Count", ref count);
            Array.Resize(ref values, count);
            for (int i = 0; i < count; i++)
                Value(label, ref values[i]);
        }

        public void Records<T>(string label, ref T[] records) where T : Archivable, new()
        {
            int count = records.Length;
            Value(label + "Count", ref count);
            Array.Resize(ref records, count);
            for (int i = 0; i < count; i++)
            {
                if (records[i] == null)
                    records[i] = new T();
                records[i].ArchiveContents(this);
            }
        }

        public void Dispose()
        {
            if (reader != null)
                reader.Dispose();
            if (writer != null)
                writer.Dispose();
        }

        private static string ToText(object value)
        {
            if (value is Point)
                return ((Point)value).X + " " + ((Point)value).Y;
            // "R" keeps every digit, so a float reads back exactly.
            if (value is float)
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(string text, Type type)
        {
            if (type == typeof(Point))
            {
                string[] xy = text.Split(' ');
                return new Point(int.Parse(xy[0], CultureInfo.InvariantCulture), int.Parse(xy[1], CultureInfo.InvariantCulture));
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private StreamReader reader;
        private StreamWriter writer;
    }
}
