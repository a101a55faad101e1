/*
 * Supplies the name of a date field used for row filtering.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public interface IRowFilterDate
    {
        string DateFieldName { get; }
    }
}
