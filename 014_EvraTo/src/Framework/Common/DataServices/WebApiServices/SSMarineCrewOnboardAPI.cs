/*
 * Wraps the onboard crew endpoints of the marine web API as async methods, one per endpoint. Each
 * method builds a relative path and hands it, with the cancellation token, to the Get or
 * PostAsJSon helpers inherited from WebApiService. For GET calls the query values are formatted
 * into the path; for POST calls the path is fixed and the request object is passed alongside it.
 * The SS.MarineAPI app setting, the logger and the security service go to the base constructor.
 * Every method catches any exception and returns null, or false for the two bool methods, so to
 * the caller a failed call looks like an empty result.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using MarineLookup = EvraTo.Framework.Common.Model.MarineLookup;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarineCrewOnboardAPI : WebApiService, ISSMarineCrewOnboardAPI
    {
        /// <summary>
        /// Set from the WebApiAuthenticationServerUrl app setting, but only by the constructor that
        /// takes services; the parameterless constructor leaves it null.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        private readonly string _queryUrl;

        /// <summary>
        /// Normal constructor: passes the logger, the security service, the SS.MarineAPI app
        /// setting and true to WebApiService. If that setting key is missing, the AppSettings
        /// indexer yields null, and the base receives that null.
        /// </summary>
        public SSMarineCrewOnboardAPI(ILoggerService loggerService, ISecurityService securityService)
               : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// Runs the base parameterless constructor and sets no field here, so no configuration is
        /// read and _authenticationUrl stays null. Whether calls then work depends on
        /// WebApiService.
        /// </summary>
        public SSMarineCrewOnboardAPI()
        {
        }
      
        /// <summary>
        /// GET with the crew id placed into the query string as given. A crewId of 123 gives
        /// api/V1/OnboardCrew/GetOnboardCrewPersonalDetails?crewId=123, and a null crewId is
        /// formatted as an empty value.
        /// </summary>
        public async Task<OnboardCrewPersonalDetails> GetOnboardCrewPersonalDetails(string crewId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/OnboardCrew/GetOnboardCrewPersonalDetails?crewId={0}", crewId);
                return await Get<OnboardCrewPersonalDetails>(token, uri);
            }
            catch (Exception)
            {
                // Catching Exception also catches OperationCanceledException, so cancelling token
                // ends in null rather than a thrown cancellation. Callers must treat null as
                // failure, missing data or cancellation alike.
                return null;
            }
        }
        /// <summary>
        /// Fetches one next of kin record by its own id on the V2 route, while the crew-wide lookup
        /// below uses V1. The segment has to match the route the server exposes.
        /// </summary>
        public async Task<OnboardCrewNextOfKinDetailResponse> GetCrewNextOfKinById(string nokId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V2/OnboardCrew/GetCrewNextOfKinById?nextOfKinId={0}", nokId);
                return await Get<OnboardCrewNextOfKinDetailResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns all next of kin entries for one crew member. A null result comes only from the
        /// catch, so it differs from an empty list returned by the server.
        /// </summary>
        public async Task<List<OnboardCrewNextOfKinDetailResponse>> GetCrewNextOfKinByCrewId(string crewId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/OnboardCrew/GetCrewNextOfKinByCrewId?crewId={0}", crewId);
                return await Get<List<OnboardCrewNextOfKinDetailResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// POST pattern used from here on: the request object is passed to PostAsJSon with a path
        /// that carries no query values. The first type argument names the reply type and the
        /// second the request type.
        /// </summary>
        public async Task<List<OBCrewDocumentTypeLookup>> GetOBCrewDocumentType(OBCrewDocumentTypeRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/OnboardCrew/GetOBCrewDocumentType";
                return await PostAsJSon<List<OBCrewDocumentTypeLookup>, OBCrewDocumentTypeRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<OBCrewEarningDeductionDetailsResponse>> GetCrewEarningDeductionSummary(OBCrewEarningDeductionDetailsRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/OnboardCrew/GetCrewEarningDeductionSummary";
                return await PostAsJSon<List<OBCrewEarningDeductionDetailsResponse>, OBCrewEarningDeductionDetailsRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends a whole batch of edit inputs in one call. A null return comes from the catch,
        /// whereas any reply from the server arrives as an UpdateResponse wrapping a list of
        /// strings.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> UpdateCrewEditInput(List<EditInputsRequest> request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/OnboardCrew/UpdateCrewEditInput";
                return await PostAsJSon<UpdateResponse<List<string>>, List<EditInputsRequest>>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Two query values are joined with &amp;. For example, vesselId V1 and accountingCompanyId
        /// C2 give ...?vesselId=V1&amp;accountingCompanyId=C2. The values go in unescaped, so
        /// callers must pass values that need no URL encoding.
        /// </summary>
        public async Task<MaxStaticInputDetails> GetMaxStaticInputDetails(string vesselId, string accountingCompanyId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/OnboardCrew/GetMaxStaticInputDetails?vesselId={0}&accountingCompanyId={1}", vesselId, accountingCompanyId);
                return await Get<MaxStaticInputDetails>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the vessel request and returns a single VesselOnBoardCrewResponse rather than a
        /// list.
        /// </summary>
        public async Task<VesselOnBoardCrewResponse> GetVesselOnboardCrewProfile(VesselOnBoardCrewRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/OnboardCrew/GetVesselOnboardCrewProfile";
                return await PostAsJSon<VesselOnBoardCrewResponse, VesselOnBoardCrewRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }


        #region Crewing

        /// <summary>
        /// string.Format with no arguments returns its format string unchanged because there are no
        /// placeholders, so the path is a constant. MarineLookup here is the alias from the using
        /// list for EvraTo.Framework.Common.Model.MarineLookup.
        /// </summary>
        public async Task<List<MarineLookup>> GetCrewGender(System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/OnboardCrew/GetCrewGender");
                return await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<MarineLookup>> GetCrewMartialStatus(System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/OnboardCrew/GetCrewMartialStatus");
                return await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<MarineLookup>> GetNationalities(System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/OnboardCrew/GetNationalities");
                return await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Uses the lowercase v1 segment and a courseID query value. An empty courseID gives
        /// ...?courseID= with no value after the equals sign.
        /// </summary>
        public async Task<List<MarineLookup>> GetCrewTrainingCourse(string courseID, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/GetCrewTrainingCourse?courseID={0}", courseID);
                return await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same single-value GET as the course lookup, keyed by statusID instead.
        /// </summary>
        public async Task<List<MarineLookup>> GetCrewTrainingNeedStatus(string statusID, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/GetCrewTrainingNeedStatus?statusID={0}", statusID);
                return await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MarineLookup>> GetCertificatesByCourseID(string courseID, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/GetCertificatesByCourseID?courseID={0}", courseID);
                return await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region Submission doc

        /// <summary>
        /// Posts the checklist request and gets back one SubmissionDocumentCheckList object.
        /// </summary>
        public async Task<SubmissionDocumentCheckList> GetSubmissionDocumentCheckList(SubmissionDocumentCheckListRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/OnboardCrew/GetSubmissionDocumentCheckList";
                return await PostAsJSon<SubmissionDocumentCheckList, SubmissionDocumentCheckListRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region OB Crew 
        /// <summary>
        /// Returns the payroll header for the request as one OBCrewVesselSummary.
        /// </summary>
        public async Task<OBCrewVesselSummary> GetOnboardPayrollHeaderDetails(OnboardHeaderDetailsRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/OnboardCrew/GetOnboardPayrollHeaderDetails";
                return await PostAsJSon<OBCrewVesselSummary, OnboardHeaderDetailsRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the whole list of vessel account transactions in one call. A failure returns null
        /// for the batch, with no outcome per item.
        /// </summary>
        public async Task<UpdateResponse<List<CloseTransactionResponse>>> SubmitOnboardEarningDeduction(List<VesselAccountTransactionRequest> request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/OnboardCrew/SubmitOnboardEarningDeduction";
                return await PostAsJSon<UpdateResponse<List<CloseTransactionResponse>>, List<VesselAccountTransactionRequest>>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// string.Format calls ToString on the enum, so a defined member goes into the query by its
        /// name. A value with no named member goes in as its number.
        /// </summary>
        public async Task<List<MarineLookup>> GetAppraisalAttributeLookup(AppraisalAttributeLookupCode lookupCode, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/GetAppraisalAttributeLookup?lookupCode={0}", lookupCode);
                return await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<string>> ApproveOnboardCashAccountHeader(ApproveCashAccountHeaderRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/ApproveOnboardCashAccountHeader");
                return await PostAsJSon<UpdateResponse<string>, ApproveCashAccountHeaderRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the V2 route and returns a list of fleet rows for the request.
        /// </summary>
        public async Task<List<CrewOnboardFleetOverviewResponse>> GetCrewOnboardFleetOverview(CrewOnboardFleetOverviewRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V2/OnboardCrew/GetCrewOnboardFleetOverview";
                return await PostAsJSon<List<CrewOnboardFleetOverviewResponse>, CrewOnboardFleetOverviewRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The payment save and the receipt save below take the same OBTransaction contract and
        /// differ only in route. Each reply wraps that same type in an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction>> OBSavePaymentTransaction(EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction transactionDetail, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/OBSavePaymentTransaction");
                return await PostAsJSon<UpdateResponse<EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction>, EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction>(uri, transactionDetail, token);
            }
            catch (Exception)
            { return null; }
        }

        public async Task<UpdateResponse<EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction>> OBSaveReceiptTransaction(EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction transactionDetail, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/OBSaveReceiptTransaction");
                return await PostAsJSon<UpdateResponse<EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction>, EvraTo.Contracts.Custom.CrewOnBoard.OBTransaction>(uri, transactionDetail, token);
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// Returns the server's bool reply as is. Because false also comes from the catch, false
        /// cannot tell a refused reopen from a failed call.
        /// </summary>
        public async Task<bool> ReOpenOBCAPeriod(ReOpenOBCAPeriodRequest reopenRequest, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/ReOpenOBCAPeriod");
                return await PostAsJSon<bool, ReOpenOBCAPeriodRequest>(uri, reopenRequest, token);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts the status request and returns one CrewPayrollVCAStatusResponse per result row, or
        /// null on failure.
        /// </summary>
        public async Task<List<CrewPayrollVCAStatusResponse>> GetCrewPayrollVCAStatus(CrewPayrollVCAStatusRequest request, System.Threading.CancellationToken token)
        {

            try
            {
                string uri = string.Format("api/v1/OnboardCrew/GetCrewPayrollVCAStatus");
                return await PostAsJSon<List<CrewPayrollVCAStatusResponse>, CrewPayrollVCAStatusRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion OB Crew

        #region Appraisal Maintainer
        /// <summary>
        /// Fetches one appraisal form by formId on the V2 route. The returned type is the same type
        /// that UpdateAppraisalFormMaintainer posts, so a form read here can be edited and sent
        /// back.
        /// </summary>
        public async Task<EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalMaintainerFormDetailsResponse> GetAppraisalMaintainerForm(string formId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V2/OnboardCrew/GetAppraisalMaintainerForm?formId={0}", formId);
                return await Get<EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalMaintainerFormDetailsResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the edited form and receives it again inside an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalMaintainerFormDetailsResponse>> UpdateAppraisalFormMaintainer(EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalMaintainerFormDetailsResponse request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V2/OnboardCrew/UpdateAppraisalFormMaintainer";
                return await PostAsJSon<UpdateResponse<EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalMaintainerFormDetailsResponse>, EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalMaintainerFormDetailsResponse>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the V1 route, unlike the form read above, and returns the training rating items of
        /// the form as a list.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalItemDetailsResponse>> GetAppraisalTrainingRatingDetails(string formId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/OnboardCrew/GetAppraisalTrainingRatingDetails?formId={0}", formId);
                return await Get<List<EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalItemDetailsResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        } 
        #endregion Appraisal Maintainer

        #region pin Maintainance

        /// <summary>
        /// Posts the reset request and receives a ResetUserPinResponse inside an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<ResetUserPinResponse>> ResetUserPin(ResetUserPinRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V2/OnboardCrew/ResetUserPin";
                return await PostAsJSon<UpdateResponse<ResetUserPinResponse>, ResetUserPinRequest>(uri, request, token);
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// The path carries no user id, so nothing in this method chooses which user's temporary
        /// pin and date of birth are returned.
        /// </summary>
        public async Task<UserTempPinResponse> GetUserTempPinAndDOB(System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V2/OnboardCrew/GetUserTempPinAndDOB";
                return await Get<UserTempPinResponse>(token, uri);
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// The reply wraps the same SaveUserPinRequest type that was sent.
        /// </summary>
        public async Task<UpdateResponse<SaveUserPinRequest>> ChangeUserPin(SaveUserPinRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V2/OnboardCrew/ChangeUserPin";
                return await PostAsJSon<UpdateResponse<SaveUserPinRequest>, SaveUserPinRequest>(uri, request, token);
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// Builds the path before the try, unlike the other methods; it is a constant, so nothing
        /// there can throw. False comes both from a server reply of false and from any exception.
        /// </summary>
        public async Task<bool> IsTempPinUser(System.Threading.CancellationToken token)
        {
            string uri = "api/V2/OnboardCrew/IsTempPinUser";
            try
            {
                return await Get<bool>(token, uri);
            }
            catch (Exception)
            { return false; }
        }

        #endregion pin Maintainance

        /// <summary>
        /// This is the only method here that escapes its query value. Null is first replaced by an
        /// empty string, because Uri.EscapeDataString throws on null. A cahId of a b&amp;c becomes
        /// cahId=a%20b%26c, and null becomes cahId= with no value.
        /// </summary>
        public async Task<Model.AppraisalDetailsQueryResponse> GetAppraisalDetailsQueryAsync(string cahId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/v1/OnboardCrew/GetAppraisalDetailsQuery?cahId={0}", Uri.EscapeDataString(cahId ?? string.Empty));
                return await Get<Model.AppraisalDetailsQueryResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
