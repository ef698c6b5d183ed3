/*
 * Gives callers typed, awaitable access to a remote planned-maintenance service by mapping each
 * public method onto one relative route under api/v1/VesselPMSAPI. Each method forwards its
 * arguments unchanged to one of two inherited helpers: Get for reads that take no input, and
 * PostAsJSon for everything else. No method keeps state, checks its input or reshapes the result,
 * so whatever the helper returns or throws reaches the caller as is. The service address is read
 * from application settings at construction, and the caller's cancellation token is passed
 * straight through on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using System.Configuration;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Contracts.Custom.Forms;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselPMSServiceCoreAPI : WebApiService, IVesselPMSServiceCoreAPI
    {
        /// <summary>
        /// Reads the base address from the VesselPMSServiceCoreAPI entry in appSettings and hands
        /// it, with the logger and security services, to the base class; every route below is
        /// relative to it. ConfigurationManager.AppSettings yields null when the key is absent, and
        /// nothing here checks for that, so a missing entry is left to the base class to handle.
        /// The trailing true is passed unchanged to the base constructor.
        /// </summary>
        public VesselPMSServiceCoreAPI(
           ILoggerService loggerService,
           ISecurityService securityService
           ) : base(
               loggerService,
               securityService,
               ConfigurationManager.AppSettings["VesselPMSServiceCoreAPI"],
               true)
        {
        }

        /// <summary>
        /// Runs the base class's parameterless constructor, so no logger, security service or
        /// configured address is supplied from here; instances built this way rely on whatever the
        /// base class sets by default.
        /// </summary>
        public VesselPMSServiceCoreAPI() { }
        /// <summary>
        /// Every method here has the same shape: the helper's generic arguments give the response
        /// type first and the body type second, and the helper is told nothing else about the
        /// types. Because the method is async and awaits the call, an exception thrown by the
        /// helper is carried in this method's returned task rather than thrown at the call site.
        /// </summary>
        public async Task<List<LinkedWorkOrderDetail>> GetLinkedWorkOrders(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedWorkOrderDetail>, LinkedModuleDetailRequest>("api/v1/VesselPMSAPI/GetLinkedWorkOrders", request, token);
        }
        /// <summary>
        /// The work order, component and job audit log reads wrap their filter in CorePagedRequest
        /// and get back a PagedResponse, so paging settings travel in the same body as the filter.
        /// </summary>
        public async Task<PagedResponse<List<WorkOrderAuditLogDetail>>> GetWorkOrderAuditLogDetail(CorePagedRequest<GetWorkOrderAuditLogDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<WorkOrderAuditLogDetail>>, CorePagedRequest<GetWorkOrderAuditLogDetailRequest>>("api/v1/VesselPMSAPI/GetWorkOrderAuditLogDetail", request, token);
        }
        /// <summary>
        /// Component and job audit logs share the PPMAuditLogDetail row type with the spare and
        /// landing form logs, so a change to that type affects all four reads.
        /// </summary>
        public async Task<PagedResponse<List<PPMAuditLogDetail>>> GetComponentAuditLogDetail(CorePagedRequest<GetComponentAuditLogDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PPMAuditLogDetail>>, CorePagedRequest<GetComponentAuditLogDetailRequest>>("api/v1/VesselPMSAPI/GetComponentAuditLogDetail", request, token);
        }
        public async Task<PagedResponse<List<PPMAuditLogDetail>>> GetJobAuditLogDetail(CorePagedRequest<GetJobAuditLogDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PPMAuditLogDetail>>, CorePagedRequest<GetJobAuditLogDetailRequest>>("api/v1/VesselPMSAPI/GetJobAuditLogDetail", request, token);
        }
        /// <summary>
        /// Unlike the work order, component and job logs, no paging wrapper is sent here, so the
        /// server's answer is the only limit on how many rows come back.
        /// </summary>
        public async Task<List<PPMAuditLogDetail>> GetSpareAuditLogDetail(GetSpareAuditLogDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PPMAuditLogDetail>, GetSpareAuditLogDetailRequest>("api/v1/VesselPMSAPI/GetSpareAuditLogDetail", request, token);
        }
        public async Task<List<PPMAuditLogDetail>> GetLandingFormAuditLogDetail(GetLandingFormAuditLogDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PPMAuditLogDetail>, GetLandingFormAuditLogDetailRequest>("api/v1/VesselPMSAPI/GetLandingFormAuditLogDetail", request, token);
        }
        /// <summary>
        /// Returns the helper's bool result directly, with no local default or fallback, so the
        /// answer is whatever the server-side check reports.
        /// </summary>
        public async Task<bool> CheckPartExistsInVesComponent(CheckPartExistsInVesComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckPartExistsInVesComponentRequest>("api/v1/VesselPMSAPI/CheckPartExistsInVesComponent", request, token);
        }
        /// <summary>
        /// Maker, designer and model searches send the same ComponentAttributeRequest and receive
        /// the same Lookup page; only the route string decides which attribute is searched.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> SearchMakerPaged(CorePagedRequest<ComponentAttributeRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<ComponentAttributeRequest>>("api/v1/VesselPMSAPI/SearchMakerPaged", request, token);
        }
        public async Task<PagedResponse<List<Lookup>>> SearchDesignerPaged(CorePagedRequest<ComponentAttributeRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<ComponentAttributeRequest>>("api/v1/VesselPMSAPI/SearchDesignerPaged", request, token);
        }
        public async Task<PagedResponse<List<Lookup>>> SearchModelPaged(CorePagedRequest<ComponentAttributeRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<ComponentAttributeRequest>>("api/v1/VesselPMSAPI/SearchModelPaged", request, token);
        }

        /// <summary>
        /// Uses its own request type inside the paging wrapper but returns the same Lookup page
        /// shape as the component attribute searches above.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> SearchOilGradeTypePaged(CorePagedRequest<SearchOilGradeTypePagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<SearchOilGradeTypePagedRequest>>("api/v1/VesselPMSAPI/SearchOilGradeTypePaged", request, token);
        }

        #region Forms
        /// <summary>
        /// Get takes the token first and the route second, the reverse of PostAsJSon's route, body,
        /// token order, so a call moved between the two helpers needs its arguments reordered.
        /// </summary>
        public async Task<List<FormLight>> GetForms(CancellationToken token)
        {
            return await Get<List<FormLight>>(token, "api/v1/VesselPMSAPI/GetForms");
        }
        /// <summary>
        /// Fetches one form's full FormDetail for editing; SaveFormDetail answers with an
        /// UpdateResponse typed on that same FormDetail class.
        /// </summary>
        public async Task<FormDetail> GetFormDetailsForEdit(GetFormDetailsForEditRequest request, CancellationToken token)
        {
            return await PostAsJSon<FormDetail, GetFormDetailsForEditRequest>("api/v1/VesselPMSAPI/GetFormDetailsForEdit", request, token);
        }
        public async Task<List<Lookup>> GetUnassignedTemplates(GetUnassignedTemplatesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetUnassignedTemplatesRequest>("api/v1/VesselPMSAPI/GetUnassignedTemplates", request, token);
        }
        public async Task<UpdateResponse<FormDetail>> SaveFormDetail(SaveFormDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormDetail>, SaveFormDetailRequest>("api/v1/VesselPMSAPI/SaveFormDetail", request, token);
        }

        /// <summary>
        /// The available and mapped vessel lists for a report form share the
        /// FormVesselAllocationDetail row type and the paging wrapper, differing only in request
        /// type and route.
        /// </summary>
        public async Task<PagedResponse<List<FormVesselAllocationDetail>>> GetAvailableVesselForReportForm(CorePagedRequest<GetAvailableVesselForReportFormRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FormVesselAllocationDetail>>, CorePagedRequest<GetAvailableVesselForReportFormRequest>>("api/v1/VesselPMSAPI/GetAvailableVesselForReportForm", request, token);
        }
        public async Task<PagedResponse<List<FormVesselAllocationDetail>>> GetMappedVesselForReportForm(CorePagedRequest<GetMappedVesselForReportFormRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FormVesselAllocationDetail>>, CorePagedRequest<GetMappedVesselForReportFormRequest>>("api/v1/VesselPMSAPI/GetMappedVesselForReportForm", request, token);
        }

        /// <summary>
        /// Sends the plain PagedRequest with no filter payload, unlike GetFormListPaged, which
        /// wraps a FormOverviewSearchRequest; the two also return different row types, FormLight
        /// here and FormOverview there.
        /// </summary>
        public async Task<PagedResponse<List<FormLight>>> GetFormsPaged(PagedRequest pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FormLight>>, PagedRequest>("api/v1/VesselPMSAPI/GetFormsPaged", pageRequest, token);
        }
        /// <summary>
        /// Unpaged and unfiltered, so every form overview the server returns arrives in a single
        /// list.
        /// </summary>
        public async Task<List<FormOverview>> GetFormOverviews(CancellationToken token)
        {
            return await Get<List<FormOverview>>(token, "api/v1/VesselPMSAPI/GetFormOverviews");
        }
        public async Task<PagedResponse<List<FormOverview>>> GetFormListPaged(CorePagedRequest<FormOverviewSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FormOverview>>, CorePagedRequest<FormOverviewSearchRequest>>("api/v1/VesselPMSAPI/GetFormListPaged", request, token);
        }

        public async Task<List<FormLight>> GetFormsByGroup(GetFormsByGroupRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FormLight>, GetFormsByGroupRequest>("api/v1/VesselPMSAPI/GetFormsByGroup", request, token);
        }

        #region Form Groups
        /// <summary>
        /// Returns all form groups the server sends; GetFormGroupsLightByGroupingId narrows the
        /// same FormGroupLight rows by a request, while GetFormGroupById returns the fuller
        /// FormGroup type.
        /// </summary>
        public async Task<List<FormGroupLight>> GetFormGroups(CancellationToken token)
        {
            return await Get<List<FormGroupLight>>(token, "api/v1/VesselPMSAPI/GetFormGroups");
        }

        public async Task<List<FormGroupLight>> GetFormGroupsLightByGroupingId(GetFormGroupsLightByGroupingIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FormGroupLight>, GetFormGroupsLightByGroupingIdRequest>("api/v1/VesselPMSAPI/GetFormGroupsLightByGroupingId", request, token);
        }
        public async Task<FormGroup> GetFormGroupById(GetFormGroupByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<FormGroup, GetFormGroupByIdRequest>("api/v1/VesselPMSAPI/GetFormGroupById", request, token);
        }

        #endregion
        #region Form Group Tables
        public async Task<List<FormGroupTableLight>> GetFormGroupTables(CancellationToken token)
        {
            return await Get<List<FormGroupTableLight>>(token, "api/v1/VesselPMSAPI/GetFormGroupTables");
        }
        #endregion
        #region Form Categories
        public async Task<List<FormCategoryLight>> GetFormCategories(CancellationToken token)
        {
            return await Get<List<FormCategoryLight>>(token, "api/v1/VesselPMSAPI/GetFormCategories");
        }
        #endregion
        #region Form Assignment
        /// <summary>
        /// The route string, not the method name, is what reaches the server, so renaming the
        /// method leaves the call unchanged while editing the route changes which endpoint is hit.
        /// </summary>
        public async Task<List<FormParentTableLight>> GetFormAssignemntParents(CancellationToken token)
        {
            return await Get<List<FormParentTableLight>>(token, "api/v1/VesselPMSAPI/GetFormAssignemntParents");
        }
        public async Task<List<FormAssignmentLight>> GetFormAssignmentsLightByParent(GetFormAssignmentsLightByParentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FormAssignmentLight>, GetFormAssignmentsLightByParentRequest>("api/v1/VesselPMSAPI/GetFormAssignmentsLightByParent", request, token);
        }
        /// <summary>
        /// Returns FormAssignmentResponse, the same type SaveFormAssignment and
        /// DeleteFormAssignment take as their body, so an object read here can be posted back to
        /// either.
        /// </summary>
        public async Task<FormAssignmentResponse> GetFormAssignmentById(GetFormAssignmentByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<FormAssignmentResponse, GetFormAssignmentByIdRequest>("api/v1/VesselPMSAPI/GetFormAssignmentById", request, token);
        }
        #endregion
        #region Form Templates
        public async Task<List<FormTemplateLight>> GetFormTemplates(CancellationToken token)
        {
            return await Get<List<FormTemplateLight>>(token, "api/v1/VesselPMSAPI/GetFormTemplates");
        }

        public async Task<List<FormTemplateLight>> GetFormTemplatesByName(GetFormTemplatesByNameRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FormTemplateLight>, GetFormTemplatesByNameRequest>("api/v1/VesselPMSAPI/GetFormTemplatesByName", request, token);
        }
        public async Task<List<FormTemplateOverview>> GetFormTemplateOverviews(GetFormTemplateOverviewsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FormTemplateOverview>, GetFormTemplateOverviewsRequest>("api/v1/VesselPMSAPI/GetFormTemplateOverviews", request, token);
        }
        /// <summary>
        /// Returns the full FormTemplate, which is also the body type that SaveFormTemplate posts.
        /// </summary>
        public async Task<FormTemplate> GetFormTemplate(GetFormTemplateRequest request, CancellationToken token)
        {
            return await PostAsJSon<FormTemplate, GetFormTemplateRequest>("api/v1/VesselPMSAPI/GetFormTemplate", request, token);
        }
        /// <summary>
        /// Arrangement rows come back as FormTemplateArrangementLight, the same type
        /// SaveFormTemplateArrangement posts.
        /// </summary>
        public async Task<List<FormTemplateArrangementLight>> GetFormTemplateArrangementByFormId(GetFormTemplateArrangementByFormIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FormTemplateArrangementLight>, GetFormTemplateArrangementByFormIdRequest>("api/v1/VesselPMSAPI/GetFormTemplateArrangementByFormId", request, token);
        }
        #endregion

        /// <summary>
        /// Returns FormVesselAllocation, the body type that both SaveFormAllocation and
        /// DeleteFormAllocation post.
        /// </summary>
        public async Task<List<FormVesselAllocation>> GetFormAllocations(FormAllocationRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FormVesselAllocation>, FormAllocationRequest>("api/v1/VesselPMSAPI/GetFormAllocations", request, token);
        }

        /// <summary>
        /// Each save posts the whole object and returns an UpdateResponse typed on the same class
        /// that was sent.
        /// </summary>
        public async Task<UpdateResponse<FormGroupLight>> SaveFormGroup(FormGroupLight group, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormGroupLight>, FormGroupLight>("api/v1/VesselPMSAPI/SaveFormGroup", group, token);
        }

        public async Task<UpdateResponse<FormGroupTableLight>> SaveFormGroupTable(FormGroupTableLight group, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormGroupTableLight>, FormGroupTableLight>("api/v1/VesselPMSAPI/SaveFormGroupTable", group, token);
        }
        public async Task<UpdateResponse<FormParentTableLight>> SaveFormParentTable(FormParentTableLight parent, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormParentTableLight>, FormParentTableLight>("api/v1/VesselPMSAPI/SaveFormParentTable", parent, token);
        }
        public async Task<UpdateResponse<FormTemplateArrangementLight>> SaveFormTemplateArrangement(FormTemplateArrangementLight arrangement, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormTemplateArrangementLight>, FormTemplateArrangementLight>("api/v1/VesselPMSAPI/SaveFormTemplateArrangement", arrangement, token);
        }
        public async Task<UpdateResponse<FormTemplate>> SaveFormTemplate(FormTemplate item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormTemplate>, FormTemplate>("api/v1/VesselPMSAPI/SaveFormTemplate", item, token);
        }
        public async Task<UpdateResponse<FormAssignmentResponse>> SaveFormAssignment(FormAssignmentResponse item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormAssignmentResponse>, FormAssignmentResponse>("api/v1/VesselPMSAPI/SaveFormAssignment", item, token);
        }
        public async Task<UpdateResponse<FormLight>> SaveForm(FormLight item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormLight>, FormLight>("api/v1/VesselPMSAPI/SaveForm", item, token);
        }
        public async Task<UpdateResponse<FormVesselAllocation>> SaveFormAllocation(FormVesselAllocation item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormVesselAllocation>, FormVesselAllocation>("api/v1/VesselPMSAPI/SaveFormAllocation", item, token);
        }

        /// <summary>
        /// Deletes that take a dedicated request type return UpdateResponse&lt;bool&gt; rather than
        /// the deleted object.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteForm(DeleteFormRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteFormRequest>("api/v1/VesselPMSAPI/DeleteForm", request, token);
        }
        public async Task<UpdateResponse<bool>> DeleteFormTemplate(DeleteFormTemplateRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteFormTemplateRequest>("api/v1/VesselPMSAPI/DeleteFormTemplate", request, token);
        }
        public async Task<UpdateResponse<bool>> DeleteFormTemplateControl(DeleteFormTemplateControlRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteFormTemplateControlRequest>("api/v1/VesselPMSAPI/DeleteFormTemplateControl", request, token);
        }
        /// <summary>
        /// Posts the same FormAssignmentResponse body and expects the same response type as
        /// SaveFormAssignment; only the route separates saving from deleting, so swapping the route
        /// string silently swaps the operation.
        /// </summary>
        public async Task<UpdateResponse<FormAssignmentResponse>> DeleteFormAssignment(FormAssignmentResponse item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormAssignmentResponse>, FormAssignmentResponse>("api/v1/VesselPMSAPI/DeleteFormAssignment", item, token);
        }
        public async Task<UpdateResponse<bool>> DeleteFormTemplateArrangement(DeleteFormTemplateArrangementRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteFormTemplateArrangementRequest>("api/v1/VesselPMSAPI/DeleteFormTemplateArrangement", request, token);
        }
        /// <summary>
        /// Shares body and response type with SaveFormAllocation, so, as with form assignments, the
        /// route string alone decides whether the allocation is saved or deleted.
        /// </summary>
        public async Task<UpdateResponse<FormVesselAllocation>> DeleteFormAllocation(FormVesselAllocation item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FormVesselAllocation>, FormVesselAllocation>("api/v1/VesselPMSAPI/DeleteFormAllocation", item, token);
        }
        /// <summary>
        /// Each row is a FormTemplateOverview, matching GetFormTemplateOverviews rather than the
        /// full FormTemplate that GetFormTemplate returns.
        /// </summary>
        public async Task<PagedResponse<List<FormTemplateOverview>>> GetFormTemplatesPaged(PagedRequest pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FormTemplateOverview>>, PagedRequest>("api/v1/VesselPMSAPI/GetFormTemplatesPaged", pageRequest, token);
        }
        /// <summary>
        /// Group table and parent table deletes take dedicated request types and return
        /// UpdateResponse&lt;bool&gt;, like the other request-based deletes.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteFormGroupTable(DeleteFormGroupTableRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteFormGroupTableRequest>("api/v1/VesselPMSAPI/DeleteFormGroupTable", request, token);
        }
        public async Task<UpdateResponse<bool>> DeleteFormParentTable(DeleteFormParentTableRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteFormParentTableRequest>("api/v1/VesselPMSAPI/DeleteFormParentTable", request, token);
        }
        #endregion
    }
}
