/*
 * Declares the asynchronous contract behind a finance dashboard: invoice, journal, purchase order,
 * payment and voucher counts and details, pending activity counts and details, vessel lists and
 * awaiting-approval sales invoices. Several calls come in pairs, one plain and one with Entity
 * after Get, that take the same parameter and return the same type. Count calls return summary
 * objects, while detail calls return lists. Each call takes a CancellationToken and returns a
 * Task, and the interface keeps no state and sets no order of calls.
 */
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IFinanceDashboardService
    {
        /// <summary>
        /// The plain and Entity overview counts share InvoiceRequestParameters and both return a
        /// list of InvoiceCountResponseOverview, so a caller can switch between them without
        /// changing types.
        /// </summary>
        Task<List<InvoiceCountResponseOverview>> GetInvoiceOverviewCount(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<InvoiceCountResponseOverview>> GetEntityInvoiceOverviewCount(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        /// <summary>
        /// The SrMgmt, O2C and R2R count summaries all return SeniorMgmtEntityInvoiceCountResponse,
        /// so one response shape serves all three.
        /// </summary>
        Task<SeniorMgmtEntityInvoiceCountResponse> GetSrMgmtEntityCountSummary(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<SeniorMgmtEntityInvoiceCountResponse> GetEntityO2CCountSummary(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<SeniorMgmtEntityInvoiceCountResponse> GetEntityR2RCountSummary(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        /// <summary>
        /// Each detail call below returns its own view model list but takes the same
        /// InvoiceRequestParameters as the count summaries.
        /// </summary>
        Task<List<EntitySrMgmtJournalDetailViewModel>> GetSrMgmtEntityJournalDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<EntitySrMgmtPurchaseOrderDetailViewModel>> GetSrMgmtEntityPurchaseOrderDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<EntitySrMgmtNonPOInvoiceDetailViewModel>> GetSrMgmtEntityNonPOInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<EntitySrMgmtPOInvoiceDetailViewModel>> GetSrMgmtEntityPOInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<EntitySrMgmtSalesInvoiceDetailViewModel>> GetSrMgmtEntitySalesInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<EntityO2CUnallocatedPaymentDetailViewModel>> GetO2CUnallocatedPaymentDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<EntityO2CDisputedInvoiceDetailViewModel>> GetO2CEntityDisputedInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<EntityO2CSalesInvoiceApprovedDetailViewModel>> GetO2CEntitySalesInvoiceCreditNoteApprovedDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<InvoiceDetailsOverviewModel>> GetInvoiceDetailsByStatus(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<InvoiceDetailsOverviewModel>> GetEntityInvoiceDetailsByStatus(InvoiceRequestParameters invoiceRequest, CancellationToken token);
        Task<List<GlAwaitingApprovalVoucherCountResponse>> GetGeneralLedgerAwaitingApprovalVoucherList(InvoiceRequestParameters requestParameter, CancellationToken token);
        Task<List<GlAwaitingApprovalVoucherCountResponse>> GetEntityGeneralLedgerAwaitingApprovalVoucherList(InvoiceRequestParameters requestParameter, CancellationToken token);
        /// <summary>
        /// Unlike the voucher list calls above, this detail read takes only a coyId string instead
        /// of the shared request parameters.
        /// </summary>
        Task<List<GlAwaitingApprovalVoucherDetailsResponse>> GetGeneralLedgerAwaitingApprovalVoucherDetails(string coyId, CancellationToken token);
        /// <summary>
        /// The pending activity counts, including the R2R and system admin variants, all take
        /// PendingActivitiesRequestParameter and return PendingActivitiesOverviewCount.
        /// </summary>
        Task<PendingActivitiesOverviewCount> GetPendingActivitiesOverviewCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token);
        Task<PendingActivitiesOverviewCount> GetEntityPendingActivitiesOverviewCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token);
        Task<PendingActivitiesOverviewCount> GetEntityR2RActivitiesCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token);
        Task<PendingActivitiesOverviewCount> GetSystemAdminActivitiesCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token);
        Task<List<PendingActivitiesOverviewDetails>> GetPendingActivitiesOverviewDetailsByType(PendingActivitiesRequestParameter requestParameter, CancellationToken token);
        Task<List<PendingActivitiesOverviewDetails>> GetEntityPendingActivitiesOverviewDetailsByType(PendingActivitiesRequestParameter requestParameter, CancellationToken token);
        Task<List<AccCompanyVesselDetails>> GetVesselList(InvoiceRequestParameters parameter, CancellationToken token);
        /// <summary>
        /// Fixed asset details reuse PendingActivitiesOverviewDetails and the pending activity
        /// parameter instead of an invoice view model.
        /// </summary>
        Task<List<PendingActivitiesOverviewDetails>> GetEntityFixedAssetDetail(PendingActivitiesRequestParameter requestParameter, CancellationToken token);
        /// <summary>
        /// The awaiting-approval sales invoice details and count share
        /// AwaitingApprovalSalesInvoicesRequest. One returns a list and the other a single count
        /// response.
        /// </summary>
        Task<List<AwaitingApprovalSalesInvoicesResponse>> GetAwaitingApprovalSalesInvoiceDetails(AwaitingApprovalSalesInvoicesRequest request, CancellationToken token);
        Task<AwaitingApprovalSalesInvoiceCountResponse> GetAwaitingApprovalSalesInvoiceCount(AwaitingApprovalSalesInvoicesRequest request, CancellationToken token);
    }
}
