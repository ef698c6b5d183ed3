/*
 * Declares the asynchronous contract for replication work: history and event-log queries, package
 * export, import and regeneration, failed-record handling, site and vessel profile management,
 * table and field mapping, control-room dashboards, document requests and support issues. Every
 * member returns a Task and takes a CancellationToken as its last parameter, so any call can be
 * abandoned by the caller. Most list queries take a CorePagedRequest wrapping a filter type and
 * return a PagedResponse holding one page as a List. The remaining members return plain lists,
 * single detail objects, bools, nullable numbers or ReplicationUpdateResponse wrappers. The
 * interface declares no state of its own.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using System.Threading;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Callers depend only on these signatures, so changing any parameter list or return type here
    /// forces a change in every implementer and every caller.
    /// </summary>
    public interface IReplicationServiceCoreAPI
    {
        #region Replication (Control Room History)
        /// <summary>
        /// ReplicationDetailRequest is also the filter for GetControlRoomDetail below, so a change
        /// to that type affects both queries.
        /// </summary>
        Task<PagedResponse<List<ReplicationDetail>>> GetReplicationDetail(CorePagedRequest<ReplicationDetailRequest> pageRequest, CancellationToken token);
        
        #endregion

        Task<PagedResponse<List<ControlRoomDetail>>> GetControlRoomDetail(CorePagedRequest<ReplicationDetailRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Returns the same ReplicationDetail list as GetReplicationDetail, but the paged request
        /// wraps a plain string instead of a filter object.
        /// </summary>
        Task<PagedResponse<List<ReplicationDetail>>> GetReplicationDetailForVessel(CorePagedRequest<string> pageRequest, CancellationToken token);
        /// <summary>
        /// Only a bool comes back, so a caller can branch on the answer but learns nothing more;
        /// VerifyIsServer further down takes a machine name instead.
        /// </summary>
        Task<bool> VerifyServerIsHUB(CancellationToken token);
        Task<SchedulerFrequencyDetail> GetSchedulerFrequencyDetail(CancellationToken token);
        
        Task<PagedResponse<List<EventLogDetail>>> GetEventLogDetailPaged(CorePagedRequest<EventLogSearchRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// EventLogsCommentRequest is the single input shape for the comment, review and delete
        /// calls here, so one change to that type touches all three actions.
        /// </summary>
        Task<bool> UpdateEventLogsComment(EventLogsCommentRequest EventLogsCommentRequest, CancellationToken token);
        Task<bool> MarkLogsAsReviewed(EventLogsCommentRequest pageRequest, CancellationToken token);
        Task<bool> DeleteEventLogs(EventLogsCommentRequest pageRequest, CancellationToken token);

        /// <summary>
        /// isForRegenerateOnly sits beside the paged string request, so one signature serves both
        /// values of the flag; GetImportPackageListPaged below has no such flag.
        /// </summary>
        Task<PagedResponse<List<PackageDetail>>> GetExportPackageListPaged(CorePagedRequest<string> pageRequest, bool isForRegenerateOnly, CancellationToken token);
        
        Task<PagedResponse<List<PackageDetail>>> GetImportPackageListPaged(CorePagedRequest<string> pageRequest, CancellationToken token);
        /// <summary>
        /// The int? inside the response allows a reply that carries no number, and the same
        /// nullable type is the input of GetDatabaseBackupHistoryList.
        /// </summary>
        Task<ReplicationUpdateResponse<int?>> GenerateDBBackupNumber(string userName, CancellationToken token);
        Task<List<DatabaseBackupHistoryDetail>> GetDatabaseBackupHistoryList(int? backupNumber, CancellationToken token);
        Task<PagedResponse<List<RepCompanyDetail>>> GetTechnicalOfficeListPaged(CorePagedRequest<string> pageRequest, CancellationToken token);
        Task<PagedResponse<List<RunningProcessDetail>>> GetRunningProcessListPaged(CorePagedRequest<RunningProcessRequest> pageRequest, CancellationToken token);

        #region Packages and Documents
        Task<PagedResponse<List<NewRecordHistoryDetail>>> GetNewRecordHistoryListPaged(CorePagedRequest<NewRecordHistoryRequest> pageRequest, CancellationToken token);
        Task<PagedResponse<List<ApplicationTrackerDetail>>> GetApplicationTrackingListPaged(CorePagedRequest<ApplicationTrackerRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Unlike the paged package queries, this returns a whole List with no PagedResponse
        /// wrapper, and its input is a PackageRegenateRequest rather than a paged request.
        /// </summary>
        Task<List<PackageDetail>> GetPackageList(PackageRegenateRequest packageRegRequest, CancellationToken token);

        Task<List<DocumentRequestDetails>> GetUnprocessedDocumentRequest(CancellationToken token);
        #endregion

        Task<PagedResponse<List<PackageDetail>>> GetSitePackageDetailList(CorePagedRequest<SitePackagesRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Get and Save share HUBSetupDetail, so a caller can read the object, edit it and pass the
        /// same instance back to SaveHUBSetupDetail.
        /// </summary>
        Task<HUBSetupDetail> GetHUBSetupDetail(CancellationToken token);
        Task<bool> SaveHUBSetupDetail(HUBSetupDetail hubSetupDetail, CancellationToken token);

        Task<ReplicationUpdateResponse<bool>> GenerateManualChangeLog(ManualChangeLogRequest changeLogRequest, CancellationToken token);
        Task<PagedResponse<List<FailedRecordDetail>>> GetFailedRecordListPaged(CorePagedRequest<FailedRecordFilter> pageRequest, CancellationToken token);
        Task<bool> UpdateFailedRecordStatus(UpdateFailedRecordInfo updateFailedRecordInfo, CancellationToken token);
        /// <summary>
        /// Takes a list together with one userId, so a batch of records is reflagged in a single
        /// call under a single user.
        /// </summary>
        Task<bool> ReflagFailedRecord(List<ReflagFailedRecordRequest> reflagFailedRecordList, string userId, CancellationToken token);
        /// <summary>
        /// The ids arrive as one string rather than a list, so any set of ids must be packed into a
        /// string whose format the implementation defines.
        /// </summary>
        Task<List<FailedRecordDetail>> GetTablesWithPKForFailedRecord(string failedRecordIDs, CancellationToken token);

        Task<List<TableDetail>> GetTableList(string searchText, CancellationToken token);
        Task<PagedResponse<List<SiteDetail>>> GetSiteDetailListPaged(CorePagedRequest<SiteSearchRequest> pageRequest, CancellationToken token);
        Task<PagedResponse<List<SiteDetail>>> GetSiteDetailWithCompanyListPaged(CorePagedRequest<SiteDetailsWithCompanyRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Looks up by a string vesselId, while GetSiteDetailBySiteId below looks up by an int
        /// siteId; both return ManageSiteDetail.
        /// </summary>
        Task<ManageSiteDetail> GetSiteDetailById(string vesselId, CancellationToken token);
        /// <summary>
        /// SaveSiteDetail and UpdateSiteDetail both accept a ManageSiteDetail and return
        /// ReplicationUpdateResponse&lt;bool&gt;, so only their names separate the two operations.
        /// </summary>
        Task<ReplicationUpdateResponse<bool>> SaveSiteDetail(ManageSiteDetail siteDetail, CancellationToken token);

        Task<PagedResponse<List<ManageSiteDetail>>> GetAllSites(CorePagedRequest<ActiveSiteRequest> pageRequest, CancellationToken token);
        Task<PagedResponse<List<ManageSiteDetail>>> GetAvailableVesselsDetail(CorePagedRequest<string> pageRequest, CancellationToken token);
        /// <summary>
        /// The flag is nullable, so true, false and null are all valid inputs; how null is treated
        /// is left to the implementation.
        /// </summary>
        Task<List<VesselProfilerDetail>> GetVesselProfilerDetail(bool? fetchActiveProfiles, CancellationToken token);
        Task<bool> SavePackageGeneration(long packageId, int PackageTypeId, CancellationToken token);
        Task<SiteDetail> GetVesselReplicationDetail(CancellationToken token);
        Task<List<SchedulerDetail>> GetSchedulerDetailList(CancellationToken token);

        Task<bool> VerifyIsServer(string replicationMachineName, CancellationToken token);
        Task<VesselReplicationSummaryDetail> GetVesselReplicationSummary(CancellationToken token);
        Task<VesselDatabaseReport> GetVesselDatabaseHealthReport(CancellationToken token);
        /// <summary>
        /// profileId is nullable, so a caller can ask for a profile without an id; the returned
        /// VesselProfilerDetail is the type SaveVesselProfileDetail accepts.
        /// </summary>
        Task<VesselProfilerDetail> GetVesselProfilerDetailById(int? profileId, CancellationToken token);
        Task<ReplicationUpdateResponse<bool>> SaveVesselProfileDetail(VesselProfilerDetail profileDetail, CancellationToken token);
        /// <summary>
        /// searchText is passed separately from the paged request, which wraps only a string, so
        /// two text inputs reach this query.
        /// </summary>
        Task<PagedResponse<List<TableFieldDetail>>> GetTableAndFieldListPaged(string searchText, CorePagedRequest<string> pageRequest, CancellationToken token);
        Task<PagedResponse<List<DatabaseHealthRecordDetail>>> GetDatabaseHealthRecordList(CorePagedRequest<DatabaseHealthRecordFilter> pageRequest, CancellationToken token);
        Task<PagedResponse<List<FieldRelationshipsDetail>>> GetFieldRelationshipListPaged(CorePagedRequest<FieldRelationshipsSearchRequest> pageRequest, CancellationToken token);
        Task<List<FieldDetails>> GetFieldListByTableId(int tableId, CancellationToken token);
        Task<List<FieldRelationshipsDetail>> GetTableFieldRelation(int fieldId, CancellationToken token);
        /// <summary>
        /// Saving takes full FieldRelationshipsDetail objects while RemoveTableFieldRelation takes
        /// only int ids, so removal needs no detail beyond the identifiers.
        /// </summary>
        Task<bool> SaveTableFieldRelation(List<FieldRelationshipsDetail> tableFieldRelationList, CancellationToken token);
        Task<bool> RemoveTableFieldRelation(List<int> fieldRealationShipIDList, CancellationToken token);
        Task<List<TableDetail>> GetAvailableTableList(CancellationToken token);
        Task<List<FieldDetails>> GetAllFieldsByStatus(TableFieldRequest TableFieldRequest, CancellationToken token);
        /// <summary>
        /// The TableFieldDetail returned here is the same type SaveTableFieldMapping and
        /// UpdateTableFieldMapping accept, so a fetched object can be edited and sent back.
        /// </summary>
        Task<TableFieldDetail> GetTableAndFieldDetail(int tableId, CancellationToken token);
        /// <summary>
        /// Unlike the two whole-object mapping calls, this takes a table id plus a field list, so
        /// only the column part of a mapping is sent.
        /// </summary>
        Task<bool> SaveColumnsMapping(int tableId, List<FieldDetails> tableFieldList, CancellationToken token);
        Task<bool> SaveTableFieldMapping(TableFieldDetail tableFieldDetail, CancellationToken token);

        /// <summary>
        /// The SharedPathRequestType enum picks which kind of path is requested, and the caller's
        /// machine name is passed alongside it.
        /// </summary>
        Task<List<ReplicationSharedPathResult>> GetSharedPathForReplication(SharedPathRequestType pathRequestType, string userMachineName, CancellationToken token);
        Task<ReplicationUpdateResponse<bool>> RequestMisssingPackage(int SiteId, CancellationToken token);
        Task<bool> UpdateTableFieldMapping(TableFieldDetail tableFieldDetail, CancellationToken token);
        Task<ManageSiteDetail> GetSiteDetailBySiteId(int siteId, CancellationToken token);
        Task<ReplicationUpdateResponse<bool>> UpdateSiteDetail(ManageSiteDetail siteDetail, CancellationToken token);

        /// <summary>
        /// Both results are nullable ints, so a missing value can be told apart from zero.
        /// </summary>
        Task<int?> GetHUBSiteId(CancellationToken token);
        Task<int?> GetTransferToOfficeStatus(CancellationToken token);
        Task<PagedResponse<List<PackageDetailResponse>>> GetPackageListPaged(CorePagedRequest<PackageDetailRequest> pageRequest, CancellationToken token);
        Task<List<PackageHistoryDetails>> GetPackageHistory(PackageHistoryRequest request, CancellationToken token);
        Task<List<FailedRecordsHistoryDetails>> GetFailedRecordHistory(FailedRecordsHistoryRequest request, CancellationToken token);
        /// <summary>
        /// The parameter is named after its own type, FailedRecordTablesInfo.
        /// </summary>
        Task<bool> ForceFailedRecordsRequest(FailedRecordTablesInfo FailedRecordTablesInfo, CancellationToken token);

        Task<ReplicationRoomDetail> GetReplicationDashboardDetail(string companyId, CancellationToken token);
        Task<List<ReplicationRoomDetailList>> GetReplicationRoomList(ReplicationRoomRequest replicationRoomRequest, CancellationToken token);
        Task<List<ReplicationRoomDetailGraphList>> GetReplicationRoomGraphLists(string companyId, CancellationToken token);
        Task<List<ReplicationRoomOfficeList>> GetReplRoomOfficeList(CancellationToken token);
        /// <summary>
        /// Takes one element of the GetReplRoomOfficeList result, and GetReplRoomFleetVesselList
        /// takes one element of this result, so the three calls chain office to fleet to vessel.
        /// </summary>
        Task<List<ReplicationRoomFleetList>> GetReplRoomFleetList(ReplicationRoomOfficeList selectedOffice, CancellationToken token);
        /// <summary>
        /// isLiveVessel adds a second input beside the selected fleet, so each fleet can be queried
        /// for either value of the flag.
        /// </summary>
        Task<List<ReplicationRoomFleetVesselList>> GetReplRoomFleetVesselList(ReplicationRoomFleetList selectedFleet, bool isLiveVessel, CancellationToken token);
        /// <summary>
        /// Returns a single decimal for the given filter rather than a list of rows.
        /// </summary>
        Task<decimal> GetControlRoomRptFltrViewValue(ReplicationPackageFilter selectedFilter, CancellationToken token);
        Task<List<Lookup>> GetLookupTableData(LookupTableDataRequest request, CancellationToken token);
        Task<List<Lookup>> GetApplicationType(CancellationToken token);

        Task<PagedResponse<List<PackageTrackerDetail>>> GetPackageTrackingListPaged(CorePagedRequest<PackageTrackerRequest> pageRequest, CancellationToken token);
        Task<PagedResponse<List<ChangeLogTrackingDetails>>> GetChangeLogTrackingDetailsList(CorePagedRequest<ChangeLogTrackingFilter> pageRequest, CancellationToken token);

        Task<PagedResponse<List<ReplicationRequestListResponse>>> GetExportImportRequestList(CorePagedRequest<ReplicationRequestListRequest> pageRequest, CancellationToken token);
        Task<ReplicationNewReqResponse> GetNewExportImportRequest(ReplicationNewRequest searchRequest, CancellationToken token);

        Task<PagedResponse<List<ImportExportDocumentDetail>>> GetImportExportDocumentTrackingList(CorePagedRequest<ReplicationDocumentTrackingRequest> pageRequest, CancellationToken token);
        Task<PagedResponse<List<EventLogRuleDetail>>> GetEventLogsRulesList(CorePagedRequest<ReplicationEventLogRequest> pageRequest, CancellationToken token);
        Task<bool> SaveEventLogRuleDetail(EventLogRuleDetail eventLogRuleDetail, CancellationToken token);


        Task<PagedResponse<List<ConflictRuleDetail>>> GetConflictRulesList(CorePagedRequest<ReplicationConflictRuleRequest> pageRequest, CancellationToken token);
        Task<bool> SaveConflictRuleDetail(ConflictRuleDetail conflictRuleDetail, CancellationToken token);

        /// <summary>
        /// Handles one document request and returns ReplicationNewReqResponse, the same type as
        /// GetNewExportImportRequest; GenerateMultipleDocumentRequest returns one response per item
        /// in a list.
        /// </summary>
        Task<ReplicationNewReqResponse> GenerateNewDocumentRequest(ReplicationDocumentRequest generateRequest, CancellationToken token);
        Task<List<ReplicationMultipleDocumentReqResponce>> GenerateMultipleDocumentRequest(ReplicationMultipleDocumentRequest generateRequest, CancellationToken token);

        Task<List<ReleaseVersionHistoryDetail>> GetReleaseVersionHistoryList(string releaseVersion, bool? isActive, CancellationToken token);
        Task<ReplicationNewReqResponse> SaveReleaseVersionHistory(ReleaseVersionHistoryDetail releaseHistoryDetail, CancellationToken token);

        /// <summary>
        /// isVessel and the long document ids travel together, so one call applies a single side
        /// setting to the whole list.
        /// </summary>
        Task<bool> IgnoreDocuments(bool isVessel, List<long> documentList, CancellationToken token);
        Task<List<DocumentHistoryDetails>> GetDocumentHistoryDetails(string documentId, CancellationToken token);
        Task<string> GetVesselConnectivity(string vesselId, CancellationToken token);
        /// <summary>
        /// SetQuickImportExportFlag writes a bool, and GetAllowQuickImportExpotStatus reads a bool
        /// back.
        /// </summary>
        Task<bool> SetQuickImportExportFlag(bool flag, CancellationToken token);
        Task<bool> GetIsArchiveApplicationExecuting(CancellationToken token);
        Task<bool> GetAllowQuickImportExpotStatus(CancellationToken token);
        /// <summary>
        /// The V1 call takes package guids packed in one string plus a type id, while
        /// RegenerateOutPackagesV2 carries its input in a single request object.
        /// </summary>
        Task<bool> RegenerateOutPackages(string PackageGuids, int PackageTypeId, CancellationToken token);
        Task<bool> RegenerateOutPackagesV2(RegenerateOutPackagesRequest RegenerateOutPackagesRequest, CancellationToken token);
        Task<bool> AddManualConflictRequest(ManualConflictRequest manualConflictRequest, CancellationToken token);

        /// <summary>
        /// The dashboard detail and summary calls share ReplicationDetailsForDashboardRequest, so
        /// one filter object can drive both.
        /// </summary>
        Task<List<ReplicationDetailsForDashboardResponse>> GetReplicationDetailsForDashboard(ReplicationDetailsForDashboardRequest request, CancellationToken token);
        Task<List<ReplicationDetailsForDashboardSummRes>> GetReplicationDetailsForDashboardSummary(ReplicationDetailsForDashboardRequest request, CancellationToken token);

        #region Vessel Database Maintainer
        Task<PagedResponse<List<VesDatabaseMaintainerDetailsResponse>>> GetVesselDatabaseVesSearchListPaged(CorePagedRequest<VesDbMaintainerSearchVesselRequest> pageRequest, CancellationToken token);
        #endregion

        Task<List<Lookup>> GetSupportCategories(CancellationToken token);
        /// <summary>
        /// Takes an int category id, so issue types are fetched one category at a time.
        /// </summary>
        Task<List<Lookup>> GetSupportIssueTypes(int supportCategoryId, CancellationToken token);
        Task<ReplicationSaveResponse> SaveSupportIssue(SupportRemarksSaveRequest request, CancellationToken token);
        Task<List<SupportRemarksSearchResponse>> GetSupportIssueSearch(SupportRemarksSearchRequest request, CancellationToken token);

        Task<List<SupportIssueHistoryResponse>> GetSupportIssueHistory(int SupportIssueId, CancellationToken token);
        /// <summary>
        /// Resolving needs the issue id and a remarks string; GetSupportIssueHistory reads entries
        /// for the same int id.
        /// </summary>
        Task<bool> ResolveSupportIssue(int SupportIssueId, string ResolveRemarks, CancellationToken token);

        Task<bool> SendTemplateReminderMail(SupportMailSendRequest request, CancellationToken token);
        /// <summary>
        /// Returns the variable list as SupportMailVariables, separate from the mail send call
        /// above, which takes a SupportMailSendRequest.
        /// </summary>
        Task<List<SupportMailVariables>> GetSupportMailVariables(CancellationToken token);

        /// <summary>
        /// Takes a request object and returns a plain list with no paging wrapper.
        /// </summary>
        Task<List<ReplicatingVesselDetailsResponse>> GetReplicatingVesselDetails(ReplicatingVesselDetailsRequest request, CancellationToken token);
    }
}
