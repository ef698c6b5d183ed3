namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.LandingBasket;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared;
    using EvraTo.Framework.Common.Model.Common;

    /// <summary>
    /// Vessel PMS interface for VesselPMS Core API
    /// </summary>
    public interface IVesselPMSServiceCoreAPI
    {
        /// <summary>
        /// Gets the linked work orders.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<LinkedWorkOrderDetail>> GetLinkedWorkOrders(LinkedModuleDetailRequest request, CancellationToken token);

        /// <summary>
        /// Work Order Audit Log Details
        /// </summary>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.WorkOrderAuditLogDetail>>> GetWorkOrderAuditLogDetail(EvraTo.Framework.Common.Model.Common.CorePagedRequest<Model.VesselPMS.GetWorkOrderAuditLogDetailRequest> request, CancellationToken token);

        /// <summary>
        /// Component Audit Log Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<PPMAuditLogDetail>>> GetComponentAuditLogDetail(EvraTo.Framework.Common.Model.Common.CorePagedRequest<Model.VesselPMS.GetComponentAuditLogDetailRequest> request, CancellationToken token);

        /// <summary>
        /// Job Audit Log Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<PPMAuditLogDetail>>> GetJobAuditLogDetail(EvraTo.Framework.Common.Model.Common.CorePagedRequest<Model.VesselPMS.GetJobAuditLogDetailRequest> request, CancellationToken token);

        /// <summary>
        /// Spare Audit Log Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PPMAuditLogDetail>> GetSpareAuditLogDetail(Model.VesselPMS.GetSpareAuditLogDetailRequest request, CancellationToken token);

        /// <summary>
        /// Landing Form Audit Log Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PPMAuditLogDetail>> GetLandingFormAuditLogDetail(Model.VesselPMS.GetLandingFormAuditLogDetailRequest request, CancellationToken token);
        /// <summary>
        /// Checks if a part exists in ves component.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> CheckPartExistsInVesComponent(Model.VesselPMS.CheckPartExistsInVesComponentRequest request, CancellationToken token);


        /// <summary>
        /// Search Maker Paged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>> SearchMakerPaged(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.ComponentAttributeRequest> request, System.Threading.CancellationToken token);

        /// <summary>
        /// Search Designer Paged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>> SearchDesignerPaged(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.ComponentAttributeRequest> request, System.Threading.CancellationToken token);

        /// <summary>
        /// Search Model Paged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>> SearchModelPaged(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.ComponentAttributeRequest> request, System.Threading.CancellationToken token);

        /// <summary>
        /// Search OilGrade Type Paged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>> SearchOilGradeTypePaged(Model.Common.CorePagedRequest<Model.VesselPMS.SearchOilGradeTypePagedRequest> request, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the forms.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormLight>> GetForms(CancellationToken token);

        /// <summary>
        /// Gets the forms for edit.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.Common.FormDetail> GetFormDetailsForEdit(Model.VesselPMS.GetFormDetailsForEditRequest request, CancellationToken token);

        /// <summary>
        /// Gets the unassigned templates.
        /// </summary>
        /// <returns></returns>
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetUnassignedTemplates(Model.VesselPMS.GetUnassignedTemplatesRequest request, CancellationToken token);

        /// <summary>
        /// Saves the form creation screen details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.Common.FormDetail>> SaveFormDetail(Model.VesselPMS.SaveFormDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the available vessel for report form.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.Contracts.Custom.Common.FormVesselAllocationDetail>>> GetAvailableVesselForReportForm(Model.Common.CorePagedRequest<Model.VesselPMS.GetAvailableVesselForReportFormRequest> request, CancellationToken token);

        /// <summary>
        /// Gets the mapped vessel for report form.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.Contracts.Custom.Common.FormVesselAllocationDetail>>> GetMappedVesselForReportForm(Model.Common.CorePagedRequest<Model.VesselPMS.GetMappedVesselForReportFormRequest> request, CancellationToken token);

        /// <summary>
        /// Gets the forms paged.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.DtoClasses.FormLight>>> GetFormsPaged(EvraTo.DataServices.Shared.Contracts.PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// Gets the form overviews.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormOverview>> GetFormOverviews(CancellationToken token);

        /// <summary>
        /// Gets the form list paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.DtoClasses.FormOverview>>> GetFormListPaged(Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.PlannedMaintenance.FormOverviewSearchRequest> request, CancellationToken token);

        /// <summary>
        /// Gets the forms by group.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormLight>> GetFormsByGroup(Model.VesselPMS.GetFormsByGroupRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form groups.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormGroupLight>> GetFormGroups(CancellationToken token);

        /// <summary>
        /// Gets the form groups light by grouping identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormGroupLight>> GetFormGroupsLightByGroupingId(Model.VesselPMS.GetFormGroupsLightByGroupingIdRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form group by identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.DtoClasses.FormGroup> GetFormGroupById(Model.VesselPMS.GetFormGroupByIdRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form group tables.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormGroupTableLight>> GetFormGroupTables(CancellationToken token);

        /// <summary>
        /// Gets the form categories.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormCategoryLight>> GetFormCategories(CancellationToken token);

        /// <summary>
        /// Gets the form assignemnt parents.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormParentTableLight>> GetFormAssignemntParents(CancellationToken token);

        /// <summary>
        /// Gets the form assignments light by parent.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormAssignmentLight>> GetFormAssignmentsLightByParent(Model.VesselPMS.GetFormAssignmentsLightByParentRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form assignment by identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.Forms.FormAssignmentResponse> GetFormAssignmentById(Model.VesselPMS.GetFormAssignmentByIdRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form templates.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormTemplateLight>> GetFormTemplates(CancellationToken token);

        /// <summary>
        /// Gets the form templates by name.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormTemplateLight>> GetFormTemplatesByName(Model.VesselPMS.GetFormTemplatesByNameRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form template overviews.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormTemplateOverview>> GetFormTemplateOverviews(Model.VesselPMS.GetFormTemplateOverviewsRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form template.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.DtoClasses.FormTemplate> GetFormTemplate(Model.VesselPMS.GetFormTemplateRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form template arrangement by form identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormTemplateArrangementLight>> GetFormTemplateArrangementByFormId(Model.VesselPMS.GetFormTemplateArrangementByFormIdRequest request, CancellationToken token);

        /// <summary>
        /// Gets the form allocations.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.DtoClasses.FormVesselAllocation>> GetFormAllocations(EvraTo.Contracts.Custom.Common.FormAllocationRequest request, CancellationToken token);

        #region Save, Update and Delete API

        /// <summary>
        /// Saves the form group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.DtoClasses.FormGroupLight>> SaveFormGroup(EvraTo.Contracts.DtoClasses.FormGroupLight group, CancellationToken token);

        /// <summary>
        /// Saves the form group table.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.DtoClasses.FormGroupTableLight>> SaveFormGroupTable(EvraTo.Contracts.DtoClasses.FormGroupTableLight group, CancellationToken token);

        /// <summary>
        /// Saves the form parent table.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.DtoClasses.FormParentTableLight>> SaveFormParentTable(EvraTo.Contracts.DtoClasses.FormParentTableLight parent, CancellationToken token);

        /// <summary>
        /// Saves the form template arrangement.
        /// </summary>
        /// <param name="arrangement">The arrangement.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.DtoClasses.FormTemplateArrangementLight>> SaveFormTemplateArrangement(EvraTo.Contracts.DtoClasses.FormTemplateArrangementLight arrangement, CancellationToken token);

        /// <summary>
        /// Saves the form template.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.FormTemplate>> SaveFormTemplate(EvraTo.Contracts.DtoClasses.FormTemplate item, CancellationToken token);

        /// <summary>
        /// Saves the form assignment.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.Forms.FormAssignmentResponse>> SaveFormAssignment(EvraTo.Contracts.Custom.Forms.FormAssignmentResponse item, CancellationToken token);

        /// <summary>
        /// Saves the form.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.DtoClasses.FormLight>> SaveForm(EvraTo.Contracts.DtoClasses.FormLight item, CancellationToken token);

        /// <summary>
        /// Saves the form allocation.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.DtoClasses.FormVesselAllocation>> SaveFormAllocation(EvraTo.Contracts.DtoClasses.FormVesselAllocation item, CancellationToken token);

        /// <summary>
        /// Deletes the form.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteForm(Model.VesselPMS.DeleteFormRequest request, CancellationToken token);

        /// <summary>
        /// Deletes the form template.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteFormTemplate(Model.VesselPMS.DeleteFormTemplateRequest request, CancellationToken token);

        /// <summary>
        /// Deletes the form template control.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteFormTemplateControl(Model.VesselPMS.DeleteFormTemplateControlRequest request, CancellationToken token);

        /// <summary>
        /// Deletes the form assignment.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.Forms.FormAssignmentResponse>> DeleteFormAssignment(EvraTo.Contracts.Custom.Forms.FormAssignmentResponse item, CancellationToken token);

        /// <summary>
        /// Deletes the form template arrangement.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteFormTemplateArrangement(Model.VesselPMS.DeleteFormTemplateArrangementRequest request, CancellationToken token);

        /// <summary>
        /// Deletes the form allocation.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.DtoClasses.FormVesselAllocation>> DeleteFormAllocation(EvraTo.Contracts.DtoClasses.FormVesselAllocation item, CancellationToken token);

        /// <summary>
        /// Gets the form templates paged.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.DtoClasses.FormTemplateOverview>>> GetFormTemplatesPaged(EvraTo.DataServices.Shared.Contracts.PagedRequest pageRequest, CancellationToken token);
        #endregion

        /// <summary>
        /// Gets the spare forecast summary.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.SpareForecast.SpareForecastSummaryDetail>>> GetSpareForecastSummary(Model.Common.CorePagedRequest<Contracts.Custom.SpareForecast.SpareForecastSummaryRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the mapped work orders.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.SpareForecast.MappedWorkOrderResponse>> GetMappedWorkOrderByVivId(Contracts.Custom.SpareForecast.MappedWorkOrderRequest request, CancellationToken token);
        /// <summary>
        /// Gets the work order required spares.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.WorkOrderRequiredSpareDetail>> GetWorkOrderRequiredSpares(Contracts.Custom.PlannedMaintenance.WorkOrderRequiredSpareRequest request, CancellationToken token);

        /// <summary>
        /// Gets the blocked spare detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.BlockedSpareDetail>> GetBlockedSpareDetail(Contracts.Custom.PlannedMaintenance.BlockedSpareDetailRequest request, CancellationToken token);


        /// <summary>
        /// Saves the blocked spare details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<Contracts.Custom.PlannedMaintenance.WorkOrderRequiredSpareDetail>>> SaveBlockedSpareDetails(Contracts.Custom.PlannedMaintenance.BlockedSpareDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the spare part header detail.
        /// </summary>
        /// <param name="inventoryId">The inventory identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.SearchPartResponse> GetSparePartHeaderDetail(string inventoryId, CancellationToken token);
        /// <summary>
        /// Gets the work order required spare statistic.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderRequiredSpareStatistic> GetWorkOrderRequiredSpareStatistic(string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the parts for work order report work done.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchPartResponse>>> GetPartsForWorkOrderReportWorkDone(CorePagedRequest<Contracts.Custom.PlannedMaintenance.ReportWorkDonePartsUsedRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the work order history detail by identifier.
        /// </summary>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkHistoryResponse> GetWorkOrderHistoryDetailById(string workOrderHistoryId, string vesselId, CancellationToken token);
        /// <summary>
        /// Checks the work order history mapped against ods.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> CheckWorkOrderHistoryMappedAgainstODS(Contracts.Custom.EnvironmentalManagement.MaintenanceLogMappedHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Gets the pms awating approval detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.PMSAwatingApprovalDetail>> GetPMSAwatingApprovalDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// Rejects the report work done.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.RejectReportWorkDoneRequest>> RejectReportWorkDone(Contracts.Custom.PlannedMaintenance.RejectReportWorkDoneRequest request, CancellationToken token);
        /// <summary>
        /// Acknowledges the reject report work done.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.AcknowledgeRejectReportWorkDoneRequest>> AcknowledgeRejectReportWorkDone(Contracts.Custom.PlannedMaintenance.AcknowledgeRejectReportWorkDoneRequest request, CancellationToken token);
        /// <summary>
        /// Gets the rejected report work done list to acknowledege.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.RejectedReportWorkDoneDetail>> GetRejectedReportWorkDoneListToAcknowledege(string vesselId, CancellationToken token);
        /// <summary>
        /// Gets the rejected report work done list.
        /// </summary>
        /// <param name="vesselId">The vessel id.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.RejectedReportWorkDoneDetail>> GetRejectedReportWorkDoneList(string vesselId, CancellationToken token);
        /// <summary>
        /// Gets the performance report wo history.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="inLastDays">The in last days.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.WorkOrderResceduleDetail>> GetPerformanceReportWOHistory(string vesselId, int inLastDays, CancellationToken token);
        /// <summary>
        /// Gets the vessel job description.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="pjbId">The PJB identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<string> GetVesselJobDescription(string vesselId, string pjbId, CancellationToken token);
        /// <summary>
        /// Gets the office job description.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<DataServiceContracts.Custom.PlannedMaintenance.OfficeJobDescriptionResponse> GetOfficeJobDescription(DataServiceContracts.Custom.PlannedMaintenance.OfficeJobDescriptionRequest request, CancellationToken token);
        /// <summary>
        /// Gets the work orders to postpone.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.PostponeWODetail>>> GetWorkOrdersToPostpone(DataServiceContracts.Custom.PlannedMaintenance.PostponeBulkWorkOrderRequest request, CancellationToken token);
        /// <summary>
        /// Gets the round wo planned for details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.RoundWOPlannedForResponse> GetRoundWOPlannedForDetails(Contracts.Custom.PlannedMaintenance.RoundWOPlannedForRequest request, CancellationToken token);
        /// <summary>
        /// Saves the round wo planned for details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveRoundWOPlannedForDetails(Contracts.Custom.PlannedMaintenance.RoundWOPlannedForResponse request, CancellationToken token);
        /// <summary>
        /// Postpones the work order bulk action.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> PostponeBulkWorkOrder(List<Contracts.Custom.PlannedMaintenance.PostponeWODetail> request, CancellationToken token);
        /// <summary>
        /// Updates the re schedule via moc status.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateWORescheduleViaMocStatus(Model.Marine.PMSWorkBasket.UpdateWORescheduleViaMocStatusRequest request, CancellationToken token);
        /// <summary>
        /// Gets the vessel wo planned for details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<DataServiceContracts.Custom.PlannedMaintenance.VesselPlannedForWODetailRes>> GetVesselWOPlannedForDetails(DataServiceContracts.Custom.PlannedMaintenance.VesselPlannedForWODetailReq request, CancellationToken token);
        /// <summary>
        /// Gets the vessel work basket detail.
        /// </summary>
        /// <param name="request">The work basket request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.WorkBasketDetailResponse>>> GetVesselWorkBasketDetail(Contracts.Custom.PlannedMaintenance.WorkBasketDetailRequest request, CancellationToken token);
        /// <summary>
        /// Gets the spare statistics.
        /// </summary>
        /// <param name="inventoryId">The inventory identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.SpareStatistic> GetSpareStatistics(string inventoryId, CancellationToken token);
        /// <summary>
        /// Gets the mapped work order detail for spare.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.BlockedSpareDetail>> GetMappedWorkOrderDetailForSpare(Contracts.Custom.PlannedMaintenance.BlockedSpareDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the spare purchase history.
        /// </summary>
        /// <param name="vesselInventoryId">The vessel inventory identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SparePurchaseHistory>> GetSparePurchaseHistory(string vesselInventoryId, CancellationToken token);
        /// <summary>
        /// Calculates the consumption rate of the spares, which have consumption records
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CalculateSparesConsumptionRate(string vesselId, CancellationToken token);
        /// <summary>
        /// Gets the spare parts paged.
        /// </summary>
        /// <param name="pageRequest">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchSparePartResponse>>> GetSparePartsPaged(Contracts.Custom.PlannedMaintenance.SearchSparePartRequest pageRequest, CancellationToken token);

        /// <summary>
        /// Gets the spare usage history.
        /// </summary>
        /// <param name="vesselInventoryId">The vessel inventory identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SpareUsageHistoryDetail>> GetSpareUsageHistory(string vesselInventoryId, CancellationToken token);
        /// <summary>
        /// Gets the spare summary stats for a vessel overview.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SpareSummaryStatResponse>> GetSpareSummaryStats(string vesselId, CancellationToken token);
        /// <summary>
        /// Gets the spare forecast statistic.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.SpareForecast.SpareForecastStatistic>> GetSpareForecastStatistic(Contracts.Custom.SpareForecast.SpareForecastStatisticRequest request, CancellationToken token);

        /// <summary>
        /// Gets the spare serial number details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SpareSerialNumberDetailResponse>> GetSpareSerialNumberDetails(Contracts.Custom.PlannedMaintenance.SpareSerialNumberDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the spare unique identifier details by ssn identifier.
        /// </summary>
        /// <param name="ssnId">The ssn identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.SpareSerialNumberDetailResponse> GetSpareUniqueIdentifierDetailsBySsnId(string ssnId, CancellationToken token);

        /// <summary>
        /// Saves the spare unique identifier details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.SpareSerialNumberDetailResponse>> SaveSpareUniqueIdentifierDetails(Contracts.Custom.PlannedMaintenance.SpareSerialNumberDetailResponse request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Copies the spares from another component.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.CopySpareFromAnotherComponentRequest>> CopySparesFromAnotherComponent(Contracts.Custom.PlannedMaintenance.CopySpareFromAnotherComponentRequest request, CancellationToken token);

        /// <summary>
        /// Searches the spare part list.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchPartResponse>>> SearchSparePartList(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.SearchPartRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the hierarchy component spare count.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.HierarchyComponentSpareCountResponse>> GetHierarchyComponentSpareCount(Contracts.Custom.PlannedMaintenance.HierarchyComponentSpareCountRequest request, CancellationToken token);

        /// <summary>
        /// Deletes the spare serial number.
        /// </summary>
        /// <param name="spareSerialNumber">The spare serial number.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteSpareSerialNumber(Contracts.Custom.PlannedMaintenance.SpareSerialNumberDetailResponse spareSerialNumber, CancellationToken token);

        /// <summary>
        /// Saves the spare validation from marketplace log.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveSpareValidationFromMarketplaceLog(DataServiceContracts.Custom.Spare.SpareValidationFromMarketplaceLogRequest request, CancellationToken token);

        /// <summary>
        /// Gets the inventory available cost and quantity.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityResponse>> GetInventoryAvailableCostAndQuantity(DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityRequest request, CancellationToken token);

        /// <summary>
        /// Saves the warehouse inventory allocation.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.VesselInventoryValueDetail>>> SaveWarehouseInventoryAllocation(EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.WarehouseInventoryAllocationRequest request, CancellationToken token);


        #region Image Methods

        /// <summary>
        /// Gets the spares image.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Framework.Common.DataServiceContracts.Custom.Document.ShipSureDocumentDownloadDetailResponse> GetSpareImage(Contracts.Custom.Document.ShipSureDocumentDownloadRequest request, CancellationToken token);

        /// <summary>
        /// Saves the spares image.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.Document.ShipSureDocumentUploadResponse> SaveSparesImage(Framework.Common.DataServiceContracts.Custom.Document.ShipSureDocumentUploadDetailRequest request, CancellationToken token);
        #endregion

        /// <summary>
        /// Saves the qr code detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> SaveQrCodeDetail(List<Contracts.Custom.Document.QrCodeUploadRequest> request, CancellationToken token);
        /// <summary>
        /// Gets the spare reconcile history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SpareReconcileConsumptionHistory>>> GetSpareReconcileHistory(Model.Marine.PMSInventory.SpareReconcileHistoryRequest request, CancellationToken token);

        /// <summary>
        /// Gets the spare location detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SearchPartResponse>> GetSpareLocationDetail(Contracts.Custom.PlannedMaintenance.SearchPartRequest request, CancellationToken token);
        /// <summary>
        /// Gets the linked hazocc for component.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.LinkedHazoccForComponentResponse>> GetLinkedHazoccForComponent(Contracts.Custom.PlannedMaintenance.LinkedHazoccForComponentRequest request, CancellationToken token);
        /// <summary>
        /// Gets the component header information.
        /// </summary>
        /// <param name="componentId">The component identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.ComponentSearchResponse> GetComponentHeaderInfo(string componentId, CancellationToken token);
        /// <summary>
        /// Gets the component work orders.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.ComponentWorkOrderResponse>>> GetComponentWorkOrders(CorePagedRequest<Contracts.Custom.PlannedMaintenance.ComponentWorkOrderRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the parent counter meter detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.ParentCounterMeterDetailResponse> GetParentCounterMeterDetail(Contracts.Custom.PlannedMaintenance.ParentCounterMeterDetailRequest request, CancellationToken token);
        /// <summary>
        /// Gets the fuel types for parent component.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ComponentAttributeDetail>> GetFuelTypesForParentComponent(CancellationToken token);
        /// <summary>
        /// Gets the fuel types for child component.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ComponentAttributeDetail>> GetFuelTypesForChildComponent(Contracts.Custom.PlannedMaintenance.ComponentAttributeDetailRequest request, CancellationToken token);
        /// <summary>
        /// Gets the child components with fuel type.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="componentId">The component identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ChildComponentFuelTypeDetail>> GetChildComponentsWithFuelType(string vesselId, string componentId, CancellationToken token);
        /// <summary>
        /// Gets the parent component fuel types.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="componentId">The component identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SearchCounterResponse>> GetParentComponentFuelTypes(string vesselId, string componentId, CancellationToken token);
        /// <summary>
        /// CAN the copy component details.
        /// </summary>
        /// <param name="componentId">The component identifier.</param>
        /// <param name="systemAreaId">The system area identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.CopyComponentResponse> CanCopyComponentDetails(string componentId, string systemAreaId, CancellationToken token);
        /// <summary>
        /// Copies the component details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.ComponentMain> CopyComponentDetails(EvraTo.Contracts.Custom.PlannedMaintenance.CopyComponentRequest request, CancellationToken token);
        /// <summary>
        /// Gets the linked inspection findings for component.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.LinkedFindingForComponentResponse>> GetLinkedInspectionFindingsForComponent(Contracts.Custom.PlannedMaintenance.LinkedFindingForComponentRequest request, CancellationToken token);

        /// <summary>
        /// Check component exists by alternative number.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> CheckComponentExistsByAlternativeNumber(Model.Marine.PMSComponent.ComponentCheckRequest request, CancellationToken token);

        /// <summary>
        /// Validates the import component details.
        /// </summary>
        /// <param name="components">The components.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ValidateImportComponentDetailResponse>> ValidateImportComponentDetails(List<EvraTo.Contracts.Custom.PlannedMaintenance.ImportComponentDetail> components, CancellationToken token);


        /// <summary>
        /// Imports the component details.
        /// </summary>
        /// <param name="components">The components.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<Contracts.Custom.PlannedMaintenance.ImportComponentDetail>>> ImportComponentDetails(List<EvraTo.Contracts.Custom.PlannedMaintenance.ImportComponentDetail> components, CancellationToken token);

        /// <summary>
        /// Import Job Details
        /// </summary>
        /// <param name="jobs"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<Contracts.Custom.PlannedMaintenance.ImportJobDetail>>> ImportJobDetails(List<EvraTo.Contracts.Custom.PlannedMaintenance.ImportJobDetail> jobs, CancellationToken token);

        /// <summary>
        /// Map Components To Jobs
        /// </summary>
        /// <param name="jobs"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<Contracts.Custom.PlannedMaintenance.JobComponentMappingDetail>>> MapComponentsToJobs(List<EvraTo.Contracts.Custom.PlannedMaintenance.JobComponentMappingDetail> jobs, CancellationToken token);

        /// <summary>
        /// Gets the job intervals and component ids.
        /// </summary>
        /// <param name="pjbId">The PJB identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.JobIntervalDetail> GetJobIntervalsAndComponentIds(string pjbId, CancellationToken token);
        /// <summary>
        /// Gets the component rotation system areas.
        /// </summary>
        /// <param name="isFetchParent">if set to <c>true</c> [is fetch parent].</param>
        /// <param name="crsParentId">The CRS parent identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ComponentRotationSystemArea>> GetComponentRotationSystemAreas(bool? isFetchParent, string crsParentId, CancellationToken token);
        #region Spares

        /// <summary>
        /// Gets the defect work order required parts.
        /// </summary>
        /// <param name="defectWorkOrderId">The defect work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SearchPartResponse>> GetDefectWorkOrderRequiredParts(string defectWorkOrderId, CancellationToken token);

        /// <summary>
        /// Saves the defect linked spares.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<Contracts.Custom.PlannedMaintenance.SearchPartResponse>>> SaveDefectLinkedSpares(Contracts.Custom.PlannedMaintenance.RequiredSpareRequest request, bool refetchAfterSave, CancellationToken token);
        #endregion

        #region Linked Module Details

        /// <summary>
        /// Updates the defect COC details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.DefectManager.UpdateDefectCOCDetailsResponse>> UpdateDefectCOCDetails(Contracts.Custom.DefectManager.UpdateDefectCOCDetailsResponse request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Gets the defect COC details response.
        /// </summary>
        /// <param name="dwcId">The DWC identifier.</param>
        /// <param name="dwoId">The dwo identifier.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.DefectManager.UpdateDefectCOCDetailsResponse> GetDefectCOCDetailsResponse(string dwcId, string dwoId, string vesselId, CancellationToken token);
        /// <summary>
        /// Gets the parts for defect report work done.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.DefectManager.DefectReportWorkOrderPartsUsed>> GetPartsForDefectReportWorkDone(Contracts.Custom.DefectManager.DefectReportWorkDonePartsRequest request, CancellationToken token);
        /// <summary>
        /// Gets the linked hazocc defect details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.Common.HazoccLinkResponse>> GetLinkedHazoccDefectDetails(Contracts.Custom.Common.LinkedHazoccListRequest request, CancellationToken token);
        /// <summary>
        /// Gets the linked inspection defect details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.DefectManager.LinkedDefectFindingsResponse>> GetLinkedInspectionDefectDetails(Contracts.Custom.DefectManager.LinkedDefectFindingsRequest request, CancellationToken token);
        /// <summary>
        /// Gets the linked inspection defect coc details.
        /// </summary>
        /// <param name="dwoId">The dwo identifier.</param>
        /// <param name="VesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.Inspections.InspectionFindingDetailSearchResponse>> GetLinkedInspectionDefectCOCDetails(string dwoId, string VesselId, CancellationToken token);
        /// <summary>
        /// Gets the linked certificate defect coc details.
        /// </summary>
        /// <param name="dwoId">The dwo identifier.</param>
        /// <param name="VesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.CertificatePreview>> GetLinkedCertificateDefectCOCDetails(string dwoId, string VesselId, CancellationToken token);

        /// <summary>
        /// Checks the can execute defect action.
        /// </summary>
        /// <param name="actionId">The action identifier.</param>
        /// <param name="dwoId">The dwo identifier.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<string> CheckCanExecuteDefectAction(string actionId, string dwoId, string vesselId, CancellationToken token);

        /// <summary>
        /// Validates the require coc approval request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> ValidateRequireCOCApprovalRequest(Contracts.Custom.DefectManager.RequireCOCApprovalRequest request, CancellationToken token);
        /// <summary>
        /// Sets the require coc approval for defect.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.DefectManager.RequireCOCApprovalRequest>> SetRequireCOCApprovalForDefect(Contracts.Custom.DefectManager.RequireCOCApprovalRequest request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Gets the project report defect detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.DefectManager.ProjectReportDefectDetailResponse>> GetProjectReportDefectDetail(Contracts.Custom.DefectManager.ProjectReportHeaderDefectRequest request, CancellationToken token);

        #endregion

        #region Landing Form

        /// <summary>
        /// Adds the edit landing form detail.
        /// </summary>
        /// <param name="landingFormDetail">The landing form detail.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.LandingForm.LandingFormDetail>> AddEditLandingFormDetail(Contracts.Custom.LandingForm.LandingFormDetail landingFormDetail, CancellationToken token);

        /// <summary>
        /// Gets the landing form preview paged.
        /// </summary>
        /// <param name="pagedRequest">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.LandingForm.LandingFormDetailResponse>>> GetLandingFormPreviewPaged(Model.Common.CorePagedRequest<Contracts.Custom.LandingForm.LandingFormDetailRequest> pagedRequest, CancellationToken token);

        /// <summary>
        /// Gets the landing form items.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="lfdId">The LFD identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandingFormItemDetail>> GetLandingFormItems(string vesselId, string lfdId, CancellationToken token);

        /// <summary>
        /// Gets the landing form detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="lfdId">The LFD identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.LandingForm.LandingFormDetail> GetLandingFormDetail(string vesselId, string lfdId, CancellationToken token);
        /// <summary>
        /// Adds the edit receive landing form detail.
        /// </summary>
        /// <param name="landingFormDetail">The landing form detail.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.LandingForm.LandingFormDetail>> AddEditReceiveLandingFormDetail(Contracts.Custom.LandingForm.LandingFormDetail landingFormDetail, CancellationToken token);

        /// <summary>
        /// Gets the receive form items.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="lfdId">The LFD identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandingFormItemDetail>> GetReceiveFormItems(string vesselId, string lfdId, CancellationToken token);

        /// <summary>
        /// Gets the receive form detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="lfdId">The LFD identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.LandingForm.LandingFormDetail> GetReceiveFormDetail(string vesselId, string lfdId, CancellationToken token);


        /// <summary>
        /// Gets the damaged goods order lines.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandingFormItemDetail>> GetDamagedGoodsOrderLines(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the incorrect items order lines.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandingFormItemDetail>> GetIncorrectItemsOrderLines(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the expected receive items.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.ExpectedReceiveItemResponse>> GetExpectedReceiveItems(Contracts.Custom.LandingForm.ExpectedReceiveItemRequest request, CancellationToken token);

        /// <summary>
        /// Confirms the landing form detail.
        /// </summary>
        /// <param name="landingFormDetail">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.LandingForm.LandingFormDetail>> ConfirmLandingFormDetail(Contracts.Custom.LandingForm.LandingFormDetail landingFormDetail, CancellationToken token);
        /// <summary>
        /// Gets the expected receive items count.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<int> GetExpectedReceiveItemsCount(Contracts.Custom.LandingForm.ExpectedReceiveItemRequest request, CancellationToken token);
        /// <summary>
        /// Gets the landing form item available location.
        /// </summary>
        /// <param name="inventoryId">The inventory identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandingFormItemLocationDetail>> GetLandingFormItemAvailableLocation(string inventoryId, CancellationToken token);

        /// <summary>
        /// Searches the spares for landing.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.LandingForm.SearchSpareForLandingResponse>>> SearchSparesForLanding(Model.Common.CorePagedRequest<Contracts.Custom.LandingForm.SearchSpareForLandingRequest> pageRequest, CancellationToken token);

        /// <summary>
        /// Gets the agent details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.AgentDetailResponse>> GetAgentDetails(Contracts.Custom.LandingForm.AgentDetailRequest request, CancellationToken token);

        /// <summary>
        /// Cancels the landing form.
        /// </summary>
        /// <param name="landingFormDetail">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.LandingForm.LandingFormDetail>> CancelLandingForm(Contracts.Custom.LandingForm.LandingFormDetail landingFormDetail, CancellationToken token);

        /// <summary>
        /// Gets the expected landed item history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.ExpectedItemHistoryResponse>> GetExpectedLandedItemHistory(Contracts.Custom.LandingForm.ExpectedItemHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Scraps the landed item pending quantity.
        /// </summary>
        /// <param name="itemDetail">The item detail.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.LandingForm.LandingFormItemDetail>> ScrapLandedItemPendingQuantity(Contracts.Custom.LandingForm.LandingFormItemDetail itemDetail, CancellationToken token);

        /// <summary>
        /// Gets the landed items history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandedItemHistoryResponse>> GetLandedItemsHistory(Contracts.Custom.LandingForm.LandedItemHistoryRequest request, CancellationToken token);

        /// <summary>
        /// Gets the landing form dashboard detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandingFormOverviewResponse>> GetLandingFormDashboardDetail(Model.Marine.PMSInventory.LandingFormOverviewRequest request, CancellationToken token);

        /// <summary>
        /// Gets the landing forms.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.LandingFormDetailResponse>> GetLandingForms(Contracts.Custom.LandingForm.LandingFormDetailRequest request, CancellationToken token);

        /// <summary>
        /// Scraps the landed component.
        /// </summary>
        /// <param name="itemDetail">The item detail.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.LandingForm.LandingFormItemDetail>> ScrapLandedComponent(Contracts.Custom.LandingForm.LandingFormItemDetail itemDetail, CancellationToken token);

        /// <summary>
        /// Gets the supplier details for landing item.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingForm.SupplierDetailResponse>> GetSupplierDetailsForLandingItem(Contracts.Custom.LandingForm.SupplierDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the landing forms by coy order paged.
        /// </summary>
        /// <param name="coyId">The coy identifier.</param>
        /// <param name="orderNumber">The order number.</param>
        /// <param name="pagedRequest">The paged request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Framework.Common.DataServiceContracts.Custom.Purchasing.LandingFormsByOrderResponse>>> GetLandingFormsByCoyOrderPaged(string coyId, string orderNumber, EvraTo.DataServices.Shared.Contracts.PagedRequest pagedRequest, CancellationToken token);

        /// <summary>
        /// Updates the landing form company details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateLandingFormCompanyDetails(Contracts.Custom.LandingForm.LandingFormCompanyDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the maintenance attributes by search parameter.s
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>> GetMaintenanceAttributesBySearchParam(Contracts.Custom.PlannedMaintenance.MaintenanceAttributeRequest request, CancellationToken token);
        #endregion

        /// <summary>
        /// Gets the System Area attribute details.
        /// </summary>
        /// <param name="systemAreaId">The system area identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaAttributeDetails> GetSystemAreaAttributeDetails(string systemAreaId, CancellationToken token);

        /// <summary>
        /// Gets the landing basket detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<LandingBasketResponse>> GetLandingBasketDetail(Contracts.Custom.LandingBasket.LandingBasketRequest request, CancellationToken token);

        /// <summary>
        /// Gets the landing basket items.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingBasket.LandingBasketItemResponse>> GetLandingBasketItems(Contracts.Custom.LandingBasket.LandingBasketRequest request, CancellationToken token);

        /// <summary>
        /// Saves the landing basket.
        /// </summary>
        /// <param name="landingItems">The purchase items.</param>
        /// <param name="refetch">if set to <c>true</c> [refetch].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveLandingBasket(List<Contracts.Custom.LandingBasket.LandingBasketResponse> landingItems, bool refetch, CancellationToken token);

        /// <summary>
        /// Gets the landing basket count.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<int> GetLandingBasketCount(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the landing basket request detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.LandingBasket.LandingBasketRequestedQtyDetail>> GetLandingBasketRequestDetail(Contracts.Custom.LandingBasket.LandingBasketRequest request, CancellationToken token);

        /// <summary>
        /// Rejects the landing.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.LandingBasket.RejectLandingRequest>> RejectLanding(Contracts.Custom.LandingBasket.RejectLandingRequest request, CancellationToken token);

        /// <summary>
        /// Gets the landing basket audit logs.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.Common.PPMAuditLogDetail>> GetLandingBasketAuditLogs(string vesselId, CancellationToken token);


        /// <summary>
        /// Gets the landing forms paged.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="pagedRequest">The paged request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.LandingForm.LandingFormResponse>>> GetLandingFormsPaged(string vesselId, EvraTo.DataServices.Shared.Contracts.PagedRequest pagedRequest, CancellationToken token);

        /// <summary>
        /// Gets the returns of goods landing forms paged.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="pagedRequest">The paged request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.LandingForm.LandingFormResponse>>> GetReturnsOfGoodsLandingFormsPaged(string vesselId, EvraTo.DataServices.Shared.Contracts.PagedRequest pagedRequest, CancellationToken token);

        /// <summary>
        /// Gets the landing items paged.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="pagedRequest">The paged request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.LandingForm.LandingFormResponse>>> GetLandingItemsPaged(string vesselId, EvraTo.DataServices.Shared.Contracts.PagedRequest pagedRequest, CancellationToken token);

        /// <summary>
        /// Gets the available catalog for vessel.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.Catalogue.AvailableCatalogResponse>> GetAvailableCatalogsForVessel(Contracts.Custom.Catalogue.AvailableCatalogRequest request, CancellationToken token);

        /// <summary>
        /// Gets the ord lines inventory extra information.
        /// </summary>
        /// <param name="coyId">The coy identifier.</param>
        /// <param name="orderNumber">The order number.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.Purchasing.OrdLineInventoryExtraInfoResponse>> GetOrdLinesInventoryExtraInfo(string coyId, string orderNumber, CancellationToken token);


        /// <summary>
        /// Gets the work order history ranks.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ResponsibleRankDetail>> GetWorkOrderHistoryRanks(string vesselId, CancellationToken token);
        /// <summary>
        /// Validates the edit closed work order.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> ValidateEditClosedWorkOrder(string workOrderId, string workOrderHistoryId, CancellationToken token);
        /// <summary>
        /// Gets the triggered work orders.
        /// </summary>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="workorderId">The workorder identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.JobsToTrigger>> GetTriggeredWorkOrders(string workOrderHistoryId, string workorderId, CancellationToken token);

        /// <summary>
        /// Gets the CMT parameter reading history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.CmtParameterReadingHistory>> GetCmtParameterReadingHistory(Contracts.Custom.PlannedMaintenance.CmtParameterReadingHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Gets the work order history for linked modules.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.LinkedWorkOrderDetailHistoryResponse>> GetLinkedWorkOrderHistoryDetails(Framework.Common.Model.Marine.VesModuleAssociationDetail request, CancellationToken token);
        /// <summary>
        /// Gets the counter components tree.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.CounterComponentTreeResponse>> GetCounterComponentTree(Contracts.Custom.PlannedMaintenance.SearchCounterRequest request, CancellationToken token);
        /// <summary>
        /// Searches the counter details.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchCounterResponse>>> SearchCounterDetails(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.SearchCounterRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the component run time history.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchCounterHistoryResponse>>> GetComponentRunTimeHistory(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.SearchCounterHistoryRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the component counter detail by identifier.
        /// </summary>
        /// <param name="componentRunTimeId">The component run time identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.ComponentCounterDetail> GetComponentCounterDetailById(string componentRunTimeId, CancellationToken token);
        /// <summary>
        /// Gets the component counters for update.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SearchCounterResponse>> GetComponentCountersForUpdate(Contracts.Custom.PlannedMaintenance.SearchCounterRequest request, CancellationToken token);
        /// <summary>
        /// Gets the component counter for graph.
        /// </summary>
        /// <param name="componentRunTimeId">The component run time identifier.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SearchCounterHistoryResponse>> GetComponentCounterForGraph(string componentRunTimeId, System.DateTime startDate, System.DateTime endDate, CancellationToken token);
        /// <summary>
        /// Updates the ves comp counter reading.
        /// </summary>
        /// <param name="componentReading">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.CounterComponentReading>> UpdateVesCompCounterReading(Contracts.Custom.PlannedMaintenance.CounterComponentReading componentReading, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Calibrates the component counter.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.CalibrateComponentCounterRequest>> CalibrateComponentCounter(Contracts.Custom.PlannedMaintenance.CalibrateComponentCounterRequest request, CancellationToken token);
        /// <summary>
        /// Gets the counter meter broken data.
        /// </summary>
        /// <param name="runtimeHistoryId">The runtime history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.CounterMeterBrokenResponse> GetCounterMeterBrokenData(string runtimeHistoryId, CancellationToken token);
        /// <summary>
        /// Gets the counter meter calibration data.
        /// </summary>
        /// <param name="runtimeHistoryId">The runtime history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.CounterMeterCalibrateResponse> GetCounterMeterCalibrationData(string runtimeHistoryId, CancellationToken token);
        /// <summary>
        /// Gets the last meter reset reading.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ComponentLastResetMeterReading>> GetLastMeterResetReadings(Contracts.Custom.PlannedMaintenance.ComponentLastResetMeterReadingRequest request, CancellationToken token);
        /// <summary>
        /// Gets the recent work order history to update.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.RecentWorkOrderHistoryResponse>> GetRecentWorkOrderHistoryToUpdate(Contracts.Custom.PlannedMaintenance.RecentWorkOrderHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Updates the historical meter readings.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<string> UpdateHistoricalCounterReading(Contracts.Custom.PlannedMaintenance.UpdateHistoricalCounterReadingRequest request, CancellationToken token);
        /// <summary>
        /// Gets the counter components fuel types history.
        /// </summary>
        /// <param name="runTimeHistoryId">The run time history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ComponentFuelTypeReadingHistoryDetail>> GetComponentFuelTypeReadingHistoryDetail(string runTimeHistoryId, CancellationToken token);
        /// <summary>
        /// Saves the meter broken and replacement reading.
        /// </summary>
        /// <param name="componentReading">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.CounterComponentReading>> SaveMeterBrokenAndReplacementReading(Contracts.Custom.PlannedMaintenance.CounterComponentReading componentReading, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// IMSs the import applicable for vessel.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> CheckIfImsImportApplicableForVessel(string vesselId, CancellationToken token);
        /// <summary>
        /// Searches the component counter details.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchCounterResponse>>> SearchComponentCounterDetails(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.SearchCounterRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the wo navigation parameter detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WONavigationParameterResponse> GetWONavigationParameterDetail(Contracts.Custom.PlannedMaintenance.WONavigationParameterRequest request, CancellationToken token);
        /// <summary>
        /// Gets the work order history identifier.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<string> GetWorkOrderHistoryId(string vesselId, string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the work ord detail for report job.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.ReportWorkOrder> GetWorkOrdDetailForReportJob(string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the work history detail.
        /// </summary>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderHistoryDetail> GetWorkHistoryDetail(string workOrderHistoryId, CancellationToken token);
        /// <summary>
        /// Gets the work order history details.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderHistoryDetail> GetWorkOrderHistoryDetails(string workOrderId, CancellationToken token);
        /// <summary>
        /// Saves the round work order ranks.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveRoundWorkOrderRanks(Contracts.Custom.PlannedMaintenance.RoundWorkOrderRanksRequest request, CancellationToken token);
        /// <summary>
        /// Gets the work order history ranks by history identifier.
        /// </summary>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.WorkOrderRank>> GetWorkOrderHistoryRanksByHistoryId(string workOrderHistoryId, CancellationToken token);
        /// <summary>
        /// Gets the uplanned WO detail for report.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.ReportWorkOrder> GetUnplannedWODetailForReport(string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the unplanned work header detail.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderHeaderDetail> GetUnplannedWorkHeaderDetail(string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the unplanned WO specification.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.UnplannedWorkOrderDetail> GetUnplannedWOSpecification(string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the unplanned work order history detail.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderHistoryDetail> GetUnplannedWOHistoryDetail(string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the unplanned work history detail by work order history identifier.
        /// </summary>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderHistoryDetail> GetUnplannedWorkHistoryDetail(string workOrderHistoryId, CancellationToken token);
        /// <summary>
        /// Gets the return basket items paged.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.ReturnBasket.ReturnBasketItemResponse>>> GetReturnBasketItemsPaged(Model.Common.CorePagedRequest<Contracts.Custom.ReturnBasket.ReturnBasketRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the reschedule work order for edit.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail> GetRescheduleWorkOrderForEdit(Contracts.Custom.PlannedMaintenance.RescheduleRequest request, CancellationToken token);
        /// <summary>
        /// Reports the performance range work order.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> ReportPerformanceRangeWorkOrder(Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Updates the range WO reported performance status.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> UpdateRangeWOReportedPerformanceStatus(Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Gets the work order report performance log.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="getActive">if set to <c>true</c> [get active].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> GetWorkOrderReportPerformanceLog(string workOrderId, bool getActive, CancellationToken token);



        /// <summary>
        /// Gets the report performance history by identifier.
        /// </summary>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> GetReportPerformanceHistoryByPwhId(string workOrderHistoryId, CancellationToken token);

        /// <summary>
        /// Gets the WO reschedule actual details.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.RescheduleActualDetails> GetWORescheduleActualDetails(string workOrderId, CancellationToken token);

        /// <summary>
        /// Gets the work order required part details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.SearchPartResponse>> GetWorkOrderRequiredPartDetails(Contracts.Custom.PlannedMaintenance.ReportWorkDonePartsUsedRequest request, CancellationToken token);

        /// <summary>
        /// Gets the reschedule via moc work orders by mod identifier.
        /// </summary>
        /// <param name="modId">The mod identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Model.Marine.PMSWorkBasket.RescheduleViaMocAssociatedJobsResponse>> GetRescheduleViaMocWorkOrdersByModId(string modId, CancellationToken token);

        /// <summary>
        /// Validates the work order to reschedule via moc maximum limit.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> ValidateWorkOrderToRescheduleViaMocMaxLimit(string vesselId, string workOrderId, CancellationToken token);

        /// <summary>
        /// Gets the reschedule request linked moc identifier.
        /// </summary>
        /// <param name="porId">The por identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<string> GetRescheduleRequestLinkedMocId(string porId, CancellationToken token);
        /// <summary>
        /// Gets the requested QTY detail.
        /// </summary>
        /// <param name="ptrIdMain">The PTR identifier main.</param>
        /// <param name="vivId">The viv identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.RequestedQuantityDetail>> GetRequestedQtyDetail(string ptrIdMain, string vivId, CancellationToken token);
        /// <summary>
        /// Gets the component list.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ComponentSearchResponse>> GetComponentList(string vesselId, CancellationToken token);
        /// <summary>
        /// Gets the purchase basket list.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.PurchaseBasketResponse>>> GetPurchaseBasketList(Model.Common.CorePagedRequest<Contracts.Custom.PlannedMaintenance.PurchaseBasketRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Deletes the purchase basket.
        /// </summary>
        /// <param name="componentId">The component identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeletePurchaseBasketByCompId(string componentId, CancellationToken token);
        /// <summary>
        /// Deletes the purchase basket inventory.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeletePurchaseBasketInventory(Contracts.Custom.PlannedMaintenance.DeletePurchaseBasketInventoryRequest request, CancellationToken token);
        /// <summary>
        /// Gets the purchase basket count.
        /// </summary>
        /// <param name="vesId">The ves identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<int> GetPurchaseBasketCount(string vesId, CancellationToken token);
        /// <summary>
        /// Merges the purchase basket.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> MergePurchaseBasketItem(Contracts.Custom.PlannedMaintenance.MergePurchaseBasketRequest request, CancellationToken token);
        /// <summary>
        /// Gets the oil type paged service.
        /// </summary>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.OilGradeTypeDetail>>> GetOilGradeTypePagedService(CorePagedRequest<Contracts.Custom.Common.GetOilGradeTypePagedServiceRequest> pageRequest, System.Threading.CancellationToken token);

        #region Belvito

        /// <summary>
        /// Gets the belvito catalogue categories.
        /// </summary>
        /// <returns></returns>
        Task<List<Contracts.Custom.Catalogue.AvailableCatalogResponse>> GetBelvitoRootCategories(Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token);

        /// <summary>
        /// Gets the belvito catalogue products.
        /// </summary>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.Catalogue.CatalogueDetailsResponse>>> GetBelvitoProducts(Contracts.Custom.Belvito.BelvitoProductRequest request, CancellationToken token);

        /// <summary>
        /// Gets the belvito categories.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.Belvito.BelvitoCategoryDetail>> GetBelvitoCategories(Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token);

        /// <summary>
        /// Gets the belvito product offers.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.DataServices.Shared.Contracts.Belvito.BelvitoSupplierDetail>> GetBelvitoProductOffers(Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token);

        /// <summary>
        /// Maps the belvito item.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.Belvito.MapBelvitoCatalogueItemInventoryRequest>> MapBelvitoCatalogueItemAndInventory(Contracts.Custom.Belvito.MapBelvitoCatalogueItemInventoryRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the belvito catalogue.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.Catalogue.AvailableCatalogResponse>> GetBelvitoCatalogue(Contracts.Custom.Belvito.BelvitoApiRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Checks the available marketplace offers for port.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> CheckAvailableMarketPlaceOffersForPort(Contracts.Custom.Belvito.BelvitoApiRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the company marketplace supplier mapping.
        /// </summary>
        /// <returns></returns>
        Task<List<Contracts.Custom.Belvito.CompanyMarketplaceSupplierMapping>> GetCompanyMarketplaceSupplierMapping(CancellationToken token);
        #endregion


        /// <summary>
        /// Gets the TMDB pms technical.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Contracts.Custom.Belvito.PMSTechnicalDetails>> GetTMDBPmsTechnical(Model.VesselPMS.GetTMDBPmsTechnicalRequest request, CancellationToken token);

        /// <summary>
        /// Gets the cow risk factor rules.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.COWRiskFactorRulesResponse> GetCOWRiskFactorRules(Contracts.Custom.PlannedMaintenance.COWRiskFactorRulesRequest request, CancellationToken token);
        /// <summary>
        /// Gets the previous reported work order jsa detail.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderJsaJobDetail> GetPreviousReportedWorkOrderJsaDetail(string workOrderId, CancellationToken token);
        /// <summary>
        /// Gets the COW status filter.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>> GetCOWStatusFilter(CancellationToken token);

        /// <summary>
        /// Gets the COW status filter for history.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>> GetCOWStatusFilterForHistory(CancellationToken token);

        /// <summary>
        /// Gets the work order previous cow detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.WorkOrderPreviousCOWDetailResponse> GetWorkOrderPreviousCOWDetail(Contracts.Custom.PlannedMaintenance.WorkOrderPreviousCOWDetailRequest request, CancellationToken token);
        /// <summary>
        /// Gets the cow pending to inform duty officer count.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<int> GetCOWPendingToInformDutyOfficerCount(Contracts.Custom.PlannedMaintenance.COWPendingToInformDutyOfficerRequest request, CancellationToken token);

        /// <summary>
        /// Gets the cow pending to inform duty officer detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWPendingToInformDutyOfficerResponse>> GetCOWPendingToInformDutyOfficerDetail(Contracts.Custom.PlannedMaintenance.COWPendingToInformDutyOfficerRequest request, CancellationToken token);
        /// <summary>
        /// Saves the cow pending to inform duty officer.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveCOWPendingToInformDutyOfficerDetail(List<Contracts.Custom.PlannedMaintenance.COWPendingToInformDutyOfficerResponse> request, CancellationToken token);

        /// <summary>
        /// Gets the cow awaiting area authority approval count.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<int> GetCOWAwaitingAreaAuthorityApprovalCount(Contracts.Custom.PlannedMaintenance.COWAwaitingAreaAuthorityApprovalRequest request, CancellationToken token);

        /// <summary>
        /// Gets the cow awaiting area authority approval detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWAwaitingAreaAuthorityApprovalResponse>> GetCOWAwaitingAreaAuthorityApprovalDetail(Contracts.Custom.PlannedMaintenance.COWAwaitingAreaAuthorityApprovalRequest request, CancellationToken token);
        /// <summary>
        /// Gets the cow closure details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWClosureQuestionDetail>> GetCOWClosureDetails(CancellationToken token);

        /// <summary>
        /// Saves the cow closure details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveCOWClosureDetails(Contracts.Custom.PlannedMaintenance.COWClosureRequest request, CancellationToken token);
        /// <summary>
        /// Gets the cow pending jsa approval detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWPendingJsaApprovalDetailResponse>> GetCOWPendingJsaApprovalDetail(Contracts.Custom.PlannedMaintenance.COWPendingJsaApprovalDetailRequest request, CancellationToken token);
        /// <summary>
        /// Gets the cow pending permit approval detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWPendingPermitApprovalDetailResponse>> GetCOWPendingPermitApprovalDetail(Contracts.Custom.PlannedMaintenance.COWPendingPermitApprovalDetailRequest request, CancellationToken token);
        /// <summary>
        /// Gets the cow status tracker possible action detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWStatusTrackerPossibleActionDetailRes>> GetCOWStatusTrackerPossibleActionDetail(Contracts.Custom.PlannedMaintenance.COWStatusTrackerPossibleActionDetailReq request, CancellationToken token);

        /// <summary>
        /// Gets the cow job history detail.
        /// </summary>
        /// <param name="pagedRequest">The paged request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.COWJobHistoryDetailResponse>>> GetCOWJobHistoryDetail(CorePagedRequest<Contracts.Custom.PlannedMaintenance.COWJobHistoryDetailRequest> pagedRequest, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the cow required link summary.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.COWRequiredLinkSummaryResponse> GetCOWRequiredLinkSummary(Contracts.Custom.PlannedMaintenance.COWRequiredLinkSummaryRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the dashboard cow details.
        /// </summary>
        /// <param name="pagedRequest">The paged request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.ControlOfWorkDashboardDetails>>> GetDashboardCOWDetails(CorePagedRequest<EvraTo.Framework.Common.Model.Dashboards.Superintendent.GetDashboardCOWDetailsRequest> pagedRequest, System.Threading.CancellationToken token);


        /// <summary>
        /// Gets the cow related jobs for mapping.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWRelatedJobsDetailResponse>> GetCOWRelatedJobsForMapping(Contracts.Custom.PlannedMaintenance.COWRelatedJobsDetailRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the cow related jobs for mapping count.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWRelatedJobsDetailResponse>> GetCOWRelatedJobsForMappingCount(Contracts.Custom.PlannedMaintenance.COWRelatedJobsDetailRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the cow mapped related job detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.COWRelatedJobsDetailResponse>> GetCOWMappedRelatedJobsDetail(Contracts.Custom.PlannedMaintenance.COWRelatedJobsDetailRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the parent cow detail for navigation.
        /// </summary>
        /// <param name="ppwId">The PPW identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.COWNavigationDetail> GetParentCOWDetailForNavigation(string ppwId, System.Threading.CancellationToken token);
        /// <summary>
        /// Checks whether the cow job can be reported.
        /// </summary>
        /// <param name="ppwId">The PPW identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<string> CheckCanReportCOWJob(string ppwId, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the parent cow detail for edit review.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.EditReviewParentCOWDetailRespone>> GetParentCOWDetailForEditReview(Contracts.Custom.PlannedMaintenance.EditReviewParentCOWDetailRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the cow job reopen details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.COWJobReopenDetailResponse> GetCOWJobReopenDetails(Contracts.Custom.PlannedMaintenance.COWJobReopenDetailRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the cow job previous stop work details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWJobStopWorkDetailRes> GetCOWJobPreviousStopWorkDetails(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWJobStopWorkDetailReq request, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the cow job stop work details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWJobStopWorkDetailRes> GetCOWJobStopWorkDetails(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWJobStopWorkDetailReq request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the cow job toolbox talk log details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.COWJobToolboxTalkDetailRes> GetCOWJobToolboxTalkLogDetails(EvraTo.Contracts.Custom.PlannedMaintenance.COWJobToolboxTalkDetailReq request, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the cow job rejected details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.COWJobRejectedDetailRes> GetCOWJobRejectedDetails(EvraTo.Contracts.Custom.PlannedMaintenance.COWJobRejectedDetailReq request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the cow job cancel details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWJobCancelDetailRes> GetCOWJobCancelDetails(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWJobCancelDetailReq request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the cow pending office approval count.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<int> GetCOWPendingOfficeApprovalCount(Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWPendingApprovalsRequest request, CancellationToken token);

        /// <summary>
        /// Gets the COW pending office approval listing.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.Framework.Common.Model.Marine.WorkPlanning.WorkPlannedDetailResponse>>> GetCOWPendingOfficeApprovalListing(Model.Common.CorePagedRequest<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.COWPendingApprovalsRequest> request, CancellationToken token);

        #region COW Associated Adhoc Job

        /// <summary>
        /// Gets the adhoc jobs for copy.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.COWCopyAdhocJobResponse>>> GetAdhocJobsForCopy(Contracts.Custom.PlannedMaintenance.COWCopyAdhocJobRequest request, System.Threading.CancellationToken token);
        
        /// <summary>
        /// Unlinks the related job from cow.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UnlinkRelatedJobFromCOW(Contracts.Custom.PlannedMaintenance.COWUnlinkRelatedJobRequest request, System.Threading.CancellationToken token);       
        #endregion
        #region InventoryStockReasonCode

        /// <summary>
        /// Gets the reason codes.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.ReasonCodeResponse>> GetReasonCodes(Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.ReasonCodeRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Gets the inventory reason code by mapping identifier.
        /// </summary>
        /// <param name="mlaId">The mla identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.ReasonCodeResponse> GetInvReasonCodeByMlaId(string mlaId, System.Threading.CancellationToken token);

        /// <summary>
        /// Saves the inventory stock reason code.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveInventoryStockReasonCode(Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.SaveInventoryStockReasonRequest request, System.Threading.CancellationToken token);
        #endregion

        /// <summary>
        /// Gets the dangerous goods lookup.
        /// </summary>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.Purchasing.DangerousGoodsLookupDetailResponse>> GetDangerousGoodsLookupDetails(CancellationToken token);

        /// <summary>
        /// Gets the schedule task detail for pushing updates to vessel.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ScheduleTaskDetailForPushingUpdatesToVesselRes>> GetScheduleTaskDetailForPushingUpdatesToVessel(Contracts.Custom.PlannedMaintenance.ScheduleTaskDetailForPushingUpdatesToVesselReq request, CancellationToken token);

        /// <summary>
        /// Gets the office department details to be included for Notification.
        /// </summary>
        /// <param name="vlkId">The VLK identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.Purchasing.OfficeKeyUserDetails>> GetOfficeKeyUserDetails(string vlkId, CancellationToken token);
        
        /// <summary>
        /// Gets the linked work orders detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Contracts.Custom.Common.LinkedWorkOrderDetail>> GetLinkedWorkOrdersDetail(LinkedModuleDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the linked work order history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.WorkOrderHistoryResponse>> GetLinkedWorkOrderHistory(LinkedModuleDetailRequest request, CancellationToken token);

        #region Receive Latest WO and Reschedule History From Office

        /// <summary>
        /// Gets the latest work order and reschedule data from office.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.LatestWorkOrderRescheduleOfficeData> GetLatestWorkOrderAndRescheduleDataFromOffice(Contracts.Custom.PlannedMaintenance.LatestWorkOrderRescheduleOfficeDataRequest request, CancellationToken token);

        /// <summary>
        /// Cancels the pending work order reschedule request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CancelPendingWorkOrderRescheduleRequest(Contracts.Custom.PlannedMaintenance.CancelOfficeWorkOrderRescheduleRequest request, CancellationToken token);
        #endregion
        #region Rounds Work Order

        /// <summary>
        /// Gets the rounds wo detail for report.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.RoundsReportWorkOrder> GetRoundsWODetailForReport(string vesselId, string workOrderId, CancellationToken token);

        /// <summary>
        /// Reports the rounds work order.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.RoundsReportWorkOrder>> ReportRoundWorkOrder(Contracts.Custom.PlannedMaintenance.RoundsReportWorkOrder request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Gets the reported round wo for edit.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="workOrderHistoryId">The work order history identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.RoundsReportWorkOrder> GetReportedRoundWOForEdit(string vesselId, string workOrderHistoryId, CancellationToken token);

        /// <summary>
        /// Updates the reported round wo.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.RoundsScheduleTask>> UpdateReportedRoundWO(Contracts.Custom.PlannedMaintenance.RoundsScheduleTask item, bool refetchAfterSave, CancellationToken token);

        #endregion

        /// <summary>
        /// Gets the work order update pending list.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.PendingJobResponse>>> GetWorkOrderUpdatePendingList(Contracts.Custom.PlannedMaintenance.PendingJobRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the job request control rights.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<string>> GetJobRequestControlRights(string requestId, CancellationToken token);

        /// <summary>
        /// Gets the job detail for edit.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="jobId">The job identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.PlannedMaintenance.MaintenanceJob> GetJobDetailForEdit(string vesselId, string jobId, CancellationToken token);

        /// <summary>
        /// Saves the job detail.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.PlannedMaintenance.MaintenanceJob>> SaveJobDetail(Contracts.Custom.PlannedMaintenance.MaintenanceJob item, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Gets the check list and vessel mapping.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListResponse> GetCheckListAndVesselMapping(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Saves the check list and vessel mapping.
        /// </summary>
        /// <param name="PMSJobCheckListResponse">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveCheckListAndVesselMapping(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListResponse PMSJobCheckListResponse, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the job header detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="jobId">The job identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Contracts.Custom.Job.JobHeaderDetail> GetJobHeaderDetail(string vesselId, string jobId, CancellationToken token);

        /// <summary>
        /// Gets the job technical approval control rights.
        /// </summary>
        /// <param name="jobId">The job identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<string>> GetJobTechnicalApprovalControlRights(string jobId, CancellationToken token);

        /// <summary>
        /// Gets the job request logs.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobRequestLogResponse>> GetJobRequestLogs(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the jobtechnical approval statistics.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.JobtechnicalApprovalStatResponse> GetJobtechnicalApprovalStatistics(Contracts.Custom.PlannedMaintenance.PendingJobRequest request, CancellationToken token);

        /// <summary>
        /// Gets the job request possible scenarios.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobPossibleScenarioResponse>> GetJobRequestPossibleScenarios(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the job detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchJobResponse>>> GetJobDetail(Contracts.Custom.PlannedMaintenance.SearchJobRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the doc man linked job details.
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.DocManLinkedJobDetailResponse>> GetDocManLinkedJobsDetail(string fileId, CancellationToken token);

        /// <summary>
        /// Gets the global part search for vessel.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchResponse>>> GetGlobalPartSearchForVesselPaged(Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchRequest request, CancellationToken token);

        /// <summary>
        /// Gets the global part search.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchResponse>>> GetGlobalPartSearch(Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchRequest request, CancellationToken token);

        /// <summary>
        /// Gets the consumable grade detail by viv identifier.
        /// </summary>
        /// <param name="vivId">The viv identifier.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Framework.Common.Model.Marine.PMSSpares.ConsumableGradeDetail> GetConsumableGradeDetailByVivId(string vivId, string vesselId, CancellationToken token);

        /// <summary>
        /// CHECKS the consumable grade mapped.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> CheckConsumableGradeMapped(Framework.Common.Model.Marine.PMSSpares.CheckConsumableGradeMappedRequest request, CancellationToken token);

        /// <summary>
        /// Removes the consumable grade mapping.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> RemoveConsumableGradeMapping(Framework.Common.Model.Marine.PMSSpares.RemoveConsumableGradeMappingRequest request, CancellationToken token);

        /// <summary>
        /// Searches the spare part with serial number.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.SearchPartResponse>>> SearchSparePartWithSerialNumber(Contracts.Custom.PlannedMaintenance.SearchPartRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the latest inventory stock verification history by location.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.InventoryStockVerificationHistoryResponse>> GetLatestInventoryStockVerificationHistoryByLocation(Contracts.Custom.PlannedMaintenance.InventoryStockVerificationHistoryRequest request, CancellationToken token);

        /// <summary>
        /// Gets the latest inventory stock verification history detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.InventoryStockVerificationHistoryResponse>> GetLatestInventoryStockVerificationHistoryDetail(Contracts.Custom.PlannedMaintenance.InventoryStockVerificationHistoryRequest request, CancellationToken token);

        /// <summary>
        /// Removes the component lube oil mapping.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> RemoveComponentLubeOilMapping(Framework.Common.Model.Marine.PMSComponent.RemoveComponenLubeOilMappingRequest request, CancellationToken token);

        /// <summary>
        /// Gets the component parameter detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.PMSComponent.ComponentParameterDetailResponse>> GetComponentParameterDetails(Framework.Common.Model.Marine.PMSComponent.ComponentParameterDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil component grade details.
        /// </summary>
        /// <param name="ptrId">The PTR identifier.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.PMSInventory.LubeOilComponentGradeDetail>> GetLubeOilComponentGradeDetails(string ptrId, string vesselId, CancellationToken token);

        /// <summary>
        /// Saves the ves particular extra information details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveVesParticularExtraInfoDetails(List<Framework.Common.Model.Marine.PMSComponent.SaveVesParticularExtraInfoRequest> request, CancellationToken token);
        /// <summary>
        /// Updates the component code.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateComponentCode(Contracts.Custom.PlannedMaintenance.UpdateComponentCodeRequest request, CancellationToken token);

        /// <summary>
        /// Gets the doc man linked comp details.
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.DocManLinkedComponentDetailResponse>> GetDocManLinkedComponentsDetail(string fileId, CancellationToken token);

        /// <summary>
        /// Gets the revise reschedule history.
        /// </summary>
        /// <param name="porId">The por identifier.</param>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Contracts.Custom.PlannedMaintenance.ReviseRescheduleHistory>> GetReviseRescheduleHistory(string porId, string workOrderId, CancellationToken token);

        /// <summary>
        /// Gets the related jobs detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.RelatedJobsDetailResponse>> GetRelatedJobsDetail(Contracts.Custom.PlannedMaintenance.RelatedJobsDetailRequest request, CancellationToken token);

        /// <summary>
        /// Gets the closed work order history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Contracts.Custom.PlannedMaintenance.WorkHistoryResponse>>> GetClosedWorkOrderHistory(Contracts.Custom.PlannedMaintenance.WorkHistoryRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the vessel work order history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.WorkOrderHistoryResponse>> GetVesselWorkOrderHistory(Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.WorkOrderHistoryRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gets the lube oil mapped components.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.PMSInventory.LubeOilComponentDetailResponse>> GetLubeOilMappedComponents(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the lube oil setup statistics.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Framework.Common.Model.Marine.PMSInventory.LubeOilSetupStatisticsDetail> GetLubeOilSetupStatistics(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the lube oil grade details paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Framework.Common.Model.Marine.PMSInventory.LubeOilGradeDetailsResponse>>> GetLubeOilGradeDetailsPaged(Framework.Common.Model.Marine.PMSInventory.LubeOilGradeDetailsRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Saves the lube oil component grade mapping.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveLubeOilComponentGradeMapping(Framework.Common.Model.Marine.PMSComponent.SaveLubeOilComponentGradeMappingReq request, CancellationToken token);

        /// <summary>
        /// Ares the lube oil details completed for the vessel.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> IsVesselLubeOilSetupCompleted(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the lube oil mapped component count.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<int?> GetLubeOilMappedComponentCount(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the vessel lube oil grades.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.VesselLubeOilGradeDetail>> GetVesselLubeOilGrades(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the vessel lube oil summary detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilSummaryDetail>>> GetVesselLubeOilSummaryDetail(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilSummaryRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Saves the lube oil rob and consumption.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Framework.Common.Model.Marine.LubeOilConsumption.SaveLubeOilRobAndConsumptionRequest>> SaveLubeOilRobAndConsumption(Framework.Common.Model.Marine.LubeOilConsumption.SaveLubeOilRobAndConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil consumption dashboard response.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilConsumptionDashboardResponse>> GetLubeOilConsumptionDashboardResponse(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilConsumptionDashboardRequest request, CancellationToken token);

        /// <summary>
        /// Gets the vessel equipment lube oil grades.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.VesselLubeOilGradeDetail>> GetVesselEquipmentLubeOilGrades(string vesselId, CancellationToken token);

        /// <summary>
        /// Saves the opening stock.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveLubeOilOpeningStock(Framework.Common.Model.Marine.LubeOilConsumption.SaveLubeOilOpeningStockRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil grade wise detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionDetail>> GetLubeOilGradeWiseDetail(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil grade consumption data.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionDetail>> GetLubeOilGradeConsumptionData(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil grade supply data.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeSupplyDetail>> GetLubeOilGradeSupplyData(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Submits the monthly lube oil report for approval.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SubmitMonthlyLubeOilReportForApproval(Framework.Common.Model.Marine.LubeOilConsumption.SubmitForApprovalRequest request, CancellationToken token);

        /// <summary>
        /// Approves the monthly lube oil report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> ApproveMonthlyLubeOilReport(Framework.Common.Model.Marine.LubeOilConsumption.ApproveLubeOilReportRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil consumption audit log.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilConsumptionAuditLogDetail>> GetLubeOilConsumptionAuditLog(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Can submit monthly report for approval.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool?> CanSubmitMonthlyReportForApproval(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil grade wise equipment summary.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeWiseEquipmentSummary>> GetLubeOilGradeWiseEquipmentSummary(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Gets the monthly report latest submission data.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<Framework.Common.Model.Marine.LubeOilConsumption.MonthlyReportSubmissionData> GetMonthlyReportLatestSubmissionData(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil dashboard grade wise detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionDetail>> GetLubeOilDashboardGradeWiseDetail(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Gets the lube oil dashboard grade consumption detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionDetail>> GetLubeOilDashboardGradeConsumptionDetail(Framework.Common.Model.Marine.LubeOilConsumption.LubeOilGradeConsumptionRequest request, CancellationToken token);

        /// <summary>
        /// Determines whether [is opening stock added] [the specified vessel identifier].
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        ///   <c>true</c> if [is opening stock added] [the specified vessel identifier]; otherwise, <c>false</c>.
        /// </returns>
        Task<bool> IsOpeningStockAdded(string vesselId, CancellationToken token);

        /// <summary>
        /// Deletes a form group table.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteFormGroupTable(Model.VesselPMS.DeleteFormGroupTableRequest request, CancellationToken token);

        /// <summary>
        /// Deletes a form parent table.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteFormParentTable(Model.VesselPMS.DeleteFormParentTableRequest request, CancellationToken token);
    }
}
