/*
 * Delete behaviours: None, Restrict, SetNull or Cascade.
 */
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Orm
{
    public enum DeleteActionType
    {
        None,
        Restrict,
        SetNull,
        Cascade
    }
}
