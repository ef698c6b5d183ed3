/*
 * Client-side proxy for a replication web API. Each method turns one IReplicationServiceCoreAPI
 * call into a single call to the inherited PostAsJSon helper. It passes a relative route under
 * api/v1/ReplicationAPI or api/v2/ReplicationAPI, an optional body and the caller's cancellation
 * token. The base address comes from the "ReplicationServiceCoreAPI" app setting, which the
 * logging constructor hands to the base class. Inputs reach the server in one of two ways: a
 * request object sent as the body, or simple values formatted into the query string, and a few
 * methods use both. There is no state here and no required call order; any session, address or
 * error handling belongs to the base WebApiService.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Configuration;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Declares no fields of its own. Everything a call needs beyond its arguments lives in the
    /// inherited WebApiService. Callers can depend on IReplicationServiceCoreAPI rather than on
    /// this concrete class.
    /// </summary>
    public class ReplicationServiceCoreAPI : Framework.Common.DataServices.WebApiServices.WebApiService, IReplicationServiceCoreAPI
    {
        /// <summary>
        /// Hands the logger, the security service, the value of the "ReplicationServiceCoreAPI" app
        /// setting and the flag true to the base constructor. If that key is missing from
        /// configuration, AppSettings yields null, and null is what the base receives.
        /// </summary>
        public ReplicationServiceCoreAPI(Framework.Common.Services.ILoggerService loggerService, ISecurityService securityService)
         : base(loggerService, securityService, ConfigurationManager.AppSettings["ReplicationServiceCoreAPI"], true)
        {
        }

        /// <summary>
        /// Chains implicitly to the base class's parameterless constructor, so no logger, security
        /// service or app setting is passed on. How calls behave after this constructor depends
        /// entirely on the base class.
        /// </summary>
        public ReplicationServiceCoreAPI()
        { }
        #region IReplicationServiceCoreAPI Interface Methods

        /// <summary>
        /// The paged request is sent whole as the body. In this class the route's last segment
        /// equals the method name for all methods but RegenerateOutPackagesV2, so a server route
        /// can be found from the method name.
        /// </summary>
        public async Task<PagedResponse<List<ReplicationDetail>>> GetReplicationDetail(Framework.Common.Model.Common.CorePagedRequest<ReplicationDetailRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ReplicationDetail>>, Framework.Common.Model.Common.CorePagedRequest<ReplicationDetailRequest>>("api/v1/ReplicationAPI/GetReplicationDetail", pageRequest, token);

        }

        /// <summary>
        /// Takes the same request type as GetReplicationDetail but posts to a different route and
        /// expects ControlRoomDetail items. The two share their filter shape but not their result
        /// shape.
        /// </summary>
        public async Task<PagedResponse<List<ControlRoomDetail>>> GetControlRoomDetail(Framework.Common.Model.Common.CorePagedRequest<ReplicationDetailRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ControlRoomDetail>>, Framework.Common.Model.Common.CorePagedRequest<ReplicationDetailRequest>>("api/v1/ReplicationAPI/GetControlRoomDetail", pageRequest, token);

        }

        /// <summary>
        /// Here the paged request wraps a plain string instead of a filter object. The whole
        /// wrapper is the body, so that string travels inside it and not in the query string.
        /// </summary>
        public async Task<PagedResponse<List<ReplicationDetail>>> GetReplicationDetailForVessel(Framework.Common.Model.Common.CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ReplicationDetail>>, Framework.Common.Model.Common.CorePagedRequest<string>>("api/v1/ReplicationAPI/GetReplicationDetailForVessel", pageRequest, token);

        }

        /// <summary>
        /// Passes null as the body, declared as object. Every method in this class that sends
        /// nothing or only query parameters follows this pattern.
        /// </summary>
        public async Task<bool> VerifyServerIsHUB(CancellationToken token)
        {
            return await PostAsJSon<bool, object>("api/v1/ReplicationAPI/VerifyServerIsHUB", null, token);

        }

        /// <summary>
        /// Returns a single SchedulerFrequencyDetail. GetSchedulerDetailList, further down, uses a
        /// different route and returns a list of SchedulerDetail.
        /// </summary>
        public async Task<SchedulerFrequencyDetail> GetSchedulerFrequencyDetail(CancellationToken token)
        {
            return await PostAsJSon<SchedulerFrequencyDetail, object>("api/v1/ReplicationAPI/GetSchedulerFrequencyDetail", null, token);

        }

        /// <summary>
        /// The search filter is an EventLogSearchRequest inside the paged wrapper. The three
        /// event-log actions that follow take the unpaged EventLogsCommentRequest instead.
        /// </summary>
        public async Task<PagedResponse<List<EventLogDetail>>> GetEventLogDetailPaged(Framework.Common.Model.Common.CorePagedRequest<EventLogSearchRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EventLogDetail>>, Framework.Common.Model.Common.CorePagedRequest<EventLogSearchRequest>>("api/v1/ReplicationAPI/GetEventLogDetailPaged", pageRequest, token);
        }
        
        /// <summary>
        /// UpdateEventLogsComment, MarkLogsAsReviewed and DeleteEventLogs send the same
        /// EventLogsCommentRequest type and differ only in route. What each one does to the
        /// selected logs is decided by the server behind its route.
        /// </summary>
        public async Task<bool> UpdateEventLogsComment(EventLogsCommentRequest EventLogsCommentRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, EventLogsCommentRequest>("api/v1/ReplicationAPI/UpdateEventLogsComment", EventLogsCommentRequest, token);
        }

        /// <summary>
        /// The parameter is named pageRequest but is an EventLogsCommentRequest, not a paged
        /// wrapper. It is sent unchanged as the body.
        /// </summary>
        public async Task<bool> MarkLogsAsReviewed(EventLogsCommentRequest pageRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, EventLogsCommentRequest>("api/v1/ReplicationAPI/MarkLogsAsReviewed", pageRequest, token);

        }

        public async Task<bool> DeleteEventLogs(EventLogsCommentRequest pageRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, EventLogsCommentRequest>("api/v1/ReplicationAPI/DeleteEventLogs", pageRequest, token);

        }

        /// <summary>
        /// Splits its inputs: the boolean goes into the query string and the paged request is the
        /// body.
        /// </summary>
        public async Task<PagedResponse<List<PackageDetail>>> GetExportPackageListPaged(Framework.Common.Model.Common.CorePagedRequest<string> pageRequest,bool isForRegenerateOnly, CancellationToken token)
        {
            // string.Format renders a bool as "True" or "False", so the URL ends in
            // isForRegenerateOnly=True or isForRegenerateOnly=False.
            string url = string.Format("api/v1/ReplicationAPI/GetExportPackageListPaged?isForRegenerateOnly={0}",isForRegenerateOnly);

            return await PostAsJSon<PagedResponse<List<PackageDetail>>, Framework.Common.Model.Common.CorePagedRequest<string>>(url, pageRequest, token);
        }

        /// <summary>
        /// Unlike the export list, the import list takes no extra flag, so its route is a fixed
        /// string.
        /// </summary>
        public async Task<PagedResponse<List<PackageDetail>>> GetImportPackageListPaged(Framework.Common.Model.Common.CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PackageDetail>>, Framework.Common.Model.Common.CorePagedRequest<string>>("api/v1/ReplicationAPI/GetImportPackageListPaged", pageRequest, token);
        }

        /// <summary>
        /// The result wraps a nullable int, so the response can carry no backup number at all as
        /// well as a number.
        /// </summary>
        public async Task<ReplicationUpdateResponse<int?>> GenerateDBBackupNumber(string userName, CancellationToken token)
        {
            // Concatenating a null userName produces an empty string, so the URL ends in
            // "userName=" with nothing after it.
            var url = "api/v1/ReplicationAPI/GenerateDBBackupNumber?userName=" + userName;
            return await PostAsJSon<ReplicationUpdateResponse<int?>, object>(url, null, token);

        }

        public async Task<List<DatabaseBackupHistoryDetail>> GetDatabaseBackupHistoryList(int? backupNumber, CancellationToken token)
        {
            string url = "api/v1/ReplicationAPI/GetDatabaseBackupHistoryList";
            // With a null backupNumber the route is sent with no query string. With 42 the URL
            // becomes api/v1/ReplicationAPI/GetDatabaseBackupHistoryList?backupNumber=42.
            if (backupNumber != null)
            {
                url = string.Format("api/v1/ReplicationAPI/GetDatabaseBackupHistoryList?backupNumber={0}", backupNumber);
            }
            // Both branches end in the same bodiless call; only the URL differs.
            return await PostAsJSon<List<DatabaseBackupHistoryDetail>, object>(url, null, token);

        }

        /// <summary>
        /// The method is named for technical offices, and the items come back as RepCompanyDetail.
        /// </summary>
        public async Task<PagedResponse<List<RepCompanyDetail>>> GetTechnicalOfficeListPaged(Framework.Common.Model.Common.CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<RepCompanyDetail>>, Framework.Common.Model.Common.CorePagedRequest<string>>("api/v1/ReplicationAPI/GetTechnicalOfficeListPaged", pageRequest, token);
        }

        /// <summary>
        /// The filter is a RunningProcessRequest inside the paged wrapper, and the whole wrapper is
        /// the body.
        /// </summary>
        public async Task<PagedResponse<List<RunningProcessDetail>>> GetRunningProcessListPaged(Framework.Common.Model.Common.CorePagedRequest<RunningProcessRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<RunningProcessDetail>>, Framework.Common.Model.Common.CorePagedRequest<RunningProcessRequest>>("api/v1/ReplicationAPI/GetRunningProcessListPaged", pageRequest, token);
        }

        /// <summary>
        /// Posts a paged NewRecordHistoryRequest and returns a paged list of
        /// NewRecordHistoryDetail. All filtering and paging happen on the server.
        /// </summary>
        public async Task<PagedResponse<List<NewRecordHistoryDetail>>> GetNewRecordHistoryListPaged(Framework.Common.Model.Common.CorePagedRequest<NewRecordHistoryRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<NewRecordHistoryDetail>>, Framework.Common.Model.Common.CorePagedRequest<NewRecordHistoryRequest>>("api/v1/ReplicationAPI/GetNewRecordHistoryListPaged", pageRequest, token);
        }
        
        /// <summary>
        /// Posts a paged ApplicationTrackerRequest as the body. It pairs with
        /// GetPackageTrackingListPaged, which uses the same paged shape for packages.
        /// </summary>
        public async Task<PagedResponse<List<ApplicationTrackerDetail>>> GetApplicationTrackingListPaged(Framework.Common.Model.Common.CorePagedRequest<ApplicationTrackerRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ApplicationTrackerDetail>>, Framework.Common.Model.Common.CorePagedRequest<ApplicationTrackerRequest>>("api/v1/ReplicationAPI/GetApplicationTrackingListPaged", pageRequest, token);
        }

        /// <summary>
        /// Takes an unpaged PackageRegenateRequest and returns a plain list of PackageDetail, not a
        /// paged response. The regeneration itself is requested through RegenerateOutPackages or
        /// RegenerateOutPackagesV2.
        /// </summary>
        public async Task<List<PackageDetail>> GetPackageList(PackageRegenateRequest packageRegRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PackageDetail>, PackageRegenateRequest>("api/v1/ReplicationAPI/GetPackageList", packageRegRequest, token);
        }

        /// <summary>
        /// Has no inputs besides the token, so the server alone decides which document requests
        /// count as unprocessed.
        /// </summary>
        public async Task<List<DocumentRequestDetails>> GetUnprocessedDocumentRequest(CancellationToken token)
        {
            return await PostAsJSon<List<DocumentRequestDetails>, object>("api/v1/ReplicationAPI/GetUnprocessedDocumentRequest", null, token);
        }

        /// <summary>
        /// The filter type is SitePackagesRequest; the result items are the same PackageDetail type
        /// used by the export and import lists.
        /// </summary>
        public async Task<PagedResponse<List<PackageDetail>>> GetSitePackageDetailList(Framework.Common.Model.Common.CorePagedRequest<SitePackagesRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PackageDetail>>, Framework.Common.Model.Common.CorePagedRequest<SitePackagesRequest>>("api/v1/ReplicationAPI/GetSitePackageDetailList", pageRequest, token);
        }
        
        /// <summary>
        /// Returns a HUBSetupDetail, the same type SaveHUBSetupDetail sends. An object read here
        /// can be edited and passed straight back.
        /// </summary>
        public async Task<HUBSetupDetail> GetHUBSetupDetail(CancellationToken token)
        {
            return await PostAsJSon<HUBSetupDetail, object>("api/v1/ReplicationAPI/GetHUBSetupDetail", null, token);

        }

        /// <summary>
        /// The whole HUBSetupDetail is the body; the bool result is whatever the helper yields for
        /// this route.
        /// </summary>
        public async Task<bool> SaveHUBSetupDetail(HUBSetupDetail hubSetupDetail,CancellationToken token)
        {
            return await PostAsJSon<bool,HUBSetupDetail>("api/v1/ReplicationAPI/SaveHUBSetupDetail", hubSetupDetail, token);

        }

        /// <summary>
        /// Returns a ReplicationUpdateResponse wrapping a bool rather than a bare bool. Callers
        /// read the outcome from that wrapper.
        /// </summary>
        public async Task<ReplicationUpdateResponse<bool>> GenerateManualChangeLog(ManualChangeLogRequest changeLogRequest, CancellationToken token)
        {
            return await PostAsJSon<ReplicationUpdateResponse<bool>, ManualChangeLogRequest>("api/v1/ReplicationAPI/GenerateManualChangeLog", changeLogRequest, token);
        }
      
        /// <summary>
        /// The filter is a FailedRecordFilter inside the paged wrapper.
        /// </summary>
        public async Task<PagedResponse<List<FailedRecordDetail>>> GetFailedRecordListPaged(Framework.Common.Model.Common.CorePagedRequest<FailedRecordFilter> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FailedRecordDetail>>, Framework.Common.Model.Common.CorePagedRequest<FailedRecordFilter>>("api/v1/ReplicationAPI/GetFailedRecordListPaged", pageRequest, token);
        }

        /// <summary>
        /// Sends one UpdateFailedRecordInfo as the body and returns a bool.
        /// </summary>
        public async Task<bool> UpdateFailedRecordStatus(UpdateFailedRecordInfo updateFailedRecordInfo, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateFailedRecordInfo>("api/v1/ReplicationAPI/UpdateFailedRecordStatus", updateFailedRecordInfo, token);

        }
       
        /// <summary>
        /// Carries two inputs in one call: the list of records is the body and the user id goes
        /// into the query string.
        /// </summary>
        public async Task<bool> ReflagFailedRecord(List<ReflagFailedRecordRequest> reflagFailedRecordList, string userId, CancellationToken token)
        {
            // A null userId is concatenated as an empty string, giving "userId=" with no value.
            string url = "api/v1/ReplicationAPI/ReflagFailedRecord?userId=" + userId;
            return await PostAsJSon<bool, List<ReflagFailedRecordRequest>>(url, reflagFailedRecordList, token);

        }

        /// <summary>
        /// failedRecordIDs is one string placed into the query as it stands. The method neither
        /// splits nor joins ids, so the caller must supply it already in the form the server reads.
        /// </summary>
        public async Task<List<FailedRecordDetail>> GetTablesWithPKForFailedRecord(string failedRecordIDs, CancellationToken token)
        {
            string url = "api/v1/ReplicationAPI/GetTablesWithPKForFailedRecord?failedRecordIDs=" + failedRecordIDs;
            return await PostAsJSon<List<FailedRecordDetail>, object>(url, null, token);

        }

        /// <summary>
        /// The search text is concatenated into the query and no body is sent. A null searchText
        /// leaves "searchText=" with an empty value.
        /// </summary>
        public async Task<List<TableDetail>> GetTableList(string searchText, CancellationToken token)
        {
            string url = "api/v1/ReplicationAPI/GetTableList?searchText=" + searchText;
            return await PostAsJSon<List<TableDetail>, object>(url, null, token);

        }

        /// <summary>
        /// Posts a paged SiteSearchRequest. GetSiteDetailWithCompanyListPaged returns the same
        /// SiteDetail items but takes a different filter type and route.
        /// </summary>
        public async Task<PagedResponse<List<SiteDetail>>> GetSiteDetailListPaged(Framework.Common.Model.Common.CorePagedRequest<SiteSearchRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SiteDetail>>, Framework.Common.Model.Common.CorePagedRequest<SiteSearchRequest>>("api/v1/ReplicationAPI/GetSiteDetailListPaged", pageRequest, token);
        }

        public async Task<PagedResponse<List<SiteDetail>>> GetSiteDetailWithCompanyListPaged(Framework.Common.Model.Common.CorePagedRequest<SiteDetailsWithCompanyRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SiteDetail>>, Framework.Common.Model.Common.CorePagedRequest<SiteDetailsWithCompanyRequest>>("api/v1/ReplicationAPI/GetSiteDetailWithCompanyListPaged", pageRequest, token);
        }
        /// <summary>
        /// Looks up one site by a string vesselId in the query. GetSiteDetailBySiteId returns the
        /// same ManageSiteDetail type but looks it up by an int siteId.
        /// </summary>
        public async Task<ManageSiteDetail> GetSiteDetailById(string vesselId, CancellationToken token)
        {
            var url = "api/v1/ReplicationAPI/GetSiteDetailById?vesselId=" + vesselId;
            return await PostAsJSon<ManageSiteDetail, object>(url, null, token);

        }

        /// <summary>
        /// SaveSiteDetail and UpdateSiteDetail send the same ManageSiteDetail body to different
        /// routes. Both return ReplicationUpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<ReplicationUpdateResponse<bool>> SaveSiteDetail(ManageSiteDetail siteDetail, CancellationToken token)
        {
            return await PostAsJSon<ReplicationUpdateResponse<bool>, ManageSiteDetail>("api/v1/ReplicationAPI/SaveSiteDetail", siteDetail, token);
        }

        /// <summary>
        /// Returns ManageSiteDetail items, the type the site save and update calls accept, filtered
        /// by an ActiveSiteRequest.
        /// </summary>
        public async Task<PagedResponse<List<ManageSiteDetail>>> GetAllSites(Framework.Common.Model.Common.CorePagedRequest<ActiveSiteRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManageSiteDetail>>, Framework.Common.Model.Common.CorePagedRequest<ActiveSiteRequest>>("api/v1/ReplicationAPI/GetAllSites", pageRequest, token);
        }

        /// <summary>
        /// The paged wrapper carries a plain string and the items are ManageSiteDetail.
        /// </summary>
        public async Task<PagedResponse<List<ManageSiteDetail>>> GetAvailableVesselsDetail(Framework.Common.Model.Common.CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManageSiteDetail>>, Framework.Common.Model.Common.CorePagedRequest<string>>("api/v1/ReplicationAPI/GetAvailableVesselsDetail", pageRequest, token);
        }
    
        /// <summary>
        /// fetchActiveProfiles has three states. Null leaves the parameter out; true or false are
        /// written as "True" or "False".
        /// </summary>
        public async Task<List<VesselProfilerDetail>> GetVesselProfilerDetail(bool? fetchActiveProfiles, CancellationToken token)
        {
            string url = "api/v1/ReplicationAPI/GetVesselProfilerDetail";

            // In the null case the server receives no fetchActiveProfiles parameter at all, which
            // is not the same request as sending False.
            if (fetchActiveProfiles != null)
            {
                url = string.Format("api/v1/ReplicationAPI/GetVesselProfilerDetail?fetchActiveProfiles={0}", fetchActiveProfiles);
            }            

            return await PostAsJSon<List<VesselProfilerDetail>, object>(url, null, token);
        }

        /// <summary>
        /// Both ids go into the query string. For packageId 10 and PackageTypeId 2 the URL ends
        /// ?packageId=10&amp;PackageTypeId=2, and a long is written in full without group
        /// separators.
        /// </summary>
        public async Task<bool> SavePackageGeneration(long packageId, int PackageTypeId, CancellationToken token)
        {
            string url = string.Format("api/v1/ReplicationAPI/SavePackageGeneration?packageId={0}&PackageTypeId={1}", packageId, PackageTypeId);
            return await PostAsJSon<bool, object>(url, null, token);
        }

        /// <summary>
        /// Returns a single SiteDetail, the item type the site list calls return in pages.
        /// </summary>
        public async Task<SiteDetail> GetVesselReplicationDetail(CancellationToken token)
        {
            return await PostAsJSon<SiteDetail, object>("api/v1/ReplicationAPI/GetVesselReplicationDetail", null, token);
        }

        /// <summary>
        /// Takes no inputs and returns a list of SchedulerDetail from the scheduler route.
        /// </summary>
        public async Task<List<SchedulerDetail>> GetSchedulerDetailList(CancellationToken token)
        {
            return await PostAsJSon<List<SchedulerDetail>, object>("api/v1/ReplicationAPI/GetSchedulerDetailList", null, token);
        }

        /// <summary>
        /// Unlike VerifyServerIsHUB, which sends nothing, this call puts a machine name into the
        /// query. A null name is concatenated as an empty value.
        /// </summary>
        public async Task<bool> VerifyIsServer(string replicationMachineName, CancellationToken token)
        {
            string url = "api/v1/ReplicationAPI/VerifyIsServer?replicationMachineName=" + replicationMachineName;
            return await PostAsJSon<bool, object>(url, null, token);
        }

        /// <summary>
        /// Returns one VesselReplicationSummaryDetail and sends no body.
        /// </summary>
        public async Task<VesselReplicationSummaryDetail> GetVesselReplicationSummary(CancellationToken token)
        {
            return await PostAsJSon<VesselReplicationSummaryDetail, object>("api/v1/ReplicationAPI/GetVesselReplicationSummary", null, token);
        }

        /// <summary>
        /// Returns one VesselDatabaseReport and sends no body.
        /// </summary>
        public async Task<VesselDatabaseReport> GetVesselDatabaseHealthReport(CancellationToken token)
        {
            return await PostAsJSon<VesselDatabaseReport, object>("api/v1/ReplicationAPI/GetVesselDatabaseHealthReport", null, token);
        }

        /// <summary>
        /// Works like GetVesselProfilerDetail but returns one profile. A null profileId leaves the
        /// query parameter out entirely.
        /// </summary>
        public async Task<VesselProfilerDetail> GetVesselProfilerDetailById(int? profileId, CancellationToken token)
        {
            string url = "api/v1/ReplicationAPI/GetVesselProfilerDetailById";

            if (profileId!=null)
            {
                // For profileId 3 the URL ends ?profileId=3; a nullable int with a value is
                // formatted as that value.
                url = string.Format("api/v1/ReplicationAPI/GetVesselProfilerDetailById?profileId={0}", profileId);
            }

            return await PostAsJSon<VesselProfilerDetail, object>(url, null, token);
        }

        /// <summary>
        /// Sends the same VesselProfilerDetail type that GetVesselProfilerDetailById returns, and
        /// gets back a ReplicationUpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<ReplicationUpdateResponse<bool>> SaveVesselProfileDetail(VesselProfilerDetail profileDetail, CancellationToken token)
        {
            return await PostAsJSon<ReplicationUpdateResponse<bool>, VesselProfilerDetail>("api/v1/ReplicationAPI/SaveVesselProfileDetail", profileDetail, token);
        }

        /// <summary>
        /// Mixes both channels: searchText goes into the query and the paged request is the body.
        /// </summary>
        public async Task<PagedResponse<List<TableFieldDetail>>> GetTableAndFieldListPaged(string searchText, Framework.Common.Model.Common.CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            var url = "api/v1/ReplicationAPI/GetTableAndFieldListPaged?searchText=" + searchText;
            return await PostAsJSon<PagedResponse<List<TableFieldDetail>>, Framework.Common.Model.Common.CorePagedRequest<string>>(url, pageRequest, token);
        }
      
        /// <summary>
        /// The filter is a DatabaseHealthRecordFilter inside the paged wrapper.
        /// </summary>
        public async Task<PagedResponse<List<DatabaseHealthRecordDetail>>> GetDatabaseHealthRecordList(Framework.Common.Model.Common.CorePagedRequest<DatabaseHealthRecordFilter> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DatabaseHealthRecordDetail>>, Framework.Common.Model.Common.CorePagedRequest<DatabaseHealthRecordFilter>>("api/v1/ReplicationAPI/GetDatabaseHealthRecordList", pageRequest, token);
        }

        /// <summary>
        /// Posts a paged FieldRelationshipsSearchRequest. The returned FieldRelationshipsDetail
        /// items are the type that SaveTableFieldRelation sends.
        /// </summary>
        public async Task<PagedResponse<List<FieldRelationshipsDetail>>> GetFieldRelationshipListPaged(Framework.Common.Model.Common.CorePagedRequest<FieldRelationshipsSearchRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FieldRelationshipsDetail>>, Framework.Common.Model.Common.CorePagedRequest<FieldRelationshipsSearchRequest>>("api/v1/ReplicationAPI/GetFieldRelationshipListPaged", pageRequest, token);
        }

        /// <summary>
        /// The int tableId is formatted into the query; for 7 the URL ends ?tableId=7.
        /// </summary>
        public async Task<List<FieldDetails>> GetFieldListByTableId(int tableId,CancellationToken token)
        {
            string url = string.Format("api/v1/ReplicationAPI/GetFieldListByTableId?tableId={0}", tableId);
            return await PostAsJSon<List<FieldDetails>, object>(url, null, token);
        }

        /// <summary>
        /// The lookup is keyed by a field id rather than a table id, and the result is a list of
        /// relationships.
        /// </summary>
        public async Task<List<FieldRelationshipsDetail>> GetTableFieldRelation(int fieldId, CancellationToken token)
        {
            string url = string.Format("api/v1/ReplicationAPI/GetTableFieldRelation?fieldId={0}", fieldId);
            return await PostAsJSon<List<FieldRelationshipsDetail>, object>(url, null, token);
        }

        /// <summary>
        /// Sends whole FieldRelationshipsDetail objects. RemoveTableFieldRelation, by contrast,
        /// sends only a list of int ids.
        /// </summary>
        public async Task<bool> SaveTableFieldRelation(List<FieldRelationshipsDetail> tableFieldRelationList,CancellationToken token)
        {
            return await PostAsJSon<bool, List<FieldRelationshipsDetail>>("api/v1/ReplicationAPI/SaveTableFieldRelation", tableFieldRelationList, token);
        }

        /// <summary>
        /// The body is a bare list of ints.
        /// </summary>
        public async Task<bool> RemoveTableFieldRelation(List<int> fieldRealationShipIDList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<int>>("api/v1/ReplicationAPI/RemoveTableFieldRelation", fieldRealationShipIDList, token);
        }

        /// <summary>
        /// Takes no inputs and returns the list of available tables.
        /// </summary>
        public async Task<List<TableDetail>> GetAvailableTableList(CancellationToken token)
        {
            return await PostAsJSon<List<TableDetail>, object>("api/v1/ReplicationAPI/GetAvailableTableList", null, token);
        }

        /// <summary>
        /// The parameter name equals its type name, TableFieldRequest; the object is sent unchanged
        /// as the body.
        /// </summary>
        public async Task<List<FieldDetails>> GetAllFieldsByStatus(TableFieldRequest TableFieldRequest, CancellationToken token)
        {
            return await PostAsJSon<List<FieldDetails>, TableFieldRequest>("api/v1/ReplicationAPI/GetAllFieldsByStatus", TableFieldRequest, token);
        }

        /// <summary>
        /// Returns one TableFieldDetail for the given table, the type that SaveTableFieldMapping
        /// and UpdateTableFieldMapping send.
        /// </summary>
        public async Task<TableFieldDetail> GetTableAndFieldDetail(int tableId, CancellationToken token)
        {
            string url = string.Format("api/v1/ReplicationAPI/GetTableAndFieldDetail?tableId={0}", tableId);
            return await PostAsJSon<TableFieldDetail, object>(url, null, token);
        }

        /// <summary>
        /// The table id goes into the query and the field list is the body, so both travel in one
        /// call.
        /// </summary>
        public async Task<bool> SaveColumnsMapping(int tableId, List<FieldDetails> tableFieldList, CancellationToken token)
        {
            string url = string.Format("api/v1/ReplicationAPI/SaveColumnsMapping?tableId={0}", tableId);
            return await PostAsJSon<bool, List<FieldDetails>>(url, tableFieldList, token);
        }      

        /// <summary>
        /// SaveTableFieldMapping and UpdateTableFieldMapping send the same TableFieldDetail body to
        /// different routes.
        /// </summary>
        public async Task<bool> SaveTableFieldMapping(TableFieldDetail tableFieldDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, TableFieldDetail>("api/v1/ReplicationAPI/SaveTableFieldMapping", tableFieldDetail, token);
        }

        public async Task<List<ReplicationSharedPathResult>> GetSharedPathForReplication(SharedPathRequestType pathRequestType, string userMachineName, CancellationToken token)
        {
            // string.Format writes an enum value by its member name when it matches a named
            // member, and by its number otherwise. A null userMachineName becomes an empty value.
            string url = string.Format("api/v1/ReplicationAPI/GetSharedPathForReplication?pathRequestType={0}&userMachineName={1}", pathRequestType, userMachineName);
            return await PostAsJSon<List<ReplicationSharedPathResult>, object>(url, null, token);
        }

        /// <summary>
        /// The int SiteId goes into the query. The route segment is copied exactly from the method
        /// name.
        /// </summary>
        public async Task<ReplicationUpdateResponse<bool>> RequestMisssingPackage(int SiteId, CancellationToken token)
        {
            string url = string.Format("api/v1/ReplicationAPI/RequestMisssingPackage?SiteId={0}", SiteId);
            return await PostAsJSon<ReplicationUpdateResponse<bool>, object>(url, null, token);
        }

        public async Task<bool> UpdateTableFieldMapping(TableFieldDetail tableFieldDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, TableFieldDetail>("api/v1/ReplicationAPI/UpdateTableFieldMapping", tableFieldDetail, token);
        }

        public async Task<ManageSiteDetail> GetSiteDetailBySiteId(int siteId, CancellationToken token)
        {
            // The int siteId goes into the query; for 5 the URL ends ?siteId=5.
            var url= string.Format("api/v1/ReplicationAPI/GetSiteDetailBySiteId?siteId={0}", siteId);
            return await PostAsJSon<ManageSiteDetail, object>(url, null, token);

        }

        /// <summary>
        /// Sends the same ManageSiteDetail type as SaveSiteDetail, but to the UpdateSiteDetail
        /// route.
        /// </summary>
        public async Task<ReplicationUpdateResponse<bool>> UpdateSiteDetail(ManageSiteDetail siteDetail, CancellationToken token)
        {
            return await PostAsJSon<ReplicationUpdateResponse<bool>, ManageSiteDetail>("api/v1/ReplicationAPI/UpdateSiteDetail", siteDetail, token);
        }
        /// <summary>
        /// The result is a nullable int, so the call can return no id at all.
        /// </summary>
        public async Task<int?> GetHUBSiteId(CancellationToken token)
        {
            return await PostAsJSon<int?, object>("api/v1/ReplicationAPI/GetHUBSiteId", null, token);
        }

        /// <summary>
        /// Returns the status as a nullable int; what each number means is defined on the server.
        /// </summary>
        public async Task<int?> GetTransferToOfficeStatus(CancellationToken token)
        {
            return await PostAsJSon<int?, object>("api/v1/ReplicationAPI/GetTransferToOfficeStatus", null, token);
        }

        /// <summary>
        /// Unlike the export and import lists, the items here are PackageDetailResponse and the
        /// filter is PackageDetailRequest.
        /// </summary>
        public async Task<PagedResponse<List<PackageDetailResponse>>> GetPackageListPaged(Framework.Common.Model.Common.CorePagedRequest<PackageDetailRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PackageDetailResponse>>, Framework.Common.Model.Common.CorePagedRequest<PackageDetailRequest>>("api/v1/ReplicationAPI/GetPackageListPaged", pageRequest, token);
        }

        /// <summary>
        /// Sends an unpaged PackageHistoryRequest and returns the complete list in one response.
        /// </summary>
        public async Task<List<PackageHistoryDetails>> GetPackageHistory(PackageHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PackageHistoryDetails>, PackageHistoryRequest>("api/v1/ReplicationAPI/GetPackageHistory", request, token);
        }

        /// <summary>
        /// Mirrors GetPackageHistory for failed records: an unpaged request in, a plain list out.
        /// </summary>
        public async Task<List<FailedRecordsHistoryDetails>> GetFailedRecordHistory(FailedRecordsHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FailedRecordsHistoryDetails>, FailedRecordsHistoryRequest>("api/v1/ReplicationAPI/GetFailedRecordHistory", request, token);
        }

        /// <summary>
        /// The parameter name equals its type name, FailedRecordTablesInfo; the object is the body.
        /// </summary>
        public async Task<bool> ForceFailedRecordsRequest(FailedRecordTablesInfo FailedRecordTablesInfo, CancellationToken token)
        {
            return await PostAsJSon<bool, FailedRecordTablesInfo>("api/v1/ReplicationAPI/ForceFailedRecordsRequest", FailedRecordTablesInfo, token);
        }

        /// <summary>
        /// companyId is a string concatenated into the query, and the same parameter feeds
        /// GetReplicationRoomGraphLists.
        /// </summary>
        public async Task<ReplicationRoomDetail> GetReplicationDashboardDetail(string companyId, CancellationToken token)
        {
            var url = "api/v1/ReplicationAPI/GetReplicationDashboardDetail?companyId=" + companyId;
            return await PostAsJSon<ReplicationRoomDetail, object>(url, null, token);
        }

        /// <summary>
        /// Sends a ReplicationRoomRequest as the body and returns a plain list of room entries.
        /// </summary>
        public async Task<List<ReplicationRoomDetailList>> GetReplicationRoomList(ReplicationRoomRequest replicationRoomRequest, CancellationToken token)
        {
            return await PostAsJSon<List<ReplicationRoomDetailList>, ReplicationRoomRequest>("api/v1/ReplicationAPI/GetReplicationRoomList", replicationRoomRequest, token);
        }

        public async Task<List<ReplicationRoomDetailGraphList>> GetReplicationRoomGraphLists(string companyId, CancellationToken token)
        {
            var url = "api/v1/ReplicationAPI/GetReplicationRoomGraphLists?companyId=" + companyId;
            return await PostAsJSon<List<ReplicationRoomDetailGraphList>, object>(url, null, token);
        }

        /// <summary>
        /// First step of a drill-down. Each ReplicationRoomOfficeList item returned here can be
        /// passed whole to GetReplRoomFleetList.
        /// </summary>
        public async Task<List<ReplicationRoomOfficeList>> GetReplRoomOfficeList(CancellationToken token)
        {
            return await PostAsJSon<List<ReplicationRoomOfficeList>, object>("api/v1/ReplicationAPI/GetReplRoomOfficeList", null, token);
        }

        /// <summary>
        /// Sends the chosen office object as the body. Each fleet returned can in turn be passed to
        /// GetReplRoomFleetVesselList.
        /// </summary>
        public async Task<List<ReplicationRoomFleetList>> GetReplRoomFleetList(ReplicationRoomOfficeList selectedOffice, CancellationToken token)
        {
            return await PostAsJSon<List<ReplicationRoomFleetList>, ReplicationRoomOfficeList>("api/v1/ReplicationAPI/GetReplRoomFleetList", selectedOffice, token);
        }

        public async Task<List<ReplicationRoomFleetVesselList>> GetReplRoomFleetVesselList(ReplicationRoomFleetList selectedFleet, bool isLiveVessel, CancellationToken token)
        {
            // The fleet object is the body and isLiveVessel goes into the query as "True" or
            // "False".
            string url = string.Format("api/v1/ReplicationAPI/GetReplRoomFleetVesselList?isLiveVessel={0}", isLiveVessel);
            return await PostAsJSon<List<ReplicationRoomFleetVesselList>, ReplicationRoomFleetList>(url, selectedFleet, token);
        }

        public async Task<decimal> GetControlRoomRptFltrViewValue(ReplicationPackageFilter selectedFilter, CancellationToken token)
        {
            // selectedFilter is written into the query through string.Format, which uses the
            // value's ToString. The result is read as a decimal.
            string url = string.Format("api/v1/ReplicationAPI/GetControlRoomRptFltrViewValue?selectedFilter={0}", selectedFilter);
            return await PostAsJSon<decimal, object>(url, null, token);
        }

        public async Task<List<Lookup>> GetLookupTableData(LookupTableDataRequest request, CancellationToken token)
        {
            // Sends a LookupTableDataRequest as the body and returns generic Lookup entries.
            return await PostAsJSon<List<Lookup>, LookupTableDataRequest>("api/v1/ReplicationAPI/GetLookupTableData", request, token);
        }

        public async Task<List<Lookup>> GetApplicationType(CancellationToken token)
        {
            // Returns Lookup entries too, from a fixed route and with no body.
            return await PostAsJSon<List<Lookup>, object>("api/v1/ReplicationAPI/GetApplicationType", null, token);
        }

        public async Task<PagedResponse<List<PackageTrackerDetail>>> GetPackageTrackingListPaged(Framework.Common.Model.Common.CorePagedRequest<PackageTrackerRequest> pageRequest, CancellationToken token)
        {
            // The filter is a PackageTrackerRequest inside the paged wrapper.
            return await PostAsJSon<PagedResponse<List<PackageTrackerDetail>>, Framework.Common.Model.Common.CorePagedRequest<PackageTrackerRequest>>("api/v1/ReplicationAPI/GetPackageTrackingListPaged", pageRequest, token);
        }
        
        public async Task<PagedResponse<List<ChangeLogTrackingDetails>>> GetChangeLogTrackingDetailsList(Framework.Common.Model.Common.CorePagedRequest<ChangeLogTrackingFilter> pageRequest, CancellationToken token)
        {
            // The filter is a ChangeLogTrackingFilter inside the paged wrapper.
            return await PostAsJSon<PagedResponse<List<ChangeLogTrackingDetails>>, Framework.Common.Model.Common.CorePagedRequest<ChangeLogTrackingFilter>>("api/v1/ReplicationAPI/GetChangeLogTrackingDetailsList", pageRequest, token);
        }

        public async Task<PagedResponse<List<ReplicationRequestListResponse>>> GetExportImportRequestList(Framework.Common.Model.Common.CorePagedRequest<ReplicationRequestListRequest> pageRequest, CancellationToken token)
        {
            // Export and import requests share one paged list call, with the filter type
            // ReplicationRequestListRequest.
            return await PostAsJSon<PagedResponse<List<ReplicationRequestListResponse>>, Framework.Common.Model.Common.CorePagedRequest<ReplicationRequestListRequest>>("api/v1/ReplicationAPI/GetExportImportRequestList", pageRequest, token);
        }

        public async Task<ReplicationNewReqResponse> GetNewExportImportRequest(ReplicationNewRequest searchRequest, CancellationToken token)
        {
            // Returns a ReplicationNewReqResponse, the same response type used by
            // GenerateNewDocumentRequest and SaveReleaseVersionHistory.
            return await PostAsJSon<ReplicationNewReqResponse, ReplicationNewRequest>("api/v1/ReplicationAPI/GetNewExportImportRequest", searchRequest, token);
        }

        public async Task<PagedResponse<List<ImportExportDocumentDetail>>> GetImportExportDocumentTrackingList(Framework.Common.Model.Common.CorePagedRequest<ReplicationDocumentTrackingRequest> pageRequest, CancellationToken token)
        {
            // The filter is a ReplicationDocumentTrackingRequest inside the paged wrapper.
            return await PostAsJSon<PagedResponse<List<ImportExportDocumentDetail>>, Framework.Common.Model.Common.CorePagedRequest<ReplicationDocumentTrackingRequest>>("api/v1/ReplicationAPI/GetImportExportDocumentTrackingList", pageRequest, token);
        }

        /// <summary>
        /// Lists event-log rules in pages. SaveEventLogRuleDetail accepts the same
        /// EventLogRuleDetail type for a single rule.
        /// </summary>
        public async Task<PagedResponse<List<EventLogRuleDetail>>> GetEventLogsRulesList(Framework.Common.Model.Common.CorePagedRequest<ReplicationEventLogRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EventLogRuleDetail>>, Framework.Common.Model.Common.CorePagedRequest<ReplicationEventLogRequest>>("api/v1/ReplicationAPI/GetEventLogsRulesList", pageRequest, token);
        }

        public async Task<bool> SaveEventLogRuleDetail(EventLogRuleDetail eventLogRuleDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, EventLogRuleDetail>("api/v1/ReplicationAPI/SaveEventLogRuleDetail", eventLogRuleDetail, token);

        }

        /// <summary>
        /// Lists conflict rules in pages. SaveConflictRuleDetail accepts the same
        /// ConflictRuleDetail type for a single rule.
        /// </summary>
        public async Task<PagedResponse<List<ConflictRuleDetail>>> GetConflictRulesList(Framework.Common.Model.Common.CorePagedRequest<ReplicationConflictRuleRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ConflictRuleDetail>>, Framework.Common.Model.Common.CorePagedRequest<ReplicationConflictRuleRequest>>("api/v1/ReplicationAPI/GetConflictRulesList", pageRequest, token);
        }


        public async Task<bool> SaveConflictRuleDetail(ConflictRuleDetail conflictRuleDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, ConflictRuleDetail>("api/v1/ReplicationAPI/SaveConflictRuleDetail", conflictRuleDetail, token);

        }
        /// <summary>
        /// Handles one document request with a single response. GenerateMultipleDocumentRequest
        /// takes a batch and returns a list of responses.
        /// </summary>
        public async Task<ReplicationNewReqResponse> GenerateNewDocumentRequest(ReplicationDocumentRequest generateRequest, CancellationToken token)
        {
            return await PostAsJSon<ReplicationNewReqResponse, ReplicationDocumentRequest>("api/v1/ReplicationAPI/GenerateNewDocumentRequest", generateRequest, token);
        }

        public async Task<List<ReplicationMultipleDocumentReqResponce>> GenerateMultipleDocumentRequest(ReplicationMultipleDocumentRequest generateRequest, CancellationToken token)
        {
            return await PostAsJSon<List<ReplicationMultipleDocumentReqResponce>, ReplicationMultipleDocumentRequest>("api/v1/ReplicationAPI/GenerateMultipleDocumentRequest", generateRequest, token);
        }

        public async Task<List<ReleaseVersionHistoryDetail>> GetReleaseVersionHistoryList(string releaseVersion, bool? isActive, CancellationToken token)
        {
            // releaseVersion is always in the query, even when it is null, in which case it is an
            // empty value.
            string url = "api/v1/ReplicationAPI/GetReleaseVersionHistoryList?releaseVersion=" + releaseVersion;

            if (isActive != null)
            {
                // This replaces the first URL rather than appending to it. For releaseVersion "R1"
                // and isActive true the URL ends ?releaseVersion=R1&isActive=True.
                url = string.Format("api/v1/ReplicationAPI/GetReleaseVersionHistoryList?releaseVersion={0}&isActive={1}", releaseVersion, isActive);
            }

            return await PostAsJSon<List<ReleaseVersionHistoryDetail>, object>(url, null, token);
        }

        /// <summary>
        /// Returns a ReplicationNewReqResponse rather than a bool, unlike most save calls in this
        /// class.
        /// </summary>
        public async Task<ReplicationNewReqResponse> SaveReleaseVersionHistory(ReleaseVersionHistoryDetail releaseHistoryDetail, CancellationToken token)
        {
            return await PostAsJSon<ReplicationNewReqResponse, ReleaseVersionHistoryDetail>("api/v1/ReplicationAPI/SaveReleaseVersionHistory", releaseHistoryDetail, token);
        }

        public async Task<bool> IgnoreDocuments(bool isVessel, List<long> documentList, CancellationToken token)
        {
            // isVessel goes into the query as "True" or "False", and the list of long document ids
            // is the body.
            string url = string.Format("api/v1/ReplicationAPI/IgnoreDocuments?isVessel={0}", isVessel);
            return await PostAsJSon<bool, List<long>>(url, documentList, token);
        }

        public async Task<List<DocumentHistoryDetails>> GetDocumentHistoryDetails(string documentId, CancellationToken token)
        {
            // documentId is a string concatenated into the query; null gives an empty value.
            var url = "api/v1/ReplicationAPI/GetDocumentHistoryDetails?documentId=" + documentId;
            return await PostAsJSon<List<DocumentHistoryDetails>, object>(url, null, token);
        }

        public async Task<string> GetVesselConnectivity(string vesselId, CancellationToken token)
        {
            // Returns the connectivity as a string rather than a typed object.
            var url = "api/v1/ReplicationAPI/GetVesselConnectivity?vesselId=" + vesselId;
            return await PostAsJSon<string, object>(url, null, token);
        }

        public async Task<bool> SetQuickImportExportFlag(bool flag, CancellationToken token)
        {
            // The flag is written as "True" or "False". GetAllowQuickImportExpotStatus uses a
            // separate route that takes no input.
            string url = string.Format("api/v1/ReplicationAPI/SetQuickImportExportFlag?flag={0}", flag);
            return await PostAsJSon<bool,object>(url,null, token);

        }

        public async Task<bool> GetIsArchiveApplicationExecuting(CancellationToken token)
        {
            // Takes no input and returns a bool from the archive-status route.
            return await PostAsJSon<bool, object>("api/v1/ReplicationAPI/GetIsArchiveApplicationExecuting", null, token);
        }

        public async Task<bool> GetAllowQuickImportExpotStatus(CancellationToken token)
        {
            return await PostAsJSon<bool, object>("api/v1/ReplicationAPI/GetAllowQuickImportExpotStatus", null, token);

        }

        public async Task<bool> RegenerateOutPackages(String PackageGuids,int PackageTypeId, CancellationToken token)
        {
            // All inputs go in the query: PackageGuids as the caller's string, PackageTypeId as an
            // int. RegenerateOutPackagesV2 sends a request object instead.
            string url = string.Format("api/v1/ReplicationAPI/RegenerateOutPackages?PackageGuids={0}&PackageTypeId={1}", PackageGuids, PackageTypeId);
            return await PostAsJSon<bool,object>(url, null, token);
        }

        public async Task<bool> RegenerateOutPackagesV2(RegenerateOutPackagesRequest RegenerateOutPackagesRequest, CancellationToken token)
        {
            // The only method whose route segment differs from its name. It targets
            // RegenerateOutPackages under api/v2 and sends the request object as the body.
            return await PostAsJSon<bool, RegenerateOutPackagesRequest>("api/v2/ReplicationAPI/RegenerateOutPackages", RegenerateOutPackagesRequest, token);
        }

        public async Task<bool> AddManualConflictRequest(ManualConflictRequest manualConflictRequest, CancellationToken token)
        {
            // Sends one ManualConflictRequest as the body and returns a bool.
            return await PostAsJSon<bool, ManualConflictRequest>("api/v1/ReplicationAPI/AddManualConflictRequest", manualConflictRequest, token);
        }
        public async Task<List<ReplicationDetailsForDashboardResponse>> GetReplicationDetailsForDashboard(ReplicationDetailsForDashboardRequest request, CancellationToken token)
        {
            // Shares the ReplicationDetailsForDashboardRequest type with the summary call below,
            // but returns full response items.
            return await PostAsJSon<List<ReplicationDetailsForDashboardResponse>, ReplicationDetailsForDashboardRequest>("api/v1/ReplicationAPI/GetReplicationDetailsForDashboard", request, token);
        }

        public async Task<List<ReplicationDetailsForDashboardSummRes>> GetReplicationDetailsForDashboardSummary(ReplicationDetailsForDashboardRequest request, CancellationToken token)
        {
            // Same request type as GetReplicationDetailsForDashboard, a different route, and
            // summary items.
            return await PostAsJSon<List<ReplicationDetailsForDashboardSummRes>, ReplicationDetailsForDashboardRequest>("api/v1/ReplicationAPI/GetReplicationDetailsForDashboardSummary", request, token);
        }

        public async Task<PagedResponse<List<VesDatabaseMaintainerDetailsResponse>>> GetVesselDatabaseVesSearchListPaged(Framework.Common.Model.Common.CorePagedRequest<VesDbMaintainerSearchVesselRequest> pageRequest, CancellationToken token)
        {
            // The filter is a VesDbMaintainerSearchVesselRequest inside the paged wrapper.
            return await PostAsJSon<PagedResponse<List<VesDatabaseMaintainerDetailsResponse>>, Framework.Common.Model.Common.CorePagedRequest<VesDbMaintainerSearchVesselRequest>>("api/v1/ReplicationAPI/GetVesselDatabaseVesSearchListPaged", pageRequest, token);
        }

        public async Task<List<Lookup>> GetSupportCategories(CancellationToken token)
        {
            // Returns support categories as Lookup entries. A category's id is the
            // supportCategoryId that GetSupportIssueTypes expects.
            return await PostAsJSon<List<Lookup>, object>("api/v1/ReplicationAPI/GetSupportCategories", null, token);
        }

        public async Task<List<Lookup>> GetSupportIssueTypes(int supportCategoryId, CancellationToken token)
        {
            // For supportCategoryId 4 the URL ends ?supportCategoryId=4.
            string url = string.Format("api/v1/ReplicationAPI/GetSupportIssueTypes?supportCategoryId={0}", supportCategoryId);
            return await PostAsJSon<List<Lookup>, object>(url, null, token);
        }

        public async Task<ReplicationSaveResponse> SaveSupportIssue(SupportRemarksSaveRequest request, CancellationToken token)
        {
            // Returns a ReplicationSaveResponse, a different wrapper from the
            // ReplicationUpdateResponse used by the site and profile saves.
            return await PostAsJSon<ReplicationSaveResponse, SupportRemarksSaveRequest>("api/v1/ReplicationAPI/SaveSupportIssue", request, token);
        }

        public async Task<List<SupportRemarksSearchResponse>> GetSupportIssueSearch(SupportRemarksSearchRequest request, CancellationToken token)
        {
            // Search results come back as a plain list, not a paged response.
            return await PostAsJSon<List<SupportRemarksSearchResponse>, SupportRemarksSearchRequest>("api/v1/ReplicationAPI/GetSupportIssueSearch", request, token);
        }

        public async Task<List<SupportIssueHistoryResponse>> GetSupportIssueHistory(int SupportIssueId, CancellationToken token)
        {
            // The int issue id goes into the query; for 12 the URL ends ?SupportIssueId=12.
            string url = string.Format("api/v1/ReplicationAPI/GetSupportIssueHistory?SupportIssueId={0}", SupportIssueId);
            return await PostAsJSon<List<SupportIssueHistoryResponse>, object>(url, null, token);
        }

        /// <summary>
        /// The remark text is escaped before it is formatted into the query string, so spaces or
        /// "&amp;" reach the server as part of the remark.
        /// </summary>
        public async Task<bool> ResolveSupportIssue(int SupportIssueId, string ResolveRemarks, CancellationToken token)
        {
            // The null check runs before EscapeDataString, which throws on null. A null remark
            // therefore ends the URL with an empty ResolveRemarks value.
            string url = string.Format("api/v1/ReplicationAPI/ResolveSupportIssue?SupportIssueId={0}&ResolveRemarks={1}", SupportIssueId, Uri.EscapeDataString(ResolveRemarks ?? string.Empty));
            return await PostAsJSon<bool, object>(url, null, token);
        }

        public async Task<bool> SendTemplateReminderMail(SupportMailSendRequest request, CancellationToken token)
        {
            // Sends a SupportMailSendRequest as the body and returns a bool.
            return await PostAsJSon<bool, SupportMailSendRequest>("api/v1/ReplicationAPI/SendTemplateReminderMail", request, token);
        }

        public async Task<List<SupportMailVariables>> GetSupportMailVariables(CancellationToken token)
        {
            // Returns the SupportMailVariables list; no body is sent.
            return await PostAsJSon<List<SupportMailVariables>, object>("api/v1/ReplicationAPI/GetSupportMailVariables", null, token);
        }

        public async Task<List<ReplicatingVesselDetailsResponse>> GetReplicatingVesselDetails(ReplicatingVesselDetailsRequest request, CancellationToken token)
        {
            // Like RegenerateOutPackagesV2, this targets an api/v2 route; all other methods use
            // api/v1.
            return await PostAsJSon<List<ReplicatingVesselDetailsResponse>, ReplicatingVesselDetailsRequest>("api/v2/ReplicationAPI/GetReplicatingVesselDetails", request, token);
        }
        #endregion
    }
}
