/*
 * Exposes the voyage-reporting endpoints of a web API as typed async calls. Each public method
 * builds a relative route under api/V{n}/VoyageReporting and hands it, with the caller's
 * cancellation token, to the base class's Get or PostAsJSon. Simple keys are formatted into the
 * route's query string for Get. Structured requests are passed whole to PostAsJSon, and the reply
 * comes back typed as the method's return type. Every endpoint method catches any exception,
 * cancellation included, and returns null, or false for bool results, so callers must read those
 * values as a possible failure; the methods keep no state of their own between calls.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// The class does no request work of its own beyond choosing routes. Each endpoint method picks
    /// Get or PostAsJSon from WebApiService, a versioned route, and the request and response types,
    /// then turns any thrown exception into a default result.
    /// </summary>
    public class SSMarineVoyageReportingAPI : WebApiService, ISSMarineVoyageReportingAPI
    {
        /// <summary>
        /// Assigned only by the constructor that takes the logger and security services, from the
        /// WebApiAuthenticationServerUrl setting. It is null when that key is absent or when the
        /// parameterless constructor is used.
        /// </summary>
        private readonly string _authenticationUrl;

        private readonly IViewModelService _vMService;

        private readonly string _queryUrl;

        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        /// <summary>
        /// The base type receives the logger, the security service, the SS.MarineAPI setting and
        /// the flag true. Every route below is relative with no host part, so the address has to
        /// come from this setting. AppSettings yields null for a missing key, so an absent setting
        /// is passed on as null rather than failing at this point.
        /// </summary>
        public SSMarineVoyageReportingAPI(ILoggerService loggerService, ISecurityService securityService)
          : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // Runs only after the base constructor has finished. A missing key leaves the field
            // null instead of throwing.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];

        }
              /// <summary>
              /// Chains implicitly to the base type's parameterless constructor, so neither
              /// configuration key is read here and _authenticationUrl stays null.
              /// </summary>
              public SSMarineVoyageReportingAPI()
        {            
        }

        #region Voyage Reporting
        /// <summary>
        /// Async method to get SeaPassage Event Header Details
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="spaId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<SeaPassageEventHeaderDetail></returns>
        public async Task<SeaPassageEventHeaderDetail> GetSeaPassageEventHeaderDetails(string vesselId, string spaId, CancellationToken token)
        {
            // The awaited call sits inside try so that a fault or cancellation from the returned
            // task is raised here and reaches the catch. Returning the task unawaited would let
            // those exceptions escape to the caller instead.
            try
            {
                // With vesselId "V1" and spaId "S1" this gives
                // api/V1/VoyageReporting/GetSeaPassageEventHeaderDetails?vesselId=V1&spaId=S1. A
                // null argument is formatted as an empty string, giving vesselId= with no value.
                string uri = string.Format("api/V1/VoyageReporting/GetSeaPassageEventHeaderDetails?vesselId={0}&spaId={1}", vesselId, spaId);
                // Uses the Get overload that takes the token first and the relative URI second.
                // The result is typed as a single SeaPassageEventHeaderDetail, not a list.
                return await Get<SeaPassageEventHeaderDetail>(token, uri);
            }
            catch (Exception ex)
            {
                // Any exception, including OperationCanceledException when token is cancelled,
                // ends here as null. Null from this method therefore covers both failure and
                // cancellation.
                return null;
            }
        }

        /// <summary>
        /// Async method to get PortCall Event Header Details
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="psfId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PortCallEventHeaderDetail></returns>
        public async Task<PortCallEventHeaderDetail> GetPortCallEventHeaderDetails(string vesselId, string psfId, CancellationToken token)
        {
            try
            {
                // Values are inserted verbatim with no URL encoding, so vesselId and psfId must
                // already be safe for a query string. For example, "V1" and "P1" give
                // ...?vesselId=V1&psfId=P1.
                string uri = string.Format("api/V1/VoyageReporting/GetPortCallEventHeaderDetails?vesselId={0}&psfId={1}", vesselId, psfId);
                // Mirrors the sea-passage header call, but it is keyed by psfId instead of spaId
                // and returns a PortCallEventHeaderDetail.
                return await Get<PortCallEventHeaderDetail>(token, uri);
            }
            catch (Exception ex)
            {
                // Same contract as the sea-passage header call: a fault or a cancelled token
                // returns null instead of throwing.
                return null;
            }
        }

        /// <summary>
        /// Async method to get Sea Passage Noon Synopsis Details
        /// </summary>
        /// <param name="posId">string</param>
        /// <param name="spaId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<SeaPassageNoonSynopsisDetail>></returns>
        public async Task<List<SeaPassageNoonSynopsisDetail>> GetSeaPassageNoonSynopsisDetails(string posId, string spaId, CancellationToken token)
        {
            try
            {
                // Keyed by posId together with spaId rather than by vessel. For example, posId "A"
                // and spaId "B" give ...?posId=A&spaId=B.
                string uri = string.Format("api/V1/VoyageReporting/GetSeaPassageNoonSynopsisDetails?posId={0}&spaId={1}", posId, spaId);
                return await Get<List<SeaPassageNoonSynopsisDetail>>(token, uri);
            }
            catch (Exception ex)
            {
                // Null here is distinct from an empty list, which only a successful Get can
                // return. A caller can therefore tell "no rows" from "call failed".
                return null;
            }
        }

        /// <summary>
        /// Async method to get Correction Tree List
        /// </summary>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<PosVesselCorrectionCategoryMappingDetail>></returns>
        public async Task<List<PosVesselCorrectionCategoryMappingDetail>> GetCorrectionCategoryTree(CancellationToken token)
        {
            try
            {
                // A fixed route with no query string, so nothing the caller passes, other than the
                // token, affects what is requested.
                string uri = "api/V1/VoyageReporting/GetCorrectionCategoryTree";
                // Passes the URI before the token, the opposite order to every other Get call in
                // this class, so it binds to the base overload with that parameter order.
                return await Get<List<PosVesselCorrectionCategoryMappingDetail>>(uri, token);
            }
            catch (Exception ex)
            {
                // A failed or cancelled fetch of the category tree yields null rather than an
                // empty tree.
                return null;
            }
        }

        /// <summary>
        /// Async method to get SeaPassage Noon report comments details
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="spaId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<NoonReportCommentDetail>> GetSeaPassageNoonReportCommentDetails(string posId, string spaId, CancellationToken token)
        {
            try
            {
                // Uses the same posId and spaId query pair as GetSeaPassageNoonSynopsisDetails,
                // but selects noon-report comments instead of synopsis rows.
                string uri = string.Format("api/V1/VoyageReporting/GetSeaPassageNoonReportCommentDetails?posId={0}&spaId={1}", posId, spaId);
                return await Get<List<NoonReportCommentDetail>>(token, uri);
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed to null as in the other calls; the caught exception is
                // not logged or rethrown in this method.
                return null;
            }
        }

        /// <summary>
        /// Async method to get Vessel applicable fuel details
        /// </summary>
        /// <param name="request">VesselApplicableFuelDetailsRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<VesselApplicableFuelDetailsResponse>></returns>
        public async Task<List<VesselApplicableFuelDetailsResponse>> GetVesselApplicableFuelDetails(VesselApplicableFuelDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Nothing is put in the route. All selection criteria travel inside the request
                // object.
                string uri = "api/V1/VoyageReporting/GetVesselApplicableFuelDetails";
                // The request object is handed to PostAsJSon as the payload. The generic arguments
                // list the response type first and the request type second, the order every post
                // in this class follows.
                return await PostAsJSon<List<VesselApplicableFuelDetailsResponse>, VesselApplicableFuelDetailsRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A failure returns null, not an empty fuel list.
                return null;
            }
        }

        /// <summary>
        /// Async method to get Event List For Voyage
        /// </summary>
        /// <param name="request">VoyageLandingPageRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<VoyageLandingPageDetails>></returns>
        public async Task<List<VoyageLandingPageDetails>> GetVoyageLandingPageDetail(VoyageLandingPageRequest request, CancellationToken token)
        {
            try
            {
                // Targets V4 of the controller, the only V4 route in this class. Changing the
                // number changes the route the server receives, and the request and response
                // shapes here must match that version.
                string uri = "api/V4/VoyageReporting/GetVoyageLandingPageDetail";
                // Returns the landing-page rows as a list of VoyageLandingPageDetails built from
                // the posted VoyageLandingPageRequest.
                return await PostAsJSon<List<VoyageLandingPageDetails>, VoyageLandingPageRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Async method to Update Future Events For Sea Passage
        /// </summary>
        /// <param name="request">UpdateFutureEventsForSeaPassageRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<bool></returns>
        public async Task<bool> UpdateFutureEventsForSeaPassage(UpdateFutureEventsForSeaPassageRequest request, CancellationToken token)
        {
            try
            {
                // The update is sent as a post whose body is the whole
                // UpdateFutureEventsForSeaPassageRequest.
                string uri = "api/V1/VoyageReporting/UpdateFutureEventsForSeaPassage";
                return await PostAsJSon<bool,UpdateFutureEventsForSeaPassageRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A bool result cannot carry null, so failure and cancellation come back as false.
                // That is the same value the server itself may send for an unsuccessful update.
                return false;
            }
        }

        /// <summary>
        /// Async method to Get Active Primary Charter Detail Of Vessel
        /// </summary>
        /// <param name="request">VesselPrimaryCharterDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<VesselPrimaryCharterDetailResponse></returns>
        public async Task<VesselPrimaryCharterDetailResponse> GetActivePrimaryCharterDetailOfVessel(VesselPrimaryCharterDetailRequest request, CancellationToken token)
        {
            try
            {
                // Although it only reads data, this call posts a request object instead of
                // formatting keys into a query string.
                string uri = "api/V1/VoyageReporting/GetActivePrimaryCharterDetailOfVessel";
                return await PostAsJSon<VesselPrimaryCharterDetailResponse, VesselPrimaryCharterDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means the call threw, including through cancellation. The return type
                // itself gives no "no charter found" value beyond what the server sends.
                return null;
            }
        }

        /// <summary>
        /// Async method to Delete CII Correction Activity
        /// </summary>
        /// <param name="request">DeleteCIICorrectionActivityRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<bool>></returns>
        public async Task<UpdateResponse<bool>> DeleteCIICorrectionActivity(DeleteCIICorrectionActivityRequest request, CancellationToken token)
        {
            try
            {
                // Deletion is requested by posting a DeleteCIICorrectionActivityRequest to a V1
                // route.
                string uri = "api/V1/VoyageReporting/DeleteCIICorrectionActivity";
                // The server's outcome arrives wrapped in UpdateResponse<bool>, which the caller
                // reads for success.
                return await PostAsJSon<UpdateResponse<bool>, DeleteCIICorrectionActivityRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Returns null rather than an UpdateResponse when anything throws, so callers must
                // null-check before reading the result.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get CII Cargo Discharge Setup Details
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<CIICargoDischargeSetupDetail>></returns>
        public async Task<List<CIICargoDischargeSetupDetail>> GetCIICargoDischargeSetupDetails(string vesselId, CancellationToken token)
        {
            try
            {
                // The only key is vesselId, placed verbatim into the query string. For example,
                // "V1" gives ...?vesselId=V1.
                string uri = string.Format("api/V1/VoyageReporting/GetCIICargoDischargeSetupDetails?vesselId={0}", vesselId);
                return await Get<List<CIICargoDischargeSetupDetail>>(token, uri);
            }
            catch (Exception ex)
            {
                // Null signals failure; an empty list can only come from a successful reply.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get CII Equipment List
        /// </summary>
        /// <param name="request">CIIEquipmentRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<CIIEquipmentResponse>></returns>
        public async Task<List<CIIEquipmentResponse>> GetCIIEquipmentList(CIIEquipmentRequest request, CancellationToken token)
        {
            try
            {
                // Posted rather than queried, so the equipment filter lives in
                // CIIEquipmentRequest.
                string uri = "api/V1/VoyageReporting/GetCIIEquipmentList";
                return await PostAsJSon<List<CIIEquipmentResponse>, CIIEquipmentRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Any exception, including cancellation, yields null instead of an equipment list.
                return null;
            }
        }

        /// <summary>
        /// Posts the request to the V2 route of SetConsiderForCIICorrection and returns the
        /// server's UpdateResponse&lt;bool&gt;. It returns null if building the route or the
        /// awaited post throws, cancellation included.
        /// </summary>
        public async Task<UpdateResponse<bool>> SetConsiderForCIICorrection(ConsiderForCIICorrectionRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V2/VoyageReporting/SetConsiderForCIICorrection";
                return await PostAsJSon<UpdateResponse<bool>, ConsiderForCIICorrectionRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null here means no response object exists. A successful call always yields
                // whatever UpdateResponse the server sent.
                return null;
            }
        }
        /// <summary>
        /// Async method to Save CII Cargo Discharge Setup Details
        /// </summary>
        /// <param name="request">SaveCIICargoDischargeSetupRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<SaveCIICargoDischargeSetupRequest>></returns>
        public async Task<UpdateResponse<SaveCIICargoDischargeSetupRequest>> SaveCIICargoDischargeSetupDetails(SaveCIICargoDischargeSetupRequest request, CancellationToken token)
        {
            try
            {
                // The setup is saved through a post whose body is the full
                // SaveCIICargoDischargeSetupRequest.
                string uri = "api/V1/VoyageReporting/SaveCIICargoDischargeSetupDetails";
                // The reply wraps the same SaveCIICargoDischargeSetupRequest type that was sent,
                // so the saved setup comes back in request form. GetCIICargoDischargeSetupDetails
                // reads setups as CIICargoDischargeSetupDetail items instead.
                return await PostAsJSon<UpdateResponse<SaveCIICargoDischargeSetupRequest>, SaveCIICargoDischargeSetupRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A failed save returns null. Callers cannot tell from null alone whether the save
                // reached the server.
                return null;
            }
        }

        /// <summary>
        /// Async method to validate Cargo Discharge
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<ValidateCargoDischargeResponse></returns>
        public async Task<ValidateCargoDischargeResponse> ValidateCargoDischarge(string vesselId, CancellationToken token)
        {
            try
            {
                // Validation is read with Get, keyed only by vesselId in the query string.
                string uri = string.Format("api/V1/VoyageReporting/ValidateCargoDischarge?vesselId={0}", vesselId);
                return await Get<ValidateCargoDischargeResponse>(token, uri);
            }
            catch (Exception ex)
            {
                // Null means the validation could not be obtained, which differs from a
                // ValidateCargoDischargeResponse the server returned.
                return null;
            }
        }

        /// <summary>
        /// Reads the extra CII calculation factors for one vessel through Get, with vesselId in the
        /// query string. It returns null when the call throws or is cancelled.
        /// </summary>
        public async Task<CIICalculationFactorsResponse> GetCIIExtraCalculationsFactors(string vesselId, CancellationToken token)
        {
            try
            {
                // For example, vesselId "V1" gives
                // api/V1/VoyageReporting/GetCIIExtraCalculationsFactors?vesselId=V1.
                string uri = string.Format("api/V1/VoyageReporting/GetCIIExtraCalculationsFactors?vesselId={0}", vesselId);
                return await Get<CIICalculationFactorsResponse>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Pending Digital Verification Vessel Confirmation
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<VoyageDigitalVerificationDetail></returns>
        public async Task<VoyageDigitalVerificationDetail> GetPendingDigitalVerificationVesselConfirmation(string vesselId, CancellationToken token)
        {
            try
            {
                // The vessel-side counterpart of the office confirmation call below. Both take
                // only vesselId and return a VoyageDigitalVerificationDetail, differing only in
                // route.
                string uri = string.Format("api/V1/VoyageReporting/GetPendingDigitalVerificationVesselConfirmation?vesselId={0}", vesselId);
                return await Get<VoyageDigitalVerificationDetail>(token, uri);
            }
            catch (Exception ex)
            {
                // Null covers both a failed call and a cancelled token.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Pending Digital Verification Office Confirmation
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<VoyageDigitalVerificationDetail></returns>
        public async Task<VoyageDigitalVerificationDetail> GetPendingDigitalVerificationOfficeConfirmation(string vesselId, CancellationToken token)
        {
            try
            {
                // Same shape as the vessel confirmation query above. Swapping the two routes would
                // silently return the other side's pending item, because both have the same type.
                string uri = string.Format("api/V1/VoyageReporting/GetPendingDigitalVerificationOfficeConfirmation?vesselId={0}", vesselId);
                return await Get<VoyageDigitalVerificationDetail>(token, uri);
            }
            catch (Exception ex)
            {
                // As with the vessel variant, exceptions become null.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Detail For Vessel Confirmation
        /// </summary>
        /// <param name="request">DigitalVerificationDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<DigitalVerificationDetailResponse>></returns>
        public async Task<List<DigitalVerificationDetailResponse>> GetDigitalVerificationDetailForVesselConfirmation(DigitalVerificationDetailRequest request, CancellationToken token)
        {
            try
            {
                // The detail for vessel confirmation is fetched with a post, since
                // DigitalVerificationDetailRequest carries the selection.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationDetailForVesselConfirmation";
                return await PostAsJSon<List<DigitalVerificationDetailResponse>, DigitalVerificationDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Returns null, not an empty list, on any exception.
                return null;
            }
        }

        /// <summary>
        /// Async method to Check for Events Enhanced Report Exists
        /// </summary>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<DigitalNoonVerificationComparisionData></returns>
        public async Task<DigitalNoonVerificationComparisionData> CheckDigitalVerificationEnhancedReportExists(CheckDigitalVerificationEnhancedReportExistsRequest request, CancellationToken token)
        {
            try
            {
                // string.Format with no arguments returns the text unchanged, so this is just the
                // constant V2 route. The text must contain no braces, or Format would treat them
                // as placeholders.
                string uri = string.Format("api/V2/VoyageReporting/CheckDigitalVerificationEnhancedReportExists");
                // The reply type is DigitalNoonVerificationComparisionData, taken as is from the
                // server for the posted check request.
                return await PostAsJSon<DigitalNoonVerificationComparisionData, CheckDigitalVerificationEnhancedReportExistsRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means the check failed to run, not that no enhanced report exists.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save Digital Verification Vessel Confirmation
        /// </summary>
        /// <param name="request">DigitalVerificationVesselConfirmationRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<bool>></returns>
        public async Task<UpdateResponse<bool>> SaveDigitalVerificationVesselConfirmation(DigitalVerificationVesselConfirmationRequest request, CancellationToken token)
        {
            try
            {
                // Saves the vessel confirmation by posting the full request. The office side is
                // saved through SaveDigitalVerificationOfficeConfirmation with its own request
                // type.
                string uri = "api/V1/VoyageReporting/SaveDigitalVerificationVesselConfirmation";
                return await PostAsJSon<UpdateResponse<bool>, DigitalVerificationVesselConfirmationRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Callers must null-check before reading the UpdateResponse<bool>.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Detail For Office Confirmation
        /// </summary>
        /// <param name="request">DigitalVerificationApprovalDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<DigitalVerificationApprovalDetailResponse></returns>
        public async Task<DigitalVerificationApprovalDetailResponse> GetDigitalVerificationDetailForOfficeConfirmation(DigitalVerificationApprovalDetailRequest request, CancellationToken token)
        {
            try
            {
                // The office view posts DigitalVerificationApprovalDetailRequest and gets a single
                // DigitalVerificationApprovalDetailResponse, whereas the vessel view returns a
                // list.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationDetailForOfficeConfirmation";
                return await PostAsJSon<DigitalVerificationApprovalDetailResponse, DigitalVerificationApprovalDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Any failure, including cancellation, yields null.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save Digital Verification Office Confirmation
        /// </summary>
        /// <param name="request">DigitalVerificationOfficeConfirmationRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<bool>></returns>
        public async Task<UpdateResponse<bool>> SaveDigitalVerificationOfficeConfirmation(DigitalVerificationOfficeConfirmationRequest request, CancellationToken token)
        {
            try
            {
                // Posts the office decision. The route differs from the vessel save only in its
                // Office suffix and request type.
                string uri = "api/V1/VoyageReporting/SaveDigitalVerificationOfficeConfirmation";
                return await PostAsJSon<UpdateResponse<bool>, DigitalVerificationOfficeConfirmationRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null signals that no UpdateResponse was received.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Fuel Consumption Detail For Acknowledge
        /// </summary>
        /// <param name="request">FuelConsumptionDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<FuelConsumptionDetailResponse>></returns>
        public async Task<List<FuelConsumptionDetailResponse>> GetFuelConsumptionDetailForAcknowledge(FuelConsumptionDetailRequest request, CancellationToken token)
        {
            try
            {
                // Fuel consumption for acknowledgement is selected by the posted
                // FuelConsumptionDetailRequest.
                string uri = "api/V1/VoyageReporting/GetFuelConsumptionDetailForAcknowledge";
                return await PostAsJSon<List<FuelConsumptionDetailResponse>, FuelConsumptionDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A thrown exception yields null rather than an empty consumption list.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Setup Details
        /// </summary>
        /// <param name="request">DigitalVerificationSetupRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<DigitalVerificationSetupResponse>></returns>
        public async Task<List<DigitalVerificationSetupResponse>> GetDigitalVerificationSetupDetails(DigitalVerificationSetupRequest request, CancellationToken token)
        {
            try
            {
                // Returns a list of DigitalVerificationSetupResponse, the same element type
                // SaveDigitalVerificationSetupDetails accepts. A loaded setup list can therefore
                // be edited and posted back without conversion.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationSetupDetails";
                return await PostAsJSon<List<DigitalVerificationSetupResponse>, DigitalVerificationSetupRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means the setup could not be read; an empty list means the server returned
                // no rows.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Event Verification Logs
        /// </summary>
        /// <param name="request">EventVerificationLogsRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<PosAuditLogDetailResponse>></returns>
        public async Task<List<PosAuditLogDetailResponse>> GetEventVerificationLogs(EventVerificationLogsRequest request, CancellationToken token)
        {
            try
            {
                // A constant V2 route passed through string.Format with no arguments, which
                // returns it unchanged.
                string uri = string.Format("api/V2/VoyageReporting/GetEventVerificationLogs");
                // Log entries come back as PosAuditLogDetailResponse items for the posted
                // EventVerificationLogsRequest.
                return await PostAsJSon<List<PosAuditLogDetailResponse>, EventVerificationLogsRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on any exception, cancellation included.
                return null;
            }
        }

        /// <summary>
        /// Async method to Validate Event Verification Crew Login
        /// </summary>
        /// <param name="request">ValidateEventVerificationCrewLoginRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<bool></returns>
        public async Task<bool> ValidateEventVerificationCrewLogin(ValidateEventVerificationCrewLoginRequest request, CancellationToken token)
        {
            try
            {
                // Crew login validation is posted so the request object, not the query string,
                // carries its fields.
                string uri = "api/V1/VoyageReporting/ValidateEventVerificationCrewLogin";
                return await PostAsJSon<bool,ValidateEventVerificationCrewLoginRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Failure maps to false, the same value as a rejected login. A caller gating
                // access on this result therefore also denies access when the call fails.
                return false;
            }
        }

        /// <summary>
        /// Async method to Get Event Verification Detail By DvrId
        /// </summary>
        /// <param name="request">EventVerificationDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<EventVerificationDetailResponse></returns>
        public async Task<EventVerificationDetailResponse> GetEventVerificationDetailByDvrId(EventVerificationDetailRequest request, CancellationToken token)
        {
            try
            {
                // Looks up a single verification by the key inside EventVerificationDetailRequest,
                // via a post.
                string uri = "api/V1/VoyageReporting/GetEventVerificationDetailByDvrId";
                return await PostAsJSon<EventVerificationDetailResponse, EventVerificationDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the lookup throws or is cancelled.
                return null;
            }
        }

        /// <summary>
        /// Posts a DigitalVerificationAcknowledgeReopenRequest to the V1 acknowledge-reopen route
        /// and returns the server's UpdateResponse&lt;bool&gt;. It returns null when the call
        /// throws or the token is cancelled.
        /// </summary>
        public async Task<UpdateResponse<bool>> DigitalVerificationAcknowledgeReopen(DigitalVerificationAcknowledgeReopenRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VoyageReporting/DigitalVerificationAcknowledgeReopen";
                return await PostAsJSon<UpdateResponse<bool>, DigitalVerificationAcknowledgeReopenRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Async method to Save Digital Verification Setup Details
        /// </summary>
        /// <param name="request">List<DigitalVerificationSetupResponse></param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<bool>></returns>
        public async Task<UpdateResponse<bool>> SaveDigitalVerificationSetupDetails(List<DigitalVerificationSetupResponse> request, CancellationToken token)
        {
            try
            {
                // The body is a list rather than a single object, so the whole setup list is sent
                // in one post.
                string uri = "api/V1/VoyageReporting/SaveDigitalVerificationSetupDetails";
                // The generic arguments put UpdateResponse<bool> first and the list type second,
                // matching the response-then-request order of the other posts.
                return await PostAsJSon<UpdateResponse<bool>, List<DigitalVerificationSetupResponse>>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A failed save yields null, not an UpdateResponse reporting failure.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Additional Events Details
        /// </summary>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<string></returns>
        public async Task<string> GetDigitalVerificationAdditionalEventDetails(CancellationToken token)
        {
            try
            {
                // A parameterless route read with Get.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationAdditionalEventDetails";
                // The result is typed as string, so the event details arrive as text rather than a
                // structured object.
                return await Get<string>(token, uri);
            }
            catch (Exception ex)
            {
                // Null here can mean a thrown exception. A string result leaves no separate value
                // to mark failure.
                return null;
            }
        }

        /// <summary>
        /// Reads the list of events applicable to digital verification from a fixed route with Get.
        /// It returns null on any exception or cancellation.
        /// </summary>
        public async Task<DigitalVerificationEventListResponse> GetDigitalVerificationApplicableEventList(CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationApplicableEventList";
                // Only the token varies between calls, so the same route is requested each time.
                return await Get<DigitalVerificationEventListResponse>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts ValidateDigitalVerificationRequest to check the limit for events without
        /// verification. It returns false when the call throws, the same value as a failed check.
        /// </summary>
        public async Task<bool> ValidateLimitForEventsWithoutVerification(ValidateDigitalVerificationRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VoyageReporting/ValidateLimitForEventsWithoutVerification";
                // The server's bool is returned as is when the post succeeds.
                return await PostAsJSon<bool,ValidateDigitalVerificationRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Data From Office
        /// </summary>
        /// <param name="request">DigitalVerificationOfficeDataRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<DigitalVerificationOfficeDataResponse></returns>
        public async Task<DigitalVerificationOfficeDataResponse> GetDigitalVerificationDataFromOffice(DigitalVerificationOfficeDataRequest request, CancellationToken token)
        {
            try
            {
                // Office data for verification is fetched by posting
                // DigitalVerificationOfficeDataRequest.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationDataFromOffice";
                return await PostAsJSon<DigitalVerificationOfficeDataResponse, DigitalVerificationOfficeDataRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the call fails or is cancelled.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Event Verification Tracker Data
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="dvrId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<EventVerificationTrackerDataResponse>></returns>
        public async Task<List<EventVerificationTrackerDataResponse>> GetEventVerificationTrackerData(string vesselId, string dvrId, CancellationToken token)
        {
            try
            {
                // Two keys go into the query string. For example, vesselId "V1" and dvrId "D1"
                // give ...?vesselId=V1&dvrId=D1.
                string uri = string.Format("api/V1/VoyageReporting/GetEventVerificationTrackerData?vesselId={0}&dvrId={1}", vesselId, dvrId);
                return await Get<List<EventVerificationTrackerDataResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                // Null, not an empty tracker list, on any exception.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Detail For Voyage Activities
        /// </summary>
        /// <param name="request">DigitalVerificationDetailForVoyageActivitiesRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>List<DigitalVerificationDetailForVoyageActivitiesResponse></returns>
        public async Task<List<DigitalVerificationDetailForVoyageActivitiesResponse>> GetDigitalVerificationDetailForVoyageActivities(DigitalVerificationDetailForVoyageActivitiesRequest request, CancellationToken token)
        {
            try
            {
                // Targets V2 of the controller. The request and response types here must match
                // that route's version.
                string uri = "api/V2/VoyageReporting/GetDigitalVerificationDetailForVoyageActivities";
                return await PostAsJSon<List<DigitalVerificationDetailForVoyageActivitiesResponse>, DigitalVerificationDetailForVoyageActivitiesRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Exceptions, cancellation included, become null.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Event Verification Previous Comments
        /// </summary>
        /// <param name="request">EventVerificationPreviousCommentsRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>List<EventVerificationPreviousCommentsResponse></returns>
        public async Task<List<EventVerificationPreviousCommentsResponse>> GetEventVerificationPreviousComments(EventVerificationPreviousCommentsRequest request, CancellationToken token)
        {
            try
            {
                // string.Format with no arguments leaves this constant V1 route unchanged.
                string uri = string.Format("api/V1/VoyageReporting/GetEventVerificationPreviousComments");
                return await PostAsJSon<List<EventVerificationPreviousCommentsResponse>, EventVerificationPreviousCommentsRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means the previous comments could not be fetched, not that none exist.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Verification Attribute Range For Sea Passage Noon
        /// </summary>
        /// <param name="request">GetVerificationAttributeRangeForSeaPassageNoonReq</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>List<DigitalVerificationDetailResponse></returns>
        public async Task<List<DigitalVerificationDetailResponse>> GetVerificationAttributeRangeForSeaPassageNoon(GetVerificationAttributeRangeForSeaPassageNoonReq request, CancellationToken token)
        {
            try
            {
                // Returns DigitalVerificationDetailResponse items, the same element type as
                // GetDigitalVerificationDetailForVesselConfirmation, but for sea-passage noon
                // attribute ranges.
                string uri = "api/V1/VoyageReporting/GetVerificationAttributeRangeForSeaPassageNoon";
                return await PostAsJSon<List<DigitalVerificationDetailResponse>, GetVerificationAttributeRangeForSeaPassageNoonReq>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on failure.
                return null;
            }
        }

        /// <summary>
        /// Async method to Check Auto Verification Of Event Possible
        /// </summary>
        /// <param name="vesselId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>bool</returns>
        public async Task<bool> CheckAutoVerificationOfEventPossible(string vesselId, CancellationToken token)
        {
            try
            {
                // Auto-verification possibility is read with Get, keyed only by vesselId. For
                // example, "V1" gives ...?vesselId=V1.
                string uri = string.Format("api/V1/VoyageReporting/CheckAutoVerificationOfEventPossible?vesselId={0}", vesselId);
                return await Get<bool>(token, uri);
            }
            catch (Exception ex)
            {
                // Failure gives false, so auto-verification is treated as not possible whenever
                // the call fails.
                return false;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Office Remarks Detail
        /// </summary>
        /// <param name="request">DigitalVerificationOfficeRemarksDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>DigitalVerificationOfficeRemarksDetailResponse</returns>
        public async Task<DigitalVerificationOfficeRemarksDetailResponse> GetDigitalVerificationOfficeRemarksDetail(DigitalVerificationOfficeRemarksDetailRequest request, CancellationToken token)
        {
            try
            {
                // Office remarks are fetched by posting
                // DigitalVerificationOfficeRemarksDetailRequest.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationOfficeRemarksDetail";
                return await PostAsJSon<DigitalVerificationOfficeRemarksDetailResponse, DigitalVerificationOfficeRemarksDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when anything throws.
                return null;
            }
        }
        #region ROB
        /// <summary>
        /// Async method to Get Fuel ROB Detail For Acknowledge
        /// </summary>
        /// <param name="request">FuelRobDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<FuelRobDetailResponse>></returns>
        public async Task<List<FuelRobDetailResponse>> GetFuelRobDetailForAcknowledge(FuelRobDetailRequest request, CancellationToken token)
        {
            try
            {
                // ROB detail for acknowledgement is selected by the posted FuelRobDetailRequest.
                // It parallels the fuel consumption call, with its own request and response types.
                string uri = "api/V1/VoyageReporting/GetFuelRobDetailForAcknowledge";
                return await PostAsJSon<List<FuelRobDetailResponse>, FuelRobDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null rather than an empty ROB list on failure.
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Async method to Get Voyage Verification History Details List Paged
        /// </summary>
        /// <param name="request">VoyageVerificationHistoryRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PagedResponse<List<VoyageVerificationHistoryResponse>>></returns>
        public async Task<PagedResponse<List<VoyageVerificationHistoryResponse>>> GetVoyageVerificationHistoryDetailsListPaged(VoyageVerificationHistoryRequest request, CancellationToken token)
        {
            try
            {
                // The reply is a PagedResponse wrapping a list, so paging settings travel in
                // VoyageVerificationHistoryRequest and page data comes back with the rows.
                string uri = "api/V1/VoyageReporting/GetVoyageVerificationHistoryDetailsListPaged";
                return await PostAsJSon<PagedResponse<List<VoyageVerificationHistoryResponse>>, VoyageVerificationHistoryRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A failure yields null, so there is neither a page nor rows to read.
                return null;
            }
        }        

        /// <summary>
        /// Async method to Get Awaiting Event Verification Office Approval List
        /// </summary>
        /// <param name="request">AwaitingEventVerificationOfficeApprovalRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PagedResponse<List<AwaitingEventVerificationOfficeApprovalResponse>>></returns>
        public async Task<PagedResponse<List<AwaitingEventVerificationOfficeApprovalResponse>>> GetAwaitingEventVerificationOfficeApprovalList(AwaitingEventVerificationOfficeApprovalRequest request, CancellationToken token)
        {
            try
            {
                // Paged like the history call. Both the page and its list arrive inside one
                // PagedResponse.
                string uri = "api/V1/VoyageReporting/GetAwaitingEventVerificationOfficeApprovalList";
                return await PostAsJSon<PagedResponse<List<AwaitingEventVerificationOfficeApprovalResponse>>, AwaitingEventVerificationOfficeApprovalRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the call throws or is cancelled.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Office Header Count
        /// </summary>
        /// <param name="request">DigitalVerificationOfficeHeaderRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<DigitalVerificationOfficeHeaderCountResponse></returns>
        public async Task<DigitalVerificationOfficeHeaderCountResponse> GetDigitalVerificationOfficeHeaderCount(DigitalVerificationOfficeHeaderRequest request, CancellationToken token)
        {
            try
            {
                // Header counts are returned as a single
                // DigitalVerificationOfficeHeaderCountResponse for the posted header request.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationOfficeHeaderCount";
                return await PostAsJSon<DigitalVerificationOfficeHeaderCountResponse, DigitalVerificationOfficeHeaderRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means no counts were obtained. Callers must not read a null result as zero
                // counts.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save Digital Verification Dashboard Office Confirmation
        /// </summary>
        /// <param name="request">SaveDigitalVerificationDashboardOfficeConfirmationRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<bool>></returns>
        public async Task<UpdateResponse<bool>> SaveDigitalVerificationDashboardOfficeConfirmation(SaveDigitalVerificationDashboardOfficeConfirmationRequest request, CancellationToken token)
        {
            try
            {
                // The dashboard office confirmation is saved through its own route and request
                // type, separate from SaveDigitalVerificationOfficeConfirmation.
                string uri = "api/V1/VoyageReporting/SaveDigitalVerificationDashboardOfficeConfirmation";
                return await PostAsJSon<UpdateResponse<bool>, SaveDigitalVerificationDashboardOfficeConfirmationRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Callers must null-check the UpdateResponse<bool>.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Dashboard All Details
        /// </summary>
        /// <param name="request">DigitalVerificationDashboardAllDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<DigitalVerificationDashboardAllDetailResponse>></returns>
        public async Task<List<DigitalVerificationDashboardAllDetailResponse>> GetDigitalVerificationDashboardAllDetails(DigitalVerificationDashboardAllDetailRequest request, CancellationToken token)
        {
            try
            {
                // The All variant has its own request and response types, distinct from
                // GetDigitalVerificationDashboardDetails below.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationDashboardAllDetails";
                return await PostAsJSon<List<DigitalVerificationDashboardAllDetailResponse>, DigitalVerificationDashboardAllDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on any exception.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Dashboard Details
        /// </summary>
        /// <param name="request">DigitalVerificationDashboardDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<DigitalVerificationDashboardDetailResponse>></returns>
        public async Task<List<DigitalVerificationDashboardDetailResponse>> GetDigitalVerificationDashboardDetails(DigitalVerificationDashboardDetailRequest request, CancellationToken token)
        {
            try
            {
                // Returns DigitalVerificationDashboardDetailResponse items for the posted
                // DigitalVerificationDashboardDetailRequest.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationDashboardDetails";
                return await PostAsJSon<List<DigitalVerificationDashboardDetailResponse>, DigitalVerificationDashboardDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null, not an empty list, when the call fails.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Digital Verification Pending For Submission Events
        /// </summary>
        /// <param name="request">DigitalVerificationPendingForSubmissionRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PagedResponse<List<DigitalVerificationPendingForSubmissionResponse>>></returns>
        public async Task<PagedResponse<List<DigitalVerificationPendingForSubmissionResponse>>> GetDigitalVerificationPendingForSubmissionEvents(DigitalVerificationPendingForSubmissionRequest request, CancellationToken token)
        {
            try
            {
                // Pending submissions come back paged inside PagedResponse.
                string uri = "api/V1/VoyageReporting/GetDigitalVerificationPendingForSubmissionEvents";
                return await PostAsJSon<PagedResponse<List<DigitalVerificationPendingForSubmissionResponse>>, DigitalVerificationPendingForSubmissionRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on failure or cancellation.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Daughter Craft Launch-Return Log
        /// </summary>
        /// <param name="request">DaughterCraftLaunchReturnLogRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PagedResponse<List<DaughterCraftLaunchReturnLogResponse>>></returns>
        public async Task<PagedResponse<List<DaughterCraftLaunchReturnLogResponse>>> GetDaughterCraftLaunchReturnLog(DaughterCraftLaunchReturnLogRequest request, CancellationToken token)
        {
            try
            {
                // The launch and return log is paged, so the paging criteria belong in
                // DaughterCraftLaunchReturnLogRequest.
                string uri = "api/V1/VoyageReporting/GetDaughterCraftLaunchReturnLog";
                return await PostAsJSon<PagedResponse<List<DaughterCraftLaunchReturnLogResponse>>, DaughterCraftLaunchReturnLogRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when anything throws.
                return null;
            }
        }        

        
        /// <summary>
        /// Async method to Get Last Launch Log For Edit
        /// </summary>
        /// <param name="request">GetLaunchReturnDetailsForEditRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<DaughterLaunchReturnDetailsRequest></returns>
        public async Task<DaughterLaunchReturnDetailsRequest> GetLaunchReturnDetailsForEdit(GetLaunchReturnDetailsForEditRequest request, CancellationToken token)
        {
            try
            {
                // The reply is a DaughterLaunchReturnDetailsRequest, the type
                // SaveDaughterLaunchReturnDetails posts. Data loaded for editing can therefore be
                // changed and sent straight back.
                string uri = "api/V1/VoyageReporting/GetLaunchReturnDetailsForEdit";
                return await PostAsJSon<DaughterLaunchReturnDetailsRequest, GetLaunchReturnDetailsForEditRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the edit data cannot be fetched.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Last Launch Log For Edit
        /// </summary>
        /// <param name="request">GetLastLaunchDetailsRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<DaughterLaunchReturnDetailsRequest></returns>
        public async Task<DaughterLaunchReturnDetailsRequest> GetDaughterLastLaunchDetails(GetLastLaunchDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Also yields a DaughterLaunchReturnDetailsRequest, here for the last launch,
                // selected by GetLastLaunchDetailsRequest.
                string uri = "api/V1/VoyageReporting/GetDaughterLastLaunchDetails";
                return await PostAsJSon<DaughterLaunchReturnDetailsRequest, GetLastLaunchDetailsRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on any exception.
                return null;
            }
        }

        /// <summary>
        /// Async method to Delete Daughter Launch Return Event
        /// </summary>
        /// <param name="pdlId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<bool>></returns>
        public async Task<UpdateResponse<bool>> DeleteDaughterLaunchReturnEvent(string pdlId, CancellationToken token)
        {
            try
            {
                // The delete is requested through Get, with the pdlId placed verbatim in the query
                // string. For example, "L1" gives ...?pdlId=L1.
                string uri = string.Format("api/V1/VoyageReporting/DeleteDaughterLaunchReturnEvent?pdlId={0}", pdlId);
                // The outcome comes back as UpdateResponse<bool> even though the verb used is Get.
                return await Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception ex)
            {
                // Null means no outcome was received, so whether the delete happened is unknown to
                // the caller.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save Daughter Launch And Return Details
        /// </summary>
        /// <param name="request">DaughterLaunchReturnDetailsRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<bool>></returns>
        public async Task<UpdateResponse<bool>> SaveDaughterLaunchReturnDetails(DaughterLaunchReturnDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Saves launch and return details by posting the same type that the edit and
                // last-launch reads return.
                string uri = "api/V1/VoyageReporting/SaveDaughterLaunchReturnDetails";
                return await PostAsJSon<UpdateResponse<bool>, DaughterLaunchReturnDetailsRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the save throws or is cancelled.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save Shore Power Event Details
        /// </summary>
        /// <param name="request">ShorePowerDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<ShorePowerDetailRequest>></returns>
        public async Task<UpdateResponse<ShorePowerDetailRequest>> SaveShorePowerEventDetails(ShorePowerDetailRequest request, CancellationToken token)
        {
            try
            {
                // The reply wraps ShorePowerDetailRequest, the same type that was posted, so the
                // saved shore-power data comes back in request form.
                string uri = "api/V1/VoyageReporting/SaveShorePowerEventDetails";
                return await PostAsJSon<UpdateResponse<ShorePowerDetailRequest>, ShorePowerDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Callers must null-check before reading the UpdateResponse.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Shore Power Event Details
        /// </summary>
        /// <param name="request">ShorePowerDetailRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<ShorePowerDetailRequest></returns>
        public async Task<ShorePowerDetailRequest> GetShorePowerEventDetails(ShorePowerDetailRequest request, CancellationToken token)
        {
            try
            {
                // Posts a ShorePowerDetailRequest and receives the same type back, filled in by
                // the server.
                string uri = "api/V1/VoyageReporting/GetShorePowerEventDetails";
                return await PostAsJSon<ShorePowerDetailRequest, ShorePowerDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the read fails.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get SeaPassageEventDetail
        /// </summary>
        /// <param name="request">SeaPassageEventRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<SeaPassageEventDetail></returns>
        public async Task<SeaPassageEventDetail> GetSeaPassageEventDetails(SeaPassageEventRequest request, CancellationToken token)
        {
            try
            {
                // Returns a SeaPassageEventDetail, the type SaveSeaPassageEventDetails accepts, so
                // an event can be loaded, edited and saved back.
                string uri = "api/V1/VoyageReporting/GetSeaPassageEventDetails";
                return await PostAsJSon<SeaPassageEventDetail, SeaPassageEventRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on any exception.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get SeaPassageEventDetail
        /// </summary>
        /// <param name="request">SeaPassageEventRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<SeaPassageEventDetail></returns>
        public async Task<SeaPassageEventDetail> GetSeaPassagePrevEventROBDetails(SeaPassageEventRequest request, CancellationToken token)
        {
            try
            {
                // Same request and response types as GetSeaPassageEventDetails; only the route
                // differs, here the one for the previous event's ROB.
                string uri = "api/V1/VoyageReporting/GetSeaPassagePrevEventROBDetails";
                return await PostAsJSon<SeaPassageEventDetail, SeaPassageEventRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the call fails.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save SeaPassage Event Details
        /// </summary>
        /// <param name="request">SeaPassageEventDetail</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<SeaPassageEventDetail>></returns>
        public async Task<UpdateResponse<SeaPassageEventDetail>> SaveSeaPassageEventDetails(SeaPassageEventDetail request, CancellationToken token)
        {
            try
            {
                // Posts the full SeaPassageEventDetail, and the reply wraps the same type.
                string uri = "api/V1/VoyageReporting/SaveSeaPassageEventDetails";
                return await PostAsJSon<UpdateResponse<SeaPassageEventDetail>, SeaPassageEventDetail>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means no UpdateResponse was received.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Events With Missing ICON
        /// </summary>
        /// <param name="request">LCVMissingIconRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>List<LCVMissingIconResponse></returns>
        public async Task<List<LCVMissingIconResponse>> GetPosActivityLCVMissingIcon(LCVMissingIconRequest request, CancellationToken token)
        {
            try
            {
                // Missing-icon events are listed for the posted LCVMissingIconRequest.
                string uri = "api/V1/VoyageReporting/GetPosActivityLCVMissingIcon";
                return await PostAsJSon<List<LCVMissingIconResponse>, LCVMissingIconRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null rather than an empty list on failure.
                return null;
            }
        }

        /// <summary>
        /// Async method to Check If Voyage Is In ICE Condition
        /// </summary>
        /// <param name="request">SeaPassageEventRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<SeaPassageEventDetail></returns>
        public async Task<SeaPassageEventDetail> CheckForVoyageInIceCondition(SeaPassageEventRequest request, CancellationToken token)
        {
            try
            {
                // The route text differs from the method name. The string must stay exactly as the
                // server expects, since the method name plays no part in the request.
                string uri = "api/V1/VoyageReporting/CheckForVoayageInIceCondition";
                // Reuses the SeaPassageEventRequest and SeaPassageEventDetail pair of the
                // sea-passage event calls.
                return await PostAsJSon<SeaPassageEventDetail, SeaPassageEventRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on any exception.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get PortCallEventDetail
        /// </summary>
        /// <param name="request">SeaPassageEventRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PortCallEventDetail></returns>
        public async Task<PortCallEventDetail> GetPortCallEventDetails(SeaPassageEventRequest request, CancellationToken token)
        {
            try
            {
                // The port-call read posts a SeaPassageEventRequest, the same request type the
                // sea-passage reads use, and returns a PortCallEventDetail.
                string uri = "api/V1/VoyageReporting/GetPortCallEventDetails";
                // The returned PortCallEventDetail is the type SavePortCallEventDetails accepts.
                return await PostAsJSon<PortCallEventDetail, SeaPassageEventRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the call throws or is cancelled.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save PortCall Event Details
        /// </summary>
        /// <param name="request">PortCallEventDetail</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<PortCallEventDetail>></returns>
        public async Task<UpdateResponse<PortCallEventDetail>> SavePortCallEventDetails(PortCallEventDetail request, CancellationToken token)
        {
            try
            {
                // Posts the full PortCallEventDetail; the reply wraps the same type.
                string uri = "api/V1/VoyageReporting/SavePortCallEventDetails";
                return await PostAsJSon<UpdateResponse<PortCallEventDetail>, PortCallEventDetail>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Callers must null-check the UpdateResponse.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Sea Passage Event Type List
        /// </summary>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<PosActivityTypeDetail>></returns>
        public async Task<List<PosActivityTypeDetail>> GetSeaPassageEventTypeList(CancellationToken token)
        {
            try
            {
                // A fixed route read with Get, returning PosActivityTypeDetail items.
                string uri = "api/V1/VoyageReporting/GetSeaPassageEventTypeList";
                return await Get<List<PosActivityTypeDetail>>(token, uri);
            }
            catch (Exception ex)
            {
                // Null when the list cannot be fetched.
                return null;
            }
        }

        /// <summary>
        /// Async method to Get Charter History
        /// </summary>
        /// <param name="charterId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<PosCharterHistory>></returns>
        public async Task<List<PosCharterHistory>> GetCharterHistory(string charterId, CancellationToken token)
        {
            try
            {
                // Keyed by charterId in the query string. For example, "C1" gives
                // ...?charterId=C1.
                string uri = string.Format("api/V1/VoyageReporting/GetCharterHistory?charterId={0}", charterId);
                return await Get<List<PosCharterHistory>>(token, uri);
            }
            catch (Exception ex)
            {
                // Null, not an empty history, on failure.
                return null;
            }
         }

        /// <summary>
        /// Async method to get Pos External Mapping Detail
        /// </summary>
        /// <param name="request">PosExternalMappingRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<PosExternalMappingDetails>></returns>
        public async Task<List<PosExternalMappingDetails>> GetPosExternalMapping(PosExternalMappingRequest request, CancellationToken token)
        {
            try
            {
                // External mappings are selected by the posted PosExternalMappingRequest.
                string uri = "api/V1/VoyageReporting/GetPosExternalMapping";
                return await PostAsJSon<List<PosExternalMappingDetails>, PosExternalMappingRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when anything throws.
                return null;
            }
        }


        /// <summary>
        /// Async method to Get PosListDetails
        /// </summary>
        /// <param name="request">PosListRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PosListDetails></returns>
        public async Task<PoslistDetails> GetPosListByVesselAndPosId(PoslistRequest request, CancellationToken token)
        {
            try
            {
                // The same PoslistRequest type is also posted by SavePortCallLocationActivity.
                // This call reads a single PoslistDetails.
                string uri = "api/V1/VoyageReporting/GetPosListByVesselAndPosId";
                return await PostAsJSon<PoslistDetails, PoslistRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null when the lookup fails.
                return null;
            }
        }
        /// <summary>
        /// Async method to Get PosSeaPassageList
        /// </summary>
        /// <param name="request">PosSeaPassageRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<List<PosseapassageDetails>></returns>
        public async Task<List<PosseapassageDetails>> GetPosSeaPassageList(PosseapassageRequest request, CancellationToken token)
        {
            try
            {
                // Sea-passage rows come back as PosseapassageDetails, the same type
                // GetLastSeaPassageActivity returns singly.
                string uri = "api/V1/VoyageReporting/GetPosSeaPassageList";
                return await PostAsJSon<List<PosseapassageDetails>, PosseapassageRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null on failure or cancellation.
                return null;
            }
        }

        /// <summary>
        /// Posts a CharterRequest to the V1 charter-details route and returns the single
        /// CharterDetails it yields. It returns null when the call throws or the token is
        /// cancelled.
        /// </summary>
        public async Task<CharterDetails> GetCharterDetailsByCmpIdAndVessel(CharterRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VoyageReporting/GetCharterDetailsByCmpIdAndVessel";
                return await PostAsJSon<CharterDetails, CharterRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means the charter details could not be fetched.
                return null;
            }
        }
        /// <summary>
        /// Async method to Get Last Sea Passage Activity
        /// </summary>
        /// <param name="positionListId">string</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<PosseapassageDetails></returns>
        public async Task<PosseapassageDetails> GetLastSeaPassageActivity(string positionListId, CancellationToken token)
        {
            try
            {
                // Keyed by positionListId in the query string. For example, "P1" gives
                // ...?positionListId=P1.
                string uri = string.Format("api/V1/VoyageReporting/GetLastSeaPassageActivity?positionListId={0}", positionListId);
                return await Get<PosseapassageDetails>(token, uri);
            }
            catch (Exception ex)
            {
                // Null when the call throws, as well as whenever the reply itself carries no
                // activity.
                return null;
            }
        }

        /// <summary>
        /// Async method to Save Port Call Location Activity
        /// </summary>
        /// <param name="request">PoslistRequest</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task<UpdateResponse<PoslistDetails>></returns>
        public async Task<UpdateResponse<PoslistDetails>> SavePortCallLocationActivity(PoslistRequest request, CancellationToken token)
        {
            try
            {
                // Saves a port-call location activity by posting a PoslistRequest. The reply wraps
                // PoslistDetails, the type GetPosListByVesselAndPosId reads.
                string uri = "api/V1/VoyageReporting/SavePortCallLocationActivity";
                return await PostAsJSon<UpdateResponse<PoslistDetails>, PoslistRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null means no UpdateResponse was received.
                return null;
            }
        }

        /// <summary>
        /// Posts a PosListSpecificRequest and returns a list of PosSpecificEventListResponse items
        /// for ice events. It returns null on any exception, cancellation included.
        /// </summary>
        public async Task<List<PosSpecificEventListResponse>> GetIceEventListCountForActivity(PosListSpecificRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VoyageReporting/GetIceEventListCountForActivity";
                return await PostAsJSon<List<PosSpecificEventListResponse>, PosListSpecificRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // Null here rather than an empty list, so callers can tell a failed call from a
                // reply with no ice events.
                return null;
            }
        }
        #endregion
    }
}
