/*
 * Declares a disposable query service contract built around a string-keyed template cache, which
 * can be initialized, reset, listed and added to. From templates it builds query settings and
 * engines. It moves settings to and from text readers and writers, directly or through the XML
 * serializer it hands out. It reports progress through an event.
 */
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Reports;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Reports.Office;
using Fendezo.Soldavik.Core.Reports.QueryReport;
using System;
using System.Collections.Generic;
using System.IO;

namespace Fendezo.Soldavik.Core.Query
{
    public interface IQueryManager : IDisposable
    {
        event ProgressOutputHandlerWithError EventLogger;

        ApplicationEnvironmentCore Environment { get; }
        QueryIndexMap IndexMap { get; }
        OrmEntity<QueryClassDescriptor> ReportTemplatesDescriptor { get; }
        /// <summary>
        /// Settable, so callers can supply the object they lock on; the interface itself takes no
        /// lock.
        /// </summary>
        object SyncRoot { get; set; }
        Dictionary<string, QueryTemplateCore> TemplateCache { get; }

        QuerySettingCore CreateQuerySetting(QueryEngineCore engine);
        /// <summary>
        /// settingsFunction has the QuerySettingDelegate shape, receiving the setting to configure.
        /// </summary>
        QuerySettingCore CreateQuerySetting(QueryTemplateCore template, string name, string description, QuerySettingDelegate settingsFunction, bool isSystem);
        IEnumerable<QuerySettingCore> Deserialize(TextReader reader);
        /// <summary>
        /// settingsList is optional and defaults to null; what null selects is up to the
        /// implementation.
        /// </summary>
        void Export(QuerySettingExportArguments arguments, IEnumerable<QuerySettingCore> settingsList = null);
        void Export(QuerySettingCore setting, TextWriter writer);
        void Export(IEnumerable<QuerySettingCore> settings, TextWriter writer);
        /// <summary>
        /// beginMode defaults to false when only the value is passed.
        /// </summary>
        string GenerateLikeSentence(string value, bool beginMode = false);
        QuerySettingCore GetDefaultSetting(QueryEngineCore engine);
        ReportTemplateItemListCore GetDocumentTemplateItemList();
        string GetPdfEngineName();
        QuerySettingUiModelControllerCore GetQueryController(Factory factory, IOrmDataRow dataEngine);
        /// <summary>
        /// With only environment and template given, isCachedTemplate is false and useManager is
        /// true.
        /// </summary>
        QueryEngineCore GetQueryEngine(ApplicationEnvironmentCore environment, QueryTemplateCore template, bool isCachedTemplate = false, bool useManager = true);
        QueryIndexMap GetQueryIndexMap();
        QueryEngineCore GetQueryEngineByQueryId(string queryId);
        QueryReportEngineCore GetQueryReportEngine(ApplicationEnvironmentCore environment);
        Type GetQueryType(string queryName);
        ReportTemplateInfoCore GetReportTemplateInfo(IEntityEngine source);
        RootReportTemplate GetRootReportTemplate();
        ITemplatesExporter GetTemplatesExporter();
        List<QueryTemplateCore> GetTemplatesList();
        IQueryXmlSerializer GetXmlSerializer(IEnumerable<QuerySettingCore> settings = null);
        void Import(TextReader reader);
        void Import(QuerySettingExportArguments arguments);
        void InitializeTemplateCache();
        /// <summary>
        /// Carries a progress label, a decimal percent and a message, plus flags for new line,
        /// error and disabling cancel.
        /// </summary>
        void LogEvent(string progress, decimal percent, string logMessage, bool isNewLine, bool isError, bool disableCancel);
        QueryTemplateCore RegisterTemplate(QueryTemplateCore template);
        void ResetTemplateCache();
        void RunExportForm(QuerySettingExportArguments arguments, IEnumerable<QuerySettingCore> settingsList = null);
        void RunImportForm(QuerySettingExportArguments arguments);
    }
}
