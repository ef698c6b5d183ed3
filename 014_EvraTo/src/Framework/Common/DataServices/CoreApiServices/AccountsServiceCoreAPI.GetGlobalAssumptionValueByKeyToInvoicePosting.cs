/*
 * Provides thin asynchronous client calls on AccountsServiceCoreAPI, each mapping one method to
 * one route under api/v1/AccountsAPI. Most calls send their argument as a JSON body through the
 * PostAsJSon helper, always with the final flag false, and return the reply deserialised to the
 * first generic argument. A few single-id lookups use the Get helper instead and put the id in the
 * URL path. Nothing here holds or shares state: each method passes its CancellationToken straight
 * through and awaits one request, so the calls are independent and can run in any order.
 * FinaliseCustomerUnpaidAR and InvoicePosting first combine separate parameters into one wrapper
 * request, then post it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using System.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// accounting api
    /// </summary>    
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        public async Task<string> GetGlobalAssumptionValueByKey(GetGlobalAssumptionValueByKeyRequest request, CancellationToken token)
        {
            // The whole request object becomes the JSON body, and the value comes back as a raw
            // string, so any typed parsing of it is left to the caller.
            return await PostAsJSon<string, GetGlobalAssumptionValueByKeyRequest>("api/v1/AccountsAPI/GetGlobalAssumptionValueByKey", request, token, false);
        }

        public async Task<string> GetXmlFromBatchId(string batchId, CancellationToken token)
        {
            // The batch id is interpolated straight into the path, so its text becomes a URL
            // segment as given; a null id interpolates as an empty string, leaving the route
            // ending in a slash.
            return await Get<string>(token, $"api/v1/AccountsAPI/GetXmlFromBatchId/{batchId}");
        }

        public async Task<string> GetCompanyEmailByCmpId(string companyId, CancellationToken token)
        {
            // Follows the same path-parameter pattern as GetXmlFromBatchId, with companyId as the
            // last route segment and a plain string result.
            return await Get<string>(token, $"api/v1/AccountsAPI/GetCompanyEmailByCmpId/{companyId}");
        }

        public async Task<string> GetResponsibleOfficeCountryByCoy(string coyId, CancellationToken token)
        {
            // Uses GET with coyId as the final route segment; the country comes back as a plain
            // string with no wrapper type.
            return await Get<string>(token, $"api/v1/AccountsAPI/GetResponsibleOfficeCountryByCoy/{coyId}");
        }        

        //Added coyId parameter to select supplier wise unallocated prepayments count
        public async Task<int> GetEntityPrepaymentsCount(string coyId, CancellationToken token)
        {
            // The reply must deserialise to a non-nullable int, so unlike the string lookups
            // nearby, this call has no null result for callers to handle.
            return await Get<int>(token, $"api/v1/AccountsAPI/GetEntityPrepaymentsCount/{coyId}");
        }

        public async Task<List<Lookup>> GetUnrecordedAssetCountByCoyId(GetUnrecordedAssetCountByCoyIdRequest request, CancellationToken token)
        {
            // Returns the server's list of Lookup items, where Lookup is the alias to the shared
            // contracts type declared in the usings.
            return await PostAsJSon<List<Lookup>, GetUnrecordedAssetCountByCoyIdRequest>("api/v1/AccountsAPI/GetUnrecordedAssetCountByCoyId", request, token, false);
        }

        public async Task<List<Lookup>> GetUnrecordedLedgerAssetCountByCoyId(GetUnrecordedLedgerAssetCountByCoyIdRequest request, CancellationToken token)
        {
            // Mirrors GetUnrecordedAssetCountByCoyId but uses the ledger route and its own request
            // type; both return Lookup lists, so callers can handle them alike.
            return await PostAsJSon<List<Lookup>, GetUnrecordedLedgerAssetCountByCoyIdRequest>("api/v1/AccountsAPI/GetUnrecordedLedgerAssetCountByCoyId", request, token, false);
        }

        public async Task<string> GetAccCompanyMemoDetailById(string memoId, CancellationToken token)
        {
            // A bare string is posted as the JSON body rather than put in the URL, so the memo id
            // reaches the server as a serialised JSON string and not as a path segment.
            return await PostAsJSon<string, string>("api/v1/AccountsAPI/GetAccCompanyMemoDetailById", memoId, token, false);
        }

        public async Task<List<InvoiceTemporaryDetail>> GetVessInvoiceLineCoyId(string accountingCompanyId, string voucherNumber, CancellationToken token)
        {
            // The route is a format template: the helper receives accountingCompanyId then
            // voucherNumber for {0} and {1}, so swapping the arguments would swap the path
            // segments.
            return await Get<List<InvoiceTemporaryDetail>>(token, "api/v1/AccountsAPI/GetVessInvoiceLineCoyId/{0}/{1}", accountingCompanyId, voucherNumber);
        }

        public async Task<UpdateResponse<MatchEntityARDetail>> MatchVesARConsPayments(MatchEntityARDetail request, CancellationToken token)
        {
            // Match and unmatch post the same MatchEntityARDetail body, and the reply is an
            // UpdateResponse typed on that same detail class.
            return await PostAsJSon<UpdateResponse<MatchEntityARDetail>, MatchEntityARDetail>("api/v1/AccountsAPI/MatchVesARConsPayments", request, token, false);
        }

        public async Task<UpdateResponse<MatchEntityARDetail>> UnmatchVesARConsPayments(MatchEntityARDetail request, CancellationToken token)
        {
            // Differs from MatchVesARConsPayments only in its route, so the same detail object can
            // be sent to either call to match or undo a match.
            return await PostAsJSon<UpdateResponse<MatchEntityARDetail>, MatchEntityARDetail>("api/v1/AccountsAPI/UnmatchVesARConsPayments", request, token, false);
        }

        public async Task<List<SalesLedgerInvoiceDetail>> GetUnpaidInvVesselARByCustomer(ReceivablePaymentRequest request,CancellationToken token)
        {
            // Returns the unpaid invoices as a flat, unpaged list, unlike
            // GetVesARConsMatchedPaymentsPaged below, which wraps its rows in a PagedResponse.
            return await PostAsJSon<List<SalesLedgerInvoiceDetail>, ReceivablePaymentRequest>("api/v1/AccountsAPI/GetUnpaidInvVesselARByCustomer", request, token, false);
        }     

        public async Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetVesARConsMatchedPaymentsPaged(CorePagedRequest<MatchEntityARSearchRequest> pagedRequest, CancellationToken token)
        {
            // The search criteria travel inside CorePagedRequest and the reply is a PagedResponse
            // around the list; both generic arguments must match the types the route serialises.
            return await PostAsJSon<PagedResponse<List<SalesLedgerInvoiceDetail>>, CorePagedRequest<MatchEntityARSearchRequest>>("api/v1/AccountsAPI/GetVesARConsMatchedPaymentsPaged", pagedRequest, token, false);
        }

        /// <summary>
        /// Service call to GetVesReverseInvoiceTotal
        /// </summary>
        /// <param name="salesInvoiceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<decimal?> GetVesReverseInvoiceTotal(string salesInvoiceId, CancellationToken token)
        {
            // The nullable decimal lets a JSON null reply come back as null rather than zero, so
            // callers must check the value before using it in arithmetic.
            return await PostAsJSon<decimal?, string>("api/v1/AccountsAPI/GetVesReverseInvoiceTotal", salesInvoiceId, token, false);
        }

        /// <summary>
        /// Generate the vessel level GL & NS fleet wise report data
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        public async Task<string> GenerateVesGLNSFleetVesselWiseReport(VessGLNSFleetVesselWiseReportRequest request, CancellationToken token)
        {
            // The report data is returned as a single string, with no further shaping on the
            // client.
            return await PostAsJSon<string, VessGLNSFleetVesselWiseReportRequest>("api/v1/AccountsAPI/GenerateVesGLNSFleetVesselWiseReport", request, token, false);
        }               

        /// <summary>
        /// Deletes draft state vouchers by accounting company
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> DeleteDraftVoucher(VoucherRequest request, CancellationToken token)
        {
            // Deletion is requested by POST with a VoucherRequest body, and the server's string
            // reply is returned unchanged.
            return await PostAsJSon<string, VoucherRequest>("api/v1/AccountsAPI/DeleteDraftVoucher", request, token, false);
        }

        public async Task<ConfirmPaymentResponse> FinaliseCustomerUnpaidAR(FinaliseInvoiceRequest detail, Dictionary<string, decimal?> saleVoucherAmountReceived, CancellationToken token)
        {
            // The two parameters are combined into one VesselARFinaliseInvoiceRequest, with
            // FinaliseDetail holding the finalise request and SaleVoucherAmountReceived the
            // per-voucher amounts, so the server receives a single JSON object; because the
            // dictionary values are nullable, a voucher key may map to null.
            return await PostAsJSon<ConfirmPaymentResponse, VesselARFinaliseInvoiceRequest>("api/v1/AccountsAPI/FinaliseCustomerUnpaidAR", new VesselARFinaliseInvoiceRequest { FinaliseDetail = detail, SaleVoucherAmountReceived = saleVoucherAmountReceived }, token, false);
        }

        public async Task<List<string>> GetReportMappedCoys(ReportMappedRequest request, CancellationToken token)
        {
            // Returns mapped company ids as plain strings; GetReportMappedFleets posts the same
            // ReportMappedRequest type to a different route.
            return await PostAsJSon<List<string>, ReportMappedRequest>("api/v1/AccountsAPI/GetReportMappedCoys", request, token, false);
        }

        public async Task<List<string>> GetReportMappedFleets(ReportMappedRequest request, CancellationToken token)
        {
            // Takes the same request type as GetReportMappedCoys, so one ReportMappedRequest
            // instance can be sent to both routes to get companies and fleets.
            return await PostAsJSon<List<string>, ReportMappedRequest>("api/v1/AccountsAPI/GetReportMappedFleets", request, token, false);
        }

        public async Task<List<ReportDefinitionDetailResponse>> GetReportsByCoyId(List<string> coyIds, CancellationToken token)
        {
            // The list of company ids is itself the JSON body, serialised as an array, and an
            // empty list is still posted because nothing here checks it.
            return await PostAsJSon<List<ReportDefinitionDetailResponse>, List<string>>("api/v1/AccountsAPI/GetReportsByCoyId", coyIds, token, false);
        }

        public async Task<List<ReportDefinitionDetailResponse>> GetReportsByFleetId(List<string> fleetIds, CancellationToken token)
        {
            // Has the same shape as GetReportsByCoyId but takes fleet ids; both return lists of
            // ReportDefinitionDetailResponse.
            return await PostAsJSon<List<ReportDefinitionDetailResponse>, List<string>>("api/v1/AccountsAPI/GetReportsByFleetId", fleetIds, token, false);
        }

        public async Task<bool> RollbackReconciledBankStatementInvoices(string payRunNumber, CancellationToken token)
        {
            // The pay run number is posted as a bare JSON string and the server's bool is returned
            // as is; a false result does not raise an exception here.
            return await PostAsJSon<bool, string>("api/v1/AccountsAPI/RollbackReconciledBankStatementInvoices", payRunNumber, token, false);
        }

        public async Task<string> RegenerateConsolidatedSalesDocument(IssueSalesInvoiceBatchRequest request, CancellationToken token)
        {
            // Reuses IssueSalesInvoiceBatchRequest as the body and returns the server's string
            // result unchanged.
            return await PostAsJSon<string, IssueSalesInvoiceBatchRequest>("api/v1/AccountsAPI/RegenerateConsolidatedSalesDocument", request, token, false);
        }

        //Added new method for vessel dashboard
        public async Task<List<VesselFixedAssetsResponse>> GetVesselFixedAssetCount(GetVesselFixedAssetsRequest request,CancellationToken token)
        {
            // Posts the vessel asset request and returns the VesselFixedAssetsResponse items
            // deserialised from the reply.
            return await PostAsJSon<List<VesselFixedAssetsResponse>, GetVesselFixedAssetsRequest>("api/v1/AccountsAPI/GetVesselFixedAssetCount", request, token, false);
        }

        //Added new method for vessel dashboard
        public async Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetAROverviewSupplierDetail(CorePagedRequest<AROverviewRequest> pagedRequest, CancellationToken token)
        {
            // Paged like the other CorePagedRequest calls, with AROverviewRequest as the filter
            // and SalesLedgerInvoiceDetail rows on each page.
            return await PostAsJSon<PagedResponse<List<SalesLedgerInvoiceDetail>>, CorePagedRequest<AROverviewRequest>>("api/v1/AccountsAPI/GetAROverviewSupplierDetail", pagedRequest, token, false);
        }

        public async Task<Lookup> GetStockAccountByVessel(VesselDetailRequest request, CancellationToken token)
        {
            // Returns a single Lookup rather than a list, so this route is expected to give one
            // stock account for each VesselDetailRequest.
            return await PostAsJSon<Lookup, VesselDetailRequest>("api/v1/AccountsAPI/GetStockAccountByVessel", request, token, false);
        }

        public async Task<List<SalesInvoicingTotalCountRes>> GetTotalSalesInvoicingCountByStatus(SalesInvoicingTotalCountReq request,CancellationToken token)
        {
            // Each SalesInvoicingTotalCountRes in the list is taken straight from the reply; the
            // client sums or merges nothing.
            return await PostAsJSon<List<SalesInvoicingTotalCountRes>, SalesInvoicingTotalCountReq>("api/v1/AccountsAPI/GetTotalSalesInvoicingCountByStatus", request, token, false);
        }

        /// <summary>
        /// Service call to GetVesselSalesInvoicePagedList
        /// </summary>
        /// <param name="pagedRequest"></param>
        public async Task<PagedResponse<List<SalesInvoiceDetail>>> GetVesselSalesInvoicePagedList(CorePagedRequest<SalesInvoiceRequest> pagedRequest, CancellationToken token)
        {
            // Wraps the SalesInvoiceRequest criteria in CorePagedRequest and returns one page of
            // SalesInvoiceDetail.
            return await PostAsJSon<PagedResponse<List<SalesInvoiceDetail>>, CorePagedRequest<SalesInvoiceRequest>>("api/v1/AccountsAPI/GetVesselSalesInvoicePagedList", pagedRequest, token, false);
        }

        /// <summary>
        /// Service call to GetAccountsPayableInvoicePaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetAccountsPayableInvoicePaged(CorePagedRequest<GetAccountsPayableInvoicePagedRequest> pagedRequest, CancellationToken token)
        {
            // Uses the same AccountsPayableInvoice row type as GetDeferredInvoicePaged,
            // GetPFPaymentOfAdvance and EntGetAPInvToConfirm, so their pages can share handling.
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<GetAccountsPayableInvoicePagedRequest>>("api/v1/AccountsAPI/GetAccountsPayableInvoicePaged", pagedRequest, token, false);
        }


        public async Task<AccountingCompanyPreview> GetAccountingCompanyByCoyId(GetAccountingCompanyByCoyIdRequest request, CancellationToken token)
        {
            // Returns a single AccountingCompanyPreview, the same type that
            // GetEntityAccCompanyByUserPaged and GetActiveAccCompanyByRolePaged return in pages.
            return await PostAsJSon<AccountingCompanyPreview,GetAccountingCompanyByCoyIdRequest>("api/v1/AccountsAPI/GetAccountingCompanyByCoyId", request, token, false);
        }
        
        public async Task<UserSearchResponse> GetInvoiceMemoRecipientDetail(GetInvoiceMemoRecipientDetailRequest request, CancellationToken token)
        {
            // The recipient detail comes back as a UserSearchResponse; SaveInvoiceMemo below takes
            // its own request type, so nothing here ties the two calls together.
            return await PostAsJSon<UserSearchResponse, GetInvoiceMemoRecipientDetailRequest>("api/v1/AccountsAPI/GetInvoiceMemoRecipientDetail", request, token, false);
        }

        public async Task<bool> SaveInvoiceMemo(SaveInvoiceMemoRequest request, CancellationToken token)
        {
            // The save result is the server's bool, returned without any check on the client.
            return await PostAsJSon<bool, SaveInvoiceMemoRequest>("api/v1/AccountsAPI/SaveInvoiceMemo", request, token, false);
        }

        /// <summary>
        /// Get accounting company details associated for an entity.
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EntityAccountingCompanyDetail> GetEntityAccountingCompanyByCoyId(string accountingCompanyId, CancellationToken token)
        {
            // The id fills the {0} placeholder through the Get helper's arguments, unlike the
            // interpolated routes near the top of the class.
            return await Get<EntityAccountingCompanyDetail>(token, "api/v1/AccountsAPI/GetEntityAccountingCompanyByCoyId/{0}", accountingCompanyId);
        }

        public async Task<List<InvoiceAuditLogDetail>> GetInvoiceAuditLog(GetInvoiceAuditLogRequest accountingCompanyId, CancellationToken token)
        {
            // The parameter, although named accountingCompanyId, is the whole
            // GetInvoiceAuditLogRequest and is posted unchanged as the body.
            return await PostAsJSon<List<InvoiceAuditLogDetail>,GetInvoiceAuditLogRequest>("api/v1/AccountsAPI/GetInvoiceAuditLog", accountingCompanyId,token,false);
        }

        public async Task<List<AccountingCompanyBankDetail>> GetCompanyBankDetails(GetCompanyBankDetailsRequest accountingCompanyId, CancellationToken token)
        {
            // As in the audit log call, the parameter named accountingCompanyId is the full
            // GetCompanyBankDetailsRequest object that becomes the body.
            return await PostAsJSon<List<AccountingCompanyBankDetail>,GetCompanyBankDetailsRequest>("api/v1/AccountsAPI/GetCompanyBankDetails", accountingCompanyId,token,false);
        }

        public async Task<bool> RollBackAPInvEnt(RollbackInvoicesRequest accountingCompanyId, CancellationToken token)
        {
            // Takes a RollbackInvoicesRequest, the same type that DeferAndReleasePayments posts,
            // so one request object fits either route.
            return await PostAsJSon<bool, RollbackInvoicesRequest>("api/v1/AccountsAPI/RollBackAPInvEnt", accountingCompanyId, token, false);
        }


        /// <summary>
        /// Calls the webapi to get released and defer AP invoices.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetDeferredInvoicePaged(CorePagedRequest<GetDeferredInvoicePagedRequest> request, CancellationToken token)
        {
            // Posts the paged deferred-invoice criteria and returns a page of
            // AccountsPayableInvoice rows.
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<GetDeferredInvoicePagedRequest>>("api/v1/AccountsAPI/GetDeferredInvoicePaged", request, token, false);
        }

        /// <summary>
        /// Calls the webapi to get accounting companies by user
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<AccountingCompanyPreview>>> GetEntityAccCompanyByUserPaged(CorePagedRequest<AccountingCompanySearchRequest> pagedRequest, CancellationToken token)
        {
            // The client adds nothing to the paged AccountingCompanySearchRequest before posting
            // it; the page of previews comes back as deserialised.
            return await PostAsJSon<PagedResponse<List<AccountingCompanyPreview>>, CorePagedRequest<AccountingCompanySearchRequest>>("api/v1/AccountsAPI/GetEntityAccCompanyByUserPaged", pagedRequest, token, false);
        }

        /// <summary>
        /// Calls the webapi to get bank details.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<AccountingCompanyBankDetail>> GetBankDetailByCoyIdAndPayType(GetBankDetailByCoyIdAndPayTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountingCompanyBankDetail>, GetBankDetailByCoyIdAndPayTypeRequest>("api/v1/AccountsAPI/GetBankDetailByCoyIdAndPayType", request, token, false);
        }
        public async Task<PagedResponse<List<EntityInvoiceDetails>>> GetEntityInvoiceDetailsPaged(CorePagedRequest<InvoiceDetReq> request, CancellationToken token)
        {
            // Posts the InvoiceDetReq criteria in the paged wrapper and returns a page of
            // EntityInvoiceDetails.
            return await PostAsJSon<PagedResponse<List<EntityInvoiceDetails>>, CorePagedRequest<InvoiceDetReq>>("api/v1/AccountsAPI/GetEntityInvoiceDetailsPaged", request, token, false);
        }

        /// <summary>
        /// Calls the webapi to get PF payment of advance invoices.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFPaymentOfAdvance(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token)
        {
            // AccountsPayableInvoiceRequest is the filter type here, distinct from the
            // AccountsPayableInvoiceToConfirmRequest used by EntGetAPInvToConfirm.
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<AccountsPayableInvoiceRequest>>("api/v1/AccountsAPI/GetPFPaymentOfAdvance", request, token, false);
        }

        /// <summary>
        /// Service call to DeferReleasePayment
        /// </summary>
        public async Task<bool> DeferReleasePayment(DeferReleasePaymentAPIRequest request, CancellationToken token)
        {
            // The body is a DeferReleasePaymentAPIRequest; by contrast, DeferAndReleasePayments
            // posts a RollbackInvoicesRequest to its own route.
            return await PostAsJSon<bool, DeferReleasePaymentAPIRequest>("api/v1/AccountsAPI/DeferReleasePayment", request, token, false);
        }

        public async Task<bool> DeferAndReleasePayments(RollbackInvoicesRequest request, CancellationToken token)
        {
            // The bool result is passed back unchanged, and the request type is shared with
            // RollBackAPInvEnt.
            return await PostAsJSon<bool, RollbackInvoicesRequest>("api/v1/AccountsAPI/DeferAndReleasePayments", request, token, false);
        }
        public async Task<List<PayeeBankDetail>> GetEntTransToConfirmManual(GetEntTransToConfirmManualRequest request, CancellationToken token)
        {
            // Transactions for manual confirmation come back as PayeeBankDetail items, the same
            // type that GetEntTransToConfirmElec returns.
            return await PostAsJSon<List<PayeeBankDetail>, GetEntTransToConfirmManualRequest>("api/v1/AccountsAPI/GetEntTransToConfirmManual", request, token, false);
        }
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> EntGetAPInvToConfirm(CorePagedRequest<AccountsPayableInvoiceToConfirmRequest> request, CancellationToken token)
        {
            // The generic arguments span two lines but form a single call, with the response page
            // type first and the paged request type second.
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, 
                                    CorePagedRequest<AccountsPayableInvoiceToConfirmRequest>>("api/v1/AccountsAPI/EntGetAPInvToConfirm", request, token, false);
        }
        public async Task<ConfirmPaymentResponse> ConfirmPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            // ConfirmPaymentResponse is also what FinaliseCustomerUnpaidAR returns, so callers can
            // process both results in the same way.
            return await PostAsJSon<ConfirmPaymentResponse, ConfirmPaymentRequest>("api/v1/AccountsAPI/ConfirmPayment", request, token, false);

        }

        /// <summary>
        /// Provides the transactions for electronic payment review
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PayeeBankDetail>> GetEntTransToConfirmElec(GetEntTransToConfirmElecRequest request, CancellationToken token)
        {
            // Returns the same type as GetEntTransToConfirmManual, but with its own request type
            // and route.
            return await PostAsJSon<List<PayeeBankDetail>, GetEntTransToConfirmElecRequest>("api/v1/AccountsAPI/GetEntTransToConfirmElec", request, token, false);
        }

        /// <summary>
        /// Gets the payments which is awaiting for finalisation
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<PayeeBankDetail>>> GetPaymentAwaitingForFinalisation(CorePagedRequest<GetPaymentAwaitingForFinalisationRequest> request, CancellationToken token)
        {
            // Returns PayeeBankDetail rows inside a PagedResponse, unlike the unpaged lists from
            // the two GetEntTrans calls.
            return await PostAsJSon< PagedResponse<List<PayeeBankDetail>>,
                                     CorePagedRequest<GetPaymentAwaitingForFinalisationRequest>>("api/v1/AccountsAPI/GetPaymentAwaitingForFinalisation", request, token, false);
        }

        /// <summary>
        /// Calls EntityRollbackInvoiceConfirmPayment API
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> EntityRollbackInvoiceConfirmPayment(FinaliseInvoiceRequest request, CancellationToken token)
        {
            // Reuses FinaliseInvoiceRequest, the type that FinaliseCustomerUnpaidAR wraps, and
            // returns the server's bool.
            return await PostAsJSon<bool, FinaliseInvoiceRequest>("api/v1/AccountsAPI/EntityRollbackInvoiceConfirmPayment", request, token, false);
        }

        public async Task<string> ImportFinalisationXml(bool isEntity, CancellationToken token)
        {
            // A lone bool is the JSON body, so isEntity is not placed in the URL, and the reply is
            // a raw string.
            return await PostAsJSon<string, bool>("api/v1/AccountsAPI/ImportFinalisationXml", isEntity, token, false);
        }

        public async Task<PagedResponse<List<AccountingCompanyPreview>>> GetActiveAccCompanyByRolePaged(CorePagedRequest<GetActiveAccCompanyByRolePagedRequest> request, CancellationToken token)
        {
            // The generic arguments and route span three lines but make up one PostAsJSon call.
            return await PostAsJSon<PagedResponse<List<AccountingCompanyPreview>>, 
                CorePagedRequest<GetActiveAccCompanyByRolePagedRequest>>
                ("api/v1/AccountsAPI/GetActiveAccCompanyByRolePaged", request, token, false);
        }

        /// <summary>
        /// Service call to GetGroupedAccountReceivablesByCoyId
        /// </summary>
        /// <param name="request"></param>
        public async Task<List<SalesLedgerInvoiceDetail>> GetGroupedAccountReceivablesByCoyId(GetGroupedAccountReceivablesByCoyIdRequest request, CancellationToken token)
        {
            // Returns an unpaged list of SalesLedgerInvoiceDetail, the row type also used by the
            // AR match and overview calls.
            return await PostAsJSon<List<SalesLedgerInvoiceDetail>, GetGroupedAccountReceivablesByCoyIdRequest>("api/v1/AccountsAPI/GetGroupedAccountReceivablesByCoyId", request, token, false);
        }

        /// <summary>
        /// Service call to CheckARControlAccountsExists
        /// </summary>
        public async Task<string> CheckARControlAccountsExists(string coyId, CancellationToken token)
        {
            // The existence check returns a string rather than a bool, and coyId is interpolated
            // into the route.
            return await Get<string>(token, $"api/v1/AccountsAPI/CheckARControlAccountsExists/{coyId}");
        }

        /// <summary>
        /// Service call to InvoicePosting
        /// </summary>
        public async Task<AccountsPayablePostingSummary> InvoicePosting(string accountingCompanyId, DateTime postingDate, List<string> voucherIds, bool isAccRateApplicable, CancellationToken token)
        {
            // The parameters are mapped into one APInvoicePostingRequest, with accountingCompanyId
            // becoming CoyId and isAccRateApplicable becoming IsApplicableForAccCompanyRate, so
            // renaming either contract property must be matched here; postingDate and voucherIds
            // are copied across by name, and the posting summary is returned from the reply.
            return await PostAsJSon<AccountsPayablePostingSummary, APInvoicePostingRequest>("api/v1/AccountsAPI/InvoicePosting", new APInvoicePostingRequest
            {
                CoyId = accountingCompanyId,
                PostingDate = postingDate,
                VoucherIds = voucherIds,
                IsApplicableForAccCompanyRate = isAccRateApplicable
            }, token, false);
        }
    }
}
