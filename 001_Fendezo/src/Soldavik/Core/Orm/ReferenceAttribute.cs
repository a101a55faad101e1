using System;
using System.Reflection;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Marks a property (or its getter's method) as a reference to records of RelatedTable whose
    /// RelatedKey equals this record's Key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class ReferenceAttribute : Attribute
    {
        public Type RelatedTable { get; set; }

        public string Key { get; set; }

        public string RelatedKey { get; set; }

        /// <summary>
        /// The property the attribute was found on (set by DataEngine.RegisterReference).
        /// </summary>
        public PropertyInfo TableField { get; set; }
    }
}
