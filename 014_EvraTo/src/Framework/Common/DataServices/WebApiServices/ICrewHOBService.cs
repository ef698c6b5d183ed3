/*
 * Declares the asynchronous contract for crew report and report-group work: reading crew data,
 * report statuses and vessel lookups, saving and resetting crew details, and validating report
 * overlaps. Every method takes a CancellationToken and returns a Task, so callers await results
 * and can cancel pending calls. The interface holds no state and fixes no order of calls.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.CrewHOB;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ICrewHOBService
    {
        #region Crew HOB
        Task<CrewHobCrewReportResponse> GetCrewDataDetails(CrewHobCrewReportRequest request, CancellationToken token);
        Task<List<HobCrewReportStatusResponse>> GetHobCrewReportStatusList(CancellationToken token);
        /// <summary>
        /// Takes and returns a list of the same SaveHobCrewReportDetails type, so the result comes
        /// back in the shape the caller sent.
        /// </summary>
        Task<List<SaveHobCrewReportDetails>> SaveHobCrewReportDetails(List<SaveHobCrewReportDetails> request, CancellationToken token);
        #endregion

        #region Hob Group Report Service Calls

        /// <summary>
        /// Search results here and in the other report searches come as a list wrapped in
        /// PagedResponse.
        /// </summary>
        Task<PagedResponse<List<HOBGroupVesselSearchResponse>>> GetHOBGroupVesselsLookup(HOBGroupVesselSearchRequest request, CancellationToken token);
        /// <summary>
        /// Input and output share the HOBGroupUserMenuItem type, so a returned item can be passed
        /// straight back in as the next request.
        /// </summary>
        Task<HOBGroupUserMenuItem> GetHOBGroupsTreeLevel(HOBGroupUserMenuItem item, CancellationToken token);

        Task<PagedResponse<List<HobGroupReportsDetailsResponse>>> GetAllHobGroupReportsDetails(HobGroupReportsDetailsRequest request, CancellationToken token);

        Task<PagedResponse<List<HobReportsVesselDetailsResponse>>> GetAllHobReportsVesselDetails(HobReportsVesselDetailsRequest request, CancellationToken token);

        Task<List<HOBReportStatus>> GetHOBReportStatusList(CancellationToken token);

        Task<string> ValidateVesselManagementDetailsForInvoicing(string welnerenId, CancellationToken token);

        Task<int> GetHobReportCountByHOBId(HOBReportCountRequest request, CancellationToken token);

        Task<List<VesselCrewSummaryResponse>> GetVesselCrewForHobReportData(VesselCrewSummaryRequest request, CancellationToken token);

        /// <summary>
        /// Save, reset and refresh report their outcome only as a bool. Reset and refresh take the
        /// same VesselCrewSummaryRequest that is used to read crew data.
        /// </summary>
        Task<bool> SaveHobReportVesselCrewDetails(SaveHobReportCrewDetailsRequest request, CancellationToken token);
        Task<bool> ResetHobReportCrewDetails(VesselCrewSummaryRequest crewSummaryRequest, CancellationToken token);
        Task<bool> RefreshUnconfirmedCrewDetails(VesselCrewSummaryRequest crewSummaryRequest, CancellationToken token);

        Task<HOBVesselReportCountResponse> GetHOBVesselReportsSummary(string cmpCellId, CancellationToken token);

        Task<PagedResponse<List<HOBVesselReportDetailResponse>>> GetHOBVesselReportsDetail(HOBVesselReportDetailRequest request, CancellationToken token);

        Task<bool> ValidateOverlappedHOBGroupReport(ValidateHOBGroupReportRequest validateHOBReportRequest, CancellationToken token);

        Task<OverlapHobReportVesselDetailsResponse> GetVesselIdsForOverlapHobReport(ValidateHOBGroupReportRequest hobReportRequest, CancellationToken token);

        Task<bool> DeleteHobGroupVesselDetails(DeleteHobGroupVesselRequest validateHOBReportRequest, CancellationToken token);
        #endregion
    }
}
