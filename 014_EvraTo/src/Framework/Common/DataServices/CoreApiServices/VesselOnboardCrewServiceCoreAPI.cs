/*
 * Forwards vessel crew, account, payroll, appraisal and team requests to a remote service. Each
 * method builds a path under the v1 prefix (two use the v2 prefix) and then either posts a request
 * object through the inherited PostAsJSon helper or reads through the inherited Get helper,
 * returning the typed result. Ids, dates and flags travel as path segments, and larger inputs
 * travel as the request body. Every service method catches any exception and returns a default
 * instead (null for objects, false for bool, 0 for int), so that default can also mean failure.
 * The only shared state is the base setup and the two static prefixes, so calls need no order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Threading;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model.VesselOnboardCrew;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Contracts.Custom.Request;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Takes all transport behaviour from WebApiService. Callers that hold
    /// IVesselOnboardCrewServiceCoreAPI can only reach members that the interface declares, so a
    /// new endpoint wrapper added here must also be added there before those callers can use it.
    /// </summary>
    public class VesselOnboardCrewServiceCoreAPI : WebApiService, IVesselOnboardCrewServiceCoreAPI
    {
        /// <summary>
        /// Prefix for all but two endpoints. It is static, so every instance shares one value. Each
        /// method appends "/EndpointName" and sometimes further segments, giving for example
        /// "api/v1/VesselOnboardCrewAPI/GetCrewSignOffList".
        /// </summary>
        private static string SubUrl = "api/v1/VesselOnboardCrewAPI";
        /// <summary>
        /// Version 2 prefix, used only by GetOnboardAttributeDetail and
        /// GetAppraisalAttributeLookup. Both of those wrap their lookup argument in a small request
        /// object before posting it.
        /// </summary>
        private static string SubUrlV2 = "api/v2/VesselOnboardCrewAPI";

        /// <summary>
        /// Passes the logger, the security service, the AppSettings value under the key
        /// "VesselOnboardCrewServiceCoreAPI" and a true flag to the base constructor, whose
        /// handling of them is defined in WebApiService. AppSettings yields null for a missing key,
        /// so the base would then receive null.
        /// </summary>
        public VesselOnboardCrewServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselOnboardCrewServiceCoreAPI"], true)
        {
        }
        /// <summary>
        /// Relies on the base parameterless constructor. No configuration key is read here, and no
        /// logger or security service is handed on.
        /// </summary>
        public VesselOnboardCrewServiceCoreAPI()
        {
        }
        /// <summary>
        /// Puts both ids into a GetCrewAppraisalHistoryRequest body rather than into the path, so
        /// neither value has to fit in a URL segment.
        /// </summary>
        public async Task<List<CrewAppraisalDetail>> GetCrewAppraisalHistory(string crewId, string vesselId, CancellationToken token)
        {
            var request = new GetCrewAppraisalHistoryRequest
            {
                CrewId = crewId,
                VesselId = vesselId
            };
            // The body is built before the try. Only the remote call and whatever it throws fall
            // under the catch.
            try
            {
                // Posts to "api/v1/VesselOnboardCrewAPI/GetCrewAppraisalHistory". PostAsJSon takes
                // the response type first and the body type second.
                var result = await PostAsJSon<List<CrewAppraisalDetail>, GetCrewAppraisalHistoryRequest>(SubUrl + "/GetCrewAppraisalHistory", request, token);
                return result;


            }
            catch (Exception exception)
            {
                // Any exception, including the OperationCanceledException that a cancelled token
                // can raise, becomes null. Callers cannot tell failure apart from a null result
                // returned by the service.
                return null;
            }
        }
        /// <summary>
        /// Checks both arguments and maps them into one GetOnboardCrewListRequest before posting.
        /// If either argument is null, it returns null without making any remote call.
        /// </summary>
        public async Task<PagedResponse<List<OBCrewListDetail>>> GetOnboardCrewList(OBCrewListRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // Casting to object turns the pagedRequest test into a plain reference check, so any
            // == or != operator that PagedRequest defines is bypassed.
            if (request != null && (object)pagedRequest != null)
            {
                // Copies five paging fields and eleven filter fields by name. A member of
                // OBCrewListRequest or PagedRequest that is not listed here never reaches the
                // service through this method, so a new filter needs a new line here.
                var pageRequest = new GetOnboardCrewListRequest
                {
                    PagedRequest = new Contracts.Custom.Request.GetPagedRequest
                    {
                        FieldValueFilter = pagedRequest.FieldValueFilter,
                        PageNumber = pagedRequest.PageNumber,
                        PageSize = pagedRequest.PageSize,
                        Sorts = pagedRequest.Sorts,
                        TotalRecords = pagedRequest.TotalRecords
                    },
                    VesselId = request.VesselId,
                    FromDate = request.FromDate,
                    ToDate = request.ToDate,
                    IsUnsyncCrewRequired = request.IsUnsyncCrewRequired,
                    IsCrewStructureApplicable = request.IsCrewStructureApplicable,
                    IsDocumentDetailRequired = request.IsDocumentDetailRequired,
                    IsParentNodeSelected = request.IsParentNodeSelected,
                    CthId = request.CthId,
                    IsShowSelectedTeam = request.IsShowSelectedTeam,
                    DepartmentIds = request.DepartmentIds,
                    IsShowUnassignedCrew = request.IsShowUnassignedCrew
                };


                try
                {
                    // Sends the mapped body, not the caller's OBCrewListRequest. The result is a
                    // PagedResponse around the list.
                    var result = await PostAsJSon<PagedResponse<List<OBCrewListDetail>>, GetOnboardCrewListRequest>(SubUrl + "/GetOnboardCrewList", pageRequest, token);
                    return result;
                }
                catch (Exception exception)
                {
                    // Failure and cancellation both end here as null, the same value returned for
                    // null arguments.
                    return null;
                }
            }

            // Reached only when request or pagedRequest is null. It is indistinguishable from a
            // failed call.
            return null;
        }
        /// <summary>
        /// Unlike GetOnboardCrewList, this posts the caller's OBCrewListRequest unchanged and has
        /// no null guard. Whatever the helper does with a null body decides that case, and any
        /// exception is caught below.
        /// </summary>
        public async Task<List<OBJoinerLeaver>> GetOnboardJoinerLeaverList(OBCrewListRequest request, CancellationToken token)
        {
            try
            {
                // Path is ".../GetOnboardJoinerLeaverList" and the body is the whole
                // OBCrewListRequest.
                var result = await PostAsJSon<List<OBJoinerLeaver>, OBCrewListRequest>(SubUrl + "/GetOnboardJoinerLeaverList", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Any exception becomes null.
                return null;
            }
        }
        /// <summary>
        /// Returns a single OBCrewChangeDetail, not a list. SaveOBCrewChangeDetail later posts this
        /// same type back.
        /// </summary>
        public async Task<OBCrewChangeDetail> GetOnboardCrewChangeList(OnboardCrewChangeRequest request, CancellationToken token)
        {
            // Only the post is guarded, and any exception becomes null.
            try
            {
                var result = await PostAsJSon<OBCrewChangeDetail, OnboardCrewChangeRequest>(SubUrl + "/GetOnboardCrewChangeList", request, token);
                return result;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads through Get with the crew id as the last path segment. string.Format turns a null
        /// id into an empty string, giving ".../GetOnboardCrewServiceDetails/".
        /// </summary>
        public async Task<List<OBCrewServiceDetail>> GetOnboardCrewServiceDetails(string crewId, CancellationToken token)
        {
            try
            {

                // The format string is concatenated first, so "{0}" is its only placeholder. The
                // id is inserted as given and no escaping is done here.
                var uri = string.Format(SubUrl + "/GetOnboardCrewServiceDetails/" + "{0}"
                             , crewId);
                // Get takes the token before the path, the reverse of PostAsJSon's argument order.
                var result = await this.Get<List<OBCrewServiceDetail>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Any exception from the read becomes null.
                return null;
            }
        }
        /// <summary>
        /// Same one-segment path pattern as the service-detail read, but it returns one
        /// OBCrewPersonalDetail object.
        /// </summary>
        public async Task<OBCrewPersonalDetail> GetOnboardCrewPersonalDetails(string crewId, CancellationToken token)
        {
            try
            {
                // For example, crewId "A1" gives
                // "api/v1/VesselOnboardCrewAPI/GetOnboardCrewPersonalDetails/A1".
                var uri = string.Format(SubUrl + "/GetOnboardCrewPersonalDetails/" + "{0}"
                             , crewId);
                var result = await this.Get<OBCrewPersonalDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null here means only that something threw, not that the crew member is absent.
                return null;
            }
        }
        /// <summary>
        /// Returns the same OBCrewPersonalDetail type as GetOnboardCrewPersonalDetails, but posts
        /// crew and vessel ids in a GetOBCrewNANRequest body. GetOBCrewNANDetail and
        /// GetOBCrewNANHistory take that request type as well.
        /// </summary>
        public async Task<OBCrewPersonalDetail> GetOnboardCrewHeaderDetails(string crewId, string vesselId, CancellationToken token)
        {
            // The body is filled by property name, so argument order does not matter.
            var request = new GetOBCrewNANRequest
            {
                CrewId = crewId,
                VesselId = vesselId
            };

            try
            {
                var result = await PostAsJSon<OBCrewPersonalDetail, GetOBCrewNANRequest>(SubUrl + "/GetOnboardCrewHeaderDetails", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Any exception becomes null.
                return null;
            }
        }
        /// <summary>
        /// Crew id as the path segment; the result is a list of document details.
        /// </summary>
        public async Task<List<OBCrewDocumentDetails>> GetOnboardCrewDocumentDetails(string crewId, CancellationToken token)
        {
            try
            {
                // A null crewId leaves an empty final segment, because string.Format writes null
                // arguments as empty text.
                var uri = string.Format(SubUrl + "/GetOnboardCrewDocumentDetails/" + "{0}"
                             , crewId);
                var result = await this.Get<List<OBCrewDocumentDetails>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the whole OBCrewBankingDetailRequest and receives a list.
        /// GetOBAllotmentDetailsById returns a single OBCrewBankingDetails item of the same type.
        /// </summary>
        public async Task<List<OBCrewBankingDetails>> GetOBAllotmentDetailsByCrewId(OBCrewBankingDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewBankingDetails>, OBCrewBankingDetailRequest>(SubUrl + "/GetOBAllotmentDetailsByCrewId", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Vessel id as the single path segment. The result is an OBCrewVesselSummary, the same
        /// type that GetOnboardPayrollHeaderDetails returns.
        /// </summary>
        public async Task<OBCrewVesselSummary> GetVesselDetailForOBCrewList(string vesselId, CancellationToken token)
        {
            try
            {
                // For example, vesselId "V9" gives ".../GetVesselDetailForOBCrewList/V9".
                var uri = string.Format(SubUrl + "/GetVesselDetailForOBCrewList/" + "{0}"
                             , vesselId);
                var result = await this.Get<OBCrewVesselSummary>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Builds a two-segment path from the vessel id and an optional month, then reads an
        /// OBCrewVesselSummary.
        /// </summary>
        public async Task<OBCrewVesselSummary> GetOnboardPayrollHeaderDetails(string vesselId, DateTime? transactionMonth, CancellationToken token)
        {
            try
            {
                // transactionMonth is rendered as an invariant yyyy-MM-dd date, so the path text
                // does not depend on the thread culture. A null month
                // gives an empty last segment, e.g. "{vesselId}/".
                var uri = string.Format(SubUrl + "/GetOnboardPayrollHeaderDetails/" + "{0}" + "/" + "{1}"
                             , vesselId, transactionMonth?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                // The same Get helper is used as for the one-segment reads; only the path shape
                // differs.
                var result = await this.Get<OBCrewVesselSummary>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // A null month is not itself an error here. Only an exception reaches this null.
                return null;
            }
        }
        /// <summary>
        /// The pay period id goes into the path, and the result lists crew include/exclude details
        /// for that period.
        /// </summary>
        public async Task<List<PayrollCrewIncludeExcludeDetail>> GetPayrollExcludedCrew(string payPeriodId, CancellationToken token)
        {

            try
            {
                // For example, payPeriodId "P3" gives ".../GetPayrollExcludedCrew/P3".
                var uri = string.Format(SubUrl + "/GetPayrollExcludedCrew/" + "{0}"
                             , payPeriodId);
                var result = await this.Get<List<PayrollCrewIncludeExcludeDetail>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Sends allotmentId and oahId together in a GetOBAllotmentDetailsByIdRequest body and
        /// returns one OBCrewBankingDetails.
        /// </summary>
        public async Task<OBCrewBankingDetails> GetOBAllotmentDetailsById(string allotmentId, string oahId, CancellationToken token)
        {
            // Both ids are set by name, so a swap at the call site would not be caught here.
            var request = new GetOBAllotmentDetailsByIdRequest
            {
                AllotmentId = allotmentId,
                OahId = oahId
            };
            try
            {
                var result = await PostAsJSon<OBCrewBankingDetails, GetOBAllotmentDetailsByIdRequest>(SubUrl + "/GetOBAllotmentDetailsById", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the banking details object as the body. A null return comes only from the catch
        /// below, so a non-null UpdateResponse means the helper returned without throwing.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveOBCrewAllotmentDetails(OBCrewBankingDetails allotmentDetails, CancellationToken token)
        {
            try
            {
                // The response type comes first and the body type second in the PostAsJSon type
                // arguments.
                var result = await PostAsJSon<UpdateResponse<bool>, OBCrewBankingDetails>(SubUrl + "/SaveOBCrewAllotmentDetails", allotmentDetails, token);
                return result;
            }
            catch (Exception exception)
            {
                // Any exception becomes null, including cancellation.
                return null;
            }
        }
        /// <summary>
        /// Takes only the token, and the path has no id segment.
        /// </summary>
        public async Task<List<Lookup>> GetCrewSignOffList(CancellationToken token)
        {
           
            try
            {
                // Called with no arguments, string.Format returns the text unchanged because it
                // has no placeholders. A literal brace added to this path would make it throw
                // FormatException, and the catch would turn that into null.
                var uri = string.Format(SubUrl + "/GetCrewSignOffList"
                             );
                // The result is a plain Lookup list, the same type returned by the currency and
                // gratuity lists.
                var result = await this.Get<List<Lookup>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// oahId goes into the path, and the result is one AccountTransactionDetail.
        /// </summary>
        public async Task<AccountTransactionDetail> GetAccountTransactionDetail(string oahId, CancellationToken token)
        {
            
            try
            {
                // For example, oahId "H7" gives ".../GetAccountTransactionDetail/H7".
                var uri = string.Format(SubUrl + "/GetAccountTransactionDetail/" + "{0}"
                             , oahId);
                var result = await this.Get<AccountTransactionDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a VesselAccountTransactionRequest. GetPrevOpeningBalanceDetail takes the same body
        /// type, and CloseOBTransaction takes a list of it.
        /// </summary>
        public async Task<List<ClosingAccountSummary>> GetClosingAccountsSummaryList(VesselAccountTransactionRequest transactionRequest, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<ClosingAccountSummary>, VesselAccountTransactionRequest>(SubUrl + "/GetClosingAccountsSummaryList", transactionRequest, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Lookup list with no parameters, built with the same placeholder-free format call as the
        /// sign-off list.
        /// </summary>
        public async Task<List<Lookup>> GetApplicableCurrencyList(CancellationToken token)
        {
            
            try
            {
                var uri = string.Format(SubUrl + "/GetApplicableCurrencyList"
                             );
                var result = await this.Get<List<Lookup>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Saves VesselAccountSetupDetails. GetVesselAccountSetupDetail returns that same type, so
        /// a read-edit-save round trip uses one model.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveOBVesselSetup(VesselAccountSetupDetails accountHeaderDetails, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, VesselAccountSetupDetails>(SubUrl + "/SaveOBVesselSetup", accountHeaderDetails, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error, so a null result cannot confirm whether the setup was stored.
                return null;
            }
        }
        /// <summary>
        /// Posts the detail request and receives a list of OBCrewEarningDeductionDetailResponse.
        /// SaveCrewEarningDeductionDetail sends a list of that same type back.
        /// </summary>
        public async Task<List<OBCrewEarningDeductionDetailResponse>> GetCrewEarningDeductionDetail(OBCrewEarningDeductionDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewEarningDeductionDetailResponse>, OBCrewEarningDeductionDetailRequest>(SubUrl + "/GetCrewEarningDeductionDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Vessel id in the path. The returned CrewCashAdvanceDetails list is the type that
        /// SavePendingCashAdvanceRequest posts back.
        /// </summary>
        public async Task<List<CrewCashAdvanceDetails>> GetPendingCashAdvanceRequest(string vesselId, CancellationToken token)
        {
           
            try
            {
                // For example, vesselId "V9" gives ".../GetPendingCashAdvanceRequest/V9".
                var uri = string.Format(SubUrl + "/GetPendingCashAdvanceRequest/" + "{0}"
                             , vesselId);
                var result = await this.Get<List<CrewCashAdvanceDetails>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the whole list as the body with no flag segment. An empty list is sent as it is.
        /// </summary>
        public async Task<UpdateResponse<bool>> SavePendingCashAdvanceRequest(List<CrewCashAdvanceDetails> cashAdvanceRequest, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, List<CrewCashAdvanceDetails>>(SubUrl + "/SavePendingCashAdvanceRequest", cashAdvanceRequest, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBPhysicalDetails object and receives UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveCrewPhysicalDetails(OBPhysicalDetails physicalDetailsRequest, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, OBPhysicalDetails>(SubUrl + "/SaveCrewPhysicalDetails", physicalDetailsRequest, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Parameterless lookup read. The path has no id segment, and the format call has no
        /// arguments.
        /// </summary>
        public async Task<List<Lookup>> GetGratuitiesTypeList(CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetGratuitiesTypeList"
                             );
                var result = await this.Get<List<Lookup>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// obaId in the path, returning one SlopchestSaleDetail.
        /// </summary>
        public async Task<SlopchestSaleDetail> GetSlopchestSaleDetails(string obaId, CancellationToken token)
        {
            try
            {
                // A null obaId gives ".../GetSlopchestSaleDetails/" with an empty segment.
                var uri = string.Format(SubUrl + "/GetSlopchestSaleDetails/" + "{0}"
                             , obaId);
                var result = await this.Get<SlopchestSaleDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Saves a list of earning/deduction rows and returns a list of the same type inside
        /// UpdateResponse. The refetchAfterSave flag travels as a path segment, not in the body.
        /// </summary>
        public async Task<UpdateResponse<List<OBCrewEarningDeductionDetailResponse>>> SaveCrewEarningDeductionDetail(List<OBCrewEarningDeductionDetailResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            
            try
            {
                // bool.ToString gives "True" or "False", so refetchAfterSave true yields
                // ".../SaveCrewEarningDeductionDetail/True".
                var uri = string.Format(SubUrl + "/SaveCrewEarningDeductionDetail/" + "{0}"
                             , refetchAfterSave);
                // The prebuilt uri, not SubUrl directly, is passed because it already carries the
                // flag segment.
                var result = await PostAsJSon<UpdateResponse<List<OBCrewEarningDeductionDetailResponse>>, List<OBCrewEarningDeductionDetailResponse>>(uri, dto, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }


        /// <summary>
        /// Posts the sales request and gets an UpdateResponse of that same request type, with the
        /// flag in the path.
        /// </summary>
        public async Task<UpdateResponse<OBCrewSlopchestSalesRequest>> SaveSlopchestSaleDetails(OBCrewSlopchestSalesRequest slopchestSales, bool refetchAfterSave, CancellationToken token)
        {
            
            try
            {
                // For example, refetchAfterSave false gives ".../SaveSlopchestSaleDetails/False".
                var uri = string.Format(SubUrl + "/SaveSlopchestSaleDetails/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<OBCrewSlopchestSalesRequest>, OBCrewSlopchestSalesRequest>(uri, slopchestSales, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Posts an AccountStatusDetailRequest and returns a list of AccountStatusDetail.
        /// </summary>
        public async Task<List<AccountStatusDetail>> GetOBAccountStatusDetail(AccountStatusDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<AccountStatusDetail>, AccountStatusDetailRequest>(SubUrl + "/GetOBAccountStatusDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// obaId in the path, returning one OBTransaction.
        /// </summary>
        public async Task<OBTransaction> GetTransactionDetailById(string obaId, CancellationToken token)
        {
            try
            {
                // For example, obaId "T2" gives ".../GetTransactionDetailById/T2".
                var uri = string.Format(SubUrl + "/GetTransactionDetailById/" + "{0}"
                             , obaId);
                var result = await this.Get<OBTransaction>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same obaId path pattern, returning TransactionTypeExtraDetail.
        /// </summary>
        public async Task<TransactionTypeExtraDetail> GetTransactionExtraInfo(string obaId, CancellationToken token)
        {
            
            try
            {
                var uri = string.Format(SubUrl + "/GetTransactionExtraInfo/" + "{0}"
                             , obaId);
                var result = await this.Get<TransactionTypeExtraDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Uses the same VesselAccountTransactionRequest body as GetClosingAccountsSummaryList, but
        /// a different endpoint and result type.
        /// </summary>
        public async Task<List<OBCrewAccountTransactionDetail>> GetPrevOpeningBalanceDetail(VesselAccountTransactionRequest transactionRequest, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewAccountTransactionDetail>, VesselAccountTransactionRequest>(SubUrl + "/GetPrevOpeningBalanceDetail", transactionRequest, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a DeleteOBTransactionRequest; the result is UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteOBTransaction(DeleteOBTransactionRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, DeleteOBTransactionRequest>(SubUrl + "/DeleteOBTransaction", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error, so a null result cannot show whether anything was deleted.
                return null;
            }
        }
        /// <summary>
        /// Sends many VesselAccountTransactionRequest entries in one body and receives a list of
        /// CloseTransactionResponse inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<CloseTransactionResponse>>> CloseOBTransaction(List<VesselAccountTransactionRequest> closeTransactionList, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<List<CloseTransactionResponse>>, List<VesselAccountTransactionRequest>>(SubUrl + "/CloseOBTransaction", closeTransactionList, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the offsigner details list and receives an UpdateResponse around a list of
        /// strings.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> SubmitOffsignerData(List<OffsignerDetail> details, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<List<string>>, List<OffsignerDetail>>(SubUrl + "/SubmitOffsignerData", details, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Loads rows for editing. UpdateCrewTransactionDetail posts a list of the same
        /// CrewTransactionDetailResponse type back.
        /// </summary>
        public async Task<List<CrewTransactionDetailResponse>> GetCrewTransactionForEdit(CrewTransactionDetailRequest request, CancellationToken token)
        {
            
            try
            {
                var result = await PostAsJSon<List<CrewTransactionDetailResponse>, CrewTransactionDetailRequest>(SubUrl + "/GetCrewTransactionForEdit", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The flag becomes a path segment, for example ".../UpdateCrewTransactionDetail/True", and
        /// the edited list is the body.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateCrewTransactionDetail(List<CrewTransactionDetailResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/UpdateCrewTransactionDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, List<CrewTransactionDetailResponse>>(uri, dto, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the summary request, with the flag appended to the path by string.Format.
        /// </summary>
        public async Task<UpdateResponse<bool>> SubmitEarningDeductionDetail(OBCrewEarningDeductionSummaryRequest request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // The flag text is "True" or "False", the output of bool.ToString.
                var uri = string.Format(SubUrl + "/SubmitEarningDeductionDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, OBCrewEarningDeductionSummaryRequest>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// obaId in the path. The result is one OBCrewEarningDeductionDetailResponse, the same type
        /// as the rows of GetCrewEarningDeductionDetail.
        /// </summary>
        public async Task<OBCrewEarningDeductionDetailResponse> GetSaleToCrewDetailsById(string obaId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetSaleToCrewDetailsById/" + "{0}"
                             , obaId);
                var result = await this.Get<OBCrewEarningDeductionDetailResponse>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBCrewEarningDeductionSummaryRequest. SubmitEarningDeductionDetail and
        /// GetCrewEarningDeductionSubmitSummary take that same request type.
        /// </summary>
        public async Task<List<OBCrewEarningDeductionSummaryResponse>> GetEarningDeductionForSubmit(OBCrewEarningDeductionSummaryRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewEarningDeductionSummaryResponse>, OBCrewEarningDeductionSummaryRequest>(SubUrl + "/GetEarningDeductionForSubmit", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBCrewAllotmentDetailRequest. Five methods in this class accept that body type,
        /// each for a different endpoint.
        /// </summary>
        public async Task<List<OBCrewAllotmentDetailResponse>> GetCrewAllotmentDetail(OBCrewAllotmentDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewAllotmentDetailResponse>, OBCrewAllotmentDetailRequest>(SubUrl + "/GetCrewAllotmentDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same body and result types as GetCrewAllotmentDetail but a different endpoint name, so
        /// only the path tells the two apart.
        /// </summary>
        public async Task<List<OBCrewAllotmentDetailResponse>> GetObCrewListForExtraAllotment(OBCrewAllotmentDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewAllotmentDetailResponse>, OBCrewAllotmentDetailRequest>(SubUrl + "/GetObCrewListForExtraAllotment", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The parameters arrive as transactionTypeId then accountTypeId, while the body lists
        /// AccountTypeId first. Assignment is by name, so each value still lands in its matching
        /// property.
        /// </summary>
        public async Task<UpdateResponse<string>> GetInterlinkedTxDeleteMessage(string transactionTypeId, string accountTypeId, CancellationToken token)
        {
            var request = new GetInterlinkedTxDeleteMessageRequest
            {
                AccountTypeId = accountTypeId,
                TransactionTypeId = transactionTypeId
            };
            try
            {
                // Returns UpdateResponse<string>, so the message text sits inside the wrapper.
                var result = await PostAsJSon<UpdateResponse<string>, GetInterlinkedTxDeleteMessageRequest>(SubUrl + "/GetInterlinkedTxDeleteMessage", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Third reader of OBCrewAllotmentDetailRequest. SaveCrewConfirmAllotment posts a list of
        /// its result type back.
        /// </summary>
        public async Task<List<OBCrewAllotmentDetailResponse>> GetCrewConfirmAllotmentDetail(OBCrewAllotmentDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewAllotmentDetailResponse>, OBCrewAllotmentDetailRequest>(SubUrl + "/GetCrewConfirmAllotmentDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The flag goes in the path, for example ".../SaveCrewConfirmAllotment/False", and the
        /// list is the body.
        /// </summary>
        public async Task<UpdateResponse<List<OBCrewAllotmentDetailResponse>>> SaveCrewConfirmAllotment(List<OBCrewAllotmentDetailResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/SaveCrewConfirmAllotment/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<List<OBCrewAllotmentDetailResponse>>, List<OBCrewAllotmentDetailResponse>>(uri, dto, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts headerId as the entire request body, a bare string rather than a wrapper object,
        /// while refetchAfterSave goes into the path.
        /// </summary>
        public async Task<UpdateResponse<List<OBCrewAllotmentDetailResponse>>> SubmitAllotmentDetail(string headerId, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // Only the flag is formatted into the path. headerId never appears in it.
                var uri = string.Format(SubUrl + "/SubmitAllotmentDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<List<OBCrewAllotmentDetailResponse>>, string>(uri, headerId, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBColumnHeaderRequest and receives column header entries.
        /// </summary>
        public async Task<List<OBColumnHeader>> GetEarningDeductionHeader(OBColumnHeaderRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBColumnHeader>, OBColumnHeaderRequest>(SubUrl + "/GetEarningDeductionHeader", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Reads the count through Get as UpdateResponse&lt;int?&gt;. A null return comes from the
        /// catch, which is separate from a null count inside a returned wrapper.
        /// </summary>
        public async Task<UpdateResponse<int?>> GetPendingCashAdvanceCount(string vesselId, CancellationToken token)
        {
           
                try
            {
                // For example, vesselId "V9" gives ".../GetPendingCashAdvanceCount/V9".
                var uri = string.Format(SubUrl + "/GetPendingCashAdvanceCount/" + "{0}"
                             , vesselId);
                var result = await this.Get<UpdateResponse<int?>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Returns a plain bool read through Get with the vessel id in the path.
        /// </summary>
        public async Task<bool> CheckIsAccountAutoApproval(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/CheckIsAccountAutoApproval/" + "{0}"
                             , vesselId);
                // The helper is asked for a bool directly, with no wrapper type.
                var result = await this.Get<bool>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // A failed or cancelled call returns false, the same value as a service answer of
                // false.
                return false;
            }
        }
        /// <summary>
        /// Same count pattern as GetPendingCashAdvanceCount but a different endpoint.
        /// </summary>
        public async Task<UpdateResponse<int?>> GetPendingNANCount(string vesselId, CancellationToken token)
        {

            try
            {
                var uri = string.Format(SubUrl + "/GetPendingNANCount/" + "{0}"
                             , vesselId);
                var result = await this.Get<UpdateResponse<int?>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a GetOBCrewNANRequest, the type also used for header details, and receives a list
        /// of NextAssignmentNotificationDetail.
        /// </summary>
        public async Task<List<NextAssignmentNotificationDetail>> GetOBCrewNANDetail(GetOBCrewNANRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<NextAssignmentNotificationDetail>, GetOBCrewNANRequest>(SubUrl + "/GetOBCrewNANDetail", request, token);
                return result;

            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same body and result types as GetOBCrewNANDetail; only the endpoint name differs.
        /// </summary>
        public async Task<List<NextAssignmentNotificationDetail>> GetOBCrewNANHistory(GetOBCrewNANRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<NextAssignmentNotificationDetail>, GetOBCrewNANRequest>(SubUrl + "/GetOBCrewNANHistory", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a list of notification details and receives an UpdateResponse around a list of the
        /// same type.
        /// </summary>
        public async Task<UpdateResponse<List<NextAssignmentNotificationDetail>>> UpdateCrewNANStatus(List<NextAssignmentNotificationDetail> detail, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<List<NextAssignmentNotificationDetail>>, List<NextAssignmentNotificationDetail>>(SubUrl + "/UpdateCrewNANStatus", detail, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the OBCrewChangeDetail read by GetOnboardCrewChangeList and receives joiner/leaver
        /// entries inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<OBJoinerLeaver>>> SaveOBCrewChangeDetail(OBCrewChangeDetail detail, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<List<OBJoinerLeaver>>, OBCrewChangeDetail>(SubUrl + "/SaveOBCrewChangeDetail", detail, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Vessel id in the path, returning AccountCurrencyOverviewDetail.
        /// </summary>
        public async Task<AccountCurrencyOverviewDetail> GetCurrencyOverview(string vesselId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetCurrencyOverview/" + "{0}"
                             , vesselId);
                // A null vesselId still reaches this call, with an empty final segment in the
                // path.
                var result = await this.Get<AccountCurrencyOverviewDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a GetOBTransactionTypeRequest and receives TransactionTypeDetail entries.
        /// </summary>
        public async Task<List<TransactionTypeDetail>> GetOBTransactionType(GetOBTransactionTypeRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<TransactionTypeDetail>, GetOBTransactionTypeRequest>(SubUrl + "/GetOBTransactionType", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// First of five overview readers that all post the same AccountOverviewRequest. Each one
        /// differs only in endpoint name and result type.
        /// </summary>
        public async Task<CashAccountOverview> GetCashAccountOverview(AccountOverviewRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<CashAccountOverview, AccountOverviewRequest>(SubUrl + "/GetCashAccountOverview", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same AccountOverviewRequest body, with a VesselCashOverview result.
        /// </summary>
        public async Task<VesselCashOverview> GetVesselCashOverview(AccountOverviewRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<VesselCashOverview, AccountOverviewRequest>(SubUrl + "/GetVesselCashOverview", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same AccountOverviewRequest body, with a SlopchestAccountOverview result.
        /// </summary>
        public async Task<SlopchestAccountOverview> GetSlopchestAccountOverview(AccountOverviewRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<SlopchestAccountOverview, AccountOverviewRequest>(SubUrl + "/GetSlopchestAccountOverview", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same AccountOverviewRequest body, with a WelfareAccountOverview result.
        /// </summary>
        public async Task<WelfareAccountOverview> GetWelfareAccountOverview(AccountOverviewRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<WelfareAccountOverview, AccountOverviewRequest>(SubUrl + "/GetWelfareAccountOverview", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same AccountOverviewRequest body, with an AdditionalDetailOverview result.
        /// </summary>
        public async Task<AdditionalDetailOverview> GetOBAdditionalDetailOverview(AccountOverviewRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<AdditionalDetailOverview, AccountOverviewRequest>(SubUrl + "/GetOBAdditionalDetailOverview", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Returns the AdditionalDetailOverview type like GetOBAdditionalDetailOverview, but takes
        /// a GetCashAdvancePendingRequest body and uses its own endpoint.
        /// </summary>
        public async Task<AdditionalDetailOverview> GetCashAdvancePendingDetails(GetCashAdvancePendingRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<AdditionalDetailOverview, GetCashAdvancePendingRequest>(SubUrl + "/GetCashAdvancePendingDetails", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an AccountOverviewRequest and receives a list of VesselCashReceivedDetail rather
        /// than a single overview.
        /// </summary>
        public async Task<List<VesselCashReceivedDetail>> GetVesselCashReceivedDetail(AccountOverviewRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<VesselCashReceivedDetail>, AccountOverviewRequest>(SubUrl + "/GetVesselCashReceivedDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a GetMonthlyOvertimeDetailsRequest and returns MonthlyOvertimeDetails entries.
        /// </summary>
        public async Task<List<MonthlyOvertimeDetails>> GetMonthlyOvertimeDetails(GetMonthlyOvertimeDetailsRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<MonthlyOvertimeDetails>, GetMonthlyOvertimeDetailsRequest>(SubUrl + "/GetMonthlyOvertimeDetails", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Third count reader with the UpdateResponse&lt;int?&gt; shape and the vessel id as the
        /// path segment.
        /// </summary>
        public async Task<UpdateResponse<int?>> GetOBPendingTaskCount(string vesselId, CancellationToken token)
        {

            try
            {
                var uri = string.Format(SubUrl + "/GetOBPendingTaskCount/" + "{0}"
                             , vesselId);
                var result = await this.Get<UpdateResponse<int?>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Reads task details for a vessel. UpdateOBCrewTaskdetail posts a list of the same
        /// OBUserTaskDetail type back.
        /// </summary>
        public async Task<List<OBUserTaskDetail>> GetOBCrewTaskDetail(string vesselId, CancellationToken token)
        {

            try
            {
                var uri = string.Format(SubUrl + "/GetOBCrewTaskDetail/" + "{0}"
                             , vesselId);
                var result = await this.Get<List<OBUserTaskDetail>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a GetOBAuditLogByIdRequest and receives OBAuditLogDetail entries.
        /// GetCrewTeamDetailAuditLog returns the same entry type, but paged.
        /// </summary>
        public async Task<List<OBAuditLogDetail>> GetOBAuditLogById(GetOBAuditLogByIdRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBAuditLogDetail>, GetOBAuditLogByIdRequest>(SubUrl + "/GetOBAuditLogById", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a FleetOverViewAccountTransactionRequest and receives FleetOverviewAccountDetails
        /// entries.
        /// </summary>
        public async Task<List<FleetOverviewAccountDetails>> GetAccountTransactionSubDetail(FleetOverViewAccountTransactionRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<FleetOverviewAccountDetails>, FleetOverViewAccountTransactionRequest>(SubUrl + "/GetAccountTransactionSubDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an AccountOverviewRequest and receives AccountTransactionAmountOverview entries.
        /// </summary>
        public async Task<List<AccountTransactionAmountOverview>> GetOverviewDeductionDetailById(AccountOverviewRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<AccountTransactionAmountOverview>, AccountOverviewRequest>(SubUrl + "/GetOverviewDeductionDetailById", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the edited task list and receives UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateOBCrewTaskdetail(List<OBUserTaskDetail> detail, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, List<OBUserTaskDetail>>(SubUrl + "/UpdateOBCrewTaskdetail", detail, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// transactionMonth is not nullable here, so the second path segment is always present and
        /// formatted as an invariant yyyy-MM-dd date.
        /// </summary>
        public async Task<List<OBCrewTransactionExportDetail>> GetTransactionDetailForExport(string vesselId, DateTime transactionMonth, CancellationToken token)
        {
            
                // Only the path build and the read are guarded. A DateTime argument cannot be
                // null, so the path build cannot fail on the date.
                try
            {
                // The date text uses an invariant yyyy-MM-dd pattern, so it holds no path
                // separators whatever the culture.
                var uri = string.Format(SubUrl + "/GetTransactionDetailForExport/" + "{0}" + "/" + "{1}"
                             , vesselId, transactionMonth.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                // Returns export rows read through Get with the two-segment path.
                var result = await this.Get<List<OBCrewTransactionExportDetail>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Adds or edits a document. The flag is in the path and the OBCrewDocument is the body;
        /// the result is the same type inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<OBCrewDocument>> AddEditOBCrewDocument(OBCrewDocument request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // For example, refetchAfterSave true gives ".../AddEditOBCrewDocument/True".
                var uri = string.Format(SubUrl + "/AddEditOBCrewDocument/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<OBCrewDocument>, OBCrewDocument>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// crdId in the path, returning one OBCrewDocument.
        /// </summary>
        public async Task<OBCrewDocument> GetOBCrewDocumentById(string crdId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetOBCrewDocumentById/" + "{0}"
                             , crdId);
                // Returning the awaited value directly works like the result variable used
                // elsewhere. The await stays inside the try, so faults in the read are still
                // caught.
                return await this.Get<OBCrewDocument>(token, uri);
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Fourth method that takes OBCrewAllotmentDetailRequest; it returns a single
        /// OBAllotmentStats object.
        /// </summary>
        public async Task<OBAllotmentStats> GetOBAllotmentStats(OBCrewAllotmentDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<OBAllotmentStats, OBCrewAllotmentDetailRequest>(SubUrl + "/GetOBAllotmentStats", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a DeleteOBCrewAllotmentRequest and receives UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteOBCrewAllotment(DeleteOBCrewAllotmentRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, DeleteOBCrewAllotmentRequest>(SubUrl + "/DeleteOBCrewAllotment", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a VesselAccountSetupRequest and returns the VesselAccountSetupDetails that
        /// SaveOBVesselSetup accepts.
        /// </summary>
        public async Task<VesselAccountSetupDetails> GetVesselAccountSetupDetail(VesselAccountSetupRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<VesselAccountSetupDetails, VesselAccountSetupRequest>(SubUrl + "/GetVesselAccountSetupDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same summary request type as GetEarningDeductionForSubmit and the same result type, but
        /// it calls a different endpoint.
        /// </summary>
        public async Task<List<OBCrewEarningDeductionSummaryResponse>> GetCrewEarningDeductionSubmitSummary(OBCrewEarningDeductionSummaryRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewEarningDeductionSummaryResponse>, OBCrewEarningDeductionSummaryRequest>(SubUrl + "/GetCrewEarningDeductionSubmitSummary", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Fifth method that takes OBCrewAllotmentDetailRequest; its result is a list of export
        /// rows.
        /// </summary>
        public async Task<List<OBCrewAllotmentExportDetail>> GetAllotmentDetailToExport(OBCrewAllotmentDetailRequest request, CancellationToken token)
        {
            
                try
            {
                var result = await PostAsJSon<List<OBCrewAllotmentExportDetail>, OBCrewAllotmentDetailRequest>(SubUrl + "/GetAllotmentDetailToExport", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Vessel id in the path, returning ClientSetUpDetail.
        /// </summary>
        public async Task<ClientSetUpDetail> GetOnboardClientDetail(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetOnboardClientDetail/" + "{0}"
                             , vesselId);
                var result = await this.Get<ClientSetUpDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Adds a crew entry, with the flag in the path, and returns the OBCrewListDetail type
        /// inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<OBCrewListDetail>> AddOnboardCrewDetail(OBCrewListDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // For example, refetchAfterSave false gives ".../AddOnboardCrewDetail/False".
                var uri = string.Format(SubUrl + "/AddOnboardCrewDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<OBCrewListDetail>, OBCrewListDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a CrewServiceDetailRequest and receives matching OBCrewListDetail entries.
        /// </summary>
        public async Task<List<OBCrewListDetail>> SearchExistingCrewDetail(CrewServiceDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewListDetail>, CrewServiceDetailRequest>(SubUrl + "/SearchExistingCrewDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Bool read with the vessel id in the path.
        /// </summary>
        public async Task<bool> IsVesselPayrollCurrencyExists(string vesselId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/IsVesselPayrollCurrencyExists/" + "{0}"
                             , vesselId);
                var result = await this.Get<bool>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // A failure or cancellation returns false, which matches a service answer that no
                // currency exists.
                return false;
            }
        }
        /// <summary>
        /// Wraps the codes list in an OnboardAttributeDetailRequest and posts it under the v2
        /// prefix, giving "api/v2/VesselOnboardCrewAPI/GetOnboardAttributeDetail".
        /// </summary>
        public async Task<List<OnboardAttributeDetail>> GetOnboardAttributeDetail(List<OnboardAttributeLookupCode> lookupCodes, CancellationToken token)
        {
            try
            {
                // The wrapper is built inside the try, unlike the other request objects in this
                // class, and a null list is wrapped as it is.
                var request = new OnboardAttributeDetailRequest
                {
                    LookupCodes = lookupCodes
                };
                var result = await PostAsJSon<List<OnboardAttributeDetail>, OnboardAttributeDetailRequest>(SubUrlV2 + "/GetOnboardAttributeDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a SyncUnsyncCrewDetailRequest and returns one OBCrewListDetail. The endpoint name
        /// uses "Sycn", so the path must keep that spelling.
        /// </summary>
        public async Task<OBCrewListDetail> GetSycnUnsyncCrewMemberDetail(SyncUnsyncCrewDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<OBCrewListDetail, SyncUnsyncCrewDetailRequest>(SubUrl + "/GetSycnUnsyncCrewMemberDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The flag goes in the path and an OBCrewListDetail is the body.
        /// UpdateSyncCrewMemberDetail uses the same shape on its own endpoint.
        /// </summary>
        public async Task<UpdateResponse<OBCrewListDetail>> UpdateUnsyncCrewMemberDetail(OBCrewListDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/UpdateUnsyncCrewMemberDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<OBCrewListDetail>, OBCrewListDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Sends vesselId and crwIdTp together in a GetCurrentlyOnboardCrewDetailRequest body.
        /// </summary>
        public async Task<List<CurrentlyOnboardCrewDetail>> GetCurrentlyOnboardCrewDetail(string vesselId, string crwIdTp, CancellationToken token)
        {
            var request = new GetCurrentlyOnboardCrewDetailRequest
            {
                VesselId = vesselId,
                CrwIdTp = crwIdTp
            };
            try
            {
                var result = await PostAsJSon<List<CurrentlyOnboardCrewDetail>, GetCurrentlyOnboardCrewDetailRequest>(SubUrl + "/GetCurrentlyOnboardCrewDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts one CombineUnsyncCrewDetail with the flag in the path.
        /// CombineMultipleSyncUnsyncCrewDetail takes a list of the same type.
        /// </summary>
        public async Task<UpdateResponse<bool>> CombineUnsyncCrewWithSyncCrew(CombineUnsyncCrewDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/CombineUnsyncCrewWithSyncCrew/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, CombineUnsyncCrewDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBCrewListDetail with the flag in the path. DeactivateInWorkAndRest has the
        /// same shape on its own endpoint.
        /// </summary>
        public async Task<UpdateResponse<bool>> ActivateInWorkAndRest(OBCrewListDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/ActivateInWorkAndRest/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, OBCrewListDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Mirror of ActivateInWorkAndRest; only the endpoint name differs.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeactivateInWorkAndRest(OBCrewListDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/DeactivateInWorkAndRest/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, OBCrewListDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a CombineCrewDetailRequest and receives CombineCrewDetailResponse entries.
        /// </summary>
        public async Task<List<CombineCrewDetailResponse>> GetCrewDetailToCombine(CombineCrewDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<CombineCrewDetailResponse>, CombineCrewDetailRequest>(SubUrl + "/GetCrewDetailToCombine", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Bool read keyed by crew id in the path.
        /// </summary>
        public async Task<bool> CheckCrewAlreadyAddedAgainstUnsync(string crewId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/CheckCrewAlreadyAddedAgainstUnsync/" + "{0}"
                             , crewId);
                var result = await this.Get<bool>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Failure returns false, the same value as a service answer of false.
                return false;
            }
        }
        /// <summary>
        /// Sends crwId and crwIdTp in a body rather than the path and receives
        /// UnsyncCrewDocumentDetail entries.
        /// </summary>
        public async Task<List<UnsyncCrewDocumentDetail>> GetSyncUnsyncCrewDocumentDetail(string crwId, string crwIdTp, CancellationToken token)
        {
            var request = new GetSyncUnsyncCrewDocumentDetailRequest
            {
                CrwId = crwId,
                CrwIdTp = crwIdTp
            };
            try
            {
                var result = await PostAsJSon<List<UnsyncCrewDocumentDetail>, GetSyncUnsyncCrewDocumentDetailRequest>(SubUrl + "/GetSyncUnsyncCrewDocumentDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts crewIdTp and pcnNumber together and reads the bool answer straight from the
        /// helper.
        /// </summary>
        public async Task<bool> CheckPCNAlreadyExists(string crewIdTp, string pcnNumber, CancellationToken token)
        {
            var request = new CheckPCNAlreadyExistsRequest
            {
                CrewIdTp = crewIdTp,
                PcnNumber = pcnNumber
            };
            try
            {
                var result = await PostAsJSon<bool, CheckPCNAlreadyExistsRequest>(SubUrl + "/CheckPCNAlreadyExists", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // False covers both a service answer of false and any exception, so a caller
                // checking for a duplicate number also gets false when the call fails.
                return false;
            }
        }
        /// <summary>
        /// The flag goes in the path and an OBCrewListDetail is the body, the same shape as the
        /// unsync update.
        /// </summary>
        public async Task<UpdateResponse<OBCrewListDetail>> UpdateSyncCrewMemberDetail(OBCrewListDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/UpdateSyncCrewMemberDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<OBCrewListDetail>, OBCrewListDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Vessel id in the path, returning one PortCallLocationDetail.
        /// </summary>
        public async Task<PortCallLocationDetail> GetVesselCurrentActivePort(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetVesselCurrentActivePort/" + "{0}"
                             , vesselId);
                var result = await this.Get<PortCallLocationDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts crewIdTp and the email address together and reads a bool.
        /// </summary>
        public async Task<bool> CheckUnsyncCrewEmailAlreadyExists(string crewIdTp, string emailAddress, CancellationToken token)
        {
            var request = new CheckUnsyncCrewEmailAlreadyExistsRequest
            {
                CrewIdTp = crewIdTp,
                EmailAddress = emailAddress
            };
            try
            {
                var result = await PostAsJSon<bool, CheckUnsyncCrewEmailAlreadyExistsRequest>(SubUrl + "/CheckUnsyncCrewEmailAlreadyExists", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // False covers both a service answer of false and any failure, as in the PCN
                // check.
                return false;
            }
        }
        /// <summary>
        /// Posts an OffSignersWorkAndRestCheckRequest and receives check results.
        /// </summary>
        public async Task<List<OffSignersWorkAndRestCheckResponse>> GetWorkAndRestDetailsForOffsigner(OffSignersWorkAndRestCheckRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OffSignersWorkAndRestCheckResponse>, OffSignersWorkAndRestCheckRequest>(SubUrl + "/GetWorkAndRestDetailsForOffsigner", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OffsignerWorkAndRestDetailRequest and receives detail entries.
        /// </summary>
        public async Task<List<OffsignerWorkAndRestDetailResponse>> GetOffsignerWorkAndRestDetail(OffsignerWorkAndRestDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OffsignerWorkAndRestDetailResponse>, OffsignerWorkAndRestDetailRequest>(SubUrl + "/GetOffsignerWorkAndRestDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the caller's OBCrewListRequest unchanged and receives the OBJoinerLeaver entries
        /// that SignOffUnsyncCrew posts back.
        /// </summary>
        public async Task<List<OBJoinerLeaver>> GetUnsyncCrewDetailForSignOff(OBCrewListRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBJoinerLeaver>, OBCrewListRequest>(SubUrl + "/GetUnsyncCrewDetailForSignOff", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The flag goes in the path and the joiner/leaver list is the body; the result is a list
        /// of the same type.
        /// </summary>
        public async Task<UpdateResponse<List<OBJoinerLeaver>>> SignOffUnsyncCrew(List<OBJoinerLeaver> request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/SignOffUnsyncCrew/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<List<OBJoinerLeaver>>, List<OBJoinerLeaver>>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// rankId in the path. The answer comes back as an OBCrewListDetail, not as a dedicated
        /// role type.
        /// </summary>
        public async Task<OBCrewListDetail> GetRoleFromRank(string rankId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetRoleFromRank/" + "{0}"
                             , rankId);
                return await this.Get<OBCrewListDetail>(token, uri);
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Parameterless read of a string value. The path has no id segment, and the format call
        /// has no arguments.
        /// </summary>
        public async Task<string> GenerateDynamicPCNNumberForUnsyncCrew(CancellationToken token)
        {

            try
            {
                var uri = string.Format(SubUrl + "/GenerateDynamicPCNNumberForUnsyncCrew"
                             );
                // The string is returned exactly as the helper produced it.
                return await this.Get<string>(token, uri);
            }
            catch (Exception exception)
            {
                // Null on any error, so a null value here is not a generated number.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBCrewChangeDetail with the flag in the path and returns the same type inside
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<OBCrewChangeDetail>> ManageCrewSignOffSignOnDetail(OBCrewChangeDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/ManageCrewSignOffSignOnDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<OBCrewChangeDetail>, OBCrewChangeDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Sends a list of CombineUnsyncCrewDetail in one body, unlike the single-item combine
        /// call.
        /// </summary>
        public async Task<UpdateResponse<bool>> CombineMultipleSyncUnsyncCrewDetail(List<CombineUnsyncCrewDetail> request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/CombineMultipleSyncUnsyncCrewDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, List<CombineUnsyncCrewDetail>>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OnboardCrewListDetailRequest and returns export lines as a list of strings.
        /// </summary>
        public async Task<List<string>> GetOnboardCrewListExportKronosDetail(OnboardCrewListDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<string>, OnboardCrewListDetailRequest>(SubUrl + "/GetOnboardCrewListExportKronosDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Vessel id in the path, returning AppraisalFormType entries.
        /// </summary>
        public async Task<List<AppraisalFormType>> GetAppraisalFormType(string vesselId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetAppraisalFormType/" + "{0}"
                             , vesselId);
                var result = await this.Get<List<AppraisalFormType>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same guard-then-map pattern as GetOnboardCrewList. If either argument is null, it
        /// returns null without a call; otherwise it copies paging and appraisal filters into a
        /// GetAppraisalCrewDetailListRequest.
        /// </summary>
        public async Task<PagedResponse<List<AppraisalCrewDetailResponse>>> GetAppraisalCrewDetailList(AppraisalCrewDetailRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // The object cast keeps this a reference test even if PagedRequest overloads its
            // equality operators.
            if (request != null && (object)pagedRequest != null)
            {
                // Only the listed filter fields are forwarded. GetAppraisalStats instead posts the
                // AppraisalCrewDetailRequest unchanged.
                var pageRequest = new GetAppraisalCrewDetailListRequest
                {
                    PagedRequest = new Contracts.Custom.Request.GetPagedRequest
                    {
                        PageNumber = pagedRequest.PageNumber,
                        PageSize = pagedRequest.PageSize,
                        TotalRecords = pagedRequest.TotalRecords,
                        Sorts = pagedRequest.Sorts,
                        FieldValueFilter = pagedRequest.FieldValueFilter
                    },
                    VesId = request.VesId,
                    FromDate = request.FromDate,
                    ToDate = request.ToDate,
                    FilterText = request.FilterText,
                    RankId = request.RankId,
                    IsCrewStructureApplicable = request.IsCrewStructureApplicable,
                    IsParentNodeSelected = request.IsParentNodeSelected,
                    CthId = request.CthId,
                    IsShowSelectedTeam = request.IsShowSelectedTeam,
                    IsShowUnassignedCrew = request.IsShowUnassignedCrew,
                };


                try
                {
                    // Posts the mapped body and receives a PagedResponse of appraisal rows.
                    var result = await PostAsJSon<PagedResponse<List<AppraisalCrewDetailResponse>>, GetAppraisalCrewDetailListRequest>(SubUrl + "/GetAppraisalCrewDetailList", pageRequest, token);
                    return result;
                }
                catch (Exception exception)
                {
                    // Null on any error.
                    return null;
                }
            }

            // Reached only when a required argument is null, and it looks the same to callers as a
            // failed call.
            return null;
        }
        /// <summary>
        /// afmId in the path. UpdateAppraisalScaleFactor posts a list of the same
        /// AppraisalScaleFactor type back.
        /// </summary>
        public async Task<List<AppraisalScaleFactor>> GetScaleFactorHeader(string afmId, CancellationToken token)
        {
            
                try
            {
                var uri = string.Format(SubUrl + "/GetScaleFactorHeader/" + "{0}"
                             , afmId);
                var result = await this.Get<List<AppraisalScaleFactor>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Parameterless Lookup read with no path segment.
        /// </summary>
        public async Task<List<Lookup>> GetAppraisalReason(CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetAppraisalReason"
                             );
                var result = await this.Get<List<Lookup>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a CrewAppraisalHeader with the flag in the path. The "Appaisal" spelling is part
        /// of the endpoint path and has to match the service.
        /// </summary>
        public async Task<UpdateResponse<CrewAppraisalHeader>> AddEditCrewAppaisalDetail(CrewAppraisalHeader request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/AddEditCrewAppaisalDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<CrewAppraisalHeader>, CrewAppraisalHeader>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Sends cahId and crewId in a GetCrewAppaisalDetailByIdRequest body.
        /// GetTrainingDetailListByCrewId and GetTrainingDetailCountByCrewId reuse that same body
        /// type.
        /// </summary>
        public async Task<CrewAppraisalHeader> GetCrewAppaisalDetailById(string cahId, string crewId, CancellationToken token)
        {
            var request = new GetCrewAppaisalDetailByIdRequest
            {
                CahId = cahId,
                CrewId = crewId
            };
            try
            {
                var result = await PostAsJSon<CrewAppraisalHeader, GetCrewAppaisalDetailByIdRequest>(SubUrl + "/GetCrewAppaisalDetailById", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an AppraisalFormMaintainer with the flag in the path and receives the same type
        /// inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<AppraisalFormMaintainer>> AddAppraisalFormMaintainer(AppraisalFormMaintainer request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/AddAppraisalFormMaintainer/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<AppraisalFormMaintainer>, AppraisalFormMaintainer>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The update takes AppraisalMaintainerFormDetail, a different type from the add call, and
        /// the flag goes in the path.
        /// </summary>
        public async Task<UpdateResponse<AppraisalMaintainerFormDetail>> UpdateAppraisalFormMaintainer(AppraisalMaintainerFormDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/UpdateAppraisalFormMaintainer/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<AppraisalMaintainerFormDetail>, AppraisalMaintainerFormDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Reuses the GetCrewAppaisalDetailByIdRequest body for a training-need list. The parameter
        /// is named CrewId with a capital C, which does not change the mapping.
        /// </summary>
        public async Task<List<AppraisalTrainingNeeds>> GetTrainingDetailListByCrewId(string CrewId, string cahId, CancellationToken token)
        {
            var request = new GetCrewAppaisalDetailByIdRequest
            {
                CrewId = CrewId,
                CahId = cahId
            };
            try
            {
                var result = await PostAsJSon<List<AppraisalTrainingNeeds>, GetCrewAppaisalDetailByIdRequest>(SubUrl + "/GetTrainingDetailListByCrewId", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same body as the training list read, but the helper returns an int count.
        /// </summary>
        public async Task<int> GetTrainingDetailCountByCrewId(string crewId, string cahId, CancellationToken token)
        {
            var request = new GetCrewAppaisalDetailByIdRequest
            {
                CrewId = crewId,
                CahId = cahId
            };
            try
            {
                var result = await PostAsJSon<int, GetCrewAppaisalDetailByIdRequest>(SubUrl + "/GetTrainingDetailCountByCrewId", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Returns 0 on any error, the same value as a real count of zero.
                return 0;
            }
        }
        /// <summary>
        /// Posts a JoiningBriefingRequest. GetJoiningBriefingDetail returns a list of that same
        /// type.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveJoiningBriefingDetail(JoiningBriefingRequest joiningBriefingRequest, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, JoiningBriefingRequest>(SubUrl + "/SaveJoiningBriefingDetail", joiningBriefingRequest, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// crewId in the path, returning CrewObjectiveReview entries. GetCrewObjectiveReviewHistory
        /// returns the same type keyed by cojId.
        /// </summary>
        public async Task<List<CrewObjectiveReview>> GetCrewObjectivesListById(string crewId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetCrewObjectivesListById/" + "{0}"
                             , crewId);
                var result = await this.Get<List<CrewObjectiveReview>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a SaveCrewObjectiveReviewDetailRequest and receives UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveCrewObjectiveReviewDetail(SaveCrewObjectiveReviewDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, SaveCrewObjectiveReviewDetailRequest>(SubUrl + "/SaveCrewObjectiveReviewDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// cojId in the path, with the same CrewObjectiveReview result type as the per-crew list.
        /// </summary>
        public async Task<List<CrewObjectiveReview>> GetCrewObjectiveReviewHistory(string cojId, CancellationToken token)
        {
            
                try
            {
                var uri = string.Format(SubUrl + "/GetCrewObjectiveReviewHistory/" + "{0}"
                             , cojId);
                var result = await this.Get<List<CrewObjectiveReview>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a CrewMidTermReviewRequest. GetCrewMidTermReviewDetail returns that same type.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveCrewMidTermReview(CrewMidTermReviewRequest crewMidTermReviewRequest, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, CrewMidTermReviewRequest>(SubUrl + "/SaveCrewMidTermReview", crewMidTermReviewRequest, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Parameterless read returning every form the endpoint yields as AppraisalFormMaintainer
        /// entries.
        /// </summary>
        public async Task<List<AppraisalFormMaintainer>> GetAppraisalFormList(CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetAppraisalFormList"
                             );
                var result = await this.Get<List<AppraisalFormMaintainer>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Wraps the nullable lookupCode in an AppraisalAttributeLookupRequest and posts it under
        /// the v2 prefix. A null code is still sent inside the wrapper.
        /// </summary>
        public async Task<List<Lookup>> GetAppraisalAttributeLookup(AppraisalAttributeLookupCode? lookupCode, CancellationToken token)
        {
            try
            {
                var request = new AppraisalAttributeLookupRequest
                {
                    LookupCode = lookupCode
                };
                // The resulting path is "api/v2/VesselOnboardCrewAPI/GetAppraisalAttributeLookup".
                var result = await PostAsJSon<List<Lookup>, AppraisalAttributeLookupRequest>(SubUrlV2 + "/GetAppraisalAttributeLookup", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the scale factor list with no flag segment.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateAppraisalScaleFactor(List<AppraisalScaleFactor> request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, List<AppraisalScaleFactor>>(SubUrl + "/UpdateAppraisalScaleFactor", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an AppraisalDueDateDetail. GetAppraisalDueDateDetail reads the same type by crew
        /// id.
        /// </summary>
        public async Task<UpdateResponse<bool>> AddAppraisalDueDate(AppraisalDueDateDetail request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, AppraisalDueDateDetail>(SubUrl + "/AddAppraisalDueDate", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The flag goes in the path and a SaveOBCrewTrainingNeedDetailRequest is the body; the
        /// result is one AppraisalTrainingNeeds inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<AppraisalTrainingNeeds>> SaveOBCrewTrainingNeedDetail(SaveOBCrewTrainingNeedDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/SaveOBCrewTrainingNeedDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<AppraisalTrainingNeeds>, SaveOBCrewTrainingNeedDetailRequest>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// tndId in the path, returning one AppraisalTrainingNeeds.
        /// </summary>
        public async Task<AppraisalTrainingNeeds> GetTrainingNeedDetailById(string tndId, CancellationToken token)
        {
            
                try
            {
                var uri = string.Format(SubUrl + "/GetTrainingNeedDetailById/" + "{0}"
                             , tndId);
                var result = await this.Get<AppraisalTrainingNeeds>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the caller's AppraisalCrewDetailRequest unchanged, with no paging wrapper or null
        /// guard, and returns AppraisalSummaryStats.
        /// </summary>
        public async Task<AppraisalSummaryStats> GetAppraisalStats(AppraisalCrewDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<AppraisalSummaryStats, AppraisalCrewDetailRequest>(SubUrl + "/GetAppraisalStats", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts tndId as the entire body, a bare string, and nothing goes into the path.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteCrewTrainingNeed(string tndId, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, string>(SubUrl + "/DeleteCrewTrainingNeed", tndId, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Only request is null-checked. objectiveReviewedByRank is copied into the body without
        /// any test.
        /// </summary>
        public async Task<List<CrewReviewerDetail>> GetCrewObjectiveReviewerList(OBCrewListRequest request, ObjectiveReviewedByRanks objectiveReviewedByRank, CancellationToken token)
        {
            if (request != null)
            {
                // The body's properties are named request and objectiveReviewedByRank in lower
                // case, so they are set to the arguments of the same names.
                var req = new GetCrewObjectiveReviewerList
                {
                    request = request,
                    objectiveReviewedByRank = objectiveReviewedByRank,
                };
                try
                {
                    // Posts the combined wrapper and receives CrewReviewerDetail entries.
                    var result = await PostAsJSon<List<CrewReviewerDetail>, GetCrewObjectiveReviewerList>(SubUrl + "/GetCrewObjectiveReviewerList", req, token);
                    return result;
                }
                catch (Exception exception)
                {
                    // Null on any error.
                    return null;
                }
            }

            // Reached only when request is null; no remote call is made.
            return null;
        }
        /// <summary>
        /// Posts a CrewAppraisalHeader with the flag in the path, the same shape as
        /// AddEditCrewAppaisalDetail.
        /// </summary>
        public async Task<UpdateResponse<CrewAppraisalHeader>> SubmitAppraisalToOffice(CrewAppraisalHeader request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/SubmitAppraisalToOffice/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<CrewAppraisalHeader>, CrewAppraisalHeader>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// serviceId in the path, returning JoiningBriefingRequest entries through a direct awaited
        /// return.
        /// </summary>
        public async Task<List<JoiningBriefingRequest>> GetJoiningBriefingDetail(string serviceId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetJoiningBriefingDetail/" + "{0}"
                             , serviceId);
                return await this.Get<List<JoiningBriefingRequest>>(token, uri);
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a PerformanceAppraisalLogDetailRequest and receives log entries.
        /// </summary>
        public async Task<List<PerformanceAppraisalLogDetailResponse>> GetPerformanceAuditLogDetail(PerformanceAppraisalLogDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<PerformanceAppraisalLogDetailResponse>, PerformanceAppraisalLogDetailRequest>(SubUrl + "/GetPerformanceAuditLogDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Submits through Get, not PostAsJSon, with afmId and the flag as two path segments.
        /// </summary>
        public async Task<UpdateResponse<bool>> SubmitAppraisalFormForApproval(string afmId, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // For example, afmId "F1" and true give
                // ".../SubmitAppraisalFormForApproval/F1/True".
                var uri = string.Format(SubUrl + "/SubmitAppraisalFormForApproval/" + "{0}" + "/" + "{1}"
                             , afmId, refetchAfterSave);
                return await this.Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// serviceId in the path, returning a CrewMidTermReviewRequest.
        /// </summary>
        public async Task<CrewMidTermReviewRequest> GetCrewMidTermReviewDetail(string serviceId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetCrewMidTermReviewDetail/" + "{0}"
                             , serviceId);
                var result = await this.Get<CrewMidTermReviewRequest>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// crewId in the path, returning one AppraisalDueDateDetail.
        /// </summary>
        public async Task<AppraisalDueDateDetail> GetAppraisalDueDateDetail(string crewId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/GetAppraisalDueDateDetail/" + "{0}"
                             , crewId);
                var result = await this.Get<AppraisalDueDateDetail>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a ReopenAppraisalDetail with the flag in the path.
        /// </summary>
        public async Task<UpdateResponse<bool>> ReopenCrewAppraisal(ReopenAppraisalDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/ReopenCrewAppraisal/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, ReopenAppraisalDetail>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts afmId as a bare string body. Only refetchAfterSave goes into the path, for example
        /// ".../DeleteAppraisalForm/False".
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteAppraisalForm(string afmId, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/DeleteAppraisalForm/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<bool>, string>(uri, afmId, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Bool read keyed by afmId in the path.
        /// </summary>
        public async Task<bool> CheckDefaultAppraisalFormExist(string afmId, CancellationToken token)
        {
           
                try
            {
                var uri = string.Format(SubUrl + "/CheckDefaultAppraisalFormExist/" + "{0}"
                             , afmId);
                var result = await this.Get<bool>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // False covers both a service answer of false and any failure.
                return false;
            }
        }
        /// <summary>
        /// Posts the mapping list with the flag in the path. "Maapped" is the type name as
        /// declared.
        /// </summary>
        public async Task<UpdateResponse<List<CrewAppraisalFormMaappedClient>>> MapClientToAppraisalForm(List<CrewAppraisalFormMaappedClient> request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/MapClientToAppraisalForm/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<List<CrewAppraisalFormMaappedClient>>, List<CrewAppraisalFormMaappedClient>>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// afmId in the path. The returned entries are the same type that MapClientToAppraisalForm
        /// posts.
        /// </summary>
        public async Task<List<CrewAppraisalFormMaappedClient>> GetAppraisalFormMappedClient(string afmId, CancellationToken token)
        {
            
                try
            {
                var uri = string.Format(SubUrl + "/GetAppraisalFormMappedClient/" + "{0}"
                             , afmId);
                var result = await this.Get<List<CrewAppraisalFormMaappedClient>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Bool read keyed by afmId, the same shape as CheckDefaultAppraisalFormExist.
        /// </summary>
        public async Task<bool> IsClientExistForAppraisalForm(string afmId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/IsClientExistForAppraisalForm/" + "{0}"
                             , afmId);
                var result = await this.Get<bool>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // False covers both a service answer of false and any failure.
                return false;
            }
        }
        /// <summary>
        /// Posts a PerformanceAppraisalOverviewDetailRequest and returns a single overview object.
        /// </summary>
        public async Task<PerformanceAppraisalOverviewDetail> GetPerformanceAppraisalOverviewDetail(PerformanceAppraisalOverviewDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<PerformanceAppraisalOverviewDetail, PerformanceAppraisalOverviewDetailRequest>(SubUrl + "/GetPerformanceAppraisalOverviewDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a CrewPerformanceAppraisalDetailRequest and receives detail entries.
        /// </summary>
        public async Task<List<CrewPerformanceAppraisalDetailResponse>> GetCrewPerformanceAppraisalDetail(CrewPerformanceAppraisalDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<CrewPerformanceAppraisalDetailResponse>, CrewPerformanceAppraisalDetailRequest>(SubUrl + "/GetCrewPerformanceAppraisalDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a CrewAppraisalQuestionAnswerRequest and receives question/answer entries.
        /// </summary>
        public async Task<List<CrewAppraisalQuestionAnswerResponse>> GetAppraisalFormMappedQuestionLibrary(CrewAppraisalQuestionAnswerRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<CrewAppraisalQuestionAnswerResponse>, CrewAppraisalQuestionAnswerRequest>(SubUrl + "/GetAppraisalFormMappedQuestionLibrary", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBCrewExpensesSummaryRequest and receives summary rows.
        /// </summary>
        public async Task<List<OBCrewExpensesSummaryResponse>> GetCrewExpensesSummary(OBCrewExpensesSummaryRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewExpensesSummaryResponse>, OBCrewExpensesSummaryRequest>(SubUrl + "/GetCrewExpensesSummary", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts an OBCrewExpensesDetailRequest. Three readers in this class share that body type:
        /// detail, for-edit and request detail.
        /// </summary>
        public async Task<List<OBCrewExpensesDetailResponse>> GetCrewExpensesDetail(OBCrewExpensesDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewExpensesDetailResponse>, OBCrewExpensesDetailRequest>(SubUrl + "/GetCrewExpensesDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// The flag goes in the path and the expense rows are the body; the saved rows come back
        /// inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<OBCrewExpensesDetailResponse>>> SaveCrewExpensesDetail(List<OBCrewExpensesDetailResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            
            try
            {
                var uri = string.Format(SubUrl + "/SaveCrewExpensesDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<List<OBCrewExpensesDetailResponse>>, List<OBCrewExpensesDetailResponse>>(uri, dto, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same body and result types as GetCrewExpensesDetail, but a different endpoint name.
        /// </summary>
        public async Task<List<OBCrewExpensesDetailResponse>> GetCrewExpenseForEdit(OBCrewExpensesDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewExpensesDetailResponse>, OBCrewExpensesDetailRequest>(SubUrl + "/GetCrewExpenseForEdit", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Mirror of SaveCrewExpensesDetail on the update endpoint, for example
        /// ".../UpdateCrewExpenseDetail/True".
        /// </summary>
        public async Task<UpdateResponse<List<OBCrewExpensesDetailResponse>>> UpdateCrewExpenseDetail(List<OBCrewExpensesDetailResponse> request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/UpdateCrewExpenseDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<List<OBCrewExpensesDetailResponse>>, List<OBCrewExpensesDetailResponse>>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Third reader of OBCrewExpensesDetailRequest, on its own endpoint.
        /// </summary>
        public async Task<List<OBCrewExpensesDetailResponse>> GetCrewExpensesRequestDetail(OBCrewExpensesDetailRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewExpensesDetailResponse>, OBCrewExpensesDetailRequest>(SubUrl + "/GetCrewExpensesRequestDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// A null month leaves an empty last segment, and a set month uses an invariant yyyy-MM-dd
        /// format. Returns 0 on failure.
        /// </summary>
        public async Task<int> GetExpenseRequestCount(string vesselId, DateTime? transactionMonth, CancellationToken token)
        {
            // Both the path build and the read sit inside the try.
            try
            {
                var uri = string.Format(SubUrl + "/GetExpenseRequestCount/" + "{0}" + "/" + "{1}"
                             , vesselId, transactionMonth?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                // The helper is asked for an int directly, so there is no wrapper to signal
                // failure separately.
                var result = await this.Get<int>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Posts a VesselCrewTeamHierarchyRequest. Five methods here take that body type, each
        /// returning a different team view.
        /// </summary>
        public async Task<List<VesselCrewTeamHierarchyResponse>> GetVesselCrewTeamHierarchy(VesselCrewTeamHierarchyRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<VesselCrewTeamHierarchyResponse>, VesselCrewTeamHierarchyRequest>(SubUrl + "/GetVesselCrewTeamHierarchy", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Same hierarchy request body, with a list of TeamApproverDetailResponse as the result.
        /// </summary>
        public async Task<List<TeamApproverDetailResponse>> GetTeamApproverDetail(VesselCrewTeamHierarchyRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<TeamApproverDetailResponse>, VesselCrewTeamHierarchyRequest>(SubUrl + "/GetTeamApproverDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Here the PagedRequest argument is named pageRequest and the built body pagedRequest, the
        /// reverse of the naming in GetOnboardCrewList. It returns null without a call when either
        /// argument is null.
        /// </summary>
        public async Task<PagedResponse<List<OnboardAvailableBerthResponse>>> GetMappedBerthByTeamId(OnboardAvailableBerthRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // The object cast keeps the paging-argument test a reference check.
            if (request != null && (object)pageRequest != null)
            {
                // Forwards vessel, team, department and unassigned-berth filters with the five
                // paging fields.
                var pagedRequest = new GetMappedBerthByTeamIdRequest
                {
                    PagedRequest = new Contracts.Custom.Request.GetPagedRequest
                    {
                        FieldValueFilter = pageRequest.FieldValueFilter,
                        PageNumber = pageRequest.PageNumber,
                        PageSize = pageRequest.PageSize,
                        Sorts = pageRequest.Sorts,
                        TotalRecords = pageRequest.TotalRecords
                    },
                    VesselId = request.VesselId,
                    CthId = request.CthId,
                    DepartmentId = request.DepartmentId,
                    IsShowUnassignedBerth = request.IsShowUnassignedBerth
                };

                try
                {
                    // The result is a PagedResponse of berth rows.
                    var result = await PostAsJSon<PagedResponse<List<OnboardAvailableBerthResponse>>, GetMappedBerthByTeamIdRequest>(SubUrl + "/GetMappedBerthByTeamId", pagedRequest, token);
                    return result;
                }
                catch (Exception exception)
                {
                    // Null on any error.
                    return null;
                }
            }

            // Reached only when an argument is null.
            return null;
        }

        /// <summary>
        /// Same guard, mapping and result type as GetMappedBerthByTeamId, but the body type is
        /// GetAvailableBerthToAddInTeamRequest and the endpoint differs.
        /// </summary>
        public async Task<PagedResponse<List<OnboardAvailableBerthResponse>>> GetAvailableBerthToAddInTeam(OnboardAvailableBerthRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // Null arguments skip the call entirely.
            if (request != null && (object)pageRequest != null)
            {
                // The same four filter fields are set, in a different order, which has no effect
                // because assignment is by name.
                var pagedRequest = new GetAvailableBerthToAddInTeamRequest
                {
                    PagedRequest = new Contracts.Custom.Request.GetPagedRequest
                    {
                        FieldValueFilter = pageRequest.FieldValueFilter,
                        PageNumber = pageRequest.PageNumber,
                        PageSize = pageRequest.PageSize,
                        Sorts = pageRequest.Sorts,
                        TotalRecords = pageRequest.TotalRecords
                    },
                    CthId = request.CthId,
                    DepartmentId = request.DepartmentId,
                    IsShowUnassignedBerth = request.IsShowUnassignedBerth,
                    VesselId = request.VesselId
                };

                try
                {
                    // Posts to the available-berth endpoint.
                    var result = await PostAsJSon<PagedResponse<List<OnboardAvailableBerthResponse>>, GetAvailableBerthToAddInTeamRequest>(SubUrl + "/GetAvailableBerthToAddInTeam", pagedRequest, token);
                    return result;
                }
                catch (Exception exception)
                {
                    // Null on any error.
                    return null;
                }
            }

            // Reached only when an argument is null.
            return null;
        }

        /// <summary>
        /// The flag goes in the path and the team detail list is the body; the saved list comes
        /// back inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<OnboardCrewTeamDetail>>> SaveOnboardCrewTeamDetail(List<OnboardCrewTeamDetail> request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/SaveOnboardCrewTeamDetail/" + "{0}"
                             , refetchAfterSave);
                var result = await PostAsJSon<UpdateResponse<List<OnboardCrewTeamDetail>>, List<OnboardCrewTeamDetail>>(uri, request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Same hierarchy request body, returning one OnboardCrewTeamDetail.
        /// DeleteOnboardTeamDetail posts that same type.
        /// </summary>
        public async Task<OnboardCrewTeamDetail> GetOnboardCrewTeamDetail(VesselCrewTeamHierarchyRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<OnboardCrewTeamDetail, VesselCrewTeamHierarchyRequest>(SubUrl + "/GetOnboardCrewTeamDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Same hierarchy request body, returning header entries.
        /// </summary>
        public async Task<List<TeamHierarchyHeaderResponse>> GetTeamHierarchyHeader(VesselCrewTeamHierarchyRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<TeamHierarchyHeaderResponse>, VesselCrewTeamHierarchyRequest>(SubUrl + "/GetTeamHierarchyHeader", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Same hierarchy request body, returning responsibility entries.
        /// </summary>
        public async Task<List<TeamResponsibilityDetailsResponse>> GetResponsibilityDetailsBasedOnSvlId(VesselCrewTeamHierarchyRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<TeamResponsibilityDetailsResponse>, VesselCrewTeamHierarchyRequest>(SubUrl + "/GetResponsibilityDetailsBasedOnSvlId", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Paged audit-log read that follows the guard-then-map pattern. It forwards CthId,
        /// OblIdTable and VesselId with the five paging fields.
        /// </summary>
        public async Task<PagedResponse<List<OBAuditLogDetail>>> GetCrewTeamDetailAuditLog(CrewTeamDetailAuditLogRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // The object cast keeps the paging-argument test a reference check, and null arguments
            // return null without a call.
            if (request != null && (object)pagedRequest != null)
            {
                // Only three filter fields are copied from CrewTeamDetailAuditLogRequest.
                var pageRequest = new GetCrewTeamDetailAuditLogRequest
                {
                    PagedRequest = new Contracts.Custom.Request.GetPagedRequest
                    {
                        FieldValueFilter = pagedRequest.FieldValueFilter,
                        PageNumber = pagedRequest.PageNumber,
                        PageSize = pagedRequest.PageSize,
                        Sorts = pagedRequest.Sorts,
                        TotalRecords = pagedRequest.TotalRecords
                    },
                    CthId = request.CthId,
                    OblIdTable = request.OblIdTable,
                    VesselId = request.VesselId,
                };


                try
                {
                    // Posts the mapped body. The entries use the OBAuditLogDetail type also
                    // returned by GetOBAuditLogById.
                    var result = await PostAsJSon<PagedResponse<List<OBAuditLogDetail>>, GetCrewTeamDetailAuditLogRequest>(SubUrl + "/GetCrewTeamDetailAuditLog", pageRequest, token);
                    return result;
                }
                catch (Exception exception)
                {
                    // Null on any error.
                    return null;
                }
            }

            // Reached only when an argument is null.
            return null;
        }


        /// <summary>
        /// Posts a whole OnboardCrewTeamDetail as the delete body, not just an id.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteOnboardTeamDetail(OnboardCrewTeamDetail request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, OnboardCrewTeamDetail>(SubUrl + "/DeleteOnboardTeamDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts hierarchy rows to update their sequence, reusing the
        /// VesselCrewTeamHierarchyResponse type as the body.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateOnboardCrewTeamSequenceDetails(List<VesselCrewTeamHierarchyResponse> request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<bool>, List<VesselCrewTeamHierarchyResponse>>(SubUrl + "/UpdateOnboardCrewTeamSequenceDetails", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Posts a CrewMemberTeamRequest and receives CrewMemberTeamResponse entries.
        /// </summary>
        public async Task<List<CrewMemberTeamResponse>> GetCrewMemberTeamDetail(CrewMemberTeamRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<CrewMemberTeamResponse>, CrewMemberTeamRequest>(SubUrl + "/GetCrewMemberTeamDetail", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Vessel id in the path, returning teams as plain Lookup entries.
        /// </summary>
        public async Task<List<Lookup>> GetVesselTeamDetail(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetVesselTeamDetail/" + "{0}"
                             , vesselId);
                var result = await this.Get<List<Lookup>>(token, uri);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Posts an OnboardCrewChangeLineupRequest and receives lineup entries.
        /// </summary>
        public async Task<List<OBCrewChangeLineupDetails>> GetOnboardCrewChangeLineupDetails(OnboardCrewChangeLineupRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBCrewChangeLineupDetails>, OnboardCrewChangeLineupRequest>(SubUrl + "/GetOnboardCrewChangeLineupDetails", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Posts a CrewListFidelioExportRequest and returns the CSV text as a single string.
        /// </summary>
        public async Task<string> GetCsvStringForCrewListFidelioExport(CrewListFidelioExportRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<string, CrewListFidelioExportRequest>(SubUrl + "/GetCsvStringForCrewListFidelioExport", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error, so a caller writing the export cannot tell failure apart from
                // a null body.
                return null;
            }
        }

        /// <summary>
        /// Posts an OBAccountTransactionMappingRequest and receives mapping entries.
        /// </summary>
        public async Task<List<OBAccountTransactionMapping>> GetAccountTransactionMappingForSummary(OBAccountTransactionMappingRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<OBAccountTransactionMapping>, OBAccountTransactionMappingRequest>(SubUrl + "/GetAccountTransactionMappingForSummary", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a VesselCashAccountMappingRequest and receives mapping responses.
        /// </summary>
        public async Task<List<VesselCashAccountMappingResponse>> GetVesselCashAccountMappingDetails(VesselCashAccountMappingRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<VesselCashAccountMappingResponse>, VesselCashAccountMappingRequest>(SubUrl + "/GetVesselCashAccountMappingDetails", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }

        /// <summary>
        /// Posts the code mapping save request and receives an UpdateResponse around a list of
        /// strings.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> SaveVesselCashAccountCodeMappingDetails(SaveVesselCashAccountCodeMappingRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<UpdateResponse<List<string>>, SaveVesselCashAccountCodeMappingRequest>(SubUrl + "/SaveVesselCashAccountCodeMappingDetails", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts a CopyVesselCashMappedAccountsRequest and reads a bool directly.
        /// </summary>
        public async Task<bool> CopyVesselCashMappedAccountCodes(CopyVesselCashMappedAccountsRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<bool, CopyVesselCashMappedAccountsRequest>(SubUrl + "/CopyVesselCashMappedAccountCodes", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // False covers both a service answer of false and any failure, so a false result
                // does not show whether a copy was attempted.
                return false;
            }
        }
        /// <summary>
        /// Posts a CrewRankGroupsRequest and receives CrewRankGroups entries.
        /// </summary>
        public async Task<List<CrewRankGroups>> GetCrewRankGroups(CrewRankGroupsRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<List<CrewRankGroups>, CrewRankGroupsRequest>(SubUrl + "/GetCrewRankGroups", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error.
                return null;
            }
        }
        /// <summary>
        /// Posts the validation request and returns one
        /// ValidateAppraisalForPersonSigningOffVesselResponse.
        /// </summary>
        public async Task<ValidateAppraisalForPersonSigningOffVesselResponse> ValidateAppraisalForPersonSigningOffVessel(ValidateAppraisalForPersonSigningOffVesselRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<ValidateAppraisalForPersonSigningOffVesselResponse, ValidateAppraisalForPersonSigningOffVesselRequest>(SubUrl + "/ValidateAppraisalForPersonSigningOffVessel", request, token);
                return result;
            }
            catch (Exception exception)
            {
                // Null on any error, so a null result is not a validation outcome.
                return null;
            }
        }
    }
}
