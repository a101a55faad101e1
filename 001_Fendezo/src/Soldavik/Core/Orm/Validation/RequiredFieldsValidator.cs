/*
 * Checks required fields lazily: each property is read only when the caller's enumeration reaches
 * it. Only public properties are checked.
 */
using System.Collections.Generic;
using System.Reflection;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Validation
{
    /// <summary>
    /// Finds the properties of a record marked FieldAttribute.IsRequired that hold no value (null
    /// or a blank string).
    /// </summary>
    public static class RequiredFieldsValidator
    {
        public static IEnumerable<KeyValuePair<PropertyInfo, FieldAttribute>> GetEmptyRequiredFields(object record)
        {
            foreach (PropertyInfo property in record.GetType().GetProperties())
            {
                FieldAttribute attribute = OrmUtilities.GetAttribute<FieldAttribute>(property);
                // Write-only properties are skipped because their value can't be read. The
                // attribute may also come from an inherited declaration.
                if (attribute == null || !attribute.IsRequired || !property.CanRead)
                {
                    continue;
                }
                object value = property.GetValue(record, null);
                // Only null or a whitespace-only string counts as empty. A zero number or a
                // default date passes.
                if (value == null || (value is string && string.IsNullOrWhiteSpace((string)value)))
                {
                    yield return new KeyValuePair<PropertyInfo, FieldAttribute>(property, attribute);
                }
            }
        }
    }
}
