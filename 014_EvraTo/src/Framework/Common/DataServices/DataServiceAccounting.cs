/*
 * Sends each accounting operation to a remote accounts service through the generic base data
 * service. Every public method runs the same sequence: it checks the token, runs the service call
 * inside Use on a pool thread, and passes the awaited task through WithWaitCancellation with that
 * token. The service's answer leaves the lambda through a captured local and is returned after the
 * await. A token that is already cancelled skips the service and returns the type's default value
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Contracts.Custom.Budget;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// The base is typed with IAccountsService, so the svc each lambda receives is that contract,
    /// and each method calls the one service operation that matches its own name.
    /// </summary>
    public class DataServiceAccounting : BaseDataService<IAccountsService>, IDataServiceAccounting
    {
        /// <summary>
        /// The string "Accounts" goes to the base as its first argument, and the two services are
        /// handed over in the order security then logger, the reverse of this constructor's
        /// parameter order.
        /// </summary>
        internal DataServiceAccounting(Services.ILoggerService loggerService, ISecurityService securityService)
            : base("Accounts", securityService, loggerService)
        {
        }

        public async Task<InvoiceDocumentEntity> GetInvoiceDocumentById(string invoiceDocumentId, CancellationToken token)
        {
            // Starting at null makes a cancelled call return null, so callers must treat null as
            // possibly meaning "not run" as well as "not found".
            InvoiceDocumentEntity res = null;
            // This check happens only once, before any work is queued; cancellation after this
            // point is left to Task.Run and WithWaitCancellation.
            if (!token.IsCancellationRequested)
            {
                // The lambda passed to Use has no return value, so the result is written to the
                // captured res and read only after the await; reading res before the await
                // completes would see null.
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.GetInvoiceDocumentById(invoiceDocumentId);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        public async Task<GeneralLedgerSplitDetailEntity> GetSplitDetailByGltId(string GLTransactionId, System.Threading.CancellationToken token)
        {
            GeneralLedgerSplitDetailEntity res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.GetSplitDetailByGltId(GLTransactionId);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        /// <summary>
        /// ConfirmManualPayment follows the same sequence; only the service operation called at the
        /// marked line differs.
        /// </summary>
        public async Task<ConfirmPaymentResponse> ConfirmManualPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            ConfirmPaymentResponse res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    // The request goes to the service unchanged, so any validation happens on the
                    // service side.
                    res = svc.ConfirmManualPayment(request);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        public async Task<ConfirmPaymentResponse> ConfirmPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            ConfirmPaymentResponse res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.ConfirmPayment(request);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        /// <summary>
        /// The crew variant differs from ConfirmPayment only in the service operation it calls.
        /// </summary>
        public async Task<ConfirmPaymentResponse> ConfirmPaymentForCrewAP(ConfirmPaymentRequest request, CancellationToken token)
        {
            ConfirmPaymentResponse res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.ConfirmPaymentForCrewAP(request);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }
        
        public async Task<List<string>> FinaliseAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, System.Threading.CancellationToken token)
        {
            // A cancelled call returns null here, not an empty list, so callers iterating the
            // result need a null check.
            List<string> res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.FinaliseAccountsPayable(accountingCompanyId, finaliseRequests);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        /// <summary>
        /// If cancelled first, this method returns a null response instead of a
        /// ConfirmPaymentResponse describing the outcome.
        /// </summary>
        public async Task<ConfirmPaymentResponse> FinaliseCustomerPaidAR(FinaliseInvoiceRequest detail, System.Threading.CancellationToken token)
        {
            ConfirmPaymentResponse res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.FinaliseCustomerPaidAR(detail);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        public async Task<ConfirmPaymentResponse> FinaliseCustomerPaidAREntity(FinaliseInvoiceRequest detail, System.Threading.CancellationToken token)
        {
            ConfirmPaymentResponse res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    // This calls the separate Entity operation on the service, even though its
                    // argument is identical to the one FinaliseCustomerPaidAR sends.
                    res = svc.FinaliseCustomerPaidAREntity(detail);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        public async Task<EntityCollection<InvoiceDetailRechargeEntity>> GetRecoveryLines(string invoiceDetailId, CancellationToken token)
        {
            EntityCollection<InvoiceDetailRechargeEntity> res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.GetRecoveryLines(invoiceDetailId);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        /// <summary>
        /// The bool result sits alongside the other reference-typed results, but its default is
        /// false.
        /// </summary>
        public async Task<bool> GeneratePaymentXML(List<ElectronicPaymentRequest> electronicPaymentRequests, bool isDiscountInvoice, CancellationToken token)
        {
            // A cancelled call returns false, which a caller cannot tell apart from the service
            // reporting false.
            bool res = false;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.GeneratePaymentXML(electronicPaymentRequests, isDiscountInvoice);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        public async Task<List<string>> FinaliseEntAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, System.Threading.CancellationToken token)
        {
            // A null default covers the cancelled case, as in FinaliseAccountsPayable.
            List<string> res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    res = svc.FinaliseEntAccountsPayable(accountingCompanyId, finaliseRequests);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        public async Task<List<BidRequestFilterMenuItem>> GetBidRequestFilterMenuTree(BidRequestFilterMenuItem bidRequestFilterMenuItem, CancellationToken token)
        {
            List<BidRequestFilterMenuItem> res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    // A single filter item is sent, and the service's whole list comes back as
                    // res.
                    res = svc.GetBidRequestFilterMenuTree(bidRequestFilterMenuItem);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        public async Task<EntityCollection<VesselResponsibilityServiceEntity>> GetVesRespServiceByMgmtId(string vesselManagementId, CancellationToken token)
        {
            EntityCollection<VesselResponsibilityServiceEntity> res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    // A null res after the await can come from cancellation or from the service
                    // itself.
                    res = svc.GetVesRespServiceByMgmtId(vesselManagementId);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }

        /// <summary>
        /// Both the entity and its request go to the service in one call, so the save and its
        /// request settings travel together.
        /// </summary>
        public async Task<UpdateResponse<AccountingCompanyMemoEntity>> SaveAccountingCompanyMemo(AccountingCompanyMemoEntity memoToSave, AccountingCompanyMemoRequest request, CancellationToken token)
        {
            UpdateResponse<AccountingCompanyMemoEntity> res = null;
            if (!token.IsCancellationRequested)
            {
                await Task.Run(() => Use((svc) =>
                {
                    // The UpdateResponse comes back whole from the service; nothing here inspects
                    // or unwraps it.
                    res = svc.SaveAccountingCompanyMemo(memoToSave, request);
                }), token).WithWaitCancellation(token);
            }
            return res;
        }
    }   
}
