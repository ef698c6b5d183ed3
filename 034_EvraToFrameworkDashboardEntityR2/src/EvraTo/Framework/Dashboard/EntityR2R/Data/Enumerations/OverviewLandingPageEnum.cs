using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.EntityR2R.Data.Enumerations
{
    /// <summary>
    /// The invoice, credit note, journal and sales quote tiles of the dashboard; a tile click passes
    /// its member as the first item of the command parameter.
    /// </summary>
    public enum OverviewLandingPageEnum
    {
        [EnumValueData(Name = "Sales Invoice - Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,
        [EnumValueData(Name = "Sales Credit Note - Awaiting Approval", KeyValue = "SalesCreditNoteAwaitingApproval")]
        SalesCreditNoteAwaitingApproval,
        [EnumValueData(Name = "Journal - Awaiting Approval", KeyValue = "JournalAwaitingApproval")]
        JournalAwaitingApproval,
        [EnumValueData(Name = "Journal - Disputed", KeyValue = "JournalDisputed")]
        JournalDisputed,
        [EnumValueData(Name = "Journal - Rejected", KeyValue = "JournalRejected")]
        JournalRejected,
        [EnumValueData(Name = "Sales Quote - Awaiting Approval", KeyValue = "AwaitingApprovalSalesOrderInvoices")]
        AwaitingApprovalSalesOrderInvoices,
    }
}
