/*
 * Declares the accounting operations reached through IDataService.Accounting: lookups by id,
 * payment confirmation, finalisation of payables and receivables, payment XML generation and a
 * memo save. Every method is asynchronous and takes a CancellationToken last, so callers can
 * cancel any of them. Results mix DAL entities such as InvoiceDocumentEntity and EntityCollection
 * with request and response contracts, so callers depend on both sets of namespaces imported
 * above.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.Custom.Common;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Common.DataServices
{
    public interface IDataServiceAccounting
    {
        Task<InvoiceDocumentEntity> GetInvoiceDocumentById(string invoiceDocumentId, CancellationToken token);
        Task<GeneralLedgerSplitDetailEntity> GetSplitDetailByGltId(string GLTransactionId, CancellationToken token);
        /// <summary>
        /// The three confirm methods share ConfirmPaymentRequest and ConfirmPaymentResponse, so the
        /// method name alone selects the manual, standard or crew accounts-payable path.
        /// </summary>
        Task<ConfirmPaymentResponse> ConfirmManualPayment(ConfirmPaymentRequest request, CancellationToken token);
        Task<ConfirmPaymentResponse> ConfirmPayment(ConfirmPaymentRequest request, CancellationToken token);
        Task<ConfirmPaymentResponse> ConfirmPaymentForCrewAP(ConfirmPaymentRequest request, CancellationToken token);
        /// <summary>
        /// FinaliseAccountsPayable and FinaliseEntAccountsPayable share one signature: a company id
        /// plus a list of payee bank details, returning a list of strings.
        /// </summary>
        Task<List<string>> FinaliseAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, CancellationToken token);
        Task<ConfirmPaymentResponse> FinaliseCustomerPaidAR(FinaliseInvoiceRequest detail, CancellationToken token);
        Task<ConfirmPaymentResponse> FinaliseCustomerPaidAREntity(FinaliseInvoiceRequest detail, CancellationToken token);
        Task<EntityCollection<InvoiceDetailRechargeEntity>> GetRecoveryLines(string invoiceDetailId, CancellationToken token);
        /// <summary>
        /// Returns only a bool, and isDiscountInvoice applies to the whole request list rather than
        /// to each request.
        /// </summary>
        Task<bool> GeneratePaymentXML(List<ElectronicPaymentRequest> electronicPaymentRequests, bool isDiscountInvoice, CancellationToken token);
        Task<List<string>>FinaliseEntAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, CancellationToken token);
        Task<List<BidRequestFilterMenuItem>> GetBidRequestFilterMenuTree(BidRequestFilterMenuItem bidRequestFilterMenuItem, CancellationToken token);
        Task<EntityCollection<VesselResponsibilityServiceEntity>> GetVesRespServiceByMgmtId(string vesselManagementId, CancellationToken token);
        /// <summary>
        /// Takes both the memo entity and a separate request, and wraps the saved entity in
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<AccountingCompanyMemoEntity>> SaveAccountingCompanyMemo(AccountingCompanyMemoEntity memoToSave, AccountingCompanyMemoRequest request, CancellationToken token);
    }
}
