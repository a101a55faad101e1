/*
 * Twenty-one report template kinds numbered implicitly from zero, Trip to Agreement at twenty;
 * inserting a member mid-list shifts every later value.
 */
namespace Fendezo.Soldavik.Core.Reports.Office
{
    public enum ReportTemplateType
    {
        Trip,
        Order,
        Invoice,
        Company,
        Container,
        TransportOffer,
        CargoOffer,
        LongTermContract,
        Imprest,
        VehiclesReport,
        Folder,
        Complex,
        Task,
        Problem,
        Faq,
        Vehicle,
        ContactBusyness,
        Claim,
        Contact,
        Consigment,
        Agreement
    }
}
