using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.DataServiceContracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Client-side contract for the planned-maintenance library back end. The region names are the
    /// route prefixes each group of members belongs to. The spare maintainer and the plain library
    /// prefix each appear in two separate regions, so look in both when searching for a route's
    /// members. Every member is asynchronous and takes a CancellationToken, which an implementation
    /// can use to abandon the call when the caller's operation is cancelled. Writes generally come
    /// back wrapped in UpdateResponse, and list searches take a PagedRequest and return a
    /// PagedResponse, so callers page through results rather than receiving them all at once.
    /// </summary>
    public interface IPMSLibraryServiceCoreAPI
    {
        #region /api/pmslibrary/maintainer/componentmaintainer

        /// <summary>
        /// Gets the system area component tree
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<ComponentCategoryTreeResponse>> GetGenericSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        /// <summary>
        /// Adds or edit a generic component
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PMSLibrary.GenericComponentDetail>> AddEditGenericComponent(EvraTo.Contracts.Custom.PMSLibrary.GenericComponentDetail dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Deletes the selected generic component
        /// </summary>
        /// <param name="componentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteGenericComponent(string componentId, CancellationToken token);
        /// <summary>
        /// Gets generic component detail
        /// </summary>
        /// <param name="componentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PMSLibrary.GenericComponentDetail> GetGenericComponentDetail(string componentId, CancellationToken token);
        /// <summary>
        /// Gets generic component hierarchy
        /// </summary>
        /// <param name="componentId"></param>
        /// <param name="systemAreaId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<ComponentHierarchyResponse>> GetGenericComponentHierarchy(string componentId, string systemAreaId, CancellationToken token);
        /// <summary>
        /// Gets the generic component header detail
        /// </summary>
        /// <param name="componentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.PMSLibrary.GenericComponentHeaderDetail> GetGenericComponentHeaderDetail(string componentId, CancellationToken token);
        /// <summary>
        /// Search generic components
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<GenericComponentSearchResponse>>> SearchGenericComponents(GenericComponentSearchRequest request, PagedRequest pageRequest, CancellationToken token);

        #endregion

        #region /api/pmslibrary/maintainer/jobmaintainer

        /// <summary>
        /// Deletes the selected generic job
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteGenericJob(string jobId, CancellationToken token);
        /// <summary>
        /// Gets generic job description
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<GenericJobDescriptionResponse>>> GetGenericJobDescription(GenericJobDescriptionRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the job details
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<GenericScheduleTask> GetGenericJobDetails(string jobId, CancellationToken token);
        /// <summary>
        /// Gets the job details for job name and description
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<GenericJobDetail> GetGenericJobDetailsByJobId(string jobId, CancellationToken token);

        /// <summary>
        /// Gets the system area tree for search panel
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<ComponentCategoryTreeResponse>> GetGenericSystemAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);

        /// <summary>
        /// Search generic jobs
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<GenericSearchJobResponse>>> SearchGenericJobs(GenericSearchJobRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Saves the generic job details
        /// </summary>
        /// <param name="jobDetails"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PMSLibrary.GenericJobDetail>> SaveGenericJobDetails(EvraTo.Contracts.Custom.PMSLibrary.GenericJobDetail jobDetails, bool refetchAfterSave, CancellationToken token);

        #endregion

        #region /api/pmslibrary/maintainer/sparemaintainer

        /// <summary>
        /// Delete Generic Spare Details
        /// </summary>
        /// <param name="spareId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteGenericSpare(string spareId, CancellationToken token);
        /// <summary>
        /// Search Generic Spares
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<GenericSpareSearchResponse>>> SearchGenericSpares(GenericSpareSearchRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Find Generic Spares
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.PagedResponse<List<GenericSpareSearchResponse>>> FindGenericSpares(GenericSpareSearchRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Gets Generic Spare Details
        /// </summary>
        /// <param name="spareId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<GenericSpareDetails> GetSpareDetailsBySpareId(string spareId, CancellationToken token);
        /// <summary>
        /// Gets the side-panel details of one generic spare by its id, as distinct from the full
        /// GenericSpareDetails returned by GetSpareDetailsBySpareId.
        /// </summary>
        Task<GenericSpareSideDetails> GetGenericSpareSideDetails(string spareId, CancellationToken token);
        /// <summary>
        /// Saves the generic spare details
        /// </summary>
        /// <param name="spareDetails"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<GenericSpareDetails>> SaveGenericSpareDetail(GenericSpareDetails spareDetails, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Initiates copying the selected spares to vessels
        /// </summary>
        /// <param name="spareIds"></param>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<string> InitiateCopyToVesselSpare(List<string> spareIds, List<CopyToVesselRequest> request, CancellationToken token);

        #endregion

        #region /api/pmslibrary

        /// <summary>
        /// Gets the mapped generic spares for the selected component
        /// </summary>
        /// <param name="componentId"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<GenericSpareSearchResponse>>> GetMappedGenericSparesForComponent(string componentId, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Gets the vessel mapping details
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<MappingVesselDetails>>> GetVesselMappingDetialsList(PagedRequest pagedRequest, CancellationToken token);
        /// <summary>
        /// Starts copying one generic job to the vessels described by the request list. Unlike
        /// InitiateCopyToVesselSpare, which returns a single string, this returns a list of
        /// strings, so callers must handle several results from one call.
        /// </summary>
        Task<List<string>> InitiateCopyToVesselJob(string jobId, List<CopyToVesselRequest> request, CancellationToken token);
        /// <summary>
        /// Component counterpart of InitiateCopyToVesselJob. It takes one component id and a list
        /// of vessel requests and also returns a list of strings rather than a single value.
        /// </summary>
        Task<List<string>> InitiateCopyToVesselComponent(string componentId, List<CopyToVesselRequest> request, CancellationToken token);

        #endregion

        #region /api/pmslibrary/maintainer/reportformlibrary

        /// <summary>
        /// Get Report form Library
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.PagedResponse<List<ReportFormLibrary>>> GetReportFormsLibrary(ReportFormLibraryRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Get Mapped Job for Report Form
        /// </summary>
        /// <param name="jobLayoutId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<GenericMaintenanceJobDetail>> GetMappedGenericJobForReportForm(string jobLayoutId, CancellationToken token);
        /// <summary>
        /// Get mapped Report Form for System Area
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.PagedResponse<List<ReportFormLibrary>>> GetMappedReportFormsForSystemArea(ReportFormLibraryRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Map Generic Report Forms To System Area
        /// </summary>
        /// <param name="mapRequest"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<MapReportFormLibraryRequest>> MapGenericReportFormsToSystemArea(MapReportFormLibraryRequest mapRequest, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Get mapped System Area for Report Form
        /// </summary>
        /// <param name="formId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<string>> GetMappedSystemAreaForReportForm(string formId, CancellationToken token);
        /// <summary>
        /// Reassign Report Form
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<ReportFormLibrary>> ReassignReportForm(ReportFormLibrary dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Delete Report Form Mapping
        /// </summary>
        /// <param name="jobLayoutId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteReportFormMapping(string jobLayoutId, CancellationToken token);
        /// <summary>
        /// Get available Report Forms for Job
        /// </summary>
        /// <param name="pgrId"></param>
        /// <param name="jobLayoutId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<ReportFormLibrary>> GetAvailableReportFormsForJob(string pgrId, string jobLayoutId, CancellationToken token);

        #endregion

        #region /api/pmslibrary/componentexplorer
        /// <summary>
        /// Search System Component
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EvraTo.DataServices.Shared.PagedResponse<List<ComponentExplorerSearchResponse>>> ComponentExplorerSearch(ComponentExplorerSearchRequest request, PagedRequest pagedRequest, CancellationToken token);
        /// <summary>
        /// Saves the Copy From Vessel request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<string> InitiateCopyFromVessel(CopyFromVesselRequest request, CancellationToken token);
        /// <summary>
        /// Triggers the Copy From Vessel
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CopyFromVesselResponse> CopyFromVessel(CopyFromVesselRequest request, CancellationToken token);
        /// <summary>
        /// Gets Component Data to copy
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CopyComponentToLibraryDetails> GetComponentToCopyDetails(CopyComponentToLibraryRequest request, CancellationToken token);
        /// <summary>
        /// Gets Component Data using ID
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CopyComponentToLibraryDetails> GetComponentDetails(CopyComponentToLibraryRequest request, CancellationToken token);

        #endregion
        #region /api/pmslibrary/maintainer/vesseldatabasemaintainer

        /// <summary>
        /// Gets Ves Database Attribute Lookup
        /// </summary>
        /// <param name="lookupCodes"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<VESDatabaseAttributeLookupResponse>> GetVESDatabaseAttributeLookup(List<VESDatabaseAttributeLookupCodeEnum> lookupCodes, CancellationToken token);
        /// <summary>
        /// Gets the vessel database details for a vessel id and a VddId pair. Both ids are passed
        /// as plain strings, so the order of the two arguments matters and the compiler will not
        /// catch a swap.
        /// </summary>
        Task<VesDatabaseMaintainerDetailsResponse> GetVesDbVesselDetailsById(string VesId, string VddId, CancellationToken token);
        /// <summary>
        /// Paged list for the vessel database side panel, filtered by the request.
        /// </summary>
        Task<PagedResponse<List<VesDatabaseMaintainerListDetailResponse>>> GetVesDatabaseSideListResponse(VesDatabaseMaintainerListDetailRequest request, PagedRequest pagedRequest, CancellationToken token);
        /// <summary>
        /// Saves vessel database maintainer details. Unlike most save members in this interface, it
        /// takes no refetchAfterSave flag, so the caller cannot ask for the saved record to be
        /// returned refreshed.
        /// </summary>
        Task<UpdateResponse<SaveVesDatabaseMaintainerRequest>> SaveVesDatabaseMaintainerDetails(SaveVesDatabaseMaintainerRequest saveRequest, CancellationToken token);
        /// <summary>
        /// Lists the reference vessels linked to one VddId.
        /// </summary>
        Task<List<VesDatabaseMaintainerDetailsResponse>> GetVesDbReferenceVesselList(string VddId, CancellationToken token);
        /// <summary>
        /// Returns the audit log entries for one VddId as a single unpaged list.
        /// </summary>
        Task<List<VesDatabaseAuditLogResponse>> GetVesDatabaseAuditLogList(string VddId, CancellationToken token);
        /// <summary>
        /// Takes the same request type as GetVesDatabaseSideListResponse but no PagedRequest, so it
        /// returns every match in one list.
        /// </summary>
        Task<List<VesselDatabaseMaintainerItem>> GetVesDatabaseList(VesDatabaseMaintainerListDetailRequest request, CancellationToken token);
        /// <summary>
        /// Changes the status of a vessel database. The boolean inside UpdateResponse carries the
        /// outcome.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateVesselDatabaseStatus(VesselDatabaseRequest request, CancellationToken token);

        #endregion

        #region /api/pmslibrary/maintainer/sparemaintainer

        /// <summary>
        /// Gets Spare Maintainer Explorer Search
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<SpareExplorerSearchResponse>>> GetSpareExplorerSearch(SpareExplorerSearchRequest request, PagedRequest pagedRequest, CancellationToken token);
        /// <summary>
        /// InitiateSpareExplorerCopySpares
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<string> InitiateSpareExplorerCopySpares(SpareExplorerCopySparesRequest request, CancellationToken token);
        /// <summary>
        /// Validates a bulk spare import before it is run and returns one or more validation
        /// results. It is meant to be called ahead of PMSLibraryImportSpareParts.
        /// </summary>
        Task<List<PMSLibraryValidateSpareBulkImportResponse>> PMSLibraryValidateSpareBulkImport(PMSLibraryValidateSpareBulkImportRequest request, CancellationToken token);
        /// <summary>
        /// Imports the given spare parts and returns a single string result.
        /// </summary>
        Task<string> PMSLibraryImportSpareParts(List<PMSLibraryPartsConsumables> request, CancellationToken token);
        /// <summary>
        /// Updates several generic spares in one call from a list of update requests. The outcome
        /// is reported once, for the whole batch.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateGenericSpareDetails(List<UpdateGenericSpareDetailsRequest> request, CancellationToken token);

        #endregion
        #region /api/pmslibrary/maintainer/pmsmaintainer


        /// <summary>
        /// Returns a PagedResponse even though no PagedRequest parameter is taken, so any paging
        /// values must travel inside the request object.
        /// </summary>
        Task<PagedResponse<List<PmsLibraryAuditLogDetailResponse>>> GetPmsLibraryAuditLogDetail(PmsLibraryAuditLogDetailRequest request, CancellationToken token);
        /// <summary>
        /// Lists the vessels mapped to a library item, selected by the request.
        /// </summary>
        Task<List<PmsLibraryMappedVesselDetailsResponse>> GetPmsLibraryMappedVesselList(PmsLibraryMappedVesselDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Gets per-vessel job details for mapped vessels, selected by the request.
        /// </summary>
        Task<List<PmsLibraryMappedVesselJobDetailRes>> GetPmsLibraryMappedVesselJobDetail(PmsLibraryMappedVesselJobDetailReq request, CancellationToken token);
        /// <summary>
        /// Pushes library job updates out to vessels as described by the request and returns a
        /// single string result.
        /// </summary>
        Task<string> PmsLibraryPushJobUpdates(PmsLibraryPushJobUpdatesRequest request, CancellationToken token);
        /// <summary>
        /// Loads a generic job by id in the shape used when pushing updates to vessels. It returns
        /// the same GenericJobDetail type as GetGenericJobDetailsByJobId, but through a separate
        /// call.
        /// </summary>
        Task<GenericJobDetail> GetGenericJobDetailsForPushingUpdatesToVessel(string jobId, CancellationToken token);


        #endregion

        #region /api/pmslibrary

        /// <summary>
        /// InitiateCopyComponentAsChildComponent
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<string> InitialiseCopyParentComponent(CopyParentComponentRequest request, CancellationToken token);
        /// <summary>
        /// Gets PMS 
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<GenericSearchJobResponse> GetGenericJobDetail(string jobId, CancellationToken token);
        /// <summary>
        /// get Doc Man Linked PMS Library Job Detail list
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<DocManLinkedPMSLibraryJobDetailResponse>> GetDocManLinkedPMSLibraryJobDetail(string fileId, CancellationToken token);

        /// <summary>
        /// GetDocManLinkedPMSLibraryComponentsDetail
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<DocManLinkedPMSLibraryComponentDetailResponse>> GetDocManLinkedPMSLibraryComponentsDetail(string jobId, CancellationToken token);

        #endregion
    }
}
