/*
 * Forwards crewing operations to a remote HTTP API, with one async method per endpoint, each
 * awaiting an inherited Get or PostAsJSon call and returning its result unchanged. Methods that
 * take a single identifier put it into the route as a path segment and call Get. Methods that take
 * a request object, a list, or the id to delete send it as the JSON body through PostAsJSon.
 * Routes are relative and carry a version segment, mostly v1, with a few v2 routes and one v3
 * route. The methods hold no state and do not call one another, so they can be used in any order;
 * the cancellation token is passed straight through, and any exception from the helpers reaches
 * the caller through the awaited task.
 */
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;using System.Collections.Generic;
    using System.Threading;using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;

    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Contracts.DtoClasses;

    using EvraTo.DataServices.Shared.Contracts.Crew;using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Crew;using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;using EvraTo.Contracts.Custom.AppraisalManagement;
    using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
    using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// Sends the attribute value id as the whole JSON body rather than as a route segment, so
        /// the endpoint receives a bare JSON string. The generic arguments list the reply type
        /// first and the body type second, which is the order every PostAsJSon call in this class
        /// follows.
        /// </summary>
        public async Task<bool> DeleteCrewAttributeValue(string attributeValueId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/CrewingAPI/DeleteCrewAttributeValue", attributeValueId, token: token);
        }

        /// <summary>
        /// searchText is interpolated directly as the last path segment. A null interpolates as an
        /// empty string, so GetContractFormFields(null) requests
        /// "api/v1/CrewingAPI/GetContractFormFields/" with an empty final segment. The text is
        /// inserted exactly as given, so any "/" or "?" inside it changes the shape of the URL.
        /// </summary>
        public async Task<List<ContractFormField>> GetContractFormFields(string searchText, CancellationToken token)
        {
            // Get takes the cancellation token as a named argument ahead of the positional route.
            // C# accepts that only when token is Get's first parameter, so reordering
            // Get's parameters breaks every Get call in this class.
            return await Get<List<ContractFormField>>(token: token, $"api/v1/CrewingAPI/GetContractFormFields/{searchText}");
        }

        /// <summary>
        /// Returns the same ContractFormField list type as GetContractFormFields, but the criteria
        /// travel in a request body instead of the route. This means its input is not limited to
        /// what fits in one path segment.
        /// </summary>
        public async Task<List<ContractFormField>> GetContractFormFieldValues(CrewContractFormFieldsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ContractFormField>, CrewContractFormFieldsRequest>("api/v1/CrewingAPI/GetContractFormFieldValues", request, token: token);
        }

        /// <summary>
        /// The reply is an UpdateResponse wrapped around the template type, so the caller gets a
        /// CrewContractTemplateMain back from the server rather than a plain flag.
        /// GetContractTemplateDetailsById reads the same type by id.
        /// </summary>
        public async Task<UpdateResponse<CrewContractTemplateMain>> SaveCrewContractTemplateDetail(CrewContractTemplateMain contractTemplateDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CrewContractTemplateMain>, CrewContractTemplateMain>("api/v1/CrewingAPI/SaveCrewContractTemplateDetail", contractTemplateDetail, token: token);
        }

        /// <summary>
        /// CorePagedRequest wraps the search criteria and PagedResponse wraps the result list.
        /// CrewSearchResult resolves through the using alias at the top to the
        /// DataServices.Shared.Contracts.Crew type, whatever same-named types the other imported
        /// namespaces declare.
        /// </summary>
        public async Task<PagedResponse<List<CrewSearchResult>>> SearchCrewByVesselPaged(CorePagedRequest<CrewSearchRequest>  searchRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewSearchResult>>, CorePagedRequest<CrewSearchRequest>>("api/v1/CrewingAPI/SearchCrewByVesselPaged", searchRequest, token: token);
        }

        /// <summary>
        /// The template id fills the last route segment. This is the read counterpart of
        /// SaveCrewContractTemplateDetail and returns the same CrewContractTemplateMain type.
        /// </summary>
        public async Task<CrewContractTemplateMain> GetContractTemplateDetailsById(string templateId, CancellationToken token)
        {
            return await Get<CrewContractTemplateMain>(token: token, $"api/v1/CrewingAPI/GetContractTemplateDetailsById/{templateId}");
        }

        /// <summary>
        /// The formal warning id is placed in the route. The returned CrewFormalWarningMain is the
        /// same type that SaveCrewFormalWarning posts.
        /// </summary>
        public async Task<CrewFormalWarningMain> GetCrewFormalWarningById(string formalWarningId, CancellationToken token)
        {
            return await Get<CrewFormalWarningMain>(token: token, $"api/v1/CrewingAPI/GetCrewFormalWarningById/{formalWarningId}");
        }

        /// <summary>
        /// Only a bool comes back, so a caller that needs the stored warning must read it again
        /// through GetCrewFormalWarningById.
        /// </summary>
        public async Task<bool> SaveCrewFormalWarning(CrewFormalWarningMain formalWarning, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewFormalWarningMain>("api/v1/CrewingAPI/SaveCrewFormalWarning", formalWarning, token: token);
        }

        /// <summary>
        /// Returns the server's bool for whether the description exists. The request object goes in
        /// the body, so no part of it is placed in the URL.
        /// </summary>
        public async Task<bool> CheckContractDescriptionExists(CheckContractDescriptionExistsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckContractDescriptionExistsRequest>("api/v1/CrewingAPI/CheckContractDescriptionExists", request, token: token);
        }

        /// <summary>
        /// Same shape as CheckContractDescriptionExists. The route literal is spelled exactly as
        /// the endpoint name, and any change to the string changes the URL that is called.
        /// </summary>
        public async Task<bool> CheckPaysacleTmpltDescExists(CheckPaysacleTmpltDescExistsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckPaysacleTmpltDescExistsRequest>("api/v1/CrewingAPI/CheckPaysacleTmpltDescExists", request, token: token);
        }

        public async Task<bool> SendContractSignatureRequest(SendContractSignatureRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SendContractSignatureRequest>("api/v1/CrewingAPI/SendContractSignatureRequest", request, token: token);
        }

        /// <summary>
        /// CrewListDetail resolves through the alias at the top to the Shared.Contracts.Crew type.
        /// The reply uses its own UpdateCrewServiceDetailResponse type rather than a bool.
        /// </summary>
        public async Task<UpdateCrewServiceDetailResponse> UpdateCrewServiceDetail(CrewListDetail serviceDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateCrewServiceDetailResponse, CrewListDetail>("api/v1/CrewingAPI/UpdateCrewServiceDetail", serviceDetail, token: token);
        }

        public async Task<List<CrewScannedDocDetails>> GetCrewScannedDocsByCrewId(GetCrewScannedDocsByCrewIdRequest request, CancellationToken token)
        {
            // The request object is posted as is and the list of scanned document details is
            // returned. The id named in the method is carried inside the body, not in the route.
            return await PostAsJSon<List<CrewScannedDocDetails>, GetCrewScannedDocsByCrewIdRequest>("api/v1/CrewingAPI/GetCrewScannedDocsByCrewId",request , token: token);
        }

        public async Task<List<CrewMobOfficeDetails>> GetCrewMobOfficeDetails(CrewMobOfficeDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewMobOfficeDetails>, CrewMobOfficeDetailsRequest>("api/v1/CrewingAPI/GetCrewMobOfficeDetails", request, token: token);
        }

        /// <summary>
        /// Uses the same paging wrappers as SearchCrewByVesselPaged: the criteria sit inside
        /// CorePagedRequest, and the list comes back inside PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<CrewPersonalLeavesDetails>>> GetCrewPersonalLeavesDetailsPaged(CorePagedRequest<CrewPersonalLeavesDetailRequest> pagedRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewPersonalLeavesDetails>>, CorePagedRequest<CrewPersonalLeavesDetailRequest>>("api/v1/CrewingAPI/GetCrewPersonalLeavesDetailsPaged", pagedRequest, token: token);
        }

        public async Task<bool> GetCrewLeavesPresentBySetId(string serviceId, CancellationToken token)
        {
            // The serviceId argument fills the route segment of the GetCrewLeavesPresentBySetId
            // endpoint, and the bool reply is returned as is.
            return await Get<bool>(token: token, $"api/v1/CrewingAPI/GetCrewLeavesPresentBySetId/{serviceId}");

        }

        public async Task<List<CrewScreenFieldColumnDetail>> GetCrewScreenFieldColumnDetails(CrewScreenFieldColumnRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewScreenFieldColumnDetail>, CrewScreenFieldColumnRequest>("api/v1/CrewingAPI/GetCrewScreenFieldColumnDetails", request, token: token);

        }

         public async Task<CrewPersonalLeaveDetailsCount> GetCrewPersonalLeavesDetailCount(string crewId, CancellationToken token)
        {
            // This route uses the v2 prefix while the other personal-leave routes here use v1.
            // Changing the prefix would point the call at a different endpoint version.
            return await Get<CrewPersonalLeaveDetailsCount>(token: token, $"api/v2/CrewingAPI/GetCrewPersonalLeavesDetailCount/{crewId}");

        }

        public async Task<string> SaveCrewPersonalLeavesDetail(CrewPersonalLeavesDetails crewPersonalLeaveDetail, CancellationToken token)
        {
            // Returns whatever string the endpoint sends back for the saved leave record. Nothing
            // here parses or checks that string.
            return await PostAsJSon<string, CrewPersonalLeavesDetails>("api/v1/CrewingAPI/SaveCrewPersonalLeavesDetail", crewPersonalLeaveDetail, token: token);
        }

        public async Task<List<string>> GetPortCallIds(PortCallIdsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, PortCallIdsRequest>("api/v1/CrewingAPI/GetPortCallIds", request, token: token);

        }

        public async Task<decimal> GetCrewBalanceLeave(string crewId, CancellationToken token)
        {
            // The balance is deserialized straight into a decimal, so fractional values are kept
            // rather than rounded to whole days.
            return await Get<decimal>(token: token, $"api/v1/CrewingAPI/GetCrewBalanceLeave/{crewId}");
        }

        public async Task<bool> SaveTravelTargetCostDetails(List<CrewTargetCostDetailsRequest> request, CancellationToken token)
        {
            // The whole list is posted as one JSON array. An empty list is still sent, because
            // nothing here filters or short-circuits it.
            return await PostAsJSon<bool, List<CrewTargetCostDetailsRequest>>("api/v1/CrewingAPI/SaveTravelTargetCostDetails", request, token: token);
        }

        public async Task<CrewTravelTargetCostSummary> GetTravelTargetCostSummaryByPool(CrewTravelTargetCostSummaryRequest request, CancellationToken token)
        {
            // Takes the same request type as GetTravelTargetCostDetailsByPool, so one request
            // object can be built once and sent to both the summary and the detail routes.
            return await PostAsJSon<CrewTravelTargetCostSummary, CrewTravelTargetCostSummaryRequest>("api/v1/CrewingAPI/GetTravelTargetCostSummaryByPool", request, token: token);
        }

        public async Task<List<CrewTravelTargetCostSummaryDetails>> GetTravelTargetCostDetailsByPool(CrewTravelTargetCostSummaryRequest request, CancellationToken token)
        {
            // This is the detail-list counterpart of GetTravelTargetCostSummaryByPool, using the
            // same request body.
            return await PostAsJSon<List<CrewTravelTargetCostSummaryDetails>, CrewTravelTargetCostSummaryRequest>("api/v1/CrewingAPI/GetTravelTargetCostDetailsByPool", request, token: token);
        }

        public async Task<FullTimeEmploymentDetail> GetFullTimeEmploymentDetail(string crewId, CancellationToken token)
        {
            return await Get<FullTimeEmploymentDetail>(token: token, $"api/v1/CrewingAPI/GetFullTimeEmploymentDetail/{crewId}");
        }

        public async Task<List<string>> GetVesselIdsByTravelClusterAndClient(TravelClusterAndClientRequest request, CancellationToken token)
        {
            // Returns vessel ids only, as plain strings. Any further vessel data has to be fetched
            // through other calls.
            return await PostAsJSon<List<string>, TravelClusterAndClientRequest>("api/v1/CrewingAPI/GetVesselIdsByTravelClusterAndClient", request, token: token);
        }

        public async Task<List<string>> GetDistinctVesselIdsForTravelFilter(TravelFiltersVesselIdsRequest request, CancellationToken token)
        {
            // Also returns a list of vessel id strings, but its criteria come from a travel-filter
            // request rather than a cluster-and-client request.
            return await PostAsJSon<List<string>, TravelFiltersVesselIdsRequest>("api/v1/CrewingAPI/GetDistinctVesselIdsForTravelFilter", request, token: token);
        }

        public async Task<List<CrewCrdIdsResponse>> GetCrdIdsForCrew(CrewCrdIdsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewCrdIdsResponse>, CrewCrdIdsRequest>("api/v1/CrewingAPI/GetCrdIdsForCrew", request, token: token);
        }

        public async Task<CrewPlanningDurationDetails> GetCrewServicePlanningDuration(CrewPlanningDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<CrewPlanningDurationDetails, CrewPlanningDetailsRequest>("api/v1/CrewingAPI/GetCrewServicePlanningDuration", request, token: token);
        }

        public async Task<BerthMaxServiceEndDetail> GetBerthMaxServiceEndDetails(BerthMaxServiceEndRequest request, CancellationToken token)
        {
            return await PostAsJSon<BerthMaxServiceEndDetail, BerthMaxServiceEndRequest>("api/v1/CrewingAPI/GetBerthMaxServiceEndDetails", request, token: token);
        }

        public async Task<bool> UpdateCrewDocScanned(UpdateCrewDocScannedRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateCrewDocScannedRequest>("api/v1/CrewingAPI/UpdateCrewDocScanned", request, token: token);
        }

        public async Task<List<CrewScannedDocumentDetails>> GetCrewScannedDocuments(CrewScannedDocumentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewScannedDocumentDetails>, CrewScannedDocumentRequest>("api/v1/CrewingAPI/GetCrewScannedDocuments", request, token: token);
        }

        public async Task<PayscaleHeaderResponseDetails> SaveWagescaleHeaderAndPayItemDetails(PayscaleHeaderDetails request, CancellationToken token)
        {
            // The reply type differs from the posted PayscaleHeaderDetails.
            // GetPayScaleHeaderDetails reads a header back by id as PayscaleHeaderDetails.
            return await PostAsJSon<PayscaleHeaderResponseDetails, PayscaleHeaderDetails>("api/v1/CrewingAPI/SaveWagescaleHeaderAndPayItemDetails", request, token: token);
        }

        public async Task<PayscaleHeaderDetails> GetPayScaleHeaderDetails(string payScaleHeaderId, CancellationToken token)
        {
            return await Get<PayscaleHeaderDetails>(token: token, $"api/v1/CrewingAPI/GetPayScaleHeaderDetails/{payScaleHeaderId}");
        }

        public async Task<List<SeniorityBandingDetails>> GetSeniorityBandingsDetails(SeniorityBandingRequest request, CancellationToken token)
        {
            // SaveSeniorityBandingDetails takes the same SeniorityBandingRequest type, so one
            // request object can be used both to read bandings and to save them.
            return await PostAsJSon<List<SeniorityBandingDetails>, SeniorityBandingRequest>("api/v1/CrewingAPI/GetSeniorityBandingsDetails", request, token: token);
        }

        public async Task<bool> SaveSeniorityBandingDetails(SeniorityBandingRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SeniorityBandingRequest>("api/v1/CrewingAPI/SaveSeniorityBandingDetails", request, token: token);
        }
        /// <summary>
        /// This route uses the v2 prefix, and the result is int?, so callers must handle a null
        /// count as well as a number.
        /// </summary>
        public async Task<int?> GetServiceRecordCountForContractBasedSeniority(ContractBasedSeniorityRequest request, CancellationToken token)
        {
            return await PostAsJSon<int?, ContractBasedSeniorityRequest>("api/v2/CrewingAPI/GetServiceRecordCountForContractBasedSeniority", request, token: token);
        }

        public async Task<List<CrewsPermanentContractLOCResponse>> GetCrewsPermanentContractLOC(CrewsPermanentContractLOCRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewsPermanentContractLOCResponse>, CrewsPermanentContractLOCRequest>("api/v1/CrewingAPI/GetCrewsPermanentContractLOC", request, token: token);
        }

        public async Task<DisembarkSummary> GetCrewDisembarkSummaryByPoolId(DisembarkSummaryRequest request, CancellationToken token)
        {
            // Shares DisembarkSummaryRequest with GetCrewDisembarkDetailsByPoolId. This route
            // returns one summary object, while the other returns a list of per-crew details.
            return await PostAsJSon<DisembarkSummary, DisembarkSummaryRequest>("api/v1/CrewingAPI/GetCrewDisembarkSummaryByPoolId", request, token: token);
        }

        public async Task<List<DisembarkCrewDetails>> GetCrewDisembarkDetailsByPoolId(DisembarkSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<DisembarkCrewDetails>, DisembarkSummaryRequest>("api/v1/CrewingAPI/GetCrewDisembarkDetailsByPoolId", request, token: token);
        }

        public async Task<bool> UpdateChecklistConfirmationDetails(UpdateChecklistItemDetail request, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateChecklistItemDetail>("api/v1/CrewingAPI/UpdateChecklistConfirmationDetails", request, token: token);
        }

        public async Task<List<UserTaskRecipientStatus>> GetUTRecipientStatusById(string taskId, CancellationToken token)
        {
            // This route uses the v2 prefix, and the task id is placed in the path.
            return await Get<List<UserTaskRecipientStatus>>(token: token, $"api/v2/CrewingAPI/GetUTRecipientStatusById/{taskId}");
        }

        public async Task<List<int>> GetAvailablePayscaleItemColIds(CancellationToken token)
        {
            // The interpolated route has no placeholders, so every call requests the same fixed
            // URL.
            return await Get<List<int>>(token: token, $"api/v1/CrewingAPI/GetAvailablePayscaleItemColIds");
        }

        public async Task<List<CrewAppraisalQuestionAnswerResponse>> GetAppraisalFormMappedQuestionLibrary(CrewAppraisalQuestionAnswerRequest request, CancellationToken token)
        {
            // Unlike the calls above, this one passes the token positionally as the third
            // argument, followed by a literal false. It therefore depends on the order of
            // PostAsJSon's parameters: token third, then the bool. The calls below that pass false
            // depend on the same order.
            return await PostAsJSon<List<CrewAppraisalQuestionAnswerResponse>, CrewAppraisalQuestionAnswerRequest>("api/v1/CrewingAPI/GetAppraisalFormMappedQuestionLibrary", request, token, false);
        }

        public async Task<VesselResponsibilityUserDetails> GetUserDetailsByVesselResponsibility(VesselResponsibilityUserDetailsRequest request, CancellationToken token)
        {
            // Calls the v1 route and returns a single user-details object.
            return await PostAsJSon<VesselResponsibilityUserDetails, VesselResponsibilityUserDetailsRequest>("api/v1/CrewingAPI/GetUserDetailsByVesselResponsibility", request, token, false);
        }
        public async Task<List<VesselResponsibilityUserDetails>> GetUserDetailsByVesselResponsibilityV2(VesselResponsibilityUserDetailsRequest request, CancellationToken token)
        {
            // Uses the same route name as GetUserDetailsByVesselResponsibility, but under v2, and
            // it returns a list. The method name's V2 suffix matches the route version, not the
            // route name.
            return await PostAsJSon<List<VesselResponsibilityUserDetails>, VesselResponsibilityUserDetailsRequest>("api/v2/CrewingAPI/GetUserDetailsByVesselResponsibility", request, token, false);
        }

        public async Task<TravelDeskSummary> GetTravelDeskLineupSummary(TravelDeskLineupSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<TravelDeskSummary, TravelDeskLineupSummaryRequest>("api/v1/CrewingAPI/GetTravelDeskLineupSummary", request, token, false);
        }

        public async Task<bool> AcceptTravelDeskLineupSummaryDetails(List<string> travelIds, CancellationToken token)
        {
            // The travel ids are posted as a JSON array of strings, and an empty list is still
            // sent. The bool reply is returned as is.
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/AcceptTravelDeskLineupSummaryDetails", travelIds, token, false);
        }

        public async Task<List<AwaitingOrAcceptedTravelDeatilsResponse>> GetAwaitingOrAcceptedTravelDetails(AwaitingOrAcceptedTravelDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AwaitingOrAcceptedTravelDeatilsResponse>, AwaitingOrAcceptedTravelDetailsRequest>("api/v1/CrewingAPI/GetAwaitingOrAcceptedTravelDetails", request, token, false);
        }

        public async Task<TravelDetailsSummary> GetTravelCountsForPlanningDashboard(CrewPlanningDashboardTravelRequest request, CancellationToken token)
        {
            // Shares CrewPlanningDashboardTravelRequest with GetTravelSummaryForPlanningDashboard.
            // This route returns one TravelDetailsSummary, while the other returns a list of count
            // details.
            return await PostAsJSon<TravelDetailsSummary, CrewPlanningDashboardTravelRequest>("api/v1/CrewingAPI/GetTravelCountsForPlanningDashboard", request, token, false);
        }

        public async Task<List<CrewPlanningDashboardTravelCountDetail>> GetTravelSummaryForPlanningDashboard(CrewPlanningDashboardTravelRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPlanningDashboardTravelCountDetail>, CrewPlanningDashboardTravelRequest>("api/v1/CrewingAPI/GetTravelSummaryForPlanningDashboard", request, token, false);
        }

        public async Task<List<MoCrewTravelDetails>> GetMOCrewTravelDetailsByCplId(TravelDetailsSummaryRequest request, CancellationToken token)
        {
            // Shares TravelDetailsSummaryRequest with GetMOTravelDetailsSummaryByCplId. This route
            // returns per-crew travel rows, while the other returns a TravelDetailsSummary.
            return await PostAsJSon<List<MoCrewTravelDetails>, TravelDetailsSummaryRequest>("api/v1/CrewingAPI/GetMOCrewTravelDetailsByCplId", request, token, false);
        }

        public async Task<TravelDetailsSummary> GetMOTravelDetailsSummaryByCplId(TravelDetailsSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<TravelDetailsSummary, TravelDetailsSummaryRequest>("api/v1/CrewingAPI/GetMOTravelDetailsSummaryByCplId", request, token, false);
        }

        public async Task<UpdateAndNotifyResult> UpdateCrewDispensationInBulk(UpdateCrewDispensationInBulkRequest crewDispensationDetail, CancellationToken token)
        {
            // One request body covers the whole bulk update. The result is a single
            // UpdateAndNotifyResult rather than one result per crew.
            return await PostAsJSon<UpdateAndNotifyResult, UpdateCrewDispensationInBulkRequest>("api/v1/CrewingAPI/UpdateCrewDispensationInBulk", crewDispensationDetail, token: token);
        }

        public async Task<List<VesselStateDetailsResponse>> GetVesselStates(CancellationToken token)
        {
            // This is a fixed route with no parameters, so the vessel state list it returns does
            // not depend on any input.
            return await Get<List<VesselStateDetailsResponse>>(token: token, $"api/v1/CrewingAPI/GetVesselStates");
        }

        public async Task<List<CrewVesselStateMappingDetails>> GetVesselStateMappingDetails(string vesselId, CancellationToken token)
        {
            // The vessel id is placed in the path. The mapping list returned here has the same
            // element type that SaveVesselStateMappingDetails posts.
            return await Get<List<CrewVesselStateMappingDetails>>(token: token, $"api/v1/CrewingAPI/GetVesselStateMappingDetails/{vesselId}");
        }

        public async Task<bool> SaveVesselStateMappingDetails(List<CrewVesselStateMappingDetails> vesselStateMappingDetails, CancellationToken token)
        {
            // Posts the full mapping list as one JSON array and returns only a bool.
            return await PostAsJSon<bool, List<CrewVesselStateMappingDetails>>("api/v1/CrewingAPI/SaveVesselStateMappingDetails", vesselStateMappingDetails, token: token);
        }

        public async Task<List<CrewPoolDetails>> GetCellMaintainerDetailsByTypeV3(CellMaintainerTypesRequestV3 cellMaintainerTypesRequest, CancellationToken token)
        {
            // This is the only v3 route here. The method name carries the V3 suffix, while the
            // route name ends at GetCellMaintainerDetailsByType, so the version is expressed only
            // through the prefix.
            return await PostAsJSon<List<CrewPoolDetails>, CellMaintainerTypesRequestV3>("api/v3/CrewingAPI/GetCellMaintainerDetailsByType", cellMaintainerTypesRequest, token: token);
        }
    }
}
