/*
 * Enum of server task kinds, most named as summaries of orders, trips, invoices and other records.
 * Members use default numbering in declaration order, so None is 20 and inserting a member before
 * another shifts the later values.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public enum ServerTaskType
    {
        OrderSummary,
        OrderMergeSummary,
        TripSummary,
        InvoiceSummary,
        InvoiceAllSummary,
        FolderSummary,
        FuelSummary,
        RouteSummary,
        RegisterEvent,
        CompanySummary,
        TransportSummary,
        ContactSummary,
        ExpencesDivider,
        OrderRelatedObjectsUpdater,
        MailMessageSummary,
        MainRoutesByTripSummary,
        MainRoutesByOrderSummary,
        OrderRouteSummary,
        FreeCargoSummary,
        ExpenseSummary,
        None,
        OrderCargoSummary,
        UpdateMessageRun
    }
}
