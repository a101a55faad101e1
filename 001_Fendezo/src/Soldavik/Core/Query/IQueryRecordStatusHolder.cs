using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Описывает содержит ли сущность данных информацию о статусе записи
    /// </summary>
    public interface IQueryRecordStatusHolder : IRecordStatusHolder
    {
        /// <summary>
        /// Property names are kept as spelled, since implementers bind to these exact names.
        /// </summary>
        string FovoriteMarkFieldName { get; }

        string ReadedMarkFieldName { get; }

        string StatusFieldName { get; }
    }
}
