using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Threading;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Any method whose hook is not overridden fails at the await with NotImplementedException, not
    /// when it is called.
    /// </summary>
    public class BaseDataServiceAccountingDesign : BaseDataServiceDesign, IDataServiceAccounting
    {
        /// <summary>
        /// Because this is the only constructor and it is internal, the class can be created or
        /// subclassed only from inside its own assembly.
        /// </summary>
        internal BaseDataServiceAccountingDesign()
            : base()
        {
        }

        /// <summary>
        /// Task.Run gets the token, so a token already cancelled before the delegate starts skips
        /// the hook and the await throws TaskCanceledException; once started, the hook runs to
        /// completion whatever the token does.
        /// </summary>
        public async Task<InvoiceDocumentEntity> GetInvoiceDocumentById(string invoiceDocumentId, CancellationToken token)
        {
            return await Task.Run(() => OnGetInvoiceDocumentById(invoiceDocumentId), token);
        }

        /// <summary>
        /// The exception is raised on a pool thread and comes back to the caller through the
        /// awaited task from the public method.
        /// </summary>
        protected virtual InvoiceDocumentEntity OnGetInvoiceDocumentById(string invoiceDocumentId)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<GeneralLedgerSplitDetailEntity> GetSplitDetailByGltId(string GLTransactionId, System.Threading.CancellationToken token)
        {
            // The caller's parameter name is passed straight to the hook; nothing here checks it
            // for null or empty.
            return await Task.Run(() => OnGetSplitDetailByGltId(GLTransactionId), token);
        }

        protected virtual GeneralLedgerSplitDetailEntity OnGetSplitDetailByGltId(string GLTransactionId)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<ConfirmPaymentResponse> ConfirmManualPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            return await Task.Run(() => OnConfirmManualPayment(request), token);
        }

        /// <summary>
        /// The request object reaches the override as the same reference, with no validation, so a
        /// null request is the override's to handle.
        /// </summary>
        protected virtual ConfirmPaymentResponse OnConfirmManualPayment(ConfirmPaymentRequest request)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        /// <summary>
        /// ConfirmPayment, ConfirmManualPayment and ConfirmPaymentForCrewAP share request and
        /// response types but call separate hooks, so overriding one leaves the others throwing.
        /// </summary>
        public async Task<ConfirmPaymentResponse> ConfirmPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            return await Task.Run(() => OnConfirmPayment(request), token);
        }

        protected virtual ConfirmPaymentResponse OnConfirmPayment(ConfirmPaymentRequest request)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<ConfirmPaymentResponse> ConfirmPaymentForCrewAP(ConfirmPaymentRequest request, CancellationToken token)
        {
            return await Task.Run(() => OnConfirmPaymentForCrewAP(request), token);
        }

        /// <summary>
        /// The crew variant needs its own override even when its design data matches
        /// ConfirmPayment's.
        /// </summary>
        protected virtual ConfirmPaymentResponse OnConfirmPaymentForCrewAP(ConfirmPaymentRequest request)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }
        
        public async Task<List<string>> FinaliseAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, System.Threading.CancellationToken token)
        {
            return await Task.Run(() => OnFinaliseAccountsPayable(accountingCompanyId, finaliseRequests), token);
        }

        /// <summary>
        /// The list is passed by reference, so any change an override makes to it is visible to the
        /// caller.
        /// </summary>
        protected virtual List<string> OnFinaliseAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<ConfirmPaymentResponse> FinaliseCustomerPaidAR(FinaliseInvoiceRequest detail, System.Threading.CancellationToken token)
        {
            return await Task.Run(() => OnFinaliseCustomerPaidAR(detail), token);
        }

        /// <summary>
        /// FinaliseCustomerPaidAR and FinaliseCustomerPaidAREntity take the same
        /// FinaliseInvoiceRequest and return the same response type, yet each has its own hook.
        /// </summary>
        protected virtual ConfirmPaymentResponse OnFinaliseCustomerPaidAR(FinaliseInvoiceRequest detail)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<ConfirmPaymentResponse> FinaliseCustomerPaidAREntity(FinaliseInvoiceRequest detail, System.Threading.CancellationToken token)
        {
            return await Task.Run(() => OnFinaliseCustomerPaidAREntity(detail), token);
        }

        protected virtual ConfirmPaymentResponse OnFinaliseCustomerPaidAREntity(FinaliseInvoiceRequest detail)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<EntityCollection<InvoiceDetailRechargeEntity>> GetRecoveryLines(string invoiceDetailId, CancellationToken token)
        {
            return await Task.Run(() => OnGetRecoveryLines(invoiceDetailId), token);
        }

        /// <summary>
        /// An override may return an empty EntityCollection rather than null to show a detail line
        /// with no recovery lines.
        /// </summary>
        protected virtual EntityCollection<InvoiceDetailRechargeEntity> OnGetRecoveryLines(string invoiceDetailId)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<bool> GeneratePaymentXML(List<ElectronicPaymentRequest> electronicPaymentRequests, bool isDiscountInvoice, CancellationToken token)
        {
            return await Task.Run(() => OnGeneratePaymentXML(electronicPaymentRequests, isDiscountInvoice), token);
        }

        /// <summary>
        /// The Task.Run overload taking a Func&lt;bool&gt; is used here, so the awaited bool is
        /// exactly what the hook returns.
        /// </summary>
        protected virtual bool OnGeneratePaymentXML(List<ElectronicPaymentRequest> electronicPaymentRequests, bool isDiscountInvoice)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<List<string>> FinaliseEntAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, System.Threading.CancellationToken token)
        {
            return await Task.Run(() => OnFinaliseEntAccountsPayable(accountingCompanyId, finaliseRequests), token);
        }

        /// <summary>
        /// This hook is separate from OnFinaliseAccountsPayable even though both take the same
        /// parameters and return the same type.
        /// </summary>
        protected virtual List<string> OnFinaliseEntAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<List<BidRequestFilterMenuItem>> GetBidRequestFilterMenuTree(BidRequestFilterMenuItem bidRequestFilterMenuItem, CancellationToken token)
        {
            return await Task.Run(() => OnGetBidRequestFilterMenuTree(bidRequestFilterMenuItem), token);
        }

        /// <summary>
        /// The single filter item goes in and a list of items comes out, so an override decides how
        /// the tree is built from it.
        /// </summary>
        protected virtual List<BidRequestFilterMenuItem> OnGetBidRequestFilterMenuTree(BidRequestFilterMenuItem bidRequestFilterMenuItem)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<EntityCollection<VesselResponsibilityServiceEntity>> GetVesRespServiceByMgmtId(string vesselManagementId, CancellationToken token)
        {
            return await Task.Run(() => OnGetVesRespServiceByMgmtId(vesselManagementId), token);
        }

        /// <summary>
        /// The management id goes unchanged to the hook.
        /// </summary>
        protected virtual EntityCollection<VesselResponsibilityServiceEntity> OnGetVesRespServiceByMgmtId(string vesselManagementId)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }

        public async Task<UpdateResponse<AccountingCompanyMemoEntity>> SaveAccountingCompanyMemo(AccountingCompanyMemoEntity memoToSave, AccountingCompanyMemoRequest request, CancellationToken token)
        {
            return await Task.Run(() => OnSaveAccountingCompanyMemo(memoToSave, request), token);
        }

        /// <summary>
        /// Both the memo entity and its request object are passed on, so an override can use either
        /// one to build the UpdateResponse.
        /// </summary>
        protected virtual UpdateResponse<AccountingCompanyMemoEntity> OnSaveAccountingCompanyMemo(AccountingCompanyMemoEntity memoToSave, AccountingCompanyMemoRequest request)
        {
            throw new NotImplementedException("Design time data not implemented!");
        }
    }   
}
