using System;
using System.Collections.Generic;
using System.Reflection;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// One reference between two cached tables: rows of Table get, in TableField, the rows of
    /// RelatedTable whose RelatedKeyInfo equals their KeyInfo.
    /// </summary>
    public class ReferenceDescriptor
    {
        public ReferenceDescriptor(Type table, ReferenceAttribute attribute, PropertyInfo tableField, ReferenceDescriptorTag tag = null)
        {
            Table = table;
            Attribute = attribute;
            TableField = tableField ?? attribute?.TableField;
            RelatedTable = attribute?.RelatedTable;
            KeyInfo = string.IsNullOrEmpty(attribute?.Key) ? null : table.GetProperty(attribute.Key);
            RelatedKeyInfo = RelatedTable == null || string.IsNullOrEmpty(attribute.RelatedKey) ? null : RelatedTable.GetProperty(attribute.RelatedKey);
            Tag = tag ?? new ReferenceDescriptorTag();
        }

        public Type Table { get; }

        public Type RelatedTable { get; }

        public ReferenceAttribute Attribute { get; }

        public PropertyInfo TableField { get; }

        public PropertyInfo KeyInfo { get; }

        public PropertyInfo RelatedKeyInfo { get; }

        public ReferenceDescriptorTag Tag { get; }

        /// <summary>
        /// A descriptor with nothing to link (no related table or keys).
        /// </summary>
        public bool IsEmpty => RelatedTable == null || KeyInfo == null || RelatedKeyInfo == null;

        /// <summary>
        /// Descriptors linking the same property of the same table are one reference.
        /// </summary>
        public string GroupKey => Table?.FullName + "." + TableField?.Name;
    }

    /// <summary>
    /// Where a reference was met: the path of properties from the root record.
    /// </summary>
    public class ReferenceDescriptorTag
    {
        public List<string> ParentPath { get; } = new List<string>();
    }

    public class ReferenceDescriptorList : List<ReferenceDescriptor>
    {
    }
}
