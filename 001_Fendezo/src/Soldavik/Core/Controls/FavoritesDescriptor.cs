/*
 * Keeps a per-type list of favorite item ids and stores it as XML under the configuration folder.
 * Get loads the list for a type from its file, or starts an empty one, and records the type as
 * Key. Set and ClearAllFavorites then change the list and rewrite the file through Save, which
 * relies on Serialize. MaximumCapacity and Key are not written to the file, so a loaded descriptor
 * always starts with a capacity of 50.
 */
using Fendezo.Framework.Core.Application;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Controls
{
    [Serializable]
    [XmlRoot("Favorites")]
    public class FavoritesDescriptor
    {
        [XmlElement("Item")]
        public List<FavoritesItem> List { get; set; } = new List<FavoritesItem>();

        [XmlIgnore]
        public int MaximumCapacity { get; set; } = 50;

        private FavoritesDescriptor()
        {
        }

        [XmlIgnore]
        public Type Key { get; private set; }

        /// <summary>
        /// Without a type, an empty descriptor with no Key is returned and nothing is read. A
        /// missing file also gives an empty list. Errors while reading an existing file are not
        /// caught here.
        /// </summary>
        public static FavoritesDescriptor Get(Type type = null)
        {
            if(type == null)
            {
                return new FavoritesDescriptor();
            }
            string xmlName = GetXmlName(type);
            FavoritesDescriptor descriptor = null;
            if (File.Exists(xmlName))
            {
                descriptor = Deserialize(xmlName);                
            }
            if(descriptor == null)
            {
                descriptor = new FavoritesDescriptor();
            }
            descriptor.Key = type;
            return descriptor;
        }

        private static FavoritesDescriptor Deserialize(string xmlName)
        {
            FavoritesDescriptor descriptor = null;
            using (TextReader reader = new StreamReader(xmlName))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(FavoritesDescriptor));
                descriptor = serializer.Deserialize(reader) as FavoritesDescriptor;
            }
            return descriptor;
        }

        /// <summary>
        /// A type named Customer maps to ConfigDirectory/filtr/Customer_favorites.xml. Only the
        /// short type name is used, so types with the same name in different namespaces share one
        /// file.
        /// </summary>
        private static string GetXmlName(Type type)
        {
            return Path.Combine(storageFolder, Path.ChangeExtension(string.Format("{0}_favorites", type.Name), "xml"));
        }

        private static string storageFolder
        {
            get
            {
                return Path.Combine(FendezoApplication.EnvironmentCore.ConfigDirectory, "filtr");
            }
        }

        /// <summary>
        /// Keys are trimmed before matching, so " a " and "a" are the same id. Adding an id that is
        /// already present, or removing one that is absent, changes nothing and writes no file.
        /// Adding when the count equals MaximumCapacity throws, so with the default of 50 the 51st
        /// add fails.
        /// </summary>
        public void Set(string key, bool value)
        {
            key = key?.Trim();
            var item = List.FirstOrDefault(x => x.Id == key);
            bool save = false;
            if(value && item == null)
            {
                if(List.Count == MaximumCapacity)
                {
                    throw new MaximumCapacityFendezoException(LangSys.GetString("MaksimalusIrasuSkaiciusVirsytas", MaximumCapacity));
                }
                List.Add(new FavoritesItem() { Id = key });
                save = true;
            }
            else if(!value && item != null)
            {
                List.Remove(item);
                save = true;
            }
            if (save)
            {
                Save();
            }
        }

        public void ClearAllFavorites()
        {
            List.Clear();
            Save();
        }

        /// <summary>
        /// The old file is deleted first, and a new one is written only when items remain. An empty
        /// list therefore leaves no file, and a later Get starts empty.
        /// </summary>
        private void Save()
        {
            string xmlName = GetXmlName(Key);

            if (File.Exists(xmlName))
            {
                File.Delete(xmlName);
            }

            if (List.Count > 0)
            {
                Serialize(xmlName);
            }
        }

        private void Serialize(string xmlName)
        {
            FendezoApplication.EnvironmentCore.CheckDirectory(Path.GetDirectoryName(xmlName));
            using (TextWriter writer = new StreamWriter(xmlName))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(FavoritesDescriptor));
                serializer.Serialize(writer, this);
            }
        }
    }

    public class FavoritesItem
    {
        [XmlAttribute]
        public string Id { get; set; }
    }

    public class MaximumCapacityFendezoException : Framework.Core.FendezoException
    {
        public MaximumCapacityFendezoException()
            : base()
        {
        }

        public MaximumCapacityFendezoException(string message)
            : base(message)
        {
        }

        public MaximumCapacityFendezoException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

    }
}
