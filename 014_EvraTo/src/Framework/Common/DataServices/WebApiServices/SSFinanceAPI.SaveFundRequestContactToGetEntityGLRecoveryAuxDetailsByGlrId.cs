/*
 * Forwards finance operations to a remote web API over relative routes under /api/V1, /api/V2 or
 * /api/V3 FinanceAPI. Each method either calls the inherited Get helper with identifiers placed in
 * the route or query string, or calls PostAsJSon with a request object, list or string as the
 * body. Each returns the helper's task directly without awaiting it. Every PostAsJSon call passes
 * false as its trailing flag. The class declares no fields, so these methods share no state of
 * their own, and nothing in this file requires one call to be made before another.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SSFinanceAPI : WebApiService, ISSFinanceAPI
    {
        /// <summary>
        /// PostAsJSon takes the result type first and the body type second, the order used by every
        /// post in this file. The whole fundRequestContact object is the body, and the bool the
        /// response yields is returned as is.
        /// </summary>
        public Task<bool> SaveFundRequestContact(FundRequestContactReq fundRequestContact, CancellationToken token)
        {
            return this.PostAsJSon<bool, FundRequestContactReq>("/api/V2/FinanceAPI/SaveFundRequestContact/", fundRequestContact, token, false);
        }

        /// <summary>
        /// String.Format writes fleetId into the last route segment. A null fleetId formats as an
        /// empty string, so the request then goes to the route ending in a bare slash.
        /// </summary>
        public Task<List<FRExternalAndClientContactDetails>> GetFRExternalAndClientContactDetails(string fleetId, CancellationToken token)
        {
            return this.Get<List<FRExternalAndClientContactDetails>>(token, String.Format("/api/V2/FinanceAPI/GetFRExternalAndClientContactDetails/{0}", fleetId));
        }

        /// <summary>
        /// The version segment is part of the literal path, so this V1 route and its V2 neighbours
        /// are fixed strings. Moving an endpoint to another version means editing the literal.
        /// </summary>
        public Task<List<FRVesselsByFrdIdResponse>> GetFRVesselsByFrdId(GetFRVesselsByFrdIdRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<FRVesselsByFrdIdResponse>, GetFRVesselsByFrdIdRequest>("/api/V1/FinanceAPI/GetFRVesselsByFrdId/", request, token, false);
        }

        /// <summary>
        /// Builds a two-segment route with coyId first and voucherNo second. For example, coyId
        /// "A1" and voucherNo "V9" give /api/V1/FinanceAPI/GetFundDetailByVoucherAndCoy/A1/V9, so
        /// swapping the arguments swaps what the server reads.
        /// </summary>
        public Task<FrJournalVesDetRes> GetFundDetailByVoucherAndCoy(string coyId, string voucherNo, CancellationToken token)
        {
            return this.Get<FrJournalVesDetRes>(token, string.Format("/api/V1/FinanceAPI/GetFundDetailByVoucherAndCoy/{0}/{1}", coyId, voucherNo));
        }

        /// <summary>
        /// VesId is sent twice: it is formatted into the route, and it is also passed as a string
        /// body to PostAsJSon. The response is read as a list of BudgetHOBRulesDetails.
        /// </summary>
        public Task<List<BudgetHOBRulesDetails>> GetHobRulesDetailsListByVesId(string VesId, CancellationToken token)
        {
            return this.PostAsJSon<List<BudgetHOBRulesDetails>, string>(String.Format("/api/V1/FinanceAPI/GetHobRulesDetailsListByVesId/{0}", VesId), VesId, token, false);
        }

        /// <summary>
        /// String.Format here has no placeholders and returns the literal route unchanged. Paging
        /// settings travel inside pagedRequest, and the rows come back wrapped in PagedResponse
        /// around the list.
        /// </summary>
        public Task<PagedResponse<List<GetLockedInvoicesWithoutBatchIdsResponse>>> GetLockedInvoicesWithoutBatchIds(PagedRequest pagedRequest, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<GetLockedInvoicesWithoutBatchIdsResponse>>, PagedRequest>(String.Format("/api/V1/FinanceAPI/GetLockedInvoicesWithoutBatchIds"), pagedRequest, token, false);
        }

        /// <summary>
        /// The list of invoice ids is the entire body. Nothing here checks whether the list is
        /// empty or holds duplicates before it is posted.
        /// </summary>
        public Task<bool> UnlockInvoicesWithoutUsingBatchId(List<string> invoiceId, CancellationToken token)
        {
            return this.PostAsJSon<bool, List<string>>(String.Format("/api/V1/FinanceAPI/UnlockInvoicesWithoutUsingBatchId"), invoiceId, token, false);
        }

        /// <summary>
        /// GetMasterTemplateEditFetchQuery below returns this same SaveAutoMasterInvoiceRequest
        /// type, so a record read through it can be edited and passed back here.
        /// </summary>
        public Task<SaveAutoMasterInvoiceResponse> SaveAutoMasterInvoice(SaveAutoMasterInvoiceRequest request, CancellationToken token)
        {
            return this.PostAsJSon<SaveAutoMasterInvoiceResponse, SaveAutoMasterInvoiceRequest>("/api/V1/FinanceAPI/SaveAutoMasterInvoice/", request, token, false);
        }

        /// <summary>
        /// Returns one page of template rows in PagedResponse, selected by the filters and paging
        /// held in masterTemplateListRequest.
        /// </summary>
        public Task<PagedResponse<List<MasterTemplateListResponse>>> GetMasterTemplateList(MasterTemplateListRequest masterTemplateListRequest, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<MasterTemplateListResponse>>, MasterTemplateListRequest>("/api/V1/FinanceAPI/GetMasterTemplateList", masterTemplateListRequest, token, false);
        }

        /// <summary>
        /// This is the only call in this file that uses the V3 route. The HmiIds list is posted as
        /// the body, and the bool result is returned unchanged.
        /// </summary>
        public Task<bool> DeleteMasterInvAuto(List<string> HmiIds, CancellationToken token)
        {
            return this.PostAsJSon<bool, List<string>>(String.Format("/api/V3/FinanceAPI/DeleteMasterInvAuto"), HmiIds, token, false);
        }

        /// <summary>
        /// Reads one record by hmiId from the route and returns it typed as the request that
        /// SaveAutoMasterInvoice accepts.
        /// </summary>
        public Task<SaveAutoMasterInvoiceRequest> GetMasterTemplateEditFetchQuery(string hmiId, CancellationToken token)
        {
            return this.Get<SaveAutoMasterInvoiceRequest>(token, String.Format("/api/V1/FinanceAPI/GetMasterTemplateEditFetchQuery/{0}", hmiId));
        }

        /// <summary>
        /// The summary and detail calls for HOB billing input use separate request types and
        /// routes. Each returns its own paged list, so neither result is derived from the other in
        /// this class.
        /// </summary>
        public Task<PagedResponse<List<HOBBillingInputSummaryResponse>>> GetHOBBillingInputSummary(HOBBillingInputSummaryReq request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<HOBBillingInputSummaryResponse>>, HOBBillingInputSummaryReq>("/api/V1/FinanceAPI/GetHOBBillingInputSummary", request, token, false);
        }

        public Task<PagedResponse<List<HOBBillingInputDetailsResponse>>> GetHOBBillingInputDetails(HOBBillingInputDetailsReq request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<HOBBillingInputDetailsResponse>>, HOBBillingInputDetailsReq>("/api/V1/FinanceAPI/GetHOBBillingInputDetails", request, token, false);
        }

        /// <summary>
        /// Returns whatever string the server sends back. This wrapper does not interpret or
        /// validate its content.
        /// </summary>
        public Task<string> AttachFRDocumentToVoucher(AttachVoucherDocumentRequest request, CancellationToken token)
        {
            return this.PostAsJSon<string, AttachVoucherDocumentRequest>("/api/V1/FinanceAPI/AttachFRDocumentToVoucher", request, token, false);
        }

        /// <summary>
        /// Unlike the summary and detail calls above, this returns a plain list rather than a
        /// PagedResponse.
        /// </summary>
        public Task<List<HOBBillingLinesByHBIIdResponse>> GetHOBBillingLinesByHBIId(HOBBillingLinesByHBIIdReq request, CancellationToken token)
        {
            return this.PostAsJSon<List<HOBBillingLinesByHBIIdResponse>, HOBBillingLinesByHBIIdReq>("/api/V1/FinanceAPI/GetHOBBillingLinesByHBIId", request, token, false);
        }

        /// <summary>
        /// isActive is a bool formatted into the route, so String.Format writes True or False. For
        /// example, true gives /api/V2/FinanceAPI/GetATCMaintainerDetails/True.
        /// </summary>
        public Task<List<ATCMaintainerResponse>> GetATCMaintainerDetails(bool isActive, CancellationToken token)
        {
            return this.Get<List<ATCMaintainerResponse>>(token, String.Format("/api/V2/FinanceAPI/GetATCMaintainerDetails/{0}", isActive));
        }

        /// <summary>
        /// Reads a single ATCMaintainerResponse by accId on the V1 route.
        /// AddEditATCMaintainerDetails below sends changes back through its own request type on the
        /// V2 route.
        /// </summary>
        public Task<ATCMaintainerResponse> GetAddEditATCMaintainerDetails(string accId, CancellationToken token)
        {
            return this.Get<ATCMaintainerResponse>(token, String.Format("/api/V1/FinanceAPI/GetAddEditATCMaintainerDetails/{0}", accId));
        }

        /// <summary>
        /// The route keeps its trailing slash, and the whole request object is the body.
        /// </summary>
        public Task<bool> AddEditATCMaintainerDetails(AddEditATCMaintainerDetailRequest request, CancellationToken token)
        {
            return this.PostAsJSon<bool, AddEditATCMaintainerDetailRequest>("/api/V2/FinanceAPI/AddEditATCMaintainerDetails/", request, token, false);
        }

        /// <summary>
        /// The GTC group that follows posts a request object to a fixed V1 route built by a
        /// placeholder-free String.Format. The groups differ only in the request and response
        /// types.
        /// </summary>
        public Task<List<GenerateTaxCertificateCoyListResponse>> GetCoyForGenerateTaxCertificate(GenerateTaxCertificateCoyListRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<GenerateTaxCertificateCoyListResponse>, GenerateTaxCertificateCoyListRequest>(String.Format("/api/V1/FinanceAPI/GetCoyForGenerateTaxCertificate"), request, token, false);
        }

        /// <summary>
        /// This is the only call in the GTC group that returns a PagedResponse; the others return
        /// plain lists or a string.
        /// </summary>
        public Task<PagedResponse<List<GTCInvListResponse>>> GetInvoicesForGTC(GTCInvRequest request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<GTCInvListResponse>>, GTCInvRequest>(String.Format("/api/V1/FinanceAPI/GetInvoicesForGTC"), request, token, false);
        }

        public Task<List<GetGTCDetailsResponse>> GetGTCDetails(GetGTCDetailsRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<GetGTCDetailsResponse>, GetGTCDetailsRequest>(String.Format("/api/V1/FinanceAPI/GetGTCDetails"), request, token, false);
        }

        public Task<List<GTCBatchStatusResponse>> GetGTCBatchStatusDetails(GTCBatchStatusRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<GTCBatchStatusResponse>, GTCBatchStatusRequest>(String.Format("/api/V1/FinanceAPI/GetGTCBatchStatusDetails"), request, token, false);
        }

        /// <summary>
        /// Takes no identifier or body. The route is fixed, and only the token is forwarded to Get.
        /// </summary>
        public Task<List<Lookup>> GetATCTypeDetails(CancellationToken token)
        {
            return this.Get<List<Lookup>>(token, String.Format("/api/V2/FinanceAPI/GetATCTypeDetails"));
        }

        /// <summary>
        /// The details call and the summary call below take different request types but share the
        /// same paging wrapper for their results.
        /// </summary>
        public Task<PagedResponse<List<RNRAndHOBDetailsResponse>>> GetRNRAndHOBDetailsPaged(RNRAndHOBDetailsPagedRequest rNRAndHOBDetailsPagedRequest, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<RNRAndHOBDetailsResponse>>, RNRAndHOBDetailsPagedRequest>(String.Format("/api/V1/FinanceAPI/GetRNRAndHOBDetailsPaged"), rNRAndHOBDetailsPagedRequest, token, false);
        }

        public Task<PagedResponse<List<RNRAndHOBSummaryResponse>>> GetRNRAndHOBSummaryPaged(RNRAndHOBSummaryRequest rNRAndHOBSummaryPagedRequest, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<RNRAndHOBSummaryResponse>>, RNRAndHOBSummaryRequest>(String.Format("/api/V1/FinanceAPI/GetRNRAndHOBSummaryPaged"), rNRAndHOBSummaryPagedRequest, token, false);
        }

        /// <summary>
        /// Posts the search request and returns one page of seafarer recovery rows as
        /// PagedResponse.
        /// </summary>
        public Task<PagedResponse<List<EntSeafarerRecoveriesDetailsResponse>>> FetchOCRSeafarerRecoveryDetailsPaged(SeafarerRecoveriesPagedSearchRequest request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<EntSeafarerRecoveriesDetailsResponse>>, SeafarerRecoveriesPagedSearchRequest>("/api/V1/FinanceAPI/FetchOCRSeafarerRecoveryDetailsPaged", request, token, false);
        }

        /// <summary>
        /// Returns generic Lookup entries, the same type GetEntityGLRecoveryAuxDetailsByGlrId at
        /// the end of the file returns for a different id.
        /// </summary>
        public Task<List<Lookup>> GetSeafarerRecoveryAuxDetailsByFcrId(string seafarerRecoveryId, CancellationToken token)
        {
            return this.Get<List<Lookup>>(token, String.Format("/api/V1/FinanceAPI/GetSeafarerRecoveryAuxDetailsByFcrId/{0}", seafarerRecoveryId));
        }

        /// <summary>
        /// The int? result lets the response yield null as well as a number. This wrapper passes
        /// that value through without checking it.
        /// </summary>
        public Task<int?> SaveHOBInputTaxCode(HOBInputTaxCodeRequest request, CancellationToken token)
        {
            return this.PostAsJSon<int?, HOBInputTaxCodeRequest>(String.Format("/api/V1/FinanceAPI/SaveHOBInputTaxCode"), request, token, false);
        }

        public Task<List<ATCMaintainerResponse>> GetAtcCodeDetails(AtcCodeSearchReq request, CancellationToken token)
        {
            return this.PostAsJSon<List<ATCMaintainerResponse>, AtcCodeSearchReq>("/api/V1/FinanceAPI/GetAtcCodeDetails", request, token, false);
        }

        public Task<bool> IsValidForWithholdingTax(WithholdingValidationReq request, CancellationToken token)
        {
            return this.PostAsJSon<bool, WithholdingValidationReq>("/api/V1/FinanceAPI/IsValidForWithholdingTax", request, token, false);
        }

        /// <summary>
        /// Like GetHobRulesDetailsListByVesId, FnlCalType is both formatted into the route and
        /// posted as a string body. The saved order goes back through SaveHOBDescOrder below.
        /// </summary>
        public Task<List<HOBDescDetail>> GetHOBDescOrder(string FnlCalType, CancellationToken token)
        {
            return this.PostAsJSon<List<HOBDescDetail>, string>(String.Format("/api/V1/FinanceAPI/GetHOBDescOrder/{0}", FnlCalType), FnlCalType, token, false);
        }

        public Task<int?> SaveHOBDescOrder(HOBDescOrderRequest request, CancellationToken token)
        {
            return this.PostAsJSon<int?, HOBDescOrderRequest>(String.Format("/api/V1/FinanceAPI/SaveHOBDescOrder"), request, token, false);
        }

        /// <summary>
        /// The whole list of save requests is posted in one call. The reply is read as a
        /// string-to-string dictionary whose keys and values are not checked here.
        /// </summary>
        public Task<Dictionary<string, string>> SaveOCRSeafarerRecoveryDetails(List<SeafarerRecoveriesSaveRequest> saveRequest, CancellationToken token)
        {
            return this.PostAsJSon<Dictionary<string, string>, List<SeafarerRecoveriesSaveRequest>>("/api/V1/FinanceAPI/SaveOCRSeafarerRecoveryDetails", saveRequest, token, false);
        }

        /// <summary>
        /// Posts the aux code request and returns the list of CompleteAuxCodeResponse rows
        /// unchanged.
        /// </summary>
        public Task<List<CompleteAuxCodeResponse>> GetCompleteAuxCode(CompleteAuxCodeRequest completeAuxCodeRequest, CancellationToken token)
        {
            return this.PostAsJSon<List<CompleteAuxCodeResponse>, CompleteAuxCodeRequest>(String.Format("/api/V1/FinanceAPI/GetCompleteAuxCode"), completeAuxCodeRequest, token, false);
        }

        /// <summary>
        /// The body is a list typed BillingInputAuxListResponse. The result is int?, as with the
        /// other HOB save calls here.
        /// </summary>
        public Task<int?> SaveCompleteAuxCode(List<BillingInputAuxListResponse> auxCodeRequest, CancellationToken token)
        {
            return this.PostAsJSon<int?, List<BillingInputAuxListResponse>>(String.Format("/api/V1/FinanceAPI/SaveCompleteAuxCode"), auxCodeRequest, token, false);
        }

        /// <summary>
        /// The seafarerRecoveryId goes into the route. It is the same kind of id that
        /// GetSeafarerRecoveryAuxDetailsByFcrId takes, but this call returns audit log rows.
        /// </summary>
        public Task<List<SeafarerRecoveriesAuditLogsResponse>> GetSeafarerRecoveryAuditLogsByFcrId(string seafarerRecoveryId, CancellationToken token)
        {
            return this.Get<List<SeafarerRecoveriesAuditLogsResponse>>(token, String.Format("/api/V1/FinanceAPI/GetSeafarerRecoveryAuditLogsByFcrId/{0}", seafarerRecoveryId));
        }

        /// <summary>
        /// Posts the link request and returns the bool result unchanged.
        /// </summary>
        public Task<bool> LinkSeafarerRecoveriesToInvDetails(SeafarerRecoveriesLinkRequest Request, CancellationToken token)
        {
            return this.PostAsJSon<bool, SeafarerRecoveriesLinkRequest>(String.Format("/api/V1/FinanceAPI/LinkSeafarerRecoveriesToInvDetails"), Request, token, false);
        }

        public Task<List<SeafarerRecoveryDetailsForConsumeResponse>> GetSeafarerRecoveryDetailsForConsume(string indId, string inhId, CancellationToken token)
        {
            // The two ids go into a query string rather than route segments. For example, indId
            // "7" and inhId "9" give ...GetSeafarerRecoveryDetailsForConsume?indId=7&inhId=9. A
            // null id concatenates as empty, giving indId=&inhId=9.
            var uriS = "/api/V1/FinanceAPI/GetSeafarerRecoveryDetailsForConsume?indId=" + indId + "&inhId=" + inhId;
            // Unlike the other Get calls, the two ids are also passed after the uri as extra
            // arguments to Get.
            return this.Get<List<SeafarerRecoveryDetailsForConsumeResponse>>(token, uriS, indId, inhId);
        }

        public Task<PagedResponse<List<SuspenseJournalResponse>>> GetSeafarerRecoverySuspenseJournals(SeafarerSuspenseJournalPagedSearchRequest request, CancellationToken token)
        {
            // Returns one page of suspense journal rows for the seafarer search request.
            return this.PostAsJSon<PagedResponse<List<SuspenseJournalResponse>>, SeafarerSuspenseJournalPagedSearchRequest>("/api/V1/FinanceAPI/GetSeafarerRecoverySuspenseJournals", request, token, false);
        }

        public Task<List<AccountDetailsForApproveResponse>> GetAccountDetailsForApprove(AccountDetailsForApproveRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<AccountDetailsForApproveResponse>, AccountDetailsForApproveRequest>("/api/V1/FinanceAPI/GetAccountDetailsForApprove", request, token, false);
        }

        /// <summary>
        /// Returns a single response object rather than a list.
        /// </summary>
        public Task<ApproveNonPOAccountLimitDetailsResponse> GetApproveNonPOAccountLimitDetails(ApproveNonPOAccountLimitDetailsRequest request, CancellationToken token)
        {
            return this.PostAsJSon<ApproveNonPOAccountLimitDetailsResponse, ApproveNonPOAccountLimitDetailsRequest>("/api/V1/FinanceAPI/GetApproveNonPOAccountLimitDetails", request, token, false);
        }

        /// <summary>
        /// Posts a list of requests and gets back a list of save results. This wrapper does not
        /// match the results to the requests by position or key.
        /// </summary>
        public Task<List<InvExclNOSaveResponse>> SaveInvoiceExcludeOpexDetails(List<InvoiceExcludeOpexDetailsRequest> request, CancellationToken token)
        {
            return this.PostAsJSon<List<InvExclNOSaveResponse>, List<InvoiceExcludeOpexDetailsRequest>>("/api/V1/FinanceAPI/SaveInvoiceExcludeOpexDetails", request, token, false);
        }

        /// <summary>
        /// Posts the mapping request and returns the single GLVoucherMappingResponse unchanged.
        /// </summary>
        public Task<GLVoucherMappingResponse> GetGLVoucherMapping(GLVoucherMappingRequest request, CancellationToken token)
        {
            return this.PostAsJSon<GLVoucherMappingResponse, GLVoucherMappingRequest>("/api/V1/FinanceAPI/GetGLVoucherMapping", request, token, false);
        }

        public Task<int?> SaveHOBScheduleDate(HOBSchDateRequest request, CancellationToken token)
        {
            return this.PostAsJSon<int?, HOBSchDateRequest>("/api/V1/FinanceAPI/SaveHOBScheduleDate", request, token, false);
        }

        /// <summary>
        /// Clearing takes only a list of ids, while SaveHOBScheduleDate above sets dates through a
        /// full HOBSchDateRequest. The trailing slash in this route is kept as written.
        /// </summary>
        public Task<bool> ClearHOBScheduleDate(List<string> hbsId, CancellationToken token)
        {
            return this.PostAsJSon<bool, List<string>>("/api/V1/FinanceAPI/ClearHOBScheduleDate/", hbsId, token, false);
        }

        /// <summary>
        /// Shares its request and response types with GetAccountDetailsForApprove but posts to a
        /// different route on V2.
        /// </summary>
        public Task<List<AccountDetailsForApproveResponse>> GetAccounCodeDetailOfDetailLines(AccountDetailsForApproveRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<AccountDetailsForApproveResponse>, AccountDetailsForApproveRequest>("/api/V2/FinanceAPI/GetAccounCodeDetailOfDetailLines", request, token, false);
        }

        /// <summary>
        /// The header call returns a plain list, while the customer details call below returns a
        /// PagedResponse for its batch request.
        /// </summary>
        public Task<List<HOBBatchHdrDetails>> GetHOBBatchHdrDetails(HOBBatchHdrReq hOBBatchHdrReq, CancellationToken token)
        {
            return this.PostAsJSon<List<HOBBatchHdrDetails>, HOBBatchHdrReq>("/api/V1/FinanceAPI/GetHOBBatchHdrDetails", hOBBatchHdrReq, token, false);
        }

        public Task<PagedResponse<List<HOBBatchCustomerDetails>>> GetHOBBatchCustomerDetails(HOBBatchCustDetRequest hOBBatchCustDetRequest, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<HOBBatchCustomerDetails>>, HOBBatchCustDetRequest>("/api/V1/FinanceAPI/GetHOBBatchCustomerDetails", hOBBatchCustDetRequest, token, false);
        }

        /// <summary>
        /// String.Format has no placeholders here, so the route is used as written. Paging comes
        /// from the request.
        /// </summary>
        public Task<PagedResponse<List<VesselCashAccountResponse>>> GetVesselCashAccountOverviewDetailsPaged(VesselCashAccountRequest request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<VesselCashAccountResponse>>, VesselCashAccountRequest>(String.Format("/api/V1/FinanceAPI/GetVesselCashAccountOverviewDetailsPaged"), request, token, false);
        }

        /// <summary>
        /// fleetId is formatted into the route in the same way as in
        /// GetFRExternalAndClientContactDetails.
        /// </summary>
        public Task<List<DefaultEscalationContacts>> GetDefaultEscalationContacts(string fleetId, CancellationToken token)
        {
            return this.Get<List<DefaultEscalationContacts>>(token, String.Format("/api/V1/FinanceAPI/GetDefaultEscalationContacts/{0}", fleetId));
        }

        /// <summary>
        /// Combines route values with a body. coyId and invId become route segments, for example
        /// /api/V1/FinanceAPI/SaveHobAttachmentProcess/C1/INV5, while the hbiIds list is posted as
        /// the body.
        /// </summary>
        public Task<string> SaveHobAttachmentProcess(string coyId, string invId, List<string> hbiIds, CancellationToken token)
        {
            return this.PostAsJSon<string, List<string>>(String.Format("/api/V1/FinanceAPI/SaveHobAttachmentProcess/{0}/{1}", coyId, invId), hbiIds, token, false);
        }
        /// <summary>
        /// Returns the string the server replies with for the dry run. Nothing in this wrapper
        /// saves or checks it.
        /// </summary>
        public Task<string> SaveGTCDryRun(GenerateTaxCertificateRequest request, CancellationToken token)
        {
            return this.PostAsJSon<string, GenerateTaxCertificateRequest>(String.Format("/api/V1/FinanceAPI/SaveGTCDryRun"), request, token, false);
        }

        /// <summary>
        /// Posts the batch request and returns only the bool result.
        /// </summary>
        public Task<bool> CreateHobInvBatchProcess(HOBBatchProcReq request, CancellationToken token)
        {
            return this.PostAsJSon<bool, HOBBatchProcReq>(String.Format("/api/V1/FinanceAPI/CreateHobInvBatchProcess"), request, token, false);
        }

        /// <summary>
        /// The report comes back as a single string that is returned without parsing.
        /// </summary>
        public Task<string> GetHobCrewDetailsReport(HobCrewDetailsReportRequest request, CancellationToken token)
        {
            return this.PostAsJSon<string, HobCrewDetailsReportRequest>(String.Format("/api/V1/FinanceAPI/GetHobCrewDetailsReport"), request, token, false);
        }

        /// <summary>
        /// glTransactionRecoveryId is formatted into the last route segment. The Lookup list is
        /// returned as Get produces it.
        /// </summary>
        public Task<List<Lookup>> GetEntityGLRecoveryAuxDetailsByGlrId(string glTransactionRecoveryId, CancellationToken token)
        {
            return this.Get<List<Lookup>>(token, String.Format("/api/V1/FinanceAPI/GetEntityGLRecoveryAuxDetailsByGlrId/{0}", glTransactionRecoveryId));
        }
    }
}
