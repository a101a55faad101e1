/*
 * A plain key and description pair that acts as an ORM row backed by a SimpleDataEngine. ToString
 * returns the description, so lists that show the pair display that text.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    public class KeyDescriptorPair<T> :
        Fendezo.Soldavik.Core.Orm.OrmEntityRowCore
    {
        public KeyDescriptorPair() : base()
        {

        }

        public T Key { get; set; }

        public string Description { get; set; }

        protected override IDataEngine GetDefaultDataEngine()
        {
            return new SimpleDataEngine();
        }

        public KeyDescriptorPair(T key, string description)
            : base()
        {
            Key = key;
            Description = description;
        }
        
        public override string ToString()
        {
            return Description;
        }
    }
}
