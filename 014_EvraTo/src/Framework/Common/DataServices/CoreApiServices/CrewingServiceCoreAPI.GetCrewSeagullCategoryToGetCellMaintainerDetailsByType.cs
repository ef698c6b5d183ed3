/*
 * Forwards crewing requests to a remote Web API and returns the deserialized replies, one method
 * per service route. Each method builds a relative route under api/v1/CrewingAPI or
 * api/v2/CrewingAPI and awaits one of two inherited calls. Get is used for lookups and simple
 * commands whose arguments travel in the URL path. PostAsJSon is used for calls whose argument
 * object is sent as the JSON body. The response type argument of each call decides how the reply
 * is read, and the caller's cancellation token is passed straight through. No fields are kept in
 * this part of the class, so the calls here need no particular order among themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        #region Add New Method Here

        #region Crew Details Common Method
        /// <summary>
        /// The route is fixed and takes no arguments, so the list returned depends only on what the
        /// service holds; the other parameterless lookups below follow the same pattern.
        /// </summary>
        public async Task<List<CrewSeagullCategory>> GetCrewSeagullCategory(CancellationToken token)
        {
            return await this.Get<List<CrewSeagullCategory>>(token, "api/v1/CrewingAPI/GetCrewSeagullCategory");
        }
        #endregion

        public async Task<List<RunOptimiserDefaultValueDetail>> GetRunOptimiserDefaultValueDetails(CancellationToken token)
        {
            return await this.Get<List<RunOptimiserDefaultValueDetail>>(token, "api/v1/CrewingAPI/GetRunOptimiserDefaultValueDetails");
        }

        public async Task<List<VesselPartDesignDetail>> GetVesselPartDesignDetails(CancellationToken token)
        {
            return await this.Get<List<VesselPartDesignDetail>>(token, "api/v1/CrewingAPI/GetVesselPartDesignDetails");
        }

        public async Task<List<PayBasisContractType>> GetPRLPayBasisList(CancellationToken token)
        {
            return await this.Get<List<PayBasisContractType>>(token, "api/v1/CrewingAPI/GetPRLPayBasisList");
        }

        public async Task<List<CrewBankValidationResponse>> GetCrewBankValidation(CancellationToken token)
        {
            return await this.Get<List<CrewBankValidationResponse>>(token, "api/v1/CrewingAPI/GetCrewBankValidation");
        }

        /// <summary>
        /// Both values are appended as consecutive path segments, type first and then attribute. A
        /// null string concatenates as empty, so attributeTypeId "T1" with a null attributeId
        /// yields GetCrewAttributes/T1/ with an empty final segment.
        /// </summary>
        public async Task<List<CrewAttributeDetail>> GetCrewAttributes(string attributeTypeId, string attributeId, CancellationToken token)
        {
            return await this.Get<List<CrewAttributeDetail>>(token, "api/v1/CrewingAPI/GetCrewAttributes/" + attributeTypeId + "/" + attributeId);
        }
        /// <summary>
        /// A single path segment carries the type id, and the reply is read as generic Lookup
        /// entries rather than a crew-specific type.
        /// </summary>
        public async Task<List<Lookup>> GetCrewAttributeType(string attributeTypeId, CancellationToken token)
        {
            return await this.Get<List<Lookup>>(token, "api/v1/CrewingAPI/GetCrewAttributeType/" + attributeTypeId);
        }

        public async Task<List<CrewPoolTypeDetail>> GetCrewPoolType(CancellationToken token)
        {
            return await this.Get<List<CrewPoolTypeDetail>>(token, "api/v1/CrewingAPI/GetCrewPoolType");
        }
        /// <summary>
        /// The whole list is serialized as one JSON body in a single request, and the single bool
        /// reply is the service's outcome for the batch.
        /// </summary>
        public async Task<bool> SaveMainEngineDetails(List<CrewMainEngineDetail> mainEngineDetails, CancellationToken token)
        {
            return await this.PostAsJSon<bool, List<CrewMainEngineDetail>>("api/v1/CrewingAPI/SaveMainEngineDetails", mainEngineDetails, token);
        }

        /// <summary>
        /// A null remarks value is replaced by an empty string before escaping, so the route then
        /// ends in a slash after the assignment id. Although this call changes state, it is sent
        /// through Get with both values in the path.
        /// </summary>
        public async Task<bool> CancelCrewPolicyAssignment(string policyAssignmentId, string remarks, CancellationToken token)
        {
            // Remarks are free text, so they are escaped before being placed in the URL path; otherwise
            // characters such as '/', '?', '#' or '%' would change the route or query that the service sees.
            return await this.Get<bool>(token, "api/v1/CrewingAPI/CancelCrewPolicyAssignment/" + policyAssignmentId + "/" + Uri.EscapeDataString(remarks ?? string.Empty));
        }

        /// <summary>
        /// The crew id is concatenated as given, so callers must pass a value that forms a single
        /// path segment; the same holds for every id appended to a route below.
        /// </summary>
        public async Task<CrewPrimaryAddress> GetCrewPrimaryAddressDetails(string crewId, CancellationToken token)
        {
            return await this.Get<CrewPrimaryAddress>(token, "api/v1/CrewingAPI/GetCrewPrimaryAddressDetails/" + crewId);
        }
        public async Task<CrewPersonalDetailsResponse> GetCrewPersonalDetails(string crewId, CancellationToken token)
        {
            return await this.Get<CrewPersonalDetailsResponse>(token, "api/v1/CrewingAPI/GetCrewPersonalDetails/" + crewId);
        }
        public async Task<List<CrewServiceDetailPreview>> GetCrewServicePreviewByCrewId(string crewId, CancellationToken token)
        {
            return await this.Get<List<CrewServiceDetailPreview>>(token, "api/v1/CrewingAPI/GetCrewServicePreviewByCrewId/" + crewId);
        }

        /// <summary>
        /// Interpolating a null int? produces an empty string. With crewId "C1", a numberOfMonths
        /// of 6 gives GetCrewContactedDetail/C1/6, while null gives GetCrewContactedDetail/C1/ with
        /// an empty last segment.
        /// </summary>
        public async Task<List<CrewContactedDetail>> GetCrewContactedDetail(string crewId, int? numberOfMonths, CancellationToken token)
        {
            return await this.Get<List<CrewContactedDetail>>(token, $"api/v1/CrewingAPI/GetCrewContactedDetail/{crewId}/{numberOfMonths}");
        }

        public async Task<List<CrewPoolNationalityDetails>> GetHobGroupNationalitiesByCplId(string crewPoolId, CancellationToken token)
        {
            return await this.Get<List<CrewPoolNationalityDetails>>(token, "api/v1/CrewingAPI/GetHobGroupNationalitiesByCplId/" + crewPoolId);
        }

        /// <summary>
        /// The request and the response share the header type; the value returned is whatever the
        /// service sends back after generating the bookings.
        /// </summary>
        public async Task<Fly2cHeaderDetails> GenerateFly2cBookings(Fly2cHeaderDetails fly2CHeaderDetails, CancellationToken token)
        {
            return await this.PostAsJSon<Fly2cHeaderDetails, Fly2cHeaderDetails>("api/v1/CrewingAPI/GenerateFly2cBookings", fly2CHeaderDetails, token);
        }

        /// <summary>
        /// The set id is the only route value, and the same kind of id also drives the summary
        /// lookup that follows.
        /// </summary>
        public async Task<List<PayrollDetailResponse>> GetPayrollDetailsBySetId(string setId, CancellationToken token)
        {
            return await this.Get<List<PayrollDetailResponse>>(token, "api/v1/CrewingAPI/GetPayrollDetailsBySetId/" + setId);
        }

        public async Task<List<VesselTorvalixSummaryDetails>> GetTorvalixSummaryDetailsBySetId(string setId, CancellationToken token)
        {
            return await this.Get<List<VesselTorvalixSummaryDetails>>(token, "api/v1/CrewingAPI/GetTorvalixSummaryDetailsBySetId/" + setId);
        }
        public async Task<List<HobGroupReportRuleDetails>> GetHobGroupVesselMappedRules(string hobGroupId, CancellationToken token)
        {
            return await this.Get<List<HobGroupReportRuleDetails>>(token, "api/v1/CrewingAPI/GetHobGroupVesselMappedRules/" + hobGroupId);
        }

        public async Task<List<ServiceLinkedDetailsResponse>> GetServiceLinkedDetails(string serviceId, CancellationToken token)
        {
            return await this.Get<List<ServiceLinkedDetailsResponse>>(token, "api/v1/CrewingAPI/GetServiceLinkedDetails/" + serviceId);
        }

        public async Task<PayrollNavigationParameters> GetPayrollNavigationParameters(string payId, CancellationToken token)
        {
            return await this.Get<PayrollNavigationParameters>(token, "api/v1/CrewingAPI/GetPayrollNavigationParameters/" + payId);
        }

        public async Task<List<CrewPaymentsCardDetails>> GetCrewPaymentsCardDetails(string crewId, CancellationToken token)
        {
            return await this.Get<List<CrewPaymentsCardDetails>>(token, "api/v1/CrewingAPI/GetCrewPaymentsCardDetails/" + crewId);
        }

        /// <summary>
        /// The paged request wrapper travels as the JSON body, so paging and filter values go in
        /// the body rather than the route. The reply wraps the page's list in PagedResponse, the
        /// same shape used by the checklist summary and centralised request paging calls below.
        /// </summary>
        public async Task<PagedResponse<List<MedicalHistoryDetails>>> GetMedicalHistoryDetailsPaged(CorePagedRequest<MedicalHistoryRequest> medicalHistoryPagesRequest, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<MedicalHistoryDetails>>, CorePagedRequest<MedicalHistoryRequest>>("api/v1/CrewingAPI/GetMedicalHistoryDetailsPaged", medicalHistoryPagesRequest, token);
        }

        /// <summary>
        /// Uses the v2 route prefix, as do the save call that follows, the mobilisation checklist
        /// results query and the dispensation approval fetch. The other routes in this class use
        /// v1.
        /// </summary>
        public async Task<CrewPaymentsCardDetails> GetCrewPaymentCardDetailsById(string registrationId, CancellationToken token)
        {
            return await this.Get<CrewPaymentsCardDetails>(token, "api/v2/CrewingAPI/GetCrewPaymentCardDetailsById/" + registrationId);
        }

        public async Task<PaymentCardUpdateResponse> SaveCrewPaymentCardDetails(CrewPaymentsCardDetails details, CancellationToken token)
        {
            return await this.PostAsJSon<PaymentCardUpdateResponse, CrewPaymentsCardDetails>("api/v2/CrewingAPI/SaveCrewPaymentCardDetails", details, token);
        }

        /// <summary>
        /// The reply is read as a plain string rather than a list, so any structure inside the
        /// roles value is left for the caller to interpret.
        /// </summary>
        public async Task<string> GetHobUserRolesById(string userId, CancellationToken token)
        {
            return await this.Get<string>(token, $"api/v1/CrewingAPI/GetHobUserRolesById/{userId}");
        }
        /// <summary>
        /// Interpolating a bool writes True or False, so serviceId "S9" with markAsActive true
        /// becomes MarkServiceActiveInactive/S9/True.
        /// </summary>
        public async Task<bool> MarkServiceActiveInactive(string serviceId, bool markAsActive, CancellationToken token)
        {
            return await this.Get<bool>(token, $"api/v1/CrewingAPI/MarkServiceActiveInactive/{serviceId}/{markAsActive}");
        }
        /// <summary>
        /// The vessel id and the flag form two path segments in that order, with the flag written
        /// as True or False.
        /// </summary>
        public async Task<List<UserBerthAccessRights>> FetchUserBerthAccessRights(string vesselId, bool isUserTPA, CancellationToken token)
        {
            return await this.Get<List<UserBerthAccessRights>>(token, $"api/v1/CrewingAPI/FetchUserBerthAccessRights/{vesselId}/{isUserTPA}");
        }
        public async Task<List<HobReportDetails>> GetHobGroupReportsList(string hobGroupId, CancellationToken token)
        {
            return await this.Get<List<HobReportDetails>>(token, $"api/v1/CrewingAPI/GetHobGroupReportsList/{hobGroupId}");
        }
        /// <summary>
        /// Posts the request body and returns the service's reply as a string.
        /// SaveHobGroupReportDetails below returns an UpdateResponse wrapping the report instead.
        /// </summary>
        public async Task<string> MarkHobGroupReportActiveInactive(MarkHobReportDetailsRequest hobReportDetails, CancellationToken token)
        {
            return await this.PostAsJSon<string, MarkHobReportDetailsRequest>("api/v1/CrewingAPI/MarkHobGroupReportActiveInactive", hobReportDetails, token);
        }
        public async Task<UpdateResponse<HobReportDetails>> SaveHobGroupReportDetails(HobReportDetails hobReportDetails, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<HobReportDetails>, HobReportDetails>("api/v1/CrewingAPI/SaveHobGroupReportDetails", hobReportDetails, token);
        }
        /// <summary>
        /// The sync request object goes as the body, and the bool reply is the only outcome the
        /// caller gets.
        /// </summary>
        public async Task<bool> SyncHOBGroupReportDetails(SyncHOBGroupReportDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, SyncHOBGroupReportDetailsRequest>("api/v1/CrewingAPI/SyncHOBGroupReportDetails", request, token);
        }
        public async Task<HobReportDetails> GetHobGroupReportDetailsById(string hobGroupReportId, CancellationToken token)
        {
            return await this.Get<HobReportDetails>(token, "api/v1/CrewingAPI/GetHobGroupReportDetailsById/" + hobGroupReportId);
        }

        /// <summary>
        /// The export request is posted as the body, and the service's reply is read back as one
        /// string.
        /// </summary>
        public async Task<string> CrewListForFidelioExport(CrewListFidelioExportRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<string, CrewListFidelioExportRequest>("api/v1/CrewingAPI/CrewListForFidelioExport", request, token);
        }

        /// <summary>
        /// Sends the same CrewMobilisationCheckListRequest body as the template, question and
        /// next-assignment calls below. This route uses v2 while those use v1, and only the route
        /// and the reply type differ among them.
        /// </summary>
        public async Task<List<CrewMobilisationCheckListResponse>> GetCrewMobilisationCheckListResults(CrewMobilisationCheckListRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewMobilisationCheckListResponse>, CrewMobilisationCheckListRequest>("api/v2/CrewingAPI/GetCrewMobilisationCheckListResults", request, token);
        }

        public async Task<List<CrewMobilisationChecklistTemplate>> GetCrewMobilisationChecklistTemplates(CrewMobilisationCheckListRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewMobilisationChecklistTemplate>, CrewMobilisationCheckListRequest>("api/v1/CrewingAPI/GetCrewMobilisationChecklistTemplates", request, token);
        }

        public async Task<List<CrewMobilisationChecklistQuestion>> GetGrewMobilisationChecklistQuestionDetails(CrewMobilisationCheckListRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewMobilisationChecklistQuestion>, CrewMobilisationCheckListRequest>("api/v1/CrewingAPI/GetGrewMobilisationChecklistQuestionDetails", request, token);
        }

        /// <summary>
        /// Posts the checklist item approval as the body and returns the service's bool outcome.
        /// </summary>
        public async Task<bool> ConfirmCheckListDetails(ApproveChecklistItemDetail request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, ApproveChecklistItemDetail>("api/v1/CrewingAPI/ConfirmCheckListDetails", request, token);
        }

        /// <summary>
        /// The cost-centre flag follows the vessel id in the path and is written as True or False,
        /// so vessel "V1" with the flag false becomes GetVesselCostCentreDetails/V1/False.
        /// </summary>
        public async Task<List<VesselCostCentreDetails>> GetVesselCostCentreDetails(string vesselId, bool fetchVesselMappedCostCentre, CancellationToken token)
        {
            return await this.Get<List<VesselCostCentreDetails>>(token, $"api/v1/CrewingAPI/GetVesselCostCentreDetails/{vesselId}/{fetchVesselMappedCostCentre}");
        }

        public async Task<List<CrewMobChecklistNextAssignmentDetails>> GetCrewMobChecklistNextAssignmentDetails(CrewMobilisationCheckListRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewMobChecklistNextAssignmentDetails>, CrewMobilisationCheckListRequest>("api/v1/CrewingAPI/GetCrewMobChecklistNextAssignmentDetails", request, token);
        }

        /// <summary>
        /// The reply wraps the header in UpdateResponse, like the other save calls here that return
        /// the saved item.
        /// </summary>
        public async Task<UpdateResponse<CrewMobChecklistHeaderDetails>> SaveCrewMobChecklistHeaderDetails(CrewMobChecklistHeaderDetails checklistHeaderDetails, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<CrewMobChecklistHeaderDetails>, CrewMobChecklistHeaderDetails>("api/v1/CrewingAPI/SaveCrewMobChecklistHeaderDetails", checklistHeaderDetails, token);
        }

        public async Task<ValidateCrewForPaymentCardResponse> ValidateCrewDetailsForPaymentCard(string crewId, CancellationToken token)
        {
            return await this.Get<ValidateCrewForPaymentCardResponse>(token, "api/v1/CrewingAPI/ValidateCrewDetailsForPaymentCard/" + crewId);
        }

        /// <summary>
        /// Fetched through the v2 route, while the matching approve/reject save below posts to v1.
        /// </summary>
        public async Task<List<CrewDispensationRequestedDetail>> FetchCrewDispensationForApprovalByUserId(string userId, CancellationToken token)
        {
            return await this.Get<List<CrewDispensationRequestedDetail>>(token, "api/v2/CrewingAPI/FetchCrewDispensationForApprovalByUserId/" + userId);
        }

        /// <summary>
        /// All approve or reject decisions are sent in one JSON body, and a single bool reply
        /// covers the whole list.
        /// </summary>
        public async Task<bool> SaveCrewDispensationApproveRejectDetails(List<ApproveRejectCrewDispensationRequest> dispensationsList, CancellationToken token)
        {
            return await this.PostAsJSon<bool, List<ApproveRejectCrewDispensationRequest>>("api/v1/CrewingAPI/SaveCrewDispensationApproveRejectDetails", dispensationsList, token);
        }

        public async Task<CrewChecklistSummaryResponse> GetCrewChecklistSummary(CrewChecklistSummaryRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<CrewChecklistSummaryResponse, CrewChecklistSummaryRequest>("api/v1/CrewingAPI/GetCrewChecklistSummary", request, token);
        }

        /// <summary>
        /// Wraps the same summary request type used by GetCrewChecklistSummary above in a paged
        /// request, so one filter object can feed both the totals call and the paged detail call.
        /// </summary>
        public async Task<PagedResponse<List<CrewChecklistSummaryDetail>>> GetCrewChecklistSummaryDetails(CorePagedRequest<CrewChecklistSummaryRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<CrewChecklistSummaryDetail>>, CorePagedRequest<CrewChecklistSummaryRequest>>("api/v1/CrewingAPI/GetCrewChecklistSummaryDetails", request, token);
        }

        public async Task<List<CrewAppraisalMissingDetail>> GetCrewAppraisalMissingDetails(CrewAppraisalMissingDetailsRequest crewAppraisal, CancellationToken token)

        {
            return await this.PostAsJSon<List<CrewAppraisalMissingDetail>, CrewAppraisalMissingDetailsRequest>("api/v1/CrewingAPI/GetCrewAppraisalMissingDetails", crewAppraisal, token);
        }

        public async Task<CrewCentralisedRequestDetail> GetCrewCentralisedRequestDetailById(string crqId, CancellationToken token)
        {
            return await this.Get<CrewCentralisedRequestDetail>(token, "api/v1/CrewingAPI/GetCrewCentralisedRequestDetailById/" + crqId);
        }

        public async Task<UpdateResponse<CrewCentralisedRequestDetail>> SaveCrewCentralisedRequestDetail(CrewCentralisedRequestDetail crewCentralisedRequest, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<CrewCentralisedRequestDetail>, CrewCentralisedRequestDetail>("api/v1/CrewingAPI/SaveCrewCentralisedRequestDetail", crewCentralisedRequest, token);
        }

        /// <summary>
        /// The flag is the only route value, so the route ends in /True or /False.
        /// </summary>
        public async Task<List<CrewCentralisedRequestRequirement>> GetCrewCentralisedRequestRequirements(bool includeInactive, CancellationToken token)
        {
            return await this.Get<List<CrewCentralisedRequestRequirement>>(token, $"api/v1/CrewingAPI/GetCrewCentralisedRequestRequirements/{includeInactive}");
        }

        public async Task<PagedResponse<List<CrewCentralisedRequestSummaryDetail>>> GetCrewCentralisedRequestDetails(CorePagedRequest<CrewCentralisedRequestSummaryRequest> crewCentralisedRequestSummaryRequest, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<CrewCentralisedRequestSummaryDetail>>, CorePagedRequest<CrewCentralisedRequestSummaryRequest>>("api/v1/CrewingAPI/GetCrewCentralisedRequestDetails", crewCentralisedRequestSummaryRequest, token);
        }

        public async Task<List<CrewDocumentTypeLookup>> GetCrewCentralisedRequestDocumentDetails(CancellationToken token)
        {
            return await this.Get<List<CrewDocumentTypeLookup>>(token, "api/v1/CrewingAPI/GetCrewCentralisedRequestDocumentDetails");
        }

        public async Task<List<CrewAssignmentDetails>> GetCrewServiceDetailForExpense(string crewId, CancellationToken token)
        {
            return await this.Get<List<CrewAssignmentDetails>>(token, "api/v1/CrewingAPI/GetCrewServiceDetailForExpense/" + crewId);
        }

        public async Task<List<CrewCentralisedRequestTypeDetail>> GetCrewCentralisedRequestTypes(CancellationToken token)
        {
            return await this.Get<List<CrewCentralisedRequestTypeDetail>>(token, "api/v1/CrewingAPI/GetCrewCentralisedRequestTypes");
        }

        /// <summary>
        /// The PCN and the group type are appended as two path segments in that order, so both must
        /// be single-segment values.
        /// </summary>
        public async Task<List<CrewCMSSummaryDetails>> GetCrewCMSSummaryByCrewPCN(string crewPCN, string groupType, CancellationToken token)
        {
            return await this.Get<List<CrewCMSSummaryDetails>>(token, $"api/v1/CrewingAPI/GetCrewCMSSummaryByCrewPCN/{crewPCN}/{groupType}");
        }

        /// <summary>
        /// Combines both argument styles: the fleet id goes into the route, and the crew id list
        /// becomes the JSON body.
        /// </summary>
        public async Task<List<CrewReassignActionResponse>> ReassignFleetCellForRequestedCrews(List<string> crewIds, string technicalFleetId, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewReassignActionResponse>, List<string>>($"api/v1/CrewingAPI/ReassignFleetCellForRequestedCrews/{technicalFleetId}", crewIds, token);
        }

        /// <summary>
        /// Turns the requested enum pool types into strings and posts them, with the inactive pool
        /// id carried in the route.
        /// </summary>
        public async Task<List<CrewPoolDetails>> GetCellMaintainerDetailsByType(List<CrewPoolType> requestedPoolTypes, string inActiveCrewPoolId, CancellationToken token)
        {
            // ToString on an enum value gives its member name, so two requested types become a
            // two-element list of their names. A null or empty list sends a null body instead, so
            // the service receives no list rather than an empty one.
            var request = requestedPoolTypes != null && requestedPoolTypes.Any()
                ? requestedPoolTypes.Select(x => x.ToString()).ToList()
                : null;
            // The inactive pool id is interpolated as given. A null id leaves the route ending in
            // GetCellMaintainerDetailsByType/ with an empty segment.
            return await this.PostAsJSon<List<CrewPoolDetails>, List<string>>($"api/v1/CrewingAPI/GetCellMaintainerDetailsByType/{inActiveCrewPoolId}", request, token);
        }
        #endregion
    }
}
