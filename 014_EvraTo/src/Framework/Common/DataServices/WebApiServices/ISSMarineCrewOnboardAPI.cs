/*
 * Declares the asynchronous contract for the onboard crew web API: crew personal and next-of-kin
 * details, lookups, onboard payroll and cash-account transactions, appraisal forms and user PINs.
 * Every member returns a Task and takes a CancellationToken, so callers await each call and can
 * cancel it. Reads return model objects or lists, and writes return results wrapped in
 * UpdateResponse. The using aliases below make CloseTransactionResponse, the fleet overview
 * request and response, OBCrewVesselSummary and VesselAccountTransactionRequest resolve to the
 * OnboardCrewing types, even if another imported namespace declares a type with the same name.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using CloseTransactionResponse = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.CloseTransactionResponse;
using CrewOnboardFleetOverviewRequest = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.CrewOnboardFleetOverviewRequest;
using CrewOnboardFleetOverviewResponse = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.CrewOnboardFleetOverviewResponse;
using OBCrewVesselSummary = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.OBCrewVesselSummary;
using VesselAccountTransactionRequest = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.VesselAccountTransactionRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Implementations supply the transport, and consumers depend only on these signatures.
    /// </summary>
    public interface ISSMarineCrewOnboardAPI
    {
        Task<OnboardCrewPersonalDetails> GetOnboardCrewPersonalDetails(string crewId, CancellationToken token);

        /// <summary>
        /// Looking up by next-of-kin id yields one record, while looking up by crew id yields a
        /// list of the same response type.
        /// </summary>
        Task<OnboardCrewNextOfKinDetailResponse> GetCrewNextOfKinById(string nokId, CancellationToken token);

        Task<List<OnboardCrewNextOfKinDetailResponse>> GetCrewNextOfKinByCrewId(string crewId, CancellationToken token);

        Task<List<OBCrewDocumentTypeLookup>> GetOBCrewDocumentType(OBCrewDocumentTypeRequest request, CancellationToken token);

        Task<List<OBCrewEarningDeductionDetailsResponse>> GetCrewEarningDeductionSummary(OBCrewEarningDeductionDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Takes a whole batch of edit inputs in one call and returns a list of strings inside the
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<string>>> UpdateCrewEditInput(List<EditInputsRequest> request, CancellationToken token);

        Task<MaxStaticInputDetails> GetMaxStaticInputDetails(string vesselId, string AccountingCompanyId, CancellationToken token);

        Task<VesselOnBoardCrewResponse> GetVesselOnboardCrewProfile(VesselOnBoardCrewRequest request, CancellationToken token);

        Task<List<MarineLookup>> GetCrewGender(CancellationToken token);

        Task<List<MarineLookup>> GetCrewMartialStatus(CancellationToken token);

        Task<List<MarineLookup>> GetNationalities(CancellationToken token);

        Task<List<MarineLookup>> GetCrewTrainingCourse(string courseID, CancellationToken token);

        /// <summary>
        /// Model here is resolved relative to the enclosing EvraTo.Framework.Common namespace, so
        /// the lookup code type comes from Model.Marine.Common.
        /// </summary>
        Task<List<MarineLookup>> GetAppraisalAttributeLookup(Model.Marine.Common.AppraisalAttributeLookupCode lookupCode, CancellationToken token);

        Task<List<MarineLookup>> GetCrewTrainingNeedStatus(string statusID, CancellationToken token);

        Task<List<MarineLookup>> GetCertificatesByCourseID(string courseID, CancellationToken token);

        Task<SubmissionDocumentCheckList> GetSubmissionDocumentCheckList(SubmissionDocumentCheckListRequest request, CancellationToken token);

        /// <summary>
        /// The return type is the aliased OnboardCrewing OBCrewVesselSummary.
        /// </summary>
        Task<OBCrewVesselSummary> GetOnboardPayrollHeaderDetails(OnboardHeaderDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Submits many vessel account transaction requests at once, and the reply carries a list
        /// of close-transaction results.
        /// </summary>
        Task<UpdateResponse<List<CloseTransactionResponse>>> SubmitOnboardEarningDeduction(List<VesselAccountTransactionRequest> request, CancellationToken token);

        Task<UpdateResponse<string>> ApproveOnboardCashAccountHeader(ApproveCashAccountHeaderRequest request, CancellationToken token);

        Task<List<CrewOnboardFleetOverviewResponse>> GetCrewOnboardFleetOverview(CrewOnboardFleetOverviewRequest request, CancellationToken token);

        /// <summary>
        /// Payment and receipt saves share one shape: each sends an OBTransaction and gets an
        /// OBTransaction back inside the UpdateResponse.
        /// </summary>
        Task<UpdateResponse<OBTransaction>> OBSavePaymentTransaction(OBTransaction transactionDetail, CancellationToken token);

        Task<UpdateResponse<OBTransaction>> OBSaveReceiptTransaction(OBTransaction transactionDetail, CancellationToken token);

        /// <summary>
        /// Reports the outcome only as a bool, with no UpdateResponse wrapper.
        /// </summary>
        Task<bool> ReOpenOBCAPeriod(ReOpenOBCAPeriodRequest reopenRequest, CancellationToken token);

        Task<List<CrewPayrollVCAStatusResponse>> GetCrewPayrollVCAStatus(CrewPayrollVCAStatusRequest request, CancellationToken token);

        Task<AppraisalMaintainerFormDetailsResponse> GetAppraisalMaintainerForm(string formId, CancellationToken token);

        /// <summary>
        /// Takes the same type that GetAppraisalMaintainerForm returns, so a form that has been
        /// read can be edited and sent back.
        /// </summary>
        Task<UpdateResponse<AppraisalMaintainerFormDetailsResponse>> UpdateAppraisalFormMaintainer(AppraisalMaintainerFormDetailsResponse request, CancellationToken token);

        Task<List<AppraisalItemDetailsResponse>> GetAppraisalTrainingRatingDetails(string formId, CancellationToken token);

        Task<UpdateResponse<ResetUserPinResponse>> ResetUserPin(ResetUserPinRequest request, CancellationToken token);

        /// <summary>
        /// Takes no user argument, so the user whose temporary PIN and date of birth are returned
        /// is not named in this signature.
        /// </summary>
        Task<UserTempPinResponse> GetUserTempPinAndDOB(CancellationToken token);

        /// <summary>
        /// The reply wraps the SaveUserPinRequest type rather than a separate response type.
        /// </summary>
        Task<UpdateResponse<SaveUserPinRequest>> ChangeUserPin(SaveUserPinRequest request, CancellationToken token);

        /// <summary>
        /// Like GetUserTempPinAndDOB, this takes only the cancellation token.
        /// </summary>
        Task<bool> IsTempPinUser(CancellationToken token);

        Task<AppraisalDetailsQueryResponse> GetAppraisalDetailsQueryAsync(string cahId, CancellationToken token);
    }
}
