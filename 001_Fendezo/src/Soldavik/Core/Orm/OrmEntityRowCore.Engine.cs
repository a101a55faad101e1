using System.IO;
using System.Xml.Serialization;
using Fendezo.Soldavik.Core.Connector;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// The part of OrmEntityRowCore that makes it an IEntityRowEngine (that contract names
    /// ConnectorParameters).
    /// </summary>
    public partial class OrmEntityRowCore : IEntityRowEngine
    {
        public T Deserialize<T>(TextReader reader) where T : IEntityRowEngine, new()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            T result = (T)serializer.Deserialize(reader);
            result.AfterDeserialize();
            return result;
        }

        public T Deserialize<T>(string fileName) where T : IEntityRowEngine, new()
        {
            using (StreamReader reader = new StreamReader(fileName))
            {
                return Deserialize<T>(reader);
            }
        }

        /// <summary>
        /// Fills fields that have no value with their defaults; the base record has none.
        /// </summary>
        public virtual void CheckForDefaultFieldsValues(ConnectorParameters parameters)
        {
        }
    }
}
