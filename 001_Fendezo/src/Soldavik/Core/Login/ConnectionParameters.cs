using System;
using System.IO;
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Login
{
    /// <summary>
    /// The connection settings kept in the program's settings file: the server part, the
    /// application user and the language of the program.
    /// </summary>
    [Serializable]
    public class ConnectionParameters : ConnectionPrimaryParameters
    {
        public string ApplicationUser { get; set; }

        public string Language { get; set; } = "en";

        public bool ConnectionPooling { get; set; } = true;

        /// <summary>
        /// Reads the settings file. A missing or empty file gives the default settings.
        /// </summary>
        public static ConnectionParameters Load(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName) || new FileInfo(fileName).Length == 0)
            {
                return new ConnectionParameters();
            }

            XmlSerializer serializer = new XmlSerializer(typeof(ConnectionParameters));
            using (StreamReader reader = new StreamReader(fileName))
            {
                return (ConnectionParameters)serializer.Deserialize(reader);
            }
        }
    }
}
