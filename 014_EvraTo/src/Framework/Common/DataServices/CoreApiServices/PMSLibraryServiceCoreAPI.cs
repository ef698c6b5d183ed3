/*
 * Forwards each PMS library operation to a remote HTTP API. Every public method maps one call onto
 * one endpoint under api/vN/PMSLibrary, relative to the base address passed in from configuration.
 * Lookups by id go through the inherited Get with a URL template whose {0} or {1} placeholders are
 * paired with the id arguments. Searches, saves, deletes and copy requests go through PostAsJSon
 * with a JSON body, and where a method takes several arguments it first packs them into one
 * request object so the endpoint receives a single body. The class keeps no state of its own
 * beyond what WebApiService holds, and each method awaits the helper and returns the deserialized
 * response, passing the cancellation token through unchanged.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.DataServiceContracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Contracts.Custom.PMSLibrary;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Transport and serialization come from WebApiService through its Get and PostAsJSon helpers;
    /// this class only chooses endpoint paths, API versions and request shapes, so the types and
    /// paths here must stay in step with the server routes.
    /// </summary>
    public class PMSLibraryServiceCoreAPI : WebApiService, IPMSLibraryServiceCoreAPI
    {
        /// <summary>
        /// Binds the client to the address stored under the PMSLibraryServiceCoreAPI key in
        /// appSettings; if that key is absent, ConfigurationManager returns null and that null is
        /// what reaches the base constructor. The logger and security service go straight to
        /// WebApiService, together with a true flag whose effect is defined there.
        /// </summary>
        public PMSLibraryServiceCoreAPI(EvraTo.Framework.Common.Services.ILoggerService loggerService,
            ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["PMSLibraryServiceCoreAPI"], true)
        {

        }

        /// <summary>
        /// Reads no configuration: C# implicitly runs WebApiService's parameterless constructor, so
        /// no base address, logger or security service is supplied from this constructor.
        /// </summary>
        public PMSLibraryServiceCoreAPI()
        {

        }

        /// <summary>
        /// Returns a list of category tree nodes; GetGenericSystemAreaTree uses the same request
        /// and response types and differs only in endpoint, so the path decides which tree the
        /// server builds.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetGenericSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/GetGenericSysAreaComponentTree";
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(url, request, token);
        }

        public async Task<PagedResponse<List<GenericComponentSearchResponse>>> SearchGenericComponents(GenericComponentSearchRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // The filter and the paging settings are combined into one wrapper because PostAsJSon
            // sends a single body; most paged searches below follow this same pattern with their
            // own wrapper type.
            var req = new GenericComponentSearchPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };

            const string url = "api/v1/PMSLibrary/SearchGenericComponents";
            return await PostAsJSon<PagedResponse<List<GenericComponentSearchResponse>>, GenericComponentSearchPagedRequest>(url, req, token);
        }

        public async Task<UpdateResponse<GenericComponentDetail>> AddEditGenericComponent(GenericComponentDetail dto, bool refetchAfterSave, CancellationToken token)
        {

            // The caller's refetch choice travels as RefectAfterSave, spelled as that contract
            // declares it, and is passed through unchanged for the server to act on when it builds
            // the UpdateResponse.
            var request = new SaveGenericComponentDetailRequest()
            {
                GenericComponentDetail = dto,
                RefectAfterSave = refetchAfterSave
            };

            const string url = "api/v1/PMSLibrary/AddEditGenericComponent";
            return await PostAsJSon<UpdateResponse<GenericComponentDetail>, SaveGenericComponentDetailRequest>(url, request, token);
        }

        public async Task<GenericComponentDetail> GetGenericComponentDetail(string componentId, CancellationToken token)
        {
            // The componentId is handed to Get alongside this {0} template, so it becomes a path
            // segment rather than body content; the same shape recurs for every id-based lookup in
            // this class.
            const string url = "api/v1/PMSLibrary/GetGenericComponentDetail/{0}";
            return await Get<GenericComponentDetail>(token, url, componentId);
        }

        public async Task<List<ComponentHierarchyResponse>> GetGenericComponentHierarchy(string componentId, string systemAreaId, CancellationToken token)
        {
            // Both ids travel in the body rather than the path, so either can be null without
            // producing a malformed URL; the server decides how a missing SystemAreaId affects the
            // hierarchy returned.
            var request = new GenericComponentHierarchySearchRequest()
            {
                ComponentId = componentId,
                SystemAreaId = systemAreaId
            };

            const string url = "api/v1/PMSLibrary/GetGenericComponentHierarchy";
            return await PostAsJSon<List<ComponentHierarchyResponse>, GenericComponentHierarchySearchRequest>(url, request, token);
        }

        public async Task<GenericComponentHeaderDetail> GetGenericComponentHeaderDetail(string componentId, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/GetGenericComponentHeaderDetail/{0}";
            return await Get<GenericComponentHeaderDetail>(token, url, componentId);
        }

        public async Task<PagedResponse<List<GenericSpareSearchResponse>>> GetMappedGenericSparesForComponent(string componentId,
            PagedRequest pageRequest, CancellationToken token)
        {
            // Here the filter is just the component id, packed beside the page settings in one
            // body; the result uses the same page type as SearchGenericSpares and
            // FindGenericSpares.
            var request = new SearchMappedGenericSparesForComponentRequest()
            {
                ComponentId = componentId,
                PageRequest = pageRequest
            };

            const string url = "api/v1/PMSLibrary/GetMappedGenericSparesForComponent";
            return await PostAsJSon<PagedResponse<List<GenericSpareSearchResponse>>, SearchMappedGenericSparesForComponentRequest>(url, request, token);
        }

        public async Task<UpdateResponse<bool>> DeleteGenericComponent(string componentId, CancellationToken token)
        {
            // The id is posted as a bare JSON string body instead of a path segment;
            // DeleteGenericJob, DeleteGenericSpare and DeleteReportFormMapping use the same shape,
            // and the UpdateResponse<bool> carries the outcome.
            const string url = "api/v1/PMSLibrary/DeleteGenericComponent";
            return await PostAsJSon<UpdateResponse<bool>, string>(url, componentId, token);
        }

        public async Task<PagedResponse<List<MappingVesselDetails>>> GetVesselMappingDetialsList(PagedRequest pagedRequest, CancellationToken token)
        {
            // The path is matched against the server route exactly as written, Detials spelling
            // included, so it has to change together with the route.
            const string url = "api/v1/PMSLibrary/GetVesselMappingDetialsList";
            // No filter object is sent; the PagedRequest on its own forms the whole body.
            return await PostAsJSon<PagedResponse<List<MappingVesselDetails>>, PagedRequest>(url, pagedRequest, token);
        }
        public async Task<List<string>> InitiateCopyToVesselComponent(string componentId, List<CopyToVesselRequest> request, CancellationToken token)
        {
            // The component id and the list of CopyToVesselRequest entries share one body; the
            // endpoint answers with a list of strings rather than an UpdateResponse.
            var req = new CopyVesselComponentRequest()
            {
                ComponentId = componentId,
                CopyToVesselRequests = request,
            };
            const string url = "api/v1/PMSLibrary/InitiateCopyToVesselComponent";
            return await PostAsJSon<List<string>, CopyVesselComponentRequest>(url, req, token);
        }

        public async Task<List<string>> InitiateCopyToVesselJob(string jobId, List<CopyToVesselRequest> request, CancellationToken token)
        {
            // Mirrors the component copy for a job, but this wrapper carries the list in a
            // property named Request instead of CopyToVesselRequests, so the JSON field names
            // differ between the two calls.
            var req = new CopyVesselJobRequest()
            {
                JobId = jobId,
                Request = request,
            };
            const string url = "api/v1/PMSLibrary/InitiateCopyToVesselJob";
            return await PostAsJSon<List<string>, CopyVesselJobRequest>(url, req, token);
        }

        public async Task<GenericScheduleTask> GetGenericJobDetails(string jobId, CancellationToken token)
        {
            // Three id-based job reads exist with different result types: this one yields a
            // GenericScheduleTask, GetGenericJobDetailsByJobId a GenericJobDetail, and
            // GetGenericJobDetail a GenericSearchJobResponse, so the endpoint chosen fixes the
            // shape that comes back.
            const string url = "api/v1/PMSLibrary/GetGenericJobDetails/{0}";
            return await Get<GenericScheduleTask>(token, url, jobId);
        }

        public async Task<GenericJobDetail> GetGenericJobDetailsByJobId(string jobId, CancellationToken token)
        {
            // Returns the same GenericJobDetail type that SaveGenericJobDetails accepts, so a
            // load, edit and save round trip can use these two calls together.
            const string url = "api/v1/PMSLibrary/GetGenericJobDetailsByJobId/{0}";
            return await Get<GenericJobDetail>(token, url, jobId);
        }

        public async Task<UpdateResponse<GenericJobDetail>> SaveGenericJobDetails(GenericJobDetail jobDetails, bool refetchAfterSave,
            CancellationToken token)
        {

            // The flag is named RefectAfterSave on this contract while
            // SaveGenericSpareDetailRequest spells it RefetchAfterSave, so the property names must
            // not be swapped when code is copied between the two.
            var request = new SaveGenericJobDetailsRequest()
            {
                JobDetails = jobDetails,
                RefectAfterSave = refetchAfterSave
            };

            const string url = "api/v1/PMSLibrary/SaveGenericJobDetails";
            return await PostAsJSon<UpdateResponse<GenericJobDetail>, SaveGenericJobDetailsRequest>(url, request, token);
        }

        public async Task<PagedResponse<List<GenericJobDescriptionResponse>>> GetGenericJobDescription(GenericJobDescriptionRequest request,
            PagedRequest pageRequest, CancellationToken token)
        {
            // Job description filter and paging are wrapped together for the single POST body.
            var req = new SearchGenericJobDescriptionPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };

            const string url = "api/v1/PMSLibrary/GetGenericJobDescription";
            return await PostAsJSon<PagedResponse<List<GenericJobDescriptionResponse>>, SearchGenericJobDescriptionPagedRequest>(url, req, token);
        }

        public async Task<PagedResponse<List<GenericSearchJobResponse>>> SearchGenericJobs(GenericSearchJobRequest request,
            PagedRequest pageRequest, CancellationToken token)
        {
            var req = new SearchGenericJobsPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };

            // This is the only call on the v3 route; the body must satisfy whatever contract that
            // version of the server expects, which may differ from the v1 searches.
            const string url = "api/v3/PMSLibrary/SearchGenericJobs";
            return await PostAsJSon<PagedResponse<List<GenericSearchJobResponse>>, SearchGenericJobsPagedRequest>(url, req, token);
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetGenericSystemAreaTree(ComponentCategoryTreeRequest request,
            CancellationToken token)
        {
            // Shares request and response types with GetGenericSysAreaComponentTree; only the
            // endpoint differs.
            const string url = "api/v1/PMSLibrary/GetGenericSystemAreaTree";
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(url, request, token);
        }

        public async Task<UpdateResponse<bool>> DeleteGenericJob(string jobId, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/DeleteGenericJob";

            return await PostAsJSon<UpdateResponse<bool>, string>(url, jobId, token);
        }

        public async Task<UpdateResponse<bool>> DeleteGenericSpare(string spareId, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/DeleteGenericSpare";

            return await PostAsJSon<UpdateResponse<bool>, string>(url, spareId, token);
        }

        public async Task<PagedResponse<List<GenericSpareSearchResponse>>> SearchGenericSpares(
            GenericSpareSearchRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // Spare filter and paging travel together in one wrapper for the POST body.
            var req = new SearchGenericSparesPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };

            const string url = "api/v1/PMSLibrary/SearchGenericSpares";
            return await PostAsJSon<PagedResponse<List<GenericSpareSearchResponse>>, SearchGenericSparesPagedRequest>(url, req, token);
        }

        public async Task<GenericSpareSideDetails> GetGenericSpareSideDetails(string spareId, CancellationToken token)
        {
            // Side details and full details for a spare come from separate endpoints;
            // GetSpareDetailsBySpareId below returns the GenericSpareDetails type that
            // SaveGenericSpareDetail accepts.
            const string url = "api/v1/PMSLibrary/GetGenericSpareSideDetails/{0}";
            return await Get<GenericSpareSideDetails>(token, url, spareId);
        }

        public async Task<GenericSpareDetails> GetSpareDetailsBySpareId(string spareId, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/GetSpareDetailsBySpareId/{0}";
            return await Get<GenericSpareDetails>(token, url, spareId);
        }

        public async Task<UpdateResponse<GenericSpareDetails>> SaveGenericSpareDetail(GenericSpareDetails spareDetails, bool refetchAfterSave, CancellationToken token)
        {

            // RefetchAfterSave here is spelled in full, unlike the component and job save
            // requests, and is passed through unchanged.
            var request = new SaveGenericSpareDetailRequest()
            {
                SpareDetails = spareDetails,
                RefetchAfterSave = refetchAfterSave
            };

            const string url = "api/v1/PMSLibrary/SaveGenericSpareDetail";
            return await PostAsJSon<UpdateResponse<GenericSpareDetails>, SaveGenericSpareDetailRequest>(url, request, token);
        }

        public async Task<PagedResponse<List<GenericSpareSearchResponse>>> FindGenericSpares(GenericSpareSearchRequest request,
            PagedRequest pageRequest, CancellationToken token)
        {
            // Takes the same arguments and returns the same page type as SearchGenericSpares; only
            // the wrapper type and the endpoint differ.
            var req = new FindGenericSparesPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };

            const string url = "api/v1/PMSLibrary/FindGenericSpares";
            return await PostAsJSon<PagedResponse<List<GenericSpareSearchResponse>>, FindGenericSparesPagedRequest>(url, req, token);
        }

        public async Task<string> InitiateCopyToVesselSpare(List<string> spareIds, List<CopyToVesselRequest> request, CancellationToken token)
        {
            // Several spares go out in one call, unlike the component and job copies that take one
            // id, and the endpoint returns a single string rather than a list.
            var req = new CopyVesselSpareRequest()
            {
                SpareIds = spareIds,
                Request = request
            };

            const string url = "api/v1/PMSLibrary/InitiateCopyToVesselSpare";
            return await PostAsJSon<string, CopyVesselSpareRequest>(url, req, token);
        }

        public async Task<PagedResponse<List<ReportFormLibrary>>> GetReportFormsLibrary(ReportFormLibraryRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // Report form filter and paging are wrapped together for one POST body.
            var req = new SearchReportFormsLibraryPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };

            string url = "api/v1/PMSLibrary/GetReportFormsLibrary";
            return await PostAsJSon<PagedResponse<List<ReportFormLibrary>>, SearchReportFormsLibraryPagedRequest>(url, req, token);
        }

        public async Task<List<GenericMaintenanceJobDetail>> GetMappedGenericJobForReportForm(string jobLayoutId, CancellationToken token)
        {
            // jobLayoutId fills the {0} segment; the result is the list of
            // GenericMaintenanceJobDetail the endpoint returns for that layout.
            string url = "api/v1/PMSLibrary/GetMappedGenericJobForReportForm/{0}";
            return await Get<List<GenericMaintenanceJobDetail>>(token, url, jobLayoutId);
        }

        public async Task<PagedResponse<List<ReportFormLibrary>>> GetMappedReportFormsForSystemArea(ReportFormLibraryRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // This wrapper's properties are lower-case request and pageRequest; by default a JSON
            // serializer names fields after the properties, so the body shape can differ from the
            // other paged wrappers unless the contract overrides it.
            var req = new SearchSystemAreaMappedReportFormsPagedRequest()
            {
                request = request,
                pageRequest = pageRequest
            };

            string url = "api/v1/PMSLibrary/GetMappedReportFormsForSystemArea";
            return await PostAsJSon<PagedResponse<List<ReportFormLibrary>>, SearchSystemAreaMappedReportFormsPagedRequest>(url, req, token);
        }

        public async Task<UpdateResponse<MapReportFormLibraryRequest>> MapGenericReportFormsToSystemArea(MapReportFormLibraryRequest mapRequest, bool refetchAfterSave, CancellationToken token)
        {
            // The UpdateResponse is typed with MapReportFormLibraryRequest, so the result echoes
            // the mapping request rather than a report form.
            var request = new MapGenericReportFormsToSystemAreaRequest()
            {
                MapRequest = mapRequest,
                RefetchAfterSave = refetchAfterSave
            };

            string url = "api/v1/PMSLibrary/MapGenericReportFormsToSystemArea";
            return await PostAsJSon<UpdateResponse<MapReportFormLibraryRequest>, MapGenericReportFormsToSystemAreaRequest>(url, request, token);
        }

        public async Task<List<string>> GetMappedSystemAreaForReportForm(string formId, CancellationToken token)
        {
            // formId fills the {0} segment and the answer is a plain list of strings.
            string url = "api/v1/PMSLibrary/GetMappedSystemAreaForReportForm/{0}";
            return await Get<List<string>>(token, url, formId);
        }

        public async Task<UpdateResponse<ReportFormLibrary>> ReassignReportForm(ReportFormLibrary dto, bool refetchAfterSave, CancellationToken token)
        {
            // ReportFormLibrary serves both as the input and as the UpdateResponse payload.
            var request = new ReassignReportFormRequest()
            {
                ReportFormLibraryDetails = dto,
                RefetchAfterSave = refetchAfterSave
            };

            string url = "api/v1/PMSLibrary/ReassignReportForm";
            return await PostAsJSon<UpdateResponse<ReportFormLibrary>, ReassignReportFormRequest>(url, request, token);
        }

        public async Task<UpdateResponse<bool>> DeleteReportFormMapping(string jobLayoutId, CancellationToken token)
        {
            // Same bare string body shape as the other delete calls.
            string url = "api/v1/PMSLibrary/DeleteReportFormMapping";
            return await PostAsJSon<UpdateResponse<bool>, string>(url, jobLayoutId, token);
        }

        public async Task<List<ReportFormLibrary>> GetAvailableReportFormsForJob(string pgrId, string jobLayoutId, CancellationToken token)
        {
            // Two path segments: pgrId fills {0} and jobLayoutId fills {1}, so the argument order
            // passed to Get must match the template.
            string url = "api/v1/PMSLibrary/GetAvailableReportFormsForJob/{0}/{1}";
            return await Get<List<ReportFormLibrary>>(token, url, pgrId, jobLayoutId);
        }

        public async Task<PagedResponse<List<ComponentExplorerSearchResponse>>> ComponentExplorerSearch(ComponentExplorerSearchRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // The paging field in this wrapper is named PagedRequest rather than PageRequest as in
            // the component and spare searches.
            var req = new ComponentExplorerSearchPagedRequest()
            {
                Request = request,
                PagedRequest = pagedRequest,
            };

            string url = "api/v1/PMSLibrary/ComponentExplorerSearch";
            return await PostAsJSon<PagedResponse<List<ComponentExplorerSearchResponse>>, ComponentExplorerSearchPagedRequest>(url, req, token);
        }

        public async Task<string> InitiateCopyFromVessel(CopyFromVesselRequest request, CancellationToken token)
        {
            // InitiateCopyFromVessel and CopyFromVessel post the same CopyFromVesselRequest to
            // different endpoints; this one returns a string, the other a full
            // CopyFromVesselResponse.
            const string url = "api/v1/PMSLibrary/InitiateCopyFromVessel";
            return await PostAsJSon<string, CopyFromVesselRequest>(url, request, token);
        }

        public async Task<CopyFromVesselResponse> CopyFromVessel(CopyFromVesselRequest request, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/CopyFromVessel";
            return await PostAsJSon<CopyFromVesselResponse, CopyFromVesselRequest>(url, request, token);
        }

        public async Task<CopyComponentToLibraryDetails> GetComponentToCopyDetails(CopyComponentToLibraryRequest request, CancellationToken token)
        {
            // GetComponentToCopyDetails and GetComponentDetails share request and response types
            // and differ only in endpoint.
            const string url = "api/v1/PMSLibrary/GetComponentToCopyDetails";
            return await PostAsJSon<CopyComponentToLibraryDetails, CopyComponentToLibraryRequest>(url, request, token);
        }

        public async Task<CopyComponentToLibraryDetails> GetComponentDetails(CopyComponentToLibraryRequest request, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/GetComponentDetails";
            return await PostAsJSon<CopyComponentToLibraryDetails, CopyComponentToLibraryRequest>(url, request, token);
        }

        public async Task<List<VESDatabaseAttributeLookupResponse>> GetVESDatabaseAttributeLookup(List<VESDatabaseAttributeLookupCodeEnum> lookupCodes, CancellationToken token)
        {
            // The enum lookup codes are wrapped so the v2 endpoint receives an object with a
            // LookupCodes field rather than a bare array.
            var request = new VESDatabaseAttributeLookupRequest()
            {
                LookupCodes = lookupCodes,
            };

            const string url = "api/v2/PMSLibrary/GetVESDatabaseAttributeLookup";
            return await PostAsJSon<List<VESDatabaseAttributeLookupResponse>, VESDatabaseAttributeLookupRequest>(url, request, token);
        }

        public async Task<VesDatabaseMaintainerDetailsResponse> GetVesDbVesselDetailsById(string VesId, string VddId, CancellationToken token)
        {
            // VesId fills {0} and VddId fills {1}; passing them in the other order addresses a
            // different path.
            const string url = "api/v1/PMSLibrary/GetVesDbVesselDetailsById/{0}/{1}";
            return await Get<VesDatabaseMaintainerDetailsResponse>(token, url, VesId, VddId);
        }

        public async Task<PagedResponse<List<VesDatabaseMaintainerListDetailResponse>>> GetVesDatabaseSideListResponse(VesDatabaseMaintainerListDetailRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // Filter and paging are wrapped together, again using the PagedRequest property name.
            var req = new VesDatabaseMaintainerListDetailPagedRequest()
            {
                Request = request,
                PagedRequest = pagedRequest
            };

            const string url = "api/v1/PMSLibrary/GetVesDatabaseSideListResponse";

            return await PostAsJSon<PagedResponse<List<VesDatabaseMaintainerListDetailResponse>>, VesDatabaseMaintainerListDetailPagedRequest>(url, req, token);
        }

        public async Task<UpdateResponse<SaveVesDatabaseMaintainerRequest>> SaveVesDatabaseMaintainerDetails(SaveVesDatabaseMaintainerRequest saveRequest, CancellationToken token)
        {
            // The save request is posted as given, and the UpdateResponse echoes the same
            // SaveVesDatabaseMaintainerRequest type.
            const string url = "api/v1/PMSLibrary/SaveVesDatabaseMaintainerDetails";
            return await PostAsJSon<UpdateResponse<SaveVesDatabaseMaintainerRequest>, SaveVesDatabaseMaintainerRequest>(url, saveRequest, token);
        }

        public async Task<List<VesDatabaseMaintainerDetailsResponse>> GetVesDbReferenceVesselList(string VddId, CancellationToken token)
        {
            // VddId fills the single {0} segment; GetVesDatabaseAuditLogList below follows the
            // same shape.
            const string url = "api/v1/PMSLibrary/GetVesDbReferenceVesselList/{0}";
            return await Get<List<VesDatabaseMaintainerDetailsResponse>>(token, url, VddId);
        }

        public async Task<List<VesDatabaseAuditLogResponse>> GetVesDatabaseAuditLogList(string VddId, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/GetVesDatabaseAuditLogList/{0}";
            return await Get<List<VesDatabaseAuditLogResponse>>(token, url, VddId);
        }

        public async Task<List<VesselDatabaseMaintainerItem>> GetVesDatabaseList(VesDatabaseMaintainerListDetailRequest request, CancellationToken token)
        {
            // Posts the same filter type as GetVesDatabaseSideListResponse but with no paging,
            // returning a plain list of items.
            const string url = "api/v1/PMSLibrary/GetVesDatabaseList";
            return await PostAsJSon<List<VesselDatabaseMaintainerItem>, VesDatabaseMaintainerListDetailRequest>(url, request, token);
        }

        public async Task<UpdateResponse<bool>> UpdateVesselDatabaseStatus(VesselDatabaseRequest request, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/UpdateVesselDatabaseStatus";
            return await PostAsJSon<UpdateResponse<bool>, VesselDatabaseRequest>(url, request, token);
        }

        public async Task<PagedResponse<List<SpareExplorerSearchResponse>>> GetSpareExplorerSearch(SpareExplorerSearchRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            const string url = "api/v1/PMSLibrary/GetSpareExplorerSearch";
            // Filter and paging travel in one wrapper whose paging field is named PagedRequest.
            var req = new SpareExplorerSearchPagedRequest()
            {
                Request = request,
                PagedRequest = pagedRequest,
            };

            return await PostAsJSon<PagedResponse<List<SpareExplorerSearchResponse>>, SpareExplorerSearchPagedRequest>(url, req, token);
        }

        public async Task<string> InitiateSpareExplorerCopySpares(SpareExplorerCopySparesRequest request, CancellationToken token)
        {
            // The copy request is posted as given and the endpoint returns a single string.
            const string url = "api/v1/PMSLibrary/InitiateSpareExplorerCopySpares";

            return await PostAsJSon<string, SpareExplorerCopySparesRequest>(url, request, token);
        }

        public async Task<List<PMSLibraryValidateSpareBulkImportResponse>> PMSLibraryValidateSpareBulkImport(PMSLibraryValidateSpareBulkImportRequest request, CancellationToken token)
        {
            // The interpolated string has no placeholders, so this is a fixed path on the v2
            // route; the result is a list of validation responses.
            var url = $"api/v2/PMSLibrary/PMSLibraryValidateSpareBulkImport";
            return await PostAsJSon<List<PMSLibraryValidateSpareBulkImportResponse>, PMSLibraryValidateSpareBulkImportRequest>(url, request, token);
        }

        public async Task<string> PMSLibraryImportSpareParts(List<PMSLibraryPartsConsumables> request, CancellationToken token)
        {
            // The parts list is posted as a bare JSON array with no wrapper object, and the result
            // is a single string.
            var url = $"api/v1/PMSLibrary/PMSLibraryImportSpareParts";
            return await PostAsJSon<string, List<PMSLibraryPartsConsumables>>(url, request, token);
        }

        public async Task<UpdateResponse<bool>> UpdateGenericSpareDetails(List<UpdateGenericSpareDetailsRequest> request, CancellationToken token)
        {
            // A bare list of update requests is posted in one call, and a single
            // UpdateResponse<bool> covers the whole batch.
            var url = $"api/v1/PMSLibrary/UpdateGenericSpareDetails";
            return await PostAsJSon<UpdateResponse<bool>, List<UpdateGenericSpareDetailsRequest>>(url, request, token);
        }

        public async Task<PagedResponse<List<PmsLibraryAuditLogDetailResponse>>> GetPmsLibraryAuditLogDetail(PmsLibraryAuditLogDetailRequest request, CancellationToken token)
        {
            // No separate PagedRequest is taken even though a paged response comes back, so any
            // paging has to travel inside the request object itself.
            const string url = "api/v1/PMSLibrary/GetPmsLibraryAuditLogDetail";
            return await PostAsJSon<PagedResponse<List<PmsLibraryAuditLogDetailResponse>>, PmsLibraryAuditLogDetailRequest>(url, request, token);
        }

        public async Task<List<PmsLibraryMappedVesselDetailsResponse>> GetPmsLibraryMappedVesselList(PmsLibraryMappedVesselDetailsRequest request, CancellationToken token)
        {
            // The request is posted as given and a plain list of mapped vessel entries is
            // returned.
            const string url = "api/v1/PMSLibrary/GetPmsLibraryMappedVesselList";
            return await PostAsJSon<List<PmsLibraryMappedVesselDetailsResponse>, PmsLibraryMappedVesselDetailsRequest>(url, request, token);
        }

        public async Task<GenericJobDetail> GetGenericJobDetailsForPushingUpdatesToVessel(string jobId, CancellationToken token)
        {
            // Returns the same GenericJobDetail type as GetGenericJobDetailsByJobId, but from its
            // own endpoint.
            const string url = "api/v1/PMSLibrary/GetGenericJobDetailsForPushingUpdatesToVessel/{0}";
            return await Get<GenericJobDetail>(token, url, jobId);
        }

        public async Task<List<PmsLibraryMappedVesselJobDetailRes>> GetPmsLibraryMappedVesselJobDetail(PmsLibraryMappedVesselJobDetailReq request, CancellationToken token)
        {
            // Request and response use the Req and Res type names as declared; the body is posted
            // unchanged.
            const string url = "api/v1/PMSLibrary/GetPmsLibraryMappedVesselJobDetail";
            return await PostAsJSon<List<PmsLibraryMappedVesselJobDetailRes>, PmsLibraryMappedVesselJobDetailReq>(url, request, token);
        }

        public async Task<string> PmsLibraryPushJobUpdates(PmsLibraryPushJobUpdatesRequest request, CancellationToken token)
        {
            // The push request is posted unchanged and the endpoint returns a single string.
            const string url = "api/v1/PMSLibrary/PmsLibraryPushJobUpdates";
            return await PostAsJSon<string, PmsLibraryPushJobUpdatesRequest>(url, request, token);
        }

        public async Task<string> InitialiseCopyParentComponent(CopyParentComponentRequest request, CancellationToken token)
        {
            // The copy request is posted unchanged and the endpoint returns a single string.
            const string url = "api/v1/PMSLibrary/InitialiseCopyParentComponent";
            return await PostAsJSon<string, CopyParentComponentRequest>(url, request, token);
        }
        public async Task<GenericSearchJobResponse> GetGenericJobDetail(string jobId, CancellationToken token)
        {
            // Differs from GetGenericJobDetails by one letter and returns
            // GenericSearchJobResponse, the same type as the rows of SearchGenericJobs.
            const string url = "api/v1/PMSLibrary/GetGenericJobDetail/{0}";
            return await Get<GenericSearchJobResponse>(token, url, jobId);
        }

        public async Task<List<DocManLinkedPMSLibraryJobDetailResponse>> GetDocManLinkedPMSLibraryJobDetail(string fileId, CancellationToken token)
        {
            // fileId fills the {0} segment of this path.
            const string url = "api/v1/PMSLibrary/GetDocManLinkedPMSLibraryJobDetail/{0}";
            return await Get<List<DocManLinkedPMSLibraryJobDetailResponse>>(token, url, fileId);
        }

        public async Task<List<DocManLinkedPMSLibraryComponentDetailResponse>> GetDocManLinkedPMSLibraryComponentsDetail(string jobId, CancellationToken token)
        {
            // The argument named jobId fills the {0} segment of the components path and is sent
            // exactly as given.
            const string url = "api/v1/PMSLibrary/GetDocManLinkedPMSLibraryComponentsDetail/{0}";
            return await Get<List<DocManLinkedPMSLibraryComponentDetailResponse>>(token, url, jobId);
        }
    }
}
