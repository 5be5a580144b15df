using System;
using System.IO;
using System.Xml.Serialization;

namespace FensaRa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Settings kept as XML files. A relative file name is resolved in the component's data folder
    /// that ConfigAppDomain keeps.
    /// </summary>
    public static class ApplicationData
    {
        public static object DeserializeXml(Type type, string fileName)
        {
            using (FileStream stream = File.OpenRead(GetPath(fileName)))
            {
                return new XmlSerializer(type).Deserialize(stream);
            }
        }

        public static void SerializeXml(object value, string fileName)
        {
            using (FileStream stream = File.Create(GetPath(fileName)))
            {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
            }
        }

        private static string GetPath(string fileName)
        {
            return Path.Combine(ConfigAppDomain.GetComponentDataFolderPathDomain(), fileName);
        }
    }
}
