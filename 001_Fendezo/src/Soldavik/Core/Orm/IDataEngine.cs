/*
 * Contract for looking up ORM records and signalling selection. GetItemByIdentity and GetRecord
 * return an OrmEntityRowCore for an identity or an Expression in a DocumentEngineMode, optionally
 * with an AdditionalValuesSetDelegate. DataCache exposes an IdentityMap, and flags govern
 * relations taken from that map, relation creation and reference registration, alongside
 * RegisterReference and LastReferenceAttribute. Selection goes through ChooseHandler,
 * OnItemChoosingEvent and SetSelectionEvent.
 */
using System;
using System.Xml.Serialization;
using Fendezo.Soldavik.Core.Connector;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IDataEngine : ISaveable, ICloneable
    {
        event SelectionEventDelegate ChooseHandler;
        IOrmDataRow DataSource { get; }
        ApplicationEnvironmentCore EnvironmentCore { get; }
        bool HasErrorList { get; set; }
        IdentityMap DataCache { get; }

        void SetDataSource(OrmEntityRowCore dataSource);
        void LoadDataSource(OrmEntityRowCore dataSource);
        OrmEntityRowReportProperties ReportProperties { get; set; }

        bool AreRelationsFromIdentityMap { get; set; }
        bool ForbidRelationsCreate { get; set; }
        bool IsReferenceRegistrationMode { get; set; }
        OrmErrorHandler ErrorHandler { get; }

        OrmEntityRowCore GetItemByIdentity(object identity, DocumentEngineMode mode);
        OrmEntityRowCore GetItemByIdentity(object identity, DocumentEngineMode mode, AdditionalValuesSetDelegate setAdditionalValuesFunction);
        OrmEntityRowCore GetRecord(Expression query, DocumentEngineMode mode, AdditionalValuesSetDelegate setAdditionalValuesFunction);

        void OnItemChoosingEvent(SelectionEventArgs e);
        void SetSelectionEvent(SelectionEventDelegate func);

        void RegisterReference(Type type);

        ReferenceAttribute LastReferenceAttribute { get; set; }
    }
}
