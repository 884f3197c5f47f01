using System.IO;
using System.Xml.Serialization;

namespace Ability.Common.Utility {
    /// <summary>
    /// Reads and writes objects as XML files. A missing file or folder surfaces as
    /// FileNotFoundException or DirectoryNotFoundException.
    /// </summary>
    public static class Serialization {
        public static void SerializeToFile(object obj, string path) {
            using (var stream = File.Create(path)) {
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }

        public static T DeserializeFromFile<T>(string path) {
            using (var stream = File.OpenRead(path)) {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
