using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Fendezo.Soldavik.Core.Utilities
{
    /// <summary>
    /// Reads values out of XML-serializable message objects by a dotted path of property or field
    /// names, such as "Header.Declarant.name". A step may carry a trailing "?" ("TRACONCO2?.NamCO27"),
    /// which reads the same: a missing or null step ends the walk with null. A collection met
    /// on the way is walked item by item.
    /// </summary>
    public static class XmlUtilities
    {
        /// <summary>
        /// The value at the path, or null when the path does not resolve. Without mustReturnList
        /// the first value found is returned as it is (a collection stays a collection). With
        /// mustReturnList every value found is returned in one list, collections opened up into
        /// their items; null when nothing was found.
        /// </summary>
        public static object GetObjectValueByPath(object item, string path, bool mustReturnList = false)
        {
            if (item == null || string.IsNullOrWhiteSpace(path))
            {
                return null;
            }

            List<object> current = new List<object> { item };
            foreach (var step in path.Split('.'))
            {
                var name = step.Trim().TrimEnd('?');
                var next = new List<object>();
                foreach (var holder in Expand(current))
                {
                    var value = GetMemberValue(holder, name);
                    if (value != null)
                    {
                        next.Add(value);
                    }
                }
                if (next.Count == 0)
                {
                    return null;
                }
                current = next;
            }

            if (!mustReturnList)
            {
                return current[0];
            }

            var list = Expand(current).ToList();
            return list.Count == 0 ? null : list;
        }

        /// <summary>
        /// The value of the first path that resolves to a value convertible to T; default(T) when
        /// none does. Numbers and dates written as text are read with the invariant culture.
        /// </summary>
        public static T GetFirstValueByPath<T>(object item, params string[] paths)
        {
            foreach (var path in paths ?? new string[0])
            {
                var value = GetObjectValueByPath(item, path);
                if (value is IEnumerable && !(value is string))
                {
                    value = Expand(new List<object> { value }).FirstOrDefault();
                }
                if (value == null)
                {
                    continue;
                }
                if (TryConvert(value, out T result))
                {
                    return result;
                }
            }
            return default(T);
        }

        private static IEnumerable<object> Expand(IEnumerable<object> values)
        {
            foreach (var value in values)
            {
                if (value is IEnumerable enumerable && !(value is string))
                {
                    foreach (var element in enumerable)
                    {
                        if (element != null)
                        {
                            yield return element;
                        }
                    }
                }
                else if (value != null)
                {
                    yield return value;
                }
            }
        }

        private static object GetMemberValue(object holder, string name)
        {
            var type = holder.GetType();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            var property = type.GetProperty(name, flags) ?? type.GetProperty(name, flags | BindingFlags.IgnoreCase);
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                return property.GetValue(holder, null);
            }
            var field = type.GetField(name, flags) ?? type.GetField(name, flags | BindingFlags.IgnoreCase);
            return field?.GetValue(holder);
        }

        private static bool TryConvert<T>(object value, out T result)
        {
            result = default(T);
            if (value is T typed)
            {
                result = typed;
                return true;
            }

            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                if (target == typeof(string))
                {
                    result = (T)(object)Convert.ToString(value, CultureInfo.InvariantCulture);
                    return true;
                }
                if (target.IsEnum)
                {
                    result = (T)Enum.Parse(target, value.ToString(), true);
                    return true;
                }
                result = (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }
        }
    }
}
