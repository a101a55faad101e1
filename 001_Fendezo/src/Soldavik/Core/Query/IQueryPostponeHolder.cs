using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Описывает содержит ли сущность данных информацию об отложении данной записи
    /// </summary>
    public interface IQueryPostponeHolder : IRecordStatusHolder
    {
        /// <summary>
        /// Name of the data field that holds the postpone information for the record.
        /// </summary>
        string PostponeFieldName { get; }
    }
}
