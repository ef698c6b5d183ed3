using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using DrillAndCampaignOverviewDetail = EvraTo.Contracts.Custom.DrillCampaign.DrillAndCampaignOverviewDetail;
using DrillCampaignMaintainerVesselDetails = EvraTo.Contracts.Custom.DrillCampaign.DrillCampaignMaintainerVesselDetails;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Two identifiers run through this contract. dcdId names a drill/campaign template
    /// (maintainer), vdcId a template mapped to a vessel, and vdhId a reported history entry.
    /// Passing one where another is expected is not caught by the string types.
    /// </summary>
    public interface IVesselDrillAndCampaignServiceCoreAPI
    {
        /// <summary>
        /// This service is used to Get List of Drill Campaign Group
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetDrillCampaignGroup(List<string> groupType, CancellationToken token);

        /// <summary>
        /// This service is used to get list of DrillCampaign Category
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetDrillCampaignCategory(GetDrillCampaignCategoryRequest request, CancellationToken token);

        /// <summary>
        /// This service is used to get list of Drill campaign Types
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetDrillCampaignTypes(List<string> groupList, CancellationToken token);

        /// <summary>
        /// This service is used to add edit new DC Maintainer
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<DrillCampaignMaintainer>> AddEditDrillCampaignMaintainer(DrillCampaignMaintainer request,
            bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// This service is used to get Drill Campaign Maintainer List
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<DrillCampaignMaintainerDetail>> GetDrillCampaignMaintainerList(DrillCampaignMaintainerFilter filter, CancellationToken token);

        /// <summary>
        /// This service is used to set Active Status of a DC Maintainer List
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SetDrillCampaignActiveStatus(SetDrillCampaignActiveStatusRequest request,
            CancellationToken token);

        /// <summary>
        /// This looks up a template by dcdId. It is the counterpart of
        /// GetDrillCampaignDetailsByVdcId for vessel-level records.
        /// </summary>
        Task<DrillCampaignMaintainer> GetDrillCampaignMaintainerById(string dcdId, CancellationToken token);

        /// <summary>
        /// This lists the vessels for which history already exists for the template. Callers can
        /// use it before changing or unmapping a template.
        /// </summary>
        Task<List<string>> GetDrillHistoryGeneratedVesselsById(string dcdId, CancellationToken token);

        /// <summary>
        /// This service is used to get next munber of DC Maintainer
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        [Obsolete]
        Task<int?> GetDCMaintainerRefNumber(string categoryId, CancellationToken token);


        /// <summary>
        /// This service is used to get DC Vessel/Vessel Group fleet mapping information
        /// </summary>
        /// <param name="dcdId"></param>
        /// <param name="IsVesselgroup"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        [Obsolete]
        Task<List<DrillCampaignVesTypeFleetMapping>> GetDCMapVesselGroupFleetInfo(string dcdId, bool IsVesselgroup,
            CancellationToken token);


        /// <summary>
        /// This removes one vessel's mapping, identified by vdcId, not the template, which is
        /// identified by dcdId.
        /// </summary>
        Task<UpdateResponse<bool>> UnmapdDrillCampaign(string vdcId, CancellationToken token);
        [Obsolete]
        Task<List<UserMenuItem>> GetDCTopLevelVesselNodeTree(CancellationToken token);
        /// <summary>
        /// This loads only the children of the given node. GetAllVesselTreeNodeSubLevel is the
        /// variant used when the whole subtree is needed.
        /// </summary>
        Task<List<UserMenuItem>> GetVesselTreeNodeSubLevel(UserMenuItem item, CancellationToken token);
        Task<List<UserMenuItem>> GetAllVesselTreeNodeSubLevel (UserMenuItem item, CancellationToken token);
        /// <summary>
        /// The paged request carries a plain string as its filter payload.
        /// </summary>
        Task<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>> GetDCVesselsByMenuType(
            CorePagedRequest<string> pagedRequest, CancellationToken token);

        /// <summary>
        /// This service is used to get Menu Structure by DCD Id
        /// </summary>
        /// <param name="dcdId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<UserMenuItem>> GetMenuStructureByDcdId(string dcdId, CancellationToken token);

        /// <summary>
        /// This service is used to Activated Vessel Drill for All Vessel Drill which are mapped to Drill and not Run on ship
        /// </summary>
        /// <param name="dcdId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ActivateDrillCampaignForVessels(string dcdId, CancellationToken token);

        /// <summary>
        /// This service is used to get drill campaign maintainer status
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetDrillCampaignMaintainerStatus(CancellationToken token);

        /// <summary>
        /// This service is used to get Drill Campaign Maintainer Audit Log
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        [Obsolete]
        Task<List<DrillCampaignMaintainerAuditLog>> GetDrillCampaignMaintainerAuditLog(CancellationToken token);

        /// <summary>
        /// This returns responsibility ranks across drills and campaigns.
        /// GetVesselResponsibilityFilter and GetDCVesselHistoryResponsibilityFilter narrow the same
        /// type to one vessel's current or historical data.
        /// </summary>
        Task<List<ResponsibleRankDetail>> GetResponsibilityForDrillAndCampaign(CancellationToken token);
        [Obsolete]
        Task<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>> GetDrillAndCampaignVesselList(
            CorePagedRequest<string> pagedRequest,
            CancellationToken token);

        Task<DrillCampaignHeaderDetail> GetDrillCampaignHeaderDetail(string vdcId, CancellationToken token);
        Task<DrillCampaignMaintainerHeaderDetail> GetDrillCampaignMaintainerHeaderDetail(string dcdId, CancellationToken token);
        /// <summary>
        /// Paging and filtering travel together in CorePagedRequest. The tracker row's history
        /// comes from GetDCVesselTrackerHistoryDetail.
        /// </summary>
        Task<PagedResponse<List<DrillCampaignVesselTrackerResponse>>> GetDrillCampaignVesselTracker(
            CorePagedRequest<DrillCampaignVesselTrackerRequest> pagedRequest,
            CancellationToken token);


        Task<List<DrillCampaignVesselTrackerHistoryResponse>> GetDCVesselTrackerHistoryDetail(
            DrillCampaignVesselTrackerHistoryRequest request,
            CancellationToken token);

        [Obsolete]
        Task<List<DrillCampaignDashboardResponse>> GetDrillCampaignDashboard(UserMenuItem item, CancellationToken token);

        /// <summary>
        /// When refetchAfterSave is false, callers should not assume the returned detail reflects
        /// values the service generated on save. Pass true when the screen rebinds to the result.
        /// </summary>
        Task<UpdateResponse<DrillCampaignVesselDetail>> AddEditDrillCampaignDetail(DrillCampaignVesselDetail request,
            bool refetchAfterSave, CancellationToken token);

        Task<List<DrillCampaignVesselSearchDetail>> GetDrillCampaignVesselDetailList(
            DrillCampaignVesselDetailFilter filter, CancellationToken token);

        /// <summary>
        /// This deletes a single drill by identifier. The bool in UpdateResponse reports the
        /// outcome, so check it as well as any thrown exception.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteDrill(string drillId, CancellationToken token);
        /// <summary>
        /// This takes the full search rows rather than a list of identifiers. Callers pass the rows
        /// from GetDrillCampaignVesselDetailList or GetDrillCampaignToBeDeletedList unchanged.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteDrillListing(List<DrillCampaignVesselSearchDetail> drillIds, CancellationToken token);

        Task<List<DrillCampaignMaintainerDetail>> GetDrillAndCampaignListForMapping(GetDrillAndCampaignListForMappingRequest request, CancellationToken token);

        /// <summary>
        /// The response carries a DrillRescheduleRequest rather than the input type. Its history is
        /// read back through GetDrillRescheduleHistory using the vessel drill identifier.
        /// </summary>
        Task<UpdateResponse<DrillRescheduleRequest>> RescheduleDrill(
            RescheduleDrillRequest request,
            CancellationToken token);

        Task<List<DrillRescheduleHistoryDetail>> GetDrillRescheduleHistory(string vesselDrillIdentifier,
            CancellationToken token);

        /// <summary>
        /// This follows the same refetchAfterSave contract as the other add/edit calls. Reporting
        /// returns the history detail, not the vessel drill, so callers refresh both views
        /// themselves.
        /// </summary>
        Task<UpdateResponse<DrillCampaignHistoryDetail>> ReportDrillCampaign(DrillCampaignHistoryDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// This saves every mapping in the list in one call. The returned bool is the outcome for
        /// the whole batch.
        /// </summary>
        Task<UpdateResponse<bool>> SaveDrillAndCampaignVesselMapping(List<DrillAndCampaignToMap> lstDrillAndCampaignToMap, CancellationToken token);

        Task<List<DrillCampaignHistoryDetail>> GetDrillCampaignHistoryDetail(DrillCampaignHistoryRequest request, CancellationToken token);
        Task<DrillCampaignVesselDetail> GetDrillCampaignDetailsByVdcId(string vdcId, CancellationToken token);

        Task<List<Lookup>> GetVesPendingRescApprovalCount(UserMenuItem userMenuItem, CancellationToken token);

        Task<List<RescheduleDCDetailForApproval>> GetVesPendingRescApprovalDetail(string vesId,
            CancellationToken token);

        Task<List<DrillCampaignCrewDetail>> GetDrillCampaignParticipents(string vdhId, CancellationToken token);

        Task<List<ResponsibleRankDetail>> GetVesselResponsibilityFilter(string vesselId, CancellationToken token);
        /// <summary>
        /// The Obsolete attribute above the blank line still applies to
        /// GetDrillCampaignDetailRefNumber. Attributes bind to the next member whatever the
        /// spacing, so keep the two together when moving either.
        /// </summary>
        [Obsolete]

        Task<int?> GetDrillCampaignDetailRefNumber(string vesId, string categoryId, CancellationToken token);
        /// <summary>
        /// The return type is nullable, so a null count is possible and must be handled separately
        /// from zero.
        /// </summary>
        Task<int?> GetDrillCampaignToMapCount(GetDrillCampaignToMapCountRequest request, CancellationToken token);
        Task<List<DrillCampaignAuditLog>> GetDrillCampaignAuditLog(DrillCampaignAuditLogRequest request,
            CancellationToken token);
        /// <summary>
        /// This is the paged form of GetDrillCampaignAuditLog with the same filter request. Prefer
        /// it wherever the log can grow large.
        /// </summary>
        Task<PagedResponse<List<DrillCampaignAuditLog>>> GetDrillCampaignAuditLogPaged(CorePagedRequest<DrillCampaignAuditLogRequest> request,
            CancellationToken token);
        [Obsolete]
        Task<DrillCampaignStatistics> GetDrillCampaignStatistics(string vesId, CancellationToken token);

        Task<List<Lookup>> GetDrillCampaignVesselStatus(CancellationToken token);
        /// <summary>
        /// This takes a list of vessel ids, so the landing page loads all selected vessels in one
        /// request.
        /// </summary>
        Task<List<DrillAndCampaignLandingPageDetail>> GetDrillAndCampaignLandingPageDetails(List<string> vesselIds, CancellationToken token);
        Task<List<DrillCampaignVesselSearchDetail>> GetDrillCampaignLandingPageVesselSummaryDetails(
            DrillCampaingLandingPageDetailRequest request, CancellationToken token);
        [Obsolete]
        Task<List<DrillAndCampaignOverviewDetail>> GetDrillAndCampaignOverViewDetail(
            DrillCampaignStatisticsRequest request, CancellationToken token);

        Task<List<DrillCampaignStatisticsResponse>> GetDrillAndCampaignStatistics(
            DrillCampaignStatisticsRequest request, CancellationToken token);

        Task<List<ResponsibleRankDetail>> GetDCVesselHistoryResponsibilityFilter(string vesselId, CancellationToken token);
        Task<DrillCampaignHistoryDetail> GetDCVesselReportedHistoryDetail(string vdhId, CancellationToken token);
        Task<List<DrillCampaignOverviewFilterResponse>> GetDrillAndCampaignOverviewDueFilter(
            DrillAndCampaignOverviewFilter overviewFilter, CancellationToken token);
        Task<List<Lookup>> GetDrillAndCampaignAttributeDetail(List<DrillCampaignLookup> lookupCodes,
            CancellationToken token);
        Task<List<DrillCampaignVesselSearchDetail>> GetDrillCampaignToBeDeletedList(string vesId, CancellationToken token);
        Task<List<LinkedDrillCampaignResponse>> GetLinkedDrillCampaignDetails(LinkedModuleDetailRequest request, CancellationToken token);
    }
}
