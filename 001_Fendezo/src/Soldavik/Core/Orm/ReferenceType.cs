/*
 * Relationship kinds between entities, plus None.
 */
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Orm
{
    public enum ReferenceType
    {
        OneToOne,
        OneToMany,
        ManyToOne,
        None
    }
}
