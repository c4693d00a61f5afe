/*
 * Writes an object to an XML file with XmlSerializer and reads one back. Serialize overwrites any
 * existing file.
 */
using System.IO;
using System.Xml.Serialization;

namespace Gartatia.Util.Helper
{
    public static class XmlHelper
    {
        public static void Serialize(object obj, string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                // Uses the runtime type, so a derived object writes its own public properties too.
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
        }

        /// <summary>
        /// Throws when the file is missing. GlobalVariables checks File.Exists before loading
        /// AppConfig, but not LookupTables.
        /// </summary>
        public static T Deserialize<T>(string path)
        {
            using (StreamReader reader = new StreamReader(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
