/*
 * Declares the asynchronous contract callers use to read and save voyage reporting data: sea
 * passages, port calls, CII correction setup, digital verification, daughter craft launches, shore
 * power and position lists. Every operation returns a Task and takes a CancellationToken as its
 * last parameter, so a pending call can be abandoned. Reads take either raw string identifiers or
 * a dedicated request object. Most saves return an UpdateResponse whose generic argument is bool
 * or a detail type. The interface holds no state and declares no call order, so any sequencing
 * lives in the callers.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Several methods below take two string identifiers side by side. The compiler cannot catch
    /// swapped arguments, so keep the declared order when calling or changing them.
    /// </summary>
    public interface ISSMarineVoyageReportingAPI
    {

        /// <summary>
        /// Keyed by vesselId then spaId, while the noon methods on the next lines take posId then
        /// spaId. A caller moving between them must pass a different first identifier.
        /// </summary>
        Task<SeaPassageEventHeaderDetail> GetSeaPassageEventHeaderDetails(string vesselId, string spaId, CancellationToken token);
        Task<List<SeaPassageNoonSynopsisDetail>> GetSeaPassageNoonSynopsisDetails(string posId, string spaId, CancellationToken token);
        Task<PortCallEventHeaderDetail> GetPortCallEventHeaderDetails(string vesselId, string psfId, CancellationToken token);
        /// <summary>
        /// Same parameter shape as GetSeaPassageNoonSynopsisDetails, so one posId and spaId pair
        /// can drive both the synopsis read and the comment read.
        /// </summary>
        Task<List<NoonReportCommentDetail>> GetSeaPassageNoonReportCommentDetails(string posId, string spaId, CancellationToken token);
        Task<List<VesselApplicableFuelDetailsResponse>> GetVesselApplicableFuelDetails(VesselApplicableFuelDetailsRequest request, CancellationToken token);
        Task<List<VoyageLandingPageDetails>> GetVoyageLandingPageDetail(VoyageLandingPageRequest request, CancellationToken token);
        Task<bool> UpdateFutureEventsForSeaPassage(UpdateFutureEventsForSeaPassageRequest request, CancellationToken token);
        Task<VesselPrimaryCharterDetailResponse> GetActivePrimaryCharterDetailOfVessel(VesselPrimaryCharterDetailRequest request, CancellationToken token);

        // CII
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteCIICorrectionActivity(DeleteCIICorrectionActivityRequest request, CancellationToken token);
        /// <summary>
        /// Returns the setup as a list for one vessel. SaveCIICargoDischargeSetupDetails then
        /// writes a single request object, not this list.
        /// </summary>
        Task<List<CIICargoDischargeSetupDetail>> GetCIICargoDischargeSetupDetails(string vesselId, CancellationToken token);
        Task<List<CIIEquipmentResponse>> GetCIIEquipmentList(CIIEquipmentRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SetConsiderForCIICorrection(ConsiderForCIICorrectionRequest request, CancellationToken token);
        Task<ValidateCargoDischargeResponse> ValidateCargoDischarge(string vesselId, CancellationToken token);
        /// <summary>
        /// The partly qualified name resolves through the enclosing EvraTo.Framework.Common
        /// namespace to EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer, which is not
        /// among the using directives.
        /// </summary>
        Task<Model.Marine.Maintainer.CIIMaintainer.CIICalculationFactorsResponse> GetCIIExtraCalculationsFactors(string vesselId, CancellationToken token);
        /// <summary>
        /// The UpdateResponse carries the request type back, so a caller receives the saved setup
        /// in the same shape it sent.
        /// </summary>
        Task<UpdateResponse<SaveCIICargoDischargeSetupRequest>> SaveCIICargoDischargeSetupDetails(SaveCIICargoDischargeSetupRequest request, CancellationToken token);
        /// <summary>
        /// Takes no filter, only the token, so the result is not scoped to a vessel by any
        /// argument.
        /// </summary>
        Task<List<PosVesselCorrectionCategoryMappingDetail>> GetCorrectionCategoryTree(CancellationToken token);

        // Digital Verification
        Task<VoyageDigitalVerificationDetail> GetPendingDigitalVerificationVesselConfirmation(string vesselId, CancellationToken token);
        Task<VoyageDigitalVerificationDetail> GetPendingDigitalVerificationOfficeConfirmation(string vesselId, CancellationToken token);
        Task<List<DigitalVerificationDetailResponse>> GetDigitalVerificationDetailForVesselConfirmation(DigitalVerificationDetailRequest request, CancellationToken token);
        Task<DigitalNoonVerificationComparisionData> CheckDigitalVerificationEnhancedReportExists(CheckDigitalVerificationEnhancedReportExistsRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveDigitalVerificationVesselConfirmation(DigitalVerificationVesselConfirmationRequest request, CancellationToken token);
        Task<DigitalVerificationApprovalDetailResponse> GetDigitalVerificationDetailForOfficeConfirmation(DigitalVerificationApprovalDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveDigitalVerificationOfficeConfirmation(DigitalVerificationOfficeConfirmationRequest request, CancellationToken token);
        Task<List<FuelConsumptionDetailResponse>> GetFuelConsumptionDetailForAcknowledge(FuelConsumptionDetailRequest request, CancellationToken token);
        Task<List<DigitalVerificationSetupResponse>> GetDigitalVerificationSetupDetails(DigitalVerificationSetupRequest request, CancellationToken token);
        Task<List<PosAuditLogDetailResponse>> GetEventVerificationLogs(EventVerificationLogsRequest request, CancellationToken token);
        /// <summary>
        /// Answers with a plain bool. The signature does not say whether a failed check and a
        /// failed call can be told apart.
        /// </summary>
        Task<bool> ValidateEventVerificationCrewLogin(ValidateEventVerificationCrewLoginRequest request, CancellationToken token);
        Task<EventVerificationDetailResponse> GetEventVerificationDetailByDvrId(EventVerificationDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DigitalVerificationAcknowledgeReopen(DigitalVerificationAcknowledgeReopenRequest request, CancellationToken token);
        /// <summary>
        /// Accepts the same List&lt;DigitalVerificationSetupResponse&gt; that
        /// GetDigitalVerificationSetupDetails returns, so an edited read result can be passed
        /// straight back.
        /// </summary>
        Task<UpdateResponse<bool>> SaveDigitalVerificationSetupDetails(List<DigitalVerificationSetupResponse> request, CancellationToken token);
        /// <summary>
        /// Returns an untyped string. Any structure in it is not declared here, so callers parse it
        /// on their own terms.
        /// </summary>
        Task<string> GetDigitalVerificationAdditionalEventDetails(CancellationToken token);
        Task<DigitalVerificationEventListResponse> GetDigitalVerificationApplicableEventList(CancellationToken token);
        Task<bool> ValidateLimitForEventsWithoutVerification(ValidateDigitalVerificationRequest request, CancellationToken token);
        Task<DigitalVerificationOfficeDataResponse> GetDigitalVerificationDataFromOffice(DigitalVerificationOfficeDataRequest request, CancellationToken token);
        Task<List<EventVerificationTrackerDataResponse>> GetEventVerificationTrackerData(string vesselId, string dvrId, CancellationToken token);
        Task<List<DigitalVerificationDetailForVoyageActivitiesResponse>> GetDigitalVerificationDetailForVoyageActivities(DigitalVerificationDetailForVoyageActivitiesRequest request, CancellationToken token);
        Task<List<DigitalVerificationDashboardAllDetailResponse>> GetDigitalVerificationDashboardAllDetails(DigitalVerificationDashboardAllDetailRequest request, CancellationToken token);
        Task<List<DigitalVerificationDashboardDetailResponse>> GetDigitalVerificationDashboardDetails(DigitalVerificationDashboardDetailRequest request, CancellationToken token);
        Task<List<EventVerificationPreviousCommentsResponse>> GetEventVerificationPreviousComments(EventVerificationPreviousCommentsRequest request, CancellationToken token);
        Task<List<DigitalVerificationDetailResponse>> GetVerificationAttributeRangeForSeaPassageNoon(GetVerificationAttributeRangeForSeaPassageNoonReq request, CancellationToken token);
        /// <summary>
        /// Takes only a vesselId, unlike ValidateLimitForEventsWithoutVerification, which needs a
        /// full request object.
        /// </summary>
        Task<bool> CheckAutoVerificationOfEventPossible(string vesselId, CancellationToken token);
        Task<DigitalVerificationOfficeRemarksDetailResponse> GetDigitalVerificationOfficeRemarksDetail(DigitalVerificationOfficeRemarksDetailRequest request, CancellationToken token);
        Task<List<FuelRobDetailResponse>> GetFuelRobDetailForAcknowledge(FuelRobDetailRequest request, CancellationToken token);
        /// <summary>
        /// PagedResponse wraps the list, so a caller reads one page per call and requests further
        /// pages through the request object.
        /// </summary>
        Task<PagedResponse<List<VoyageVerificationHistoryResponse>>> GetVoyageVerificationHistoryDetailsListPaged(VoyageVerificationHistoryRequest request, CancellationToken token);
        Task<PagedResponse<List<AwaitingEventVerificationOfficeApprovalResponse>>> GetAwaitingEventVerificationOfficeApprovalList(AwaitingEventVerificationOfficeApprovalRequest request, CancellationToken token);
        Task<DigitalVerificationOfficeHeaderCountResponse> GetDigitalVerificationOfficeHeaderCount(DigitalVerificationOfficeHeaderRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveDigitalVerificationDashboardOfficeConfirmation(SaveDigitalVerificationDashboardOfficeConfirmationRequest request, CancellationToken token);
        Task<PagedResponse<List<DigitalVerificationPendingForSubmissionResponse>>> GetDigitalVerificationPendingForSubmissionEvents(DigitalVerificationPendingForSubmissionRequest request, CancellationToken token);

        // Daughter Craft Launch Return
        Task<PagedResponse<List<DaughterCraftLaunchReturnLogResponse>>> GetDaughterCraftLaunchReturnLog(DaughterCraftLaunchReturnLogRequest request, CancellationToken token);
        /// <summary>
        /// Returns the same DaughterLaunchReturnDetailsRequest type that
        /// SaveDaughterLaunchReturnDetails accepts, so an edit screen can load, change and save one
        /// object.
        /// </summary>
        Task<DaughterLaunchReturnDetailsRequest> GetLaunchReturnDetailsForEdit(GetLaunchReturnDetailsForEditRequest request, CancellationToken token);
        Task<DaughterLaunchReturnDetailsRequest> GetDaughterLastLaunchDetails(GetLastLaunchDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Deletes by a bare pdlId string rather than a request object.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteDaughterLaunchReturnEvent(string pdlId, CancellationToken token);
        Task<UpdateResponse<bool>> SaveDaughterLaunchReturnDetails(DaughterLaunchReturnDetailsRequest request, CancellationToken token);

        // Shore Power
        Task<UpdateResponse<ShorePowerDetailRequest>> SaveShorePowerEventDetails(ShorePowerDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes and returns ShorePowerDetailRequest, and the save above echoes that type inside
        /// its UpdateResponse, so a single object serves both lookup and save.
        /// </summary>
        Task<ShorePowerDetailRequest> GetShorePowerEventDetails(ShorePowerDetailRequest request, CancellationToken token);

        /// <summary>
        /// SeaPassageEventRequest is shared by this read, the previous-ROB read, the ice-condition
        /// check and GetPortCallEventDetails. A change to that type affects all four.
        /// </summary>
        Task<SeaPassageEventDetail> GetSeaPassageEventDetails(SeaPassageEventRequest request, CancellationToken token);
        Task<SeaPassageEventDetail> GetSeaPassagePrevEventROBDetails(SeaPassageEventRequest request, CancellationToken token);
        /// <summary>
        /// Returns the saved detail inside the UpdateResponse, in the same type that was passed in.
        /// </summary>
        Task<UpdateResponse<SeaPassageEventDetail>> SaveSeaPassageEventDetails(SeaPassageEventDetail request, CancellationToken token);
        Task<List<LCVMissingIconResponse>> GetPosActivityLCVMissingIcon(LCVMissingIconRequest request, CancellationToken token);
        Task<SeaPassageEventDetail> CheckForVoyageInIceCondition(SeaPassageEventRequest request, CancellationToken token);

        Task<PortCallEventDetail> GetPortCallEventDetails(SeaPassageEventRequest request, CancellationToken token);
        /// <summary>
        /// Mirrors SaveSeaPassageEventDetails for port calls, echoing PortCallEventDetail.
        /// </summary>
        Task<UpdateResponse<PortCallEventDetail>> SavePortCallEventDetails(PortCallEventDetail request, CancellationToken token);

        /// <summary>
        /// Takes no arguments besides the token, so the list is not narrowed by vessel or passage.
        /// </summary>
        Task<List<PosActivityTypeDetail>> GetSeaPassageEventTypeList(CancellationToken token);

        Task<List<PosCharterHistory>> GetCharterHistory(string charterId, CancellationToken token);

        Task<List<PosExternalMappingDetails>> GetPosExternalMapping(PosExternalMappingRequest request, CancellationToken token);

        /// <summary>
        /// Returns a single PoslistDetails, the same type SavePortCallLocationActivity wraps in its
        /// UpdateResponse.
        /// </summary>
        Task<PoslistDetails> GetPosListByVesselAndPosId(PoslistRequest request, CancellationToken token);

        Task<List<PosseapassageDetails>> GetPosSeaPassageList(PosseapassageRequest request, CancellationToken token);

        Task<CharterDetails> GetCharterDetailsByCmpIdAndVessel(CharterRequest request, CancellationToken token);

        /// <summary>
        /// Keyed by a single position list id and returns one PosseapassageDetails rather than the
        /// list that GetPosSeaPassageList yields.
        /// </summary>
        Task<PosseapassageDetails> GetLastSeaPassageActivity(string positionListId, CancellationToken token);

        /// <summary>
        /// Takes a PoslistRequest but reports a PoslistDetails, so the request and result shapes
        /// differ here.
        /// </summary>
        Task<UpdateResponse<PoslistDetails>> SavePortCallLocationActivity(PoslistRequest request, CancellationToken token);

        /// <summary>
        /// Returns a list of PosSpecificEventListResponse per request. The counts sit inside those
        /// entries, not as a bare int.
        /// </summary>
        Task<List<PosSpecificEventListResponse>> GetIceEventListCountForActivity(PosListSpecificRequest request, CancellationToken token);

    }
}
