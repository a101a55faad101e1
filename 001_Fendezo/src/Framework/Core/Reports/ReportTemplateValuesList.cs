/*
 * Turns report-template keys into template values by reading same-named public properties from a
 * data source through reflection, and caches each result by property name. GetValue checks the
 * cache, then GenerateTemplateValue asks GetPropertyInfo for the property, which first lets
 * PrepareDataSource build a blank source when none is set. Properties whose type yields an element
 * type become ReportTemplatesList<T> instances; all others become ReportTemplateValue<T> with
 * print and format flags. When the source is wrapped in XmlData, the wrapper is unwrapped for
 * reading, and nested values are wrapped again as XmlData.
 */
using Fendezo.Soldavik.Core.Orm;
using static Fendezo.Framework.Core.Reports.Office.TemplateOracle;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace Fendezo.Framework.Core.Reports
{
    public class ReportTemplateValuesList
    {
        /// <summary>
        /// Raw source as given, which may be an XmlData wrapper; IsXmlData reads this field, not
        /// the unwrapped property.
        /// </summary>
        private object dataSource;

        protected object DataSource
        {
            // Reads see the wrapped object, so reflection finds the properties of the inner data
            // and not those of XmlData.
            get => dataSource is XmlData xmlData ? xmlData.Data : dataSource;
            set => dataSource = value;
        }
        private bool IsXmlData => dataSource is XmlData;

        /// <summary>
        /// Cache keyed by the uppercased property name of each generated value.
        /// </summary>
        private Dictionary<string, IReportTemplateValue> values = new Dictionary<string, IReportTemplateValue>();
        /// <summary>
        /// Used as owner of every created value or list and as the source of types and initiators
        /// in PrepareDataSource.
        /// </summary>
        private readonly ReportTemplate parent;

        public ReportTemplateValuesList(object dataSource, ReportTemplate parent)
        {
            this.parent = parent;
            DataSource = dataSource;
        }

        public IReportTemplateValue this[string key] => GetValue(key);

        /// <summary>
        /// The expression only matters when a value is first generated; a cached value is returned
        /// unchanged even if a later call passes a different format.
        /// </summary>
        public IReportTemplateValue GetValue(string key, TagExpression expression = null)
        {
            IReportTemplateValue result = null;

            key = key.ToUpper();
            if (values.ContainsKey(key))
                result = values[key];
            else
            {
                result = GenerateTemplateValue(key, expression);

                // Stored under the property's own name, so a later lookup hits the cache only when
                // the key uppercases to that name. A null result is not cached, so a missing
                // property is looked up again on each call.
                if (result != null)
                    values[result.Name.ToUpper()] = result;
            }

            return result;
        }

        public PropertyInfo GetPropertyInfo(string key)
        {
            string name = ReportTemplate.RemoveSpecialSymbols(key);

            name = name.Trim();
            // Must run before the null check, because a null source may be replaced here by a
            // fresh entity built from the parent's generic argument.
            PrepareDataSource();

            if (DataSource == null)
                return null;

            // Matching ignores case, so a key of "customer" finds a property named Customer.
            return DataSource.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.IgnoreCase);
        }

        private IReportTemplateValue GenerateTemplateValue(string key, TagExpression expression = null)
        {
            IReportTemplateValue result = null;
            var prop = GetPropertyInfo(key);

            if (prop == null)
                return result;

            string name = prop.Name;
            object value = prop.GetValue(DataSource, null);
            Type propType = prop.PropertyType;

            if (IsReportTemplateListAssignableType(propType))
            {
                Type unboundType = typeof(ReportTemplatesList<>);
                Type dataSourceType = GetDataSourceType(propType);
                if (IsXmlData)
                {
                    dataSourceType = typeof(XmlData);

                    // Each item of an enumerable becomes its own XmlData; a non-enumerable value,
                    // null included, is wrapped whole.
                    value = (value as IEnumerable)?.Cast<object>().Select(item => new XmlData(item)) ?? (object)new XmlData(value);
                }

                Type finalType = unboundType.MakeGenericType(dataSourceType);

                var templateValues = Activator.CreateInstance(
                    finalType,
                    new object[] { parent, prop.Name }
                );

                var list = templateValues as IReportTemplatesList;

                // The order decides the overload: a value that is both enumerable and an entity
                // row goes through the IEnumerable overload.
                if (value is IEnumerable)
                    list.AddDataSource(value as IEnumerable);
                else if (value is OrmEntityRowCore)
                    list.AddDataSource(value as OrmEntityRowCore);
                else if (value is XmlData)
                    list.Add(value);

                // An empty list gets its Current item added, so the list always holds at least one
                // entry.
                if (list.Count == 0)
                    list.Add(list.Current);


                result = templateValues as IReportTemplateValue;
            }
            else
            {
                (bool, bool, int, bool, bool) settings = (true, true, 0, false, false);

                if (IsSubclassOfGenericType(propType, typeof(IDocumentValueHolder<>)))
                {
                    // Any flag the wrapper lacks falls back to false or 0. This also replaces the
                    // true defaults for IsPrintable and IsShortDate. A null wrapper gives every flag its fallback.
                    Type holderType = value == null ? null : propType;
                    settings.Item4 = (bool)(holderType?.GetProperty("EmptyWhenZero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)?.GetValue(value, null) ?? false);
                    settings.Item5 = (bool)(holderType?.GetProperty("StripZero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)?.GetValue(value, null) ?? false);
                    settings.Item1 = (bool)(holderType?.GetProperty("IsPrintable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)?.GetValue(value, null) ?? false);
                    settings.Item2 = (bool)(holderType?.GetProperty("IsShortDate", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)?.GetValue(value, null) ?? false);
                    settings.Item3 = (int)(holderType?.GetProperty("DecimalLength", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)?.GetValue(value, null) ?? 0);

                    // From here on the holder is replaced by its Value property, so the template
                    // value is typed by the wrapped value and not by the holder.
                    prop = propType?.GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
                    value = value == null ? null : prop?.GetValue(value, null);
                    propType = prop?.PropertyType;
                }
                else
                {
                    // For a plain property, a FieldAttribute supplies date and decimal settings,
                    // while printing stays on and both zero flags stay off.
                    var attribute = OrmUtilities.GetAttribute<FieldAttribute>(prop);
                    if (attribute != null)
                        settings = (true, attribute.Date, attribute.DecimalDigits, false, false);
                }


                var generic_type = typeof(ReportTemplateValue<>);
                var generic_type_args = propType;

                var templateValue = Activator.CreateInstance(
                    generic_type.MakeGenericType(generic_type_args),
                    new object[] { parent, name, value }
                );

                result = templateValue as IReportTemplateValue;
                result.IsShortDate = settings.Item2;
                result.DecimalDigits = settings.Item3;
                result.IsPrintable = settings.Item1;
                result.EmptyWhenZero = settings.Item4;
                result.StripZero = settings.Item5;

                // A format from the tag expression is applied last, so it overrides the holder or
                // attribute settings.
                if (!string.IsNullOrEmpty(expression?.SpecifiedFormat))
                    SetSpecifiedFormat(result, expression.SpecifiedFormat);
            }

            return result;
        }

        private void SetSpecifiedFormat(IReportTemplateValue result, string specifiedFormat)
        {
            // "d" in any case turns short-date formatting on. An integer such as "2" sets 2
            // decimal digits. Any other text changes nothing, and this path never turns short date
            // off.
            if ((specifiedFormat?.ToLower() ?? "").Equals("d"))
                result.IsShortDate = true;
            else
            {
                if (int.TryParse(specifiedFormat, out int decimalLength))
                    result.DecimalDigits = decimalLength;
            }
        }

        private void PrepareDataSource()
        {
            // Runs only while no source exists, so a source that is already set, built or
            // assigned, is kept.
            if (DataSource != null)
                return;

            if (parent != null)
            {
                var dataType = GetDataSourceTypeFromGenericType(parent.GetType(), typeof(OrmEntityRowCore));

                if (dataType != null)
                {
                    // For a parent typed ReportTemplate<Order>, this creates a new Order through
                    // its parameterless constructor.
                    DataSource = Activator.CreateInstance(dataType);

                    var ormEntity = DataSource as OrmEntityRowCore;

                    if (ormEntity != null && parent != null && parent.Parent != null)
                    {
                        // The blank entity takes the grandparent template's data source as
                        // initiator and shares its DataEngine when that initiator exists.
                        ormEntity.Initiator = parent.Parent.GetDataSource();

                        if (ormEntity.Initiator != null)
                            ormEntity.DataEngine = ormEntity.Initiator.DataEngine;
                    }
                }
            }
        }

        internal void SetDataSource<T>(T dataSource) where T : OrmEntityRowCore
        {
            // Values already generated stay in the cache and are not rebuilt from the new source.
            DataSource = dataSource;
        }

        /// <summary>
        /// Finds the element type used for a ReportTemplatesList, or null when the type is to be
        /// shown as a single value.
        /// </summary>
        private Type GetDataSourceType(Type type)
        {
            //is xmldata
            if ((IsXmlData) && IsXmlDataType(type))
            {
                // In XML mode every class other than string counts as a nested record and is its
                // own element type.
                return type;
            }
            //is ormentity
            if (typeof(OrmEntityRowCore).IsAssignableFrom(type))
            {
                return type;
            }

            //is iqueryable or OrmList
            if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                // For List<Customer> where Customer derives from OrmEntityRowCore, this gives
                // Customer.
                var dataType = GetDataSourceTypeFromGenericType(type, typeof(OrmEntityRowCore));

                if (dataType == null)
                    if (typeof(IList).IsAssignableFrom(type))
                    {
                        // A non-generic subclass such as CustomerList : List<Customer> is resolved
                        // through its base type.
                        dataType = GetDataSourceTypeFromGenericType(type.BaseType, typeof(OrmEntityRowCore));
                    }
                return dataType;
            }

            return null;
        }

        private bool IsXmlDataType(Type type)
        {
            if (!type.IsClass || type.IsEnum)
                return false;

            return !new Type[] { typeof(string), typeof(DateTime), typeof(DateTime?) }.Contains(type);
        }

        private bool IsSubclassOfGenericType(Type type, Type genericType)
        {
            //for checking generic types with an interface it would still require one generic argument, so they would fail the IsGenericType
            //find interfaces from the type and their generic arguments and check if that match the given interface
            if (genericType.IsInterface)
            {
                if (genericType.IsGenericTypeDefinition)
                {
                    return
                        type.GetInterfaces()
                            .Where(implemented => implemented.IsGenericType)
                            .Any(imlemented => imlemented.GetGenericTypeDefinition() == genericType);
                }
                else
                {
                    return
                        type.GetInterfaces()
                            .Any(imlemented => imlemented == genericType);
                }
            }

            // For classes the check walks up the base-type chain and compares generic definitions
            // at each level.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == genericType)
            {
                return true;
            }

            return type.BaseType != null && IsSubclassOfGenericType(type.BaseType, genericType);
        }

        /// <summary>
        /// Only the first generic argument is checked, and it is returned only when it derives from
        /// or equals the given type; non-generic types give null.
        /// </summary>
        private Type GetDataSourceTypeFromGenericType(Type typeToCheck, Type genericType)
        {
            if (typeToCheck == typeof(object))
                return null;

            if (typeToCheck == null)
                return null;

            if (!typeToCheck.IsGenericType)
                return null;

            Type[] genericArguments = typeToCheck.GetGenericArguments();
            if (genericArguments.Length == 0)
            {
                return GetDataSourceTypeFromGenericType(typeToCheck.BaseType, genericType);
            }

            Type currentType = genericArguments[0];

            if (genericType.IsAssignableFrom(currentType))
            {
                return currentType;
            }
            return null;
        }

        /// <summary>
        /// True when an element type is found for the type, or, for IList types, for its base type.
        /// </summary>
        private bool IsReportTemplateListAssignableType(Type type)
        {
            var dataType = GetDataSourceType(type);

            if (dataType == null)
                if (typeof(IList).IsAssignableFrom(type))
                {
                    return GetDataSourceType(type.BaseType) != null;
                }

            return dataType != null;
        }
    }
}
