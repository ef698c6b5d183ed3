/*
 * Wraps a remote vessel API behind typed async calls, covering spare parts and inventory
 * locations, components, defect work orders, inspections and insurance claims. Every method makes
 * one awaited call to a helper inherited from WebApiService and returns that call's typed result.
 * The route is the PostURL base plus a segment with the same name as the method; one save uses
 * PostURLV2 instead. Object requests are sent as a JSON body through PostAsJSon, and single ids go
 * through Get as a query-string value. The class keeps no state of its own, so the calls can be
 * made in any order.
 */
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Insurance;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Model.VesselDetails;
using ComponentMain = EvraTo.Contracts.Custom.PlannedMaintenance.ComponentMain;
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Sends the page settings and the SearchPartRequest filter together as one
        /// CorePagedRequest JSON body, and returns a PagedResponse that wraps the list of matching
        /// spares.
        /// </summary>
        public async Task<PagedResponse<List<FindSpareResponse>>> FindSparePartPaged(CorePagedRequest<SearchPartRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FindSpareResponse>>, CorePagedRequest<SearchPartRequest>>($"{PostURL}FindSparePartPaged", pageRequest, token, false);
        }

        /// <summary>
        /// Uses a POST even though this is a lookup, because the criteria are an object that goes
        /// in the JSON body rather than in the query string.
        /// </summary>
        public async Task<List<VesselInventoryLocationDetail>> GetExistingMappedLocations(GetExistingMappedLocationsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselInventoryLocationDetail>, GetExistingMappedLocationsRequest>($"{PostURL}GetExistingMappedLocations", request, token, false);
        }

        /// <summary>
        /// The refetchAfterSave flag is interpolated into the query string, and C# formats a bool
        /// as True or False. So passing true posts to
        /// "{PostURL}SaveVesselInventoryLocation?refetchAfterSave=True". The saved detail comes
        /// back inside an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<InventoryLocationDetail>> SaveVesselInventoryLocation(InventoryLocationDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InventoryLocationDetail>, InventoryLocationDetail>($"{PostURL}SaveVesselInventoryLocation?refetchAfterSave={refetchAfterSave}", request, token, false);
        }
        /// <summary>
        /// Follows the same save pattern, but the UpdateResponse carries only a bool instead of the
        /// saved entity.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveSparePurchaseBasket(SparePurchaseBasketRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SparePurchaseBasketRequest>($"{PostURL}SaveSparePurchaseBasket?refetchAfterSave={refetchAfterSave}", request, token, false);
        }
        /// <summary>
        /// In the interpolated string the doubled braces become a literal {0}, so the URL template
        /// keeps a placeholder. CoyId is passed to Get as a separate argument alongside that
        /// template rather than being spliced in here.
        /// </summary>
        public async Task<VesselClientPortfolioDetail> GetVesselClientPortfolioByCOY(string CoyId, CancellationToken token)
        {
            return await Get<VesselClientPortfolioDetail>(token, $"{PostURL}GetVesselClientPortfolioByCOY?CoyId={{0}}", CoyId);
        }

        /// <summary>
        /// Uses the same Get template pattern, with vesselId supplied as the only argument after
        /// the template.
        /// </summary>
        public async Task<List<RetrieveSpareDetail>> GetDeletedSpares(string vesselId, CancellationToken token)
        {
            return await Get<List<RetrieveSpareDetail>>(token, $"{PostURL}GetDeletedSpares?vesselId={{0}}", vesselId);
        }

        /// <summary>
        /// Here the paging wrapper carries a plain string as its filter instead of a request
        /// object.
        /// </summary>
        public async Task<PagedResponse<List<RetrieveSpareDetail>>> GetUnAssignedSpares(CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<RetrieveSpareDetail>>, CorePagedRequest<string>>($"{PostURL}GetUnAssignedSpares", pageRequest, token, false);
        }

        /// <summary>
        /// Returns the aging rows for one inventory item, selected by vesselInventoryId through the
        /// Get template.
        /// </summary>
        public async Task<List<SpareStockAgingReport>> GetStockAgingReport(string vesselInventoryId, CancellationToken token)
        {
            return await Get<List<SpareStockAgingReport>>(token, $"{PostURL}GetStockAgingReport?vesselInventoryId={{0}}", vesselInventoryId);
        }

        /// <summary>
        /// Takes the same request and response types as GetInvStockDetailByComponent; the two
        /// differ only in the route they post to.
        /// </summary>
        public async Task<PagedResponse<List<InventoryDetailResponse>>> GetInvStockDetailByLocation(CorePagedRequest<InventoryDetailRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InventoryDetailResponse>>, CorePagedRequest<InventoryDetailRequest>>($"{PostURL}GetInvStockDetailByLocation", pageRequest, token, false);
        }

        /// <summary>
        /// Returns a list of stock detail rows for one vivId, while GetInventoryDetail returns a
        /// single InventoryDetail for the same kind of key.
        /// </summary>
        public async Task<List<InventoryStockDetails>> GetStockDetailsByVivId(string vivId, CancellationToken token)
        {
            return await Get<List<InventoryStockDetails>>(token, $"{PostURL}GetStockDetailsByVivId?vivId={{0}}", vivId);
        }

        /// <summary>
        /// Shares its argument and return type with GetInventoryDetailByVivId but calls the
        /// GetInventoryDetail route.
        /// </summary>
        public async Task<InventoryDetail> GetInventoryDetail(string vivId, CancellationToken token)
        {
            return await Get<InventoryDetail>(token, $"{PostURL}GetInventoryDetail?vivId={{0}}", vivId);
        }

        /// <summary>
        /// Posts the paged InventoryDetailRequest to the by-component route instead of the
        /// by-location one.
        /// </summary>
        public async Task<PagedResponse<List<InventoryDetailResponse>>> GetInvStockDetailByComponent(CorePagedRequest<InventoryDetailRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InventoryDetailResponse>>, CorePagedRequest<InventoryDetailRequest>>($"{PostURL}GetInvStockDetailByComponent", pageRequest, token, false);
        }

        /// <summary>
        /// Reads the same InventoryDetail type as GetInventoryDetail, from the
        /// GetInventoryDetailByVivId route.
        /// </summary>
        public async Task<InventoryDetail> GetInventoryDetailByVivId(string vivId, CancellationToken token)
        {
            return await Get<InventoryDetail>(token, $"{PostURL}GetInventoryDetailByVivId?vivId={{0}}", vivId);
        }

        /// <summary>
        /// This is the only call in this class built on PostURLV2 rather than PostURL. The refetch
        /// flag goes into the query string in the same way as the other saves, and the result lists
        /// the affected VesselInventoryLocation entries.
        /// </summary>
        public async Task<UpdateResponse<List<VesselInventoryLocation>>> SaveVesInventoryStockDetails(InventoryDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<VesselInventoryLocation>>, InventoryDetailRequest>($"{PostURLV2}SaveVesInventoryStockDetails?refetchAfterSave={refetchAfterSave}", request, token, false);
        }

        /// <summary>
        /// Loads the parameters for one system area, with the id supplied through the Get template.
        /// </summary>
        public async Task<List<ComponentParameter>> GetComponentParameter(string systemAreaId, CancellationToken token)
        {
            return await Get<List<ComponentParameter>>(token, $"{PostURL}GetComponentParameter?systemAreaId={{0}}", systemAreaId);
        }

        /// <summary>
        /// Returns the ComponentMain alias declared in the usings, which points to the
        /// PlannedMaintenance contract type.
        /// </summary>
        public async Task<ComponentMain> GetComponentDetailForEdit(string componentId, CancellationToken token)
        {
            return await Get<ComponentMain>(token, $"{PostURL}GetComponentDetailForEdit?componentId={{0}}", componentId);
        }

        /// <summary>
        /// Loads one schedule task by its id through the Get template.
        /// </summary>
        public async Task<ComponentScheduleTask> GetScheduleTaskDetails(string scheduleTaskId, CancellationToken token)
        {
            return await Get<ComponentScheduleTask>(token, $"{PostURL}GetScheduleTaskDetails?scheduleTaskId={{0}}", scheduleTaskId);
        }

        /// <summary>
        /// Sends the history criteria as a JSON body and returns the counter rows without paging.
        /// </summary>
        public async Task<List<SearchCounterResponse>> GetCounterHistoryByPtrId(ComponentHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SearchCounterResponse>, ComponentHistoryRequest>($"{PostURL}GetCounterHistoryByPtrId", request, token, false);
        }

        /// <summary>
        /// The string in the paged wrapper is the filter value that comes with the page settings,
        /// and matching spare parts come back in a PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<SearchSparePartResponse>>> GetSparePartByComponentId(CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchSparePartResponse>>, CorePagedRequest<string>>($"{PostURL}GetSparePartByComponentId", pageRequest, token, false);
        }

        /// <summary>
        /// Posts the rotation filter together with its page settings and returns one page of
        /// rotation rows.
        /// </summary>
        public async Task<PagedResponse<List<ComponentRotationResponse>>> GetComponentRotationList(CorePagedRequest<GetComponentRotationListRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ComponentRotationResponse>>, CorePagedRequest<GetComponentRotationListRequest>>($"{PostURL}GetComponentRotationList", pageRequest, token, false);
        }

        /// <summary>
        /// Posts the category request as JSON and returns the unpaged list of categories.
        /// </summary>
        public async Task<List<CategoriesDetail>> GetEnvironmentalCategories(EnvironmentCategoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CategoriesDetail>, EnvironmentCategoryRequest>($"{PostURL}GetEnvironmentalCategories", request, token, false);
        }
        /// <summary>
        /// A single route serves both adding and editing a defect work order. The refetch flag
        /// travels in the query string, and the result is the work order wrapped in an
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<DefectWorkOrder>> AddEditDefectWorkOrder(DefectWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<DefectWorkOrder>, DefectWorkOrder>($"{PostURL}AddEditDefectWorkOrder?refetchAfterSave={refetchAfterSave}", request, token, false);
        }

        /// <summary>
        /// Unlike the nearby saves, this one has no refetchAfterSave parameter, and its
        /// UpdateResponse carries a bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveDefectInvestigationFinding(DefectInvestigationFinding request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DefectInvestigationFinding>($"{PostURL}SaveDefectInvestigationFinding", request, token, false);
        }
        /// <summary>
        /// Posts the mapping request and returns an UpdateResponse of bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> MapTaskWorkOrder(MapTaskWorkOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, MapTaskWorkOrderRequest>($"{PostURL}MapTaskWorkOrder", request, token, false);
        }

        /// <summary>
        /// Reads the approval record for a defect work order. GuaranteeClaimApprovalStatus posts
        /// that same type back.
        /// </summary>
        public async Task<GuaranteeClaimApproval> GetGuaranteeClaimApprovalData(string dwoId, CancellationToken token)
        {
            return await Get<GuaranteeClaimApproval>(token, $"{PostURL}GetGuaranteeClaimApprovalData?dwoId={{0}}", dwoId);
        }

        /// <summary>
        /// Posts a GuaranteeClaimApproval, with the refetch flag in the query string, and returns
        /// it wrapped in an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<GuaranteeClaimApproval>> GuaranteeClaimApprovalStatus(GuaranteeClaimApproval request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<GuaranteeClaimApproval>, GuaranteeClaimApproval>($"{PostURL}GuaranteeClaimApprovalStatus?refetchAfterSave={refetchAfterSave}", request, token, false);
        }

        /// <summary>
        /// Reads the tree node details for one component id through the Get template.
        /// </summary>
        public async Task<ComponentCategoryTreeResponse> GetComponentHeirarchyNodeDetails(string componentId, CancellationToken token)
        {
            return await Get<ComponentCategoryTreeResponse>(token, $"{PostURL}GetComponentHeirarchyNodeDetails?componentId={{0}}", componentId);
        }

        /// <summary>
        /// Posts the hierarchy search criteria with page settings and returns one page of results.
        /// </summary>
        public async Task<PagedResponse<List<HierarchyExplorerSearchResponse>>> SearchComponent(CorePagedRequest<HierarchyExplorerSearchRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<HierarchyExplorerSearchResponse>>, CorePagedRequest<HierarchyExplorerSearchRequest>>($"{PostURL}SearchComponent", pageRequest, token, false);
        }

        /// <summary>
        /// Returns a VesselInventory for the given vesselInventoryId, which is the same key used by
        /// GetSparePartDetail and GetStockAgingReport.
        /// </summary>
        public async Task<VesselInventory> GetSparePartDetailsByVivId(string vesselInventoryId, CancellationToken token)
        {
            return await Get<VesselInventory>(token, $"{PostURL}GetSparePartDetailsByVivId?vesselInventoryId={{0}}", vesselInventoryId);
        }

        /// <summary>
        /// Posts the attribute request and returns the attributes as a plain list.
        /// </summary>
        public async Task<List<InventoryAttributeDetail>> GetInventoryAttributes(GetInventoryAttributesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InventoryAttributeDetail>, GetInventoryAttributesRequest>($"{PostURL}GetInventoryAttributes", request, token, false);
        }

        /// <summary>
        /// Posts the mapping request and returns the mapping details as a plain list.
        /// </summary>
        public async Task<List<HierarchyExplorerMappingDetail>> GetHierarchyExplorerMapping(GetHierarchyExplorerMappingRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HierarchyExplorerMappingDetail>, GetHierarchyExplorerMappingRequest>($"{PostURL}GetHierarchyExplorerMapping", request, token, false);
        }

        /// <summary>
        /// The response body is deserialized straight into a bool, with no UpdateResponse wrapper.
        /// </summary>
        public async Task<bool> CheckIfChildComponentsExist(CheckIfChildComponentsExistRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckIfChildComponentsExistRequest>($"{PostURL}CheckIfChildComponentsExist", request, token, false);
        }

        /// <summary>
        /// Posts the inspection type request and returns the matching types without paging.
        /// </summary>
        public async Task<List<InspectionTypeDetail>> GetInspectionTypeFilterWithVesselType(InspectionTypeDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionTypeDetail>, InspectionTypeDetailRequest>($"{PostURL}GetInspectionTypeFilterWithVesselType", request, token, false);
        }
        /// <summary>
        /// Posts the overview filter with page settings and returns one page of inspection menu
        /// items.
        /// </summary>
        public async Task<PagedResponse<List<VesselInspectionMenuItem>>> GetVesselInspectionDetailList(CorePagedRequest<InspectionsOverviewForVesselsRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselInspectionMenuItem>>, CorePagedRequest<InspectionsOverviewForVesselsRequest>>($"{PostURL}GetVesselInspectionDetailList", pageRequest, token, false);
        }

        /// <summary>
        /// The return type is written with its full namespace.
        /// </summary>
        public async Task<EvraTo.Contracts.DtoClasses.Inspection> GetInspectionByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<EvraTo.Contracts.DtoClasses.Inspection>(token, $"{PostURL}GetInspectionByInspectionId?inspectionId={{0}}", inspectionId, token);
        }

        /// <summary>
        /// Reads one defect work order by dwoId, the same key used by the approval and related-job
        /// reads.
        /// </summary>
        public async Task<DefectWorkOrder> GetDefectWorkOrderDetail(string dwoId, CancellationToken token)
        {
            return await Get<DefectWorkOrder>(token, $"{PostURL}GetDefectWorkOrderDetail?dwoId={{0}}", dwoId);
        }
        /// <summary>
        /// Posts the basket filter with page settings and returns one page of due and overdue
        /// defects.
        /// </summary>
        public async Task<PagedResponse<List<DefectWorkBasketResponse>>> GetDueAndOverdueDefects(CorePagedRequest<DefectWorkBasketResquest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DefectWorkBasketResponse>>, CorePagedRequest<DefectWorkBasketResquest>>($"{PostURL}GetDueAndOverdueDefects", pageRequest, token, false);
        }
        /// <summary>
        /// Lists the work orders mapped to one task id.
        /// </summary>
        public async Task<List<DefectTaskMappedWorkOrder>> GetDefectMappedTaskWorkOrder(string taskId, CancellationToken token)
        {
            return await Get<List<DefectTaskMappedWorkOrder>>(token, $"{PostURL}GetDefectMappedTaskWorkOrder?taskId={{0}}", taskId);
        }

        /// <summary>
        /// Lists related jobs for one defect work order through the Get template.
        /// </summary>
        public async Task<List<RelatedJobsDetailResponse>> GetRelatedJobDetailForDefect(string dwoId, CancellationToken token)
        {
            return await Get<List<RelatedJobsDetailResponse>>(token, $"{PostURL}GetRelatedJobDetailForDefect?dwoId={{0}}", dwoId);
        }

        /// <summary>
        /// Returns a single statistics object for one vessel.
        /// </summary>
        public async Task<VesselEformStatisticsDetail> GetVesselEformStatistics(string vesselId, CancellationToken token)
        {
            return await Get<VesselEformStatisticsDetail>(token, $"{PostURL}GetVesselEformStatistics?vesselId={{0}}", vesselId);
        }

        /// <summary>
        /// Posts the claim filter with page settings and returns one page of InsuranceClaim items.
        /// </summary>
        public async Task<PagedResponse<List<InsuranceClaim>>> GetInsuranceClaimsByVesselsPaged(CorePagedRequest<GetInsuranceClaimsByVesselsPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InsuranceClaim>>, CorePagedRequest<GetInsuranceClaimsByVesselsPagedRequest>>($"{PostURL}GetInsuranceClaimsByVesselsPaged", request, token, false);
        }

        /// <summary>
        /// Reads one claim through the Get template, using the parameter name Id as the query key.
        /// </summary>
        public async Task<InsuranceClaim> GetInsuranceClaimById(string Id, CancellationToken token)
        {
            return await Get<InsuranceClaim>(token, $"{PostURL}GetInsuranceClaimById?Id={{0}}", Id);
        }

        /// <summary>
        /// Posts the link request and returns the linked order rows.
        /// </summary>
        public async Task<List<InsuranceRequisitionLinkResponse>> GetInsuranceLinkOrders(InsuranceRequisitionLinkRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InsuranceRequisitionLinkResponse>, InsuranceRequisitionLinkRequest>($"{PostURL}GetInsuranceLinkOrders", request, token, false);
        }

        /// <summary>
        /// Lists the log entries for one claim id.
        /// </summary>
        public async Task<List<InsuranceClaimLogs>> GetInsuranceClaimLogsByClaimId(string claimId, CancellationToken token)
        {
            return await Get<List<InsuranceClaimLogs>>(token, $"{PostURL}GetInsuranceClaimLogsByClaimId?claimId={{0}}", claimId);
        }

        /// <summary>
        /// Lists the risk assessment areas for one vessel through the Get template.
        /// </summary>
        public async Task<List<RiskAssessmentAreaLite>> GetRiskAssessmentAreas(string vesselId, CancellationToken token)
        {
            return await Get<List<RiskAssessmentAreaLite>>(token, $"{PostURL}GetRiskAssessmentAreas?vesselId={{0}}", vesselId, token);
        }

        /// <summary>
        /// Posts the whole claim as JSON, with the refetch flag in the query string, and returns
        /// the claim wrapped in an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<InsuranceClaim>> SaveInsuranceClaim(InsuranceClaim item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InsuranceClaim>, InsuranceClaim>($"{PostURL}SaveInsuranceClaim?refetchAfterSave={refetchAfterSave}", item, token, false);
        }

        /// <summary>
        /// The delete goes through Get with the claim id in the query string. Its bool result is
        /// returned as received, with no UpdateResponse wrapper.
        /// </summary>
        public async Task<bool> DeleteInsuranceClaim(string InsuranceClaimId, CancellationToken token)
        {
            return await Get<bool>(token, $"{PostURL}DeleteInsuranceClaim?InsuranceClaimId={{0}}", InsuranceClaimId);
        }

        /// <summary>
        /// Posts a paged MoveSpareSearchRequest and returns MoveSpareSearchResponse rows;
        /// ChangeSpareLocation takes the related MoveSpareRequest type.
        /// </summary>
        public async Task<PagedResponse<List<MoveSpareSearchResponse>>> GetInventoryForLocation(CorePagedRequest<MoveSpareSearchRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<MoveSpareSearchResponse>>, CorePagedRequest<MoveSpareSearchRequest>>($"{PostURL}GetInventoryForLocation", pageRequest, token, false);
        }

        /// <summary>
        /// Reads the SparePartDetail for one vesselInventoryId.
        /// </summary>
        public async Task<SparePartDetail> GetSparePartDetail(string vesselInventoryId, CancellationToken token)
        {
            return await Get<SparePartDetail>(token, $"{PostURL}GetSparePartDetail?vesselInventoryId={{0}}", vesselInventoryId);
        }

        /// <summary>
        /// Posts the move request and returns an UpdateResponse of bool, with no refetch flag.
        /// </summary>
        public async Task<UpdateResponse<bool>> ChangeSpareLocation(MoveSpareRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, MoveSpareRequest>($"{PostURL}ChangeSpareLocation", request, token, false);
        }

        /// <summary>
        /// Sends the locations to delete in a POST body rather than as a query id.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteLocations(DeleteLocationsRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteLocationsRequest>($"{PostURL}DeleteLocations", request, token, false);
        }

        /// <summary>
        /// Posts the mapping with the refetch flag in the query string, and the UpdateResponse
        /// carries a list of strings.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> MapInventoryLocations(MapLocationRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<string>>, MapLocationRequest>($"{PostURL}MapInventoryLocations?refetchAfterSave={refetchAfterSave}", request, token, false);
        }

        /// <summary>
        /// Lists the parts stored at one inventory location id.
        /// </summary>
        public async Task<List<LocationPartDetail>> GetInventoryByLocationId(string inventoryLocationId, CancellationToken token)
        {
            return await Get<List<LocationPartDetail>>(token, $"{PostURL}GetInventoryByLocationId?inventoryLocationId={{0}}", inventoryLocationId, token);
        }

        /// <summary>
        /// Reads one location's detail, which is the same InventoryLocationDetail type that
        /// SaveVesselInventoryLocation posts.
        /// </summary>
        public async Task<InventoryLocationDetail> GetInventoryLocationById(string inventoryLocationId, CancellationToken token)
        {
            return await Get<InventoryLocationDetail>(token, $"{PostURL}GetInventoryLocationById?inventoryLocationId={{0}}", inventoryLocationId, token);
        }
    }
}
