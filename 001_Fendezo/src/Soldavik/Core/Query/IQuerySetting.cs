/*
 * Three settable members: strings cQueryId and cXmlText, integer iQryId1.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public interface IQuerySetting
    {
        string cQueryId { get; set; }
        int iQryId1 { get; set; }
        string cXmlText { get; set; }
    }
}
