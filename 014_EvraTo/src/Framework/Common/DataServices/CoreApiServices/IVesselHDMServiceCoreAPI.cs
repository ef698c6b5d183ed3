/*
 * Declares the asynchronous contract for reading and writing hotel defect and maintenance data:
 * defects, jobs, components, round and standing work orders, reschedules, spares, responsibilities
 * and auto-assigned departments. Every member returns a Task and takes a CancellationToken as its
 * last parameter, so a caller can cancel any pending call. Reads return plain models, lists or,
 * for searches, a PagedResponse driven by a CorePagedRequest wrapper. Most writes return an
 * UpdateResponse of the saved type, and many also take a refetchAfterSave flag. The interface
 * declares no state and fixes no call order.
 */
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    #region Namespaces

    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.HotelDefectManager;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.VesselHDM;

    #endregion

    /// <summary>
    /// Members are grouped by region, but the "Hotel Defect Work Order" region name appears twice,
    /// so related members are not all under one heading.
    /// </summary>
    public interface IVesselHDMServiceCoreAPI
    {
        #region Hotel Reschedule Work Order

        /// <summary>
        /// Takes a typed request, while GetRescheduleHistoryByHrwId further down takes only a
        /// workOrderHistoryId string.
        /// </summary>
        Task<List<HMMWorkOrderResceduleDetail>> GetRescheduleHMMWOHistory(RescheduleHMMWOHistoryRequest request, CancellationToken token);

        Task<List<HMMWorkOrderHistoryDocument>> GetWorkOrderDocumentsByHdwId(WorkOrderDocumentsByHdwId request, CancellationToken token);

        /// <summary>
        /// GetCabins and GetComponentsBySection share both HDMComponentDetailRequest and
        /// HDMComponentDetailResponse, so a change to either type affects both calls.
        /// </summary>
        Task<List<HDMComponentDetailResponse>> GetCabins(HDMComponentDetailRequest request, CancellationToken token);

        /// <summary>
        /// Returns generic Lookup items rather than a dedicated model, as GetAreas and
        /// GetGroupsByAreaId also do.
        /// </summary>
        Task<List<Lookup>> GetHierarchyByCabinId(GetHierarchyByCabinIdRequest request, CancellationToken token);

        #endregion Hotel Reschedule Work Order

        #region Hotel Defect Work Order

        Task<List<HDMComponentDetailResponse>> GetComponentsBySection(HDMComponentDetailRequest request, CancellationToken token);

        /// <summary>
        /// Takes a list of HotelDefectAttribute enum values, written fully qualified here, and
        /// returns a single list of HotelDefectAttributeDetail.
        /// </summary>
        Task<List<HotelDefectAttributeDetail>> GetHotelDefectAttribute(List<EvraTo.DataServices.Shared.Enumerations.Vessel.HotelDefectAttribute> lookupCodes, CancellationToken token);

        /// <summary>
        /// refetchAfterSave has no default value, so callers of this and every other member that
        /// declares it must pass it explicitly. What the flag changes is left to the
        /// implementation.
        /// </summary>
        Task<UpdateResponse<HotelDefectWorkOrder>> AddEditHotelDefectWorkOrder(HotelDefectWorkOrder request, bool refetchAfterSave, CancellationToken token);

        Task<List<HotelDefectComponentSpares>> GetMappedComponentSpares(GetMappedComponentSparesRequest request, CancellationToken token);

        Task<HDMWorkOrderHeaderDetail> GetHotelDefectWOHeaderDetail(GetHotelDefectWOHeaderDetailRequest request, CancellationToken token);

        /// <summary>
        /// Returns the same HotelDefectReportWorkOrder type that ReportHotelDefectWorkOrder
        /// accepts, so one object can be loaded, edited and submitted.
        /// </summary>
        Task<HotelDefectReportWorkOrder> GetHotelDefectWODetail(GetHotelDefectWODetailRequest request, CancellationToken token);

        Task<UpdateResponse<HotelDefectReportWorkOrder>> ReportHotelDefectWorkOrder(HotelDefectReportWorkOrder dto, bool refetchAfterSave, CancellationToken token);

        Task<List<HotelDefectComponentSpares>> GetMappedComponentSpareDetail(HotelDefectComponentSparesRequest request, CancellationToken token);

        /// <summary>
        /// Uses the same HotelDefectWorkOrder type as AddEditHotelDefectWorkOrder, so the edit form
        /// round-trips one model.
        /// </summary>
        Task<HotelDefectWorkOrder> GetHotelDefectWOForEdit(GetHotelDefectWOForEditRequest request, CancellationToken token);

        Task<List<HotelDefectWorkBasketResponse>> GetHotelDefectHistory(HotelDefectWorkBasketRequest request, CancellationToken token);

        Task<HotelDefectReportWorkOrder> GetHotelDefectRWDForEdit(GetHotelDefectRWDForEditRequest request, CancellationToken token);

        /// <summary>
        /// A paged search wraps its payload in CorePagedRequest&lt;T&gt; and its result in
        /// PagedResponse&lt;List&lt;...&gt;&gt;. SearchHDMComponents, GetHotelDefectJobDetail,
        /// GetJobForCopyDescription and GetHDMWorkBasketSearchResponse use the same shape.
        /// </summary>
        Task<PagedResponse<List<HotelDefectMaintenanceHistoryResponse>>> GetHDMMaintenanceHistory(CorePagedRequest<HotelDefectMaintenanceHistoryRequest> request, CancellationToken token);

        Task<PagedResponse<List<HDMComponentSearchResponse>>> SearchHDMComponents(CorePagedRequest<HDMSearchComponentsRequest> request, CancellationToken token);

        #endregion Hotel Defect Work Order

        #region Hotel Defect Manager/MaintenanceHistory Detail Page

        /// <summary>
        /// GetHDMStatistics and GetMaintenanceHistoryStats both take only a vesselId and return the
        /// same statistic list type, so only the method chosen tells them apart.
        /// </summary>
        Task<List<HotelDefectWorkOrderStatistic>> GetHDMStatistics(string vesselId, CancellationToken token);

        /// <summary>
        /// GetHotelDefectDetailById and GetHotelDefectRWDDetailById take the same
        /// HotelDefectRWDDetailByIdRequest but return different model types.
        /// </summary>
        Task<HotelDefectWorkBasketResponse> GetHotelDefectDetailById(HotelDefectRWDDetailByIdRequest request, CancellationToken token);

        Task<HotelDefectReportWorkOrder> GetHotelDefectRWDDetailById(HotelDefectRWDDetailByIdRequest request, CancellationToken token);

        Task<List<HotelDefectWorkOrderStatistic>> GetMaintenanceHistoryStats(string vesselId, CancellationToken token);

        /// <summary>
        /// DeleteHotelDefect and RejectHotelDefect share the DeleteRejectHotelDefect request and
        /// the UpdateResponse&lt;bool&gt; result. Only the method called distinguishes the two
        /// operations.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteHotelDefect(DeleteRejectHotelDefect request, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> RejectHotelDefect(DeleteRejectHotelDefect request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Takes a list of AssignHDMResponsibility entries, so several assignments go in one call.
        /// </summary>
        Task<UpdateResponse<bool>> AssignResponsibilityToDefect(List<AssignHDMResponsibility> request, bool refetchAfterSave, CancellationToken token);

        #endregion Hotel Defect Manager/MaintenanceHistory Detail Page

        #region HDMComponentDetails

        Task<UpdateResponse<HDMComponentDetails>> SaveHDMComponent(HDMComponentDetails request, bool refetchAfterSave, CancellationToken token);

        Task<HDMComponentDetails> GetHDMComponent(GetHDMComponentRequest request, CancellationToken token);

        #endregion HDMComponentDetails

        #region HDMJobDetails

        Task<UpdateResponse<HotelDefectJobDetail>> SaveHotelDefectJob(HotelDefectJobDetail dto, bool refetchAfterSave, CancellationToken token);

        Task<HotelDefectJobDetail> GetHotelDefectJobForEdit(GetHotelDefectJobForEditRequest request, CancellationToken token);

        Task<PagedResponse<List<HotelDefectJobResponse>>> GetHotelDefectJobDetail(CorePagedRequest<HotelDefectJobRequest> request, CancellationToken token);

        Task<HDMReportWorkOrder> GetHDMWorkOrderDetailForReport(GetHDMWorkOrderDetailForReportRequest request, CancellationToken token);

        Task<UpdateResponse<HDMReportWorkOrder>> ReportHDMWorkOrder(HDMReportWorkOrder request, bool refetchAfterSave, CancellationToken token);

        Task<HotelDefectJobPreview> GetHotelDefectJobPreview(GetHotelDefectJobPreviewRequest request, CancellationToken token);

        /// <summary>
        /// Unlike SaveHotelDefectJob and ReportHDMWorkOrder in this region, it declares no
        /// refetchAfterSave flag.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteHotelDefectJob(DeleteHotelDefectJobRequest request, CancellationToken token);

        /// <summary>
        /// Keyed by vesselId alone, with no request object or paging.
        /// </summary>
        Task<List<RetrieveJobDetail>> GetDeletedHotelJobs(string vesselId, CancellationToken token);

        Task<HDMWorkOrder> GetHDMJobDetails(string jobId, CancellationToken token);

        #endregion HDMJobDetails

        #region Hotel Defect Manager/Standing Work order

        /// <summary>
        /// Returns UpdateResponse&lt;string&gt; rather than the saved model, and takes no
        /// refetchAfterSave flag.
        /// </summary>
        Task<UpdateResponse<string>> SaveHDMStandingWorkOrder(SaveHDMStandingWorkOrderRequest request, CancellationToken token);

        Task<List<TriggerStandingWorkOrder>> GetHDMStandingWorkOrder(string vesselId, CancellationToken token);

        #endregion Hotel Defect Manager/Standing Work order

        #region HDM Round Work Order

        /// <summary>
        /// GetRoundHotelWOForReport returns the RoundReportHotelWorkOrder type that
        /// ReportRoundHotelWO accepts, forming a load-then-report pair.
        /// </summary>
        Task<RoundReportHotelWorkOrder> GetRoundHotelWOForReport(GetRoundHotelWOForReportRequest request, CancellationToken token);

        Task<UpdateResponse<RoundReportHotelWorkOrder>> ReportRoundHotelWO(RoundReportHotelWorkOrder request, bool refetchAfterSave, CancellationToken token);

        #endregion HDM Round Work Order

        #region Hotel Defect Work Order

        Task<HotelDefectWorkOrderDetail> GetHotelDefectWOSideDetail(GetHotelDefectWOSideDetailRequest request, CancellationToken token);

        Task<HDMReportWorkOrder> GetHDMWorkHistoryDetails(GetHDMWorkHistoryDetailsRequest request, CancellationToken token);

        Task<ReportedScheduledHotelWODetail> GetScheduledHotelWODetail(GetScheduledHotelWODetailRequest request, CancellationToken token);

        Task<PagedResponse<List<HotelDefectJobDescriptionResponse>>> GetJobForCopyDescription(CorePagedRequest<HotelDefectJobDescriptionRequest> request, CancellationToken token);

        Task<List<HDMRelatedJobDetail>> GetHDMRelatedJobs(RelatedJobsDetailRequest request, CancellationToken token);

        Task<HDMReportWorkOrder> GetHotelWOSpecification(GetHotelWOSpecificationRequest request, CancellationToken token);

        /// <summary>
        /// Takes a bare hrwId string, while most reads in this region take a typed request object.
        /// </summary>
        Task<HDMReportWorkOrder> GetRoundWOHistoryDetail(string hrwId, CancellationToken token);

        Task<HotelDefectWOHeaderDetail> GetHMMWOHeaderDetail(GetHMMWOHeaderDetailRequest request, CancellationToken token);

        /// <summary>
        /// Has no refetchAfterSave flag, whereas UpdateHotelWOStatus below declares one.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateHMMReportedRoundWO(UpdateHMMReportedRoundWORequest request, CancellationToken token);

        Task<UpdateResponse<bool>> UpdateHotelWOStatus(HotelWOStatusUpdateRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// The getter returns a plain string, while SaveHMMVesselJobDescription wraps its string
        /// result in UpdateResponse.
        /// </summary>
        Task<string> GetHMMVesselJobDescription(GetHMMVesselJobDescriptionRequest request, CancellationToken token);

        Task<UpdateResponse<string>> SaveHMMVesselJobDescription(HMMVesselJobDescriptionRequest request, CancellationToken token);

        #endregion Hotel Defect Work Order

        #region Reschedule Hotel WorkOrder

        Task<List<HotelDefectWOMaintenanceHistoryDetail>> GetHotelDefectWOHistoryLog(HotelDefectWOHistoryLogRequest request, CancellationToken token);

        Task<UpdateResponse<RescheduleHMMWorkOrder>> RescheduleHMMWorkOrder(RescheduleHMMWorkOrder request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Returns a bare bool, not an UpdateResponse, and uses its own request type rather than
        /// the RescheduleHMMWorkOrder model that the create and update calls take.
        /// </summary>
        Task<bool> ValidateRescheduleHMMWorkOrder(ValidateRescheduleHMMWorkOrderRequest request, CancellationToken token);

        /// <summary>
        /// Has the same parameters and result type as RescheduleHMMWorkOrder, so only the method
        /// name separates an edit from a new reschedule.
        /// </summary>
        Task<UpdateResponse<RescheduleHMMWorkOrder>> UpdateRescheduleHMMWorkOrder(RescheduleHMMWorkOrder request, bool refetchAfterSave, CancellationToken token);

        Task<HotelDefectWORescheduleHeaderDetail> GetHMMWORescheduleHeaderDetail(HMMWORescheduleHeaderDetailRequest request, CancellationToken token);

        Task<List<RescheduleHMMWorkOrder>> GetHMMWorkOrderRescheduleLog(HMMWorkOrderRescheduleLogRequest request, CancellationToken token);

        /// <summary>
        /// GetRescheduleHMMWOForEdit is keyed by hdwId and GetHMMWORescheduleDetail by hdrId. Both
        /// return the same RescheduleHMMWorkOrder model.
        /// </summary>
        Task<RescheduleHMMWorkOrder> GetRescheduleHMMWOForEdit(string hdwId, CancellationToken token);

        /// <summary>
        /// These approval lists are selected by a UserMenuItem rather than by a vessel id or a
        /// request object.
        /// </summary>
        Task<List<CompletedHMMWODetailForApproval>> GetCompletedHMMWorkOrder(UserMenuItem userMenuItem, CancellationToken token);

        Task<List<RescheduleHMMWODetailForApproval>> GetRescheduleHMMWorkOrder(UserMenuItem userMenuItem, CancellationToken token);

        Task<RescheduleHMMWorkOrder> GetHMMWORescheduleDetail(string hdrId, CancellationToken token);

        Task<HMMWorkOrderResponsibilityDetail> GetHMMWOResponsibilityDetails(HMMWOResponsibilityDetailsRequest request, CancellationToken token);

        Task<UpdateResponse<HMMWorkOrderResponsibilityDetail>> SaveHMMWorkOrderResponsibility(HMMWorkOrderResponsibilityDetail request, bool refetchAfterSave, CancellationToken token);

        Task<List<RescheduleHMMWorkOrder>> GetRescheduleHistoryByHrwId(string workOrderHistoryId, CancellationToken token);

        Task<List<HDMWorkOrderMappedSpares>> GetHMMWORequiredSpares(HMMWORequiredSparesRequest request, CancellationToken token);

        /// <summary>
        /// Returns an UpdateResponse wrapping the whole list of mapped spares, not a single item.
        /// </summary>
        Task<UpdateResponse<List<HDMWorkOrderMappedSpares>>> SaveHMMWorkOrderRequiredSpares(HMMWorkOrderRequiredSpareRequest request, bool refetchAfterSave, CancellationToken token);

        #endregion Reschedule Hotel WorkOrder

        #region Copy Hotel Component Details

        /// <summary>
        /// The copy call takes no refetchAfterSave flag and returns only a bool inside
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> CopyHMMComponentDetails(CopyComponentRequest request, CancellationToken token);

        /// <summary>
        /// Returns a CopyComponentResponse for one componentId, separate from
        /// CopyHMMComponentDetails itself.
        /// </summary>
        Task<CopyComponentResponse> CanCopyHMMComponentDetails(string componentId, CancellationToken token);

        Task<List<HotelDefectComponentSpares>> GetRWDSpareUsedDetail(HotelDefectComponentSparesRequest request, CancellationToken token);

        Task<List<HotelDefectAuditLogDetail>> GetHDMAuditLogDetail(HDMAuditLogDetailRequest request, CancellationToken token);

        Task<List<MapDefectTypeToComponent>> GetMappedComponentDefectType(GetMappedComponentDefectTypeRequest request, CancellationToken token);

        Task<List<ResponsibleRankDetail>> GetHDMVesselResponsibleRanks(string vesselId, CancellationToken token);

        Task<PagedResponse<List<HotelDefectWorkBasketResponse>>> GetHDMWorkBasketSearchResponse(CorePagedRequest<HDMSearchRequest> request, CancellationToken token);

        /// <summary>
        /// Returns a plain int count with no UpdateResponse or paging wrapper.
        /// </summary>
        Task<int> GetNewCreatedDefectCount(GetNewCreatedDefectCountRequest request, CancellationToken token);

        #endregion Copy Hotel Component Details

        #region Auto Assign Department

        /// <summary>
        /// The office variants of the auto-assign calls take no vessel id. Each vessel variant
        /// takes a vesselId in addition to its other inputs.
        /// </summary>
        Task<List<AutoAssignDepartment>> GetOfficeAutoAssignDepartments(CancellationToken token);

        Task<List<AutoAssignDepartment>> GetVesselAutoAssignDepartments(string vesselId, CancellationToken token);

        Task<UpdateResponse<bool>> SaveOfficeAutoAssignDepartments(List<AutoAssignDepartment> request, CancellationToken token);

        /// <summary>
        /// Saves a whole list of AutoAssignDepartment entries for one vessel in a single call.
        /// </summary>
        Task<UpdateResponse<bool>> SaveVesselAutoAssignDepartments(string vesselId, List<AutoAssignDepartment> request, CancellationToken token);

        /// <summary>
        /// Returns a plain string for one HotelDefectAutoAssignDepartmentRequest.
        /// </summary>
        Task<string> GetAutoAssignDepartment(HotelDefectAutoAssignDepartmentRequest request, CancellationToken token);

        Task<List<Lookup>> GetAreas(CancellationToken token);

        /// <summary>
        /// Narrows the Lookup list by an areaId string, whereas GetAreas takes no filter.
        /// </summary>
        Task<List<Lookup>> GetGroupsByAreaId(string areaId, CancellationToken token);

        /// <summary>
        /// Office entries are deleted by a haoId string. Vessel entries are deleted with a vesselId
        /// plus the full AutoAssignDepartment object.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteOfficeAutoAssignDepartment(string haoId, CancellationToken token);

        Task<UpdateResponse<bool>> DeleteVesselAutoAssignDepartment(string vesselId, AutoAssignDepartment request, CancellationToken token);

        Task<List<HierarchyExplorerMappingDetail>> GetLinkedPMSComponentDetails(HierarchyExplorerSearchRequest request, CancellationToken token);

        /// <summary>
        /// Keyed by a dwoId string and returns DefectAuditLogDetail. GetHDMAuditLogDetail takes a
        /// request object and returns a different type.
        /// </summary>
        Task<List<DefectAuditLogDetail>> GetDefectAuditLogDetail(string dwoId, CancellationToken token);


        #endregion Auto Assign Department
    }
}
