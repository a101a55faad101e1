/*
 * Turns query settings into plain XML objects and back, using XmlSerializer. Serialize maps each
 * setting in SettingsList through QuerySettingXml.From and writes them under one root.
 * DeserializeToNewInstance reads that root and fills a new serializer's list through ToSetting,
 * with one initialized engine per query id. Every field key is resolved through GetField, so any
 * unknown key in a column, filter, sort, group, header or summary throws KeyNotFoundException, and
 * the caller catches it for that setting. Filter values are written as a field key, a date mode, a
 * plain date or invariant-culture text, and read back in that order of precedence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Writes query settings as XML and reads them back. A setting is written with the id of its
    /// query and its fields by key; reading finds the query among the manager's templates and
    /// makes the setting for an engine of it. A setting whose query or field is unknown is left out
    /// and reported through EventLogger.
    /// </summary>
    public class QueryXmlSerializer : IQueryXmlSerializer
    {
        /// <summary>
        /// Finds engines by query id and gives the user name each engine is initialized with.
        /// </summary>
        private readonly IQueryManager manager;

        /// <summary>
        /// A null settings sequence gives an empty list, so Serialize always has a list to walk.
        /// </summary>
        public QueryXmlSerializer(IQueryManager manager, IEnumerable<QuerySettingCore> settings = null)
        {
            this.manager = manager;
            SettingsList = settings != null ? settings.ToList() : new List<QuerySettingCore>();
        }

        public List<QuerySettingCore> SettingsList { get; set; }

        public event ProgressOutputHandlerWithError EventLogger;

        /// <summary>
        /// Settings are written in list order, one Setting element each.
        /// </summary>
        public void Serialize(TextWriter writer)
        {
            QuerySettingsXml data = new QuerySettingsXml();
            foreach (QuerySettingCore setting in SettingsList)
            {
                data.Settings.Add(QuerySettingXml.From(setting));
            }
            new XmlSerializer(typeof(QuerySettingsXml)).Serialize(writer, data);
        }

        /// <summary>
        /// Leaves this instance's SettingsList untouched and returns a new instance with the same
        /// manager and logger. The engines dictionary caches one engine per query id, so settings
        /// of the same query share an engine that is initialized once.
        /// </summary>
        public IQueryXmlSerializer DeserializeToNewInstance(TextReader reader)
        {
            QuerySettingsXml data = (QuerySettingsXml)new XmlSerializer(typeof(QuerySettingsXml)).Deserialize(reader);
            QueryXmlSerializer result = new QueryXmlSerializer(manager);
            result.EventLogger = EventLogger;
            Dictionary<string, QueryEngineCore> engines = new Dictionary<string, QueryEngineCore>();
            foreach (QuerySettingXml item in data.Settings)
            {
                QueryEngineCore engine;
                // The null test comes first because a Dictionary lookup with a null key throws.
                if (item.QueryId == null || !engines.TryGetValue(item.QueryId, out engine))
                {
                    engine = manager.GetQueryEngineByQueryId(item.QueryId);
                    if (engine == null)
                    {
                        // The setting is dropped and the loop goes on with the next one.
                        Log("Query " + item.QueryId + " is unknown: setting " + item.Name + " is skipped", true);
                        continue;
                    }
                    // The engine is initialized before any setting is built on it.
                    engine.Initialize(manager.Environment.UserName);
                    engines.Add(item.QueryId, engine);
                }
                // Only KeyNotFoundException is caught, and then only the one setting is lost.
                // Other exceptions, such as those from Enum.Parse or int.Parse on bad text, leave
                // this method.
                try
                {
                    result.SettingsList.Add(item.ToSetting(engine));
                }
                catch (KeyNotFoundException e)
                {
                    Log(e.Message + ": setting " + item.Name + " is skipped", true);
                }
            }
            return result;
        }

        private void Log(string message, bool isError)
        {
            // Every call in this class passes true for isError; with no handler attached the
            // message is dropped.
            EventLogger?.Invoke(message, 0, message, true, isError, false);
        }
    }

    /// <summary>
    /// XmlElement on the list puts the Setting elements straight under QuerySettings, with no
    /// wrapper element.
    /// </summary>
    [XmlRoot("QuerySettings")]
    public class QuerySettingsXml
    {
        [XmlElement("Setting")]
        public List<QuerySettingXml> Settings { get; set; } = new List<QuerySettingXml>();
    }

    /// <summary>
    /// QueryId, Name, Guid and SystemGuid are attributes. The rest are child elements, and each
    /// list is wrapped in an element named after its property, holding Column, Filter, Sort, Group,
    /// GroupHeader or Summary items.
    /// </summary>
    public class QuerySettingXml
    {
        [XmlAttribute] public string QueryId { get; set; }
        [XmlAttribute] public string Name { get; set; }
        public string Description { get; set; }
        [XmlAttribute] public string Guid { get; set; }
        [XmlAttribute] public string SystemGuid { get; set; }
        public bool IsSystem { get; set; }
        public bool IsPickerSetting { get; set; }
        public int Limit { get; set; }
        public int SelectAllRecords { get; set; }
        public bool RunOnload { get; set; }
        public bool ShowOnlySums { get; set; }
        public LoadRecordsType LoadRecordsType { get; set; }
        public UiAnchorStyle SummaryLocation { get; set; }
        public bool AlwaysShowTotals { get; set; }
        public bool IsQuickFilterHidden { get; set; }
        [XmlArrayItem("Column")] public List<QueryColumnXml> Columns { get; set; } = new List<QueryColumnXml>();
        [XmlArrayItem("Filter")] public List<QueryFilterXml> Filters { get; set; } = new List<QueryFilterXml>();
        [XmlArrayItem("Sort")] public List<QueryItemXml> Sort { get; set; } = new List<QueryItemXml>();
        [XmlArrayItem("Group")] public List<QueryItemXml> Groups { get; set; } = new List<QueryItemXml>();
        [XmlArrayItem("GroupHeader")] public List<QueryItemXml> GroupHeaders { get; set; } = new List<QueryItemXml>();
        [XmlArrayItem("Summary")] public List<QueryItemXml> Summary { get; set; } = new List<QueryItemXml>();

        /// <summary>
        /// Sort and summary types are stored as their enum names through ToString, so ToSetting can
        /// read them back with Enum.Parse.
        /// </summary>
        public static QuerySettingXml From(QuerySettingCore setting)
        {
            return new QuerySettingXml
            {
                QueryId = setting.Engine?.QueryId,
                Name = setting.Name,
                Description = setting.Description,
                Guid = setting.Guid,
                SystemGuid = setting.SystemGuid,
                IsSystem = setting.IsSystem,
                IsPickerSetting = setting.IsPickerSetting,
                Limit = setting.Limit,
                SelectAllRecords = setting.SelectAllRecords,
                RunOnload = setting.RunOnload,
                ShowOnlySums = setting.ShowOnlySums,
                LoadRecordsType = setting.LoadRecordsType,
                SummaryLocation = setting.SummaryLocation,
                AlwaysShowTotals = setting.AlwaysShowTotals,
                IsQuickFilterHidden = setting.IsQuickFilterHidden,
                Columns = setting.Columns.Select(item => new QueryColumnXml { Key = item.Key, Width = item.Width, WordWrap = item.WordWrap }).ToList(),
                Filters = setting.Filters.Select(QueryFilterXml.From).ToList(),
                Sort = setting.Sort.Select(item => new QueryItemXml { Key = item.Key, Type = item.SortType.ToString() }).ToList(),
                Groups = setting.Groups.Select(item => new QueryItemXml { Key = item.Key }).ToList(),
                GroupHeaders = setting.GroupHeaders.Select(item => new QueryItemXml { Key = item.Key }).ToList(),
                Summary = setting.Summary.Select(item => new QueryItemXml { Key = item.Key, Type = item.SummaryType.ToString() }).ToList()
            };
        }

        /// <summary>
        /// IgnoreSettingChange stays true while the collections are filled and is set false only at
        /// the end. If GetField throws in between, the part-built setting never reaches the
        /// caller's list. A missing Guid is replaced by a new one.
        /// </summary>
        public QuerySettingCore ToSetting(QueryEngineCore engine)
        {
            QuerySettingCore setting = new QuerySettingCore(engine)
            {
                Name = Name,
                Description = Description,
                Guid = Guid ?? System.Guid.NewGuid().ToString(),
                SystemGuid = SystemGuid,
                IsSystem = IsSystem,
                IsPickerSetting = IsPickerSetting,
                IgnoreSettingChange = true
            };
            setting.Limit = Limit;
            setting.SelectAllRecords = SelectAllRecords;
            setting.RunOnload = RunOnload;
            setting.ShowOnlySums = ShowOnlySums;
            setting.LoadRecordsType = LoadRecordsType;
            setting.SummaryLocation = SummaryLocation;
            setting.AlwaysShowTotals = AlwaysShowTotals;
            setting.IsQuickFilterHidden = IsQuickFilterHidden;
            foreach (QueryColumnXml item in Columns)
            {
                setting.Columns.Add(new ColumnItem(setting, GetField(engine, item.Key)) { Width = item.Width, WordWrap = item.WordWrap });
            }
            foreach (QueryFilterXml item in Filters)
            {
                setting.Filters.Add(item.ToFilter(setting, engine));
            }
            foreach (QueryItemXml item in Sort)
            {
                // Enum.Parse matches the stored name case-sensitively; a missing Type attribute
                // gives null and throws.
                setting.Sort.Add(new SortItem(GetField(engine, item.Key), (QuerySortType)Enum.Parse(typeof(QuerySortType), item.Type)));
            }
            foreach (QueryItemXml item in Groups)
            {
                setting.Groups.Add(new GroupItem(GetField(engine, item.Key)));
            }
            foreach (QueryItemXml item in GroupHeaders)
            {
                setting.GroupHeaders.Add(new GroupHeaderItem(GetField(engine, item.Key)));
            }
            foreach (QueryItemXml item in Summary)
            {
                setting.Summary.Add(new SummaryItem(GetField(engine, item.Key), (QuerySummaryType)Enum.Parse(typeof(QuerySummaryType), item.Type)));
            }
            setting.IgnoreSettingChange = false;
            return setting;
        }

        /// <summary>
        /// Shared by columns, sort, groups, headers, summaries, filters and field-valued filter
        /// values. A null from the Fields indexer becomes a KeyNotFoundException whose message
        /// names the key and the query, which is the one type DeserializeToNewInstance catches.
        /// </summary>
        internal static TemplateField GetField(QueryEngineCore engine, string key)
        {
            TemplateField field = engine.Fields[key];
            if (field == null)
            {
                throw new KeyNotFoundException("Field " + key + " of query " + engine.QueryId + " is unknown");
            }
            return field;
        }
    }

    public class QueryColumnXml
    {
        [XmlAttribute] public string Key { get; set; }
        [XmlAttribute] public int Width { get; set; }
        [XmlAttribute] public bool WordWrap { get; set; }
    }

    /// <summary>
    /// Type holds an enum name for sort and summary items. For groups and group headers it stays
    /// null, so XmlSerializer writes no attribute.
    /// </summary>
    public class QueryItemXml
    {
        [XmlAttribute] public string Key { get; set; }
        [XmlAttribute] public string Type { get; set; }
    }

    /// <summary>
    /// The operation is kept by name and handed back to the FilterExpression constructor as that
    /// string. A null Value1 or Value2 is not written at all.
    /// </summary>
    public class QueryFilterXml
    {
        [XmlAttribute] public string Key { get; set; }
        [XmlAttribute] public string Operation { get; set; }
        [XmlAttribute] public QueryLogicalOperation LogicalOperation { get; set; }
        [XmlAttribute] public bool HasBeginBracket { get; set; }
        [XmlAttribute] public bool HasEndBracket { get; set; }
        public string Expression { get; set; }
        public QueryFilterValueXml Value1 { get; set; }
        public QueryFilterValueXml Value2 { get; set; }

        public static QueryFilterXml From(FilterExpression filter)
        {
            return new QueryFilterXml
            {
                Key = filter.Field?.Key,
                Operation = filter.Operation?.Name,
                LogicalOperation = filter.LogicalOperation,
                HasBeginBracket = filter.HasBeginBracket,
                HasEndBracket = filter.HasEndBracket,
                Expression = filter.Expression,
                Value1 = QueryFilterValueXml.From(filter.FilterValue.Value1),
                Value2 = QueryFilterValueXml.From(filter.FilterValue.Value2)
            };
        }

        /// <summary>
        /// The field is resolved first because its Type decides how text values are parsed. For
        /// example, a Money field with Text "12.5" gives the decimal 12.5.
        /// </summary>
        public FilterExpression ToFilter(QuerySettingCore setting, QueryEngineCore engine)
        {
            TemplateField field = QuerySettingXml.GetField(engine, Key);
            FilterValue value = new FilterValue(Value1?.ToValue(engine, field.Type), Value2?.ToValue(engine, field.Type));
            return new FilterExpression(setting, field, Operation, value)
            {
                LogicalOperation = LogicalOperation,
                HasBeginBracket = HasBeginBracket,
                HasEndBracket = HasEndBracket,
                Expression = Expression
            };
        }
    }

    /// <summary>
    /// A filter value: another field (Field), a date worked out by a mode (DateMode, DateOffset,
    /// Date) or a value written in the invariant culture (Text).
    /// </summary>
    public class QueryFilterValueXml
    {
        [XmlAttribute] public string Field { get; set; }
        public DateTimeFilterValueMode? DateMode { get; set; }
        /// <summary>
        /// Always written, and 0 when the value has no date mode.
        /// </summary>
        public int DateOffset { get; set; }
        public DateTime? Date { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// The checks run in order. Null and DBNull give null, so no element is written. A field is
        /// kept by its key. A date filter value keeps its mode, offset and date, while a plain
        /// DateTime keeps only Date. Anything else becomes invariant text, so 12.5m is written as
        /// "12.5" even under a culture with a decimal comma.
        /// </summary>
        public static QueryFilterValueXml From(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is TemplateField)
            {
                return new QueryFilterValueXml { Field = ((TemplateField)value).Key };
            }
            if (value is DateTimeFilterValue)
            {
                DateTimeFilterValue date = (DateTimeFilterValue)value;
                return new QueryFilterValueXml { DateMode = date.Mode, DateOffset = date.Offset, Date = date.Value };
            }
            if (value is DateTime)
            {
                return new QueryFilterValueXml { Date = (DateTime)value };
            }
            return new QueryFilterValueXml { Text = Convert.ToString(value, CultureInfo.InvariantCulture) };
        }

        /// <summary>
        /// Undoes From with the same precedence: Field, then DateMode, then Date, then Text. A
        /// plain date has no DateMode, so it comes back as a DateTime, not as a
        /// DateTimeFilterValue.
        /// </summary>
        public object ToValue(QueryEngineCore engine, QueryFieldType type)
        {
            if (Field != null)
            {
                return QuerySettingXml.GetField(engine, Field);
            }
            if (DateMode != null)
            {
                return new DateTimeFilterValue(DateMode.Value, Date, DateOffset, null, type);
            }
            if (Date != null)
            {
                return Date.Value;
            }
            // Text is parsed by the field's type: an Integer field turns "42" into 42, and the
            // listed decimal types turn it into a decimal. Every other type keeps the string as it
            // is.
            switch (type)
            {
                case QueryFieldType.Integer:
                    return int.Parse(Text, CultureInfo.InvariantCulture);
                case QueryFieldType.Money:
                case QueryFieldType.NumberWithComma:
                case QueryFieldType.Mass:
                case QueryFieldType.Quantity:
                case QueryFieldType.CurrencyRate:
                    return decimal.Parse(Text, CultureInfo.InvariantCulture);
                default:
                    return Text;
            }
        }
    }
}
