using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Marine.ProjectList;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Contract for invoice reads and updates: headers, payments, inactive invoices, pay runs,
    /// payment receipt rollback, electronic pay files, banks and counts of invoices awaiting
    /// approval. The pay run and electronic pay file lists come back wrapped in
    /// BaseNodeJsApiPagedResponse, so they are delivered one page per call rather than as the full
    /// set.
    /// </summary>
    public interface IInvoiceAPI
    {
        /// <summary>
        /// An invoice is identified by the pair of company id and voucher number, and both are
        /// needed. Only a single header object comes back.
        /// </summary>
        Task<InvoiceHeaderDetailResponse> GetInvoiceHeaderDetails(string coyId, string voucherNo, CancellationToken token);
        /// <summary>
        /// Uses the same company id and voucher number key as the header call above. It returns
        /// every payment row recorded against that invoice.
        /// </summary>
        Task<List<SalesInvoicePaymentDetailResponse>> GetSalesInvoicePaymentDetails(string coyId, string voucherNo, CancellationToken token);

        /// <summary>
        /// Get inactive invoice details
        /// </summary>
        /// <returns> List of InactiveInvoiceDetailsResponse </returns>
        Task<List<InactiveInvoiceDetailsResponse>> GetInactiveInvoiceDetails(CancellationToken token);

        /// <summary>
        /// Update inactive invoices
        /// </summary>
        /// <param name="invIds">The invoice ids to update.</param>
        /// <returns>Boolean value.</returns>
        Task<bool> UpdateInactiveInvoices(List<string> invIds, CancellationToken token);

        /// <summary>
        /// Get invoice details from stored procedure paVouchers_GetEntry
        /// </summary>
        /// <param name="request">The request to get record</param>
        /// <returns> List of InvoiceDetailsResponse </returns>
        Task<List<InvoiceDetailsResponse>> GetInvoiceDetails(InvoiceDetailsRequest request, CancellationToken token);

        /// <summary>
        /// paProject_GetList
        /// </summary>
        Task<List<ProjectLinkedInvoiceCountRes>> GetProjectLinkedInvoiceCount(ProjectLinkedInvoiceCountReq request, CancellationToken token);

        /// <summary>
        /// Get pay run numbers list. Based on SP: Invoice.pr_PayRunNoListByEntityId_spr.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>List of PRPayRunNoListResponse objects.</returns>
        Task<Model.BaseNodeJsApiPagedResponse<PRPayRunNoListResponse>> GetPRPayRunNoListByCoyId(PRPayRunNoListRequest request, CancellationToken token);

        /// <summary>
        /// Get Paid invoice list by pay run number. Based on SP: Invoice.pr_PaidInvoices_GetByPayRunNo.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>List of PRPaidInvoicesByPayRunNoResponse objects.</returns>
        Task<Model.BaseNodeJsApiPagedResponse<PRPaidInvoicesByPayRunNoResponse>> GetPRPaidInvoicesByPayRunNo(PRPaidInvoicesByPayRunNoRequest request, CancellationToken token);

        /// <summary>
        /// Get pay run number and paid Invoice number.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>List of PartialPaymentDetailsResponse objects.</returns>
        Task<List<PartialPaymentDetailsResponse>> GetPartialPayInfoOfVouchersByPayrun(PartialPaymentDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Rollback of Payment Receipts invoice. 
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Boolean value of rollback.</returns>
        Task<bool> RollbackPaymentReceiptsInvoice(PartialPaymentDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Get Payment Receipts Electronic Pay File List
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>List of TransferFileData objects.</returns>
        Task<Model.BaseNodeJsApiPagedResponse<TransferFileData>> GetElectronicPayFileList(ElectronicPayFileRequest request, CancellationToken token);
        /// <summary>
        /// Get Payment Receipts Electronic Pay File Content
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>List of ElectronicPayFileContent objects.</returns>
        Task<List<ElectronicPayFileContent>> GetElectronicPayFileContent(ElectronicPayFileContentRequest request, CancellationToken token);

        /// <summary>
        /// GetBankListByCoyType
        /// </summary>
        Task<List<BankDetails>> GetBankListByCoyType(BankListRequest request, CancellationToken token);
        /// <summary>
        /// Update Payment Receipts Electronic Pay File Downloaded status.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Boolean value.</returns>
        Task<bool> UpdateElectronicPayFileDownloaded(ElectronicPayFileContentRequest request, CancellationToken token);

        /// <summary>
        /// Get count of sales invoices awaiting approval
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Count of sales invoices awaiting approval.</returns>
        Task<int?> GetSalesInvAwaitingApprovalCount(SalesInvAwaitingApprovalCountRequest request, CancellationToken token);        
    }
}
