using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Reports;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Reports.Office;
using Fendezo.Soldavik.Core.Reports.QueryReport;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The query manager of an environment: it keeps one registered template per query id (the
    /// modules' templates are taken in by InitializeTemplateCache), makes engines and settings for
    /// them and writes and reads settings as XML. Initialize makes the shared instance the
    /// environment falls back to. Exporting and importing through forms, and the template
    /// archive exporter, belong to the application: this manager has none.
    /// </summary>
    public class QueryManagerCore : IQueryManager
    {
        private static QueryManagerCore instance;

        private readonly Dictionary<string, QueryTemplateCore> templateCache = new Dictionary<string, QueryTemplateCore>();
        private QueryIndexMap indexMap;
        private OrmEntity<QueryClassDescriptor> reportTemplatesDescriptor;

        public QueryManagerCore(ApplicationEnvironmentCore environment)
        {
            Environment = environment;
            SyncRoot = new object();
        }

        /// <summary>
        /// The shared manager; null until Initialize runs.
        /// </summary>
        public static QueryManagerCore Instance
        {
            get { return instance; }
        }

        public static void Initialize(ApplicationEnvironmentCore environment)
        {
            instance = new QueryManagerCore(environment);
        }

        public event ProgressOutputHandlerWithError EventLogger;

        public ApplicationEnvironmentCore Environment { get; private set; }

        public object SyncRoot { get; set; }

        public Dictionary<string, QueryTemplateCore> TemplateCache
        {
            get { return templateCache; }
        }

        public QueryIndexMap IndexMap
        {
            get { return indexMap ?? (indexMap = GetQueryIndexMap()); }
        }

        public OrmEntity<QueryClassDescriptor> ReportTemplatesDescriptor
        {
            get { return reportTemplatesDescriptor ?? (reportTemplatesDescriptor = new OrmEntity<QueryClassDescriptor>(Environment)); }
        }

        /// <summary>
        /// The template kept for the query id of the one given; the first one registered for an id
        /// is kept. A template without a query id is not kept.
        /// </summary>
        public virtual QueryTemplateCore RegisterTemplate(QueryTemplateCore template)
        {
            string key = template.QueryId;
            if (string.IsNullOrEmpty(key))
            {
                return template;
            }
            lock (SyncRoot)
            {
                QueryTemplateCore registered;
                if (!templateCache.TryGetValue(key, out registered))
                {
                    templateCache.Add(key, template);
                    registered = template;
                }
                return registered;
            }
        }

        public virtual void InitializeTemplateCache()
        {
            foreach (QueryTemplateCore template in GetTemplatesList())
            {
                RegisterTemplate(template);
            }
        }

        public virtual void ResetTemplateCache()
        {
            lock (SyncRoot)
            {
                templateCache.Clear();
            }
        }

        /// <summary>
        /// The query templates the environment's modules offer.
        /// </summary>
        public virtual List<QueryTemplateCore> GetTemplatesList()
        {
            return Environment?.Modules?.CommandsModel?.GetQueryTemplatesList() ?? new List<QueryTemplateCore>();
        }

        public virtual QueryIndexMap GetQueryIndexMap()
        {
            return new QueryIndexMap();
        }

        public virtual QueryEngineCore GetQueryEngine(ApplicationEnvironmentCore environment, QueryTemplateCore template, bool isCachedTemplate = false, bool useManager = true)
        {
            return new QueryEngineCore(environment, template, isCachedTemplate, useManager);
        }

        /// <summary>
        /// An engine for the registered template of the query id; null for an unknown id.
        /// </summary>
        public virtual QueryEngineCore GetQueryEngineByQueryId(string queryId)
        {
            QueryTemplateCore template;
            if (queryId == null || !templateCache.TryGetValue(queryId, out template))
            {
                return null;
            }
            return GetQueryEngine(Environment, template, true, false);
        }

        /// <summary>
        /// The type of the registered template of the query id; null for an unknown id.
        /// </summary>
        public virtual Type GetQueryType(string queryName)
        {
            QueryTemplateCore template;
            return queryName != null && templateCache.TryGetValue(queryName, out template) ? template.GetType() : null;
        }

        public virtual QuerySettingCore CreateQuerySetting(QueryEngineCore engine)
        {
            return new QuerySettingCore(engine);
        }

        /// <summary>
        /// A setting of the template, filled by settingsFunction; a system setting gets a system
        /// identifier made from the query id and its name, the same on every run.
        /// </summary>
        public virtual QuerySettingCore CreateQuerySetting(QueryTemplateCore template, string name, string description, QuerySettingDelegate settingsFunction, bool isSystem)
        {
            QuerySettingCore setting = new QuerySettingCore(template.CurrentEngine);
            setting.Name = name;
            setting.Description = description;
            setting.IsSystem = isSystem;
            if (isSystem)
            {
                setting.SystemGuid = template.QueryId + "." + name;
            }
            settingsFunction?.Invoke(setting);
            return setting;
        }

        public virtual QuerySettingCore GetDefaultSetting(QueryEngineCore engine)
        {
            return engine.DefaultSetting;
        }

        /// <summary>
        /// The LIKE pattern of a search text: text anywhere in the value, or with beginMode the
        /// value beginning with it. The pattern characters of the text itself are escaped.
        /// </summary>
        public virtual string GenerateLikeSentence(string value, bool beginMode = false)
        {
            string escaped = (value ?? "").Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
            return (beginMode ? "" : "%") + escaped + "%";
        }

        public virtual QueryReportEngineCore GetQueryReportEngine(ApplicationEnvironmentCore environment)
        {
            QueryReportEngineCore engine = new QueryReportEngineCore();
            engine.EnvironmentCore = environment;
            return engine;
        }

        public virtual ReportTemplateInfoCore GetReportTemplateInfo(IEntityEngine source)
        {
            return new ReportTemplateInfoCore(source);
        }

        public virtual RootReportTemplate GetRootReportTemplate()
        {
            return new RootReportTemplate(null);
        }

        public virtual ReportTemplateItemListCore GetDocumentTemplateItemList()
        {
            return new ReportTemplateItemListCore();
        }

        /// <summary>
        /// The PDF conversion runs through the office suite (PdfConverter).
        /// </summary>
        public virtual string GetPdfEngineName()
        {
            return "LibreOffice";
        }

        public virtual QuerySettingUiModelControllerCore GetQueryController(Factory factory, IOrmDataRow dataEngine)
        {
            QuerySettingDataRow row = dataEngine as QuerySettingDataRow;
            return new QuerySettingUiModelControllerCore(factory, row != null ? row.Setting : null);
        }

        public virtual IQueryXmlSerializer GetXmlSerializer(IEnumerable<QuerySettingCore> settings = null)
        {
            QueryXmlSerializer serializer = new QueryXmlSerializer(this, settings);
            serializer.EventLogger += LogEvent;
            return serializer;
        }

        public void Export(QuerySettingCore setting, TextWriter writer)
        {
            Export(new[] { setting }, writer);
        }

        public void Export(IEnumerable<QuerySettingCore> settings, TextWriter writer)
        {
            GetXmlSerializer(settings).Serialize(writer);
        }

        public IEnumerable<QuerySettingCore> Deserialize(TextReader reader)
        {
            return GetXmlSerializer().DeserializeToNewInstance(reader).SettingsList;
        }

        /// <summary>
        /// Reads settings and saves each.
        /// </summary>
        public virtual void Import(TextReader reader)
        {
            foreach (QuerySettingCore setting in Deserialize(reader))
            {
                setting.Save();
                LogEvent("Imported " + setting.Name, 0, "", true, false, false);
            }
        }

        /// <summary>
        /// Writes the settings to the arguments' file; without a list, the settings of the
        /// arguments' query other than its default setting.
        /// </summary>
        public virtual void Export(QuerySettingExportArguments arguments, IEnumerable<QuerySettingCore> settingsList = null)
        {
            if (settingsList == null)
            {
                QueryEngineCore engine = GetQueryEngineByQueryId(arguments.QueryId);
                if (engine == null)
                {
                    throw new ArgumentException("Query " + arguments.QueryId + " is unknown", "arguments");
                }
                engine.Initialize(Environment.UserName);
                settingsList = engine.Settings.Where(item => !item.IsDefault).ToList();
            }
            using (StreamWriter writer = new StreamWriter(arguments.FileName))
            {
                Export(settingsList, writer);
            }
        }

        /// <summary>
        /// Reads the settings of the arguments' file and saves each.
        /// </summary>
        public virtual void Import(QuerySettingExportArguments arguments)
        {
            using (StreamReader reader = new StreamReader(arguments.FileName))
            {
                Import(reader);
            }
        }

        public virtual void RunExportForm(QuerySettingExportArguments arguments, IEnumerable<QuerySettingCore> settingsList = null)
        {
            throw new NotSupportedException("The export form belongs to the application's query manager");
        }

        public virtual void RunImportForm(QuerySettingExportArguments arguments)
        {
            throw new NotSupportedException("The import form belongs to the application's query manager");
        }

        public virtual ITemplatesExporter GetTemplatesExporter()
        {
            throw new NotSupportedException("The template exporter belongs to the application's query manager");
        }

        public void LogEvent(string progress, decimal percent, string logMessage, bool isNewLine, bool isError, bool disableCancel)
        {
            EventLogger?.Invoke(progress, percent, logMessage, isNewLine, isError, disableCancel);
        }

        public void Dispose()
        {
            ResetTemplateCache();
            if (instance == this)
            {
                instance = null;
            }
        }
    }
}
