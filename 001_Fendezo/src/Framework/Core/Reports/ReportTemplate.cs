using Fendezo.Framework.Core.Reports.Office;
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// One data object as the report tags see it. A tag path such as "Project.Name" is resolved
    /// property by property, case-insensitively; an entity or collection property gives a list of
    /// nested templates, any other property a template value.
    /// </summary>
    public class ReportTemplate
    {
        /// <summary>
        /// The name of the root template; every tag path starts from it.
        /// </summary>
        public const string RootName = "headreporttemplate";

        /// <summary>
        /// How text values are read as numbers in conditions.
        /// </summary>
        public const NumberStyles numberStyle = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;

        private static readonly string[] specialSymbols = { "\"", "'", "`", "[", "]", "\u2018", "\u2019", "\u201C", "\u201D" };

        private readonly object dataSource;
        private ReportTemplateValuesList values;
        private IReportTemplateValue lastParsedValue;

        public ReportTemplate() : this(null, RootName, null)
        {
        }

        public ReportTemplate(object dataSource, string name = RootName, ReportTemplate parent = null)
        {
            this.dataSource = dataSource;
            Name = string.IsNullOrEmpty(name) ? RootName : name;
            Parent = parent;
            Culture = parent != null ? parent.Culture : CultureInfo.CurrentCulture;
        }

        public string Name { get; private set; }

        public ReportTemplate Parent { get; private set; }

        /// <summary>
        /// Culture values are printed in; nested templates take their parent's.
        /// </summary>
        public CultureInfo Culture { get; set; }

        /// <summary>
        /// Type of the value the last path lookup ended on, null when it ended on no plain value.
        /// </summary>
        public LastParsedPropertyType LastParsedPropertyType { get; private set; }

        protected ReportTemplateValuesList Values
        {
            get
            {
                if (values == null)
                {
                    values = new ReportTemplateValuesList(dataSource, this);
                }
                return values;
            }
        }

        public OrmEntityRowCore GetDataSource()
        {
            return dataSource as OrmEntityRowCore;
        }

        /// <summary>
        /// Drops the quote and bracket characters a tag may wrap a name in.
        /// </summary>
        public static string RemoveSpecialSymbols(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            foreach (var symbol in specialSymbols)
            {
                value = value.Replace(symbol, "");
            }
            return value;
        }

        public object GetValueFromString(string expression)
        {
            return GetValueFromString(expression, true, null);
        }

        /// <summary>
        /// Resolves a dotted path. Nested templates and lists come back as they are; a plain value
        /// comes back as its template value, or as its printed text when asTemplateValue is false.
        /// An unknown member gives null.
        /// </summary>
        public object GetValueFromString(string expression, bool asTemplateValue, TemplateOracle.TagExpression tagExpression)
        {
            LastParsedPropertyType = null;
            lastParsedValue = null;

            if (string.IsNullOrWhiteSpace(expression))
            {
                return null;
            }

            var segments = new TemplateOracle.TagExpression(expression).OriginalPath;
            object current = this;
            foreach (var segment in segments)
            {
                var template = current as IReportTemplatesList != null ? ((IReportTemplatesList)current).Current : current as ReportTemplate;
                if (template == null)
                {
                    return null;
                }
                current = template.GetMemberValue(segment.Trim(), tagExpression);
                if (current == null)
                {
                    return null;
                }
            }

            if (current is IReportTemplatesList || current is ReportTemplate)
            {
                return current;
            }

            var value = current as IReportTemplateValue;
            if (value == null)
            {
                return current;
            }

            lastParsedValue = value;
            LastParsedPropertyType = new LastParsedPropertyType(ValueTypeOf(value), Culture);
            return asTemplateValue ? value : (object)value.ToString();
        }

        /// <summary>
        /// Reads the printed text of a date value back as a date; a value not marked as a short
        /// date keeps its text.
        /// </summary>
        public object PrepareDateTimeForPrinting(string value)
        {
            if (lastParsedValue != null && !lastParsedValue.IsShortDate)
            {
                return value;
            }
            if (DateTime.TryParse(value, Culture, DateTimeStyles.None, out DateTime date))
            {
                return date;
            }
            return value;
        }

        /// <summary>
        /// A name gives the property value; "Name(arg, ...)" calls a public method of the data
        /// source with the arguments as text.
        /// </summary>
        protected virtual object GetMemberValue(string name, TemplateOracle.TagExpression tagExpression)
        {
            var open = name.IndexOf('(');
            if (open < 0)
            {
                return Values.GetValue(name, tagExpression);
            }

            var source = DataObject;
            if (source == null || !name.EndsWith(")"))
            {
                return null;
            }
            var methodName = name.Substring(0, open).Trim();
            var argumentText = name.Substring(open + 1, name.Length - open - 2);
            var arguments = string.IsNullOrWhiteSpace(argumentText)
                ? new string[0]
                : argumentText.Split(',').Select(item => RemoveSpecialSymbols(item.Trim())).ToArray();

            var method = source.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(item => string.Equals(item.Name, methodName, StringComparison.OrdinalIgnoreCase) && item.GetParameters().Length == arguments.Length);
            if (method == null)
            {
                return null;
            }
            var parameters = method.GetParameters()
                .Select((parameter, index) => Convert.ChangeType(arguments[index], parameter.ParameterType, CultureInfo.InvariantCulture))
                .ToArray();
            var result = method.Invoke(source, parameters);
            if (result == null)
            {
                return null;
            }
            return Activator.CreateInstance(typeof(ReportTemplateValue<>).MakeGenericType(method.ReturnType), this, methodName, result);
        }

        private static Type ValueTypeOf(IReportTemplateValue value)
        {
            var type = value.GetType();
            return type.IsGenericType ? type.GetGenericArguments()[0] : typeof(string);
        }

        private object DataObject
        {
            get { return dataSource is XmlData xmlData ? xmlData.Data : dataSource; }
        }
    }

    /// <summary>
    /// A template over one entity type; a template without data reads a blank entity of that type.
    /// </summary>
    public class ReportTemplate<T> : ReportTemplate where T : class
    {
        public ReportTemplate(T dataSource, string name, ReportTemplate parent) : base(dataSource, name, parent)
        {
        }
    }

    /// <summary>
    /// The template a document is filled from.
    /// </summary>
    public class RootReportTemplate : ReportTemplate
    {
        public RootReportTemplate(object dataSource) : base(dataSource, RootName, null)
        {
        }

        /// <summary>
        /// Reads every variable path the document uses once, so the values are cached before the
        /// document is filled. A path that cannot be read is left for the fill to mark.
        /// </summary>
        public void PrepareDataSource(List<string> variables)
        {
            if (variables == null)
            {
                return;
            }
            foreach (var variable in variables.Where(item => !string.IsNullOrWhiteSpace(item)).Distinct())
            {
                try
                {
                    GetValueFromString(variable, false, null);
                }
                catch (Exception)
                {
                }
            }
        }
    }

    /// <summary>
    /// Type and culture of the value a template lookup last ended on, used to read its text back.
    /// </summary>
    public class LastParsedPropertyType
    {
        public LastParsedPropertyType(Type type, CultureInfo culture = null)
        {
            Type = Nullable.GetUnderlyingType(type) ?? type;
            Culture = culture ?? CultureInfo.InvariantCulture;
        }

        public Type Type { get; private set; }

        public CultureInfo Culture { get; private set; }
    }
}
