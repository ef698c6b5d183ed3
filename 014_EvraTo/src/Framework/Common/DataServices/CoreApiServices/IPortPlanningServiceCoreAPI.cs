using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Client-side contract for the port-call planning back end: activities, crew changes,
    /// certificates, landing forms, defects, fuel change-overs and search templates. Every member
    /// is asynchronous and takes a CancellationToken. Two deletion calls exist with different
    /// result shapes. DeletePortPlanningActivity returns a plain bool, while DeleteActivity returns
    /// an UpdateResponse&lt;bool&gt;, so callers must read each result in its own way. Several
    /// status saves (certificates, landing forms, defect manager, activity status) share the
    /// PortActivityStatusRequest type. Likewise, the header, alert and landing-form queries all
    /// take PortPlanningActivityRequest, so one request object can be built once and reused across
    /// those calls.
    /// </summary>
    public interface IPortPlanningServiceCoreAPI
    {
        #region PortPlanning

        /// <summary>
        /// Gets the port orders
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortOrderDetail>> GetPortOrders(PortOrderRequest request, CancellationToken token);

        /// <summary>
        /// Gets the port activities
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortPlanningActivityDetail>> GetPortActivities(PortPlanningActivityRequest request, CancellationToken token);

        /// <summary>
        /// Gets the port activities
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortPlanningActivityDetail>> GetInspectionPortActivities(PortPlanningActivityRequest request, CancellationToken token);

        /// <summary>
        /// Gets the port header details
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PortPlanningHeaderDetail> GetPortHeaderDetails(string posId, string vesselId, CancellationToken token);

        /// <summary>
        /// Saves the port activities
        /// </summary>
        /// <param name="activities"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SavePortActivities(List<PortPlanningActivityDetail> activities, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Saves the port planning activity
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<PortPlanningActivityDetail>> SavePortPlanningActivity(PortPlanningActivityDetail dto, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Gets the selected portplanning  activity details
        /// </summary>
        /// <param name="ppaId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PortPlanningActivityDetail> GetPortPlanningActivity(string ppaId, CancellationToken token);

        /// <summary>
        /// Deletes the selected port planning activity
        /// </summary>
        /// <param name="ppaId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> DeletePortPlanningActivity(string ppaId, CancellationToken token);

        /// <summary>
        /// Gets the country lists
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CountryList>> GetCountryList(CancellationToken token);

        /// <summary>
        /// Gets port planning overview
        /// </summary>
        /// <param name="request"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<PortPlanningOverviewResponse>>> PortPlanningOverviewSearch(PortPlanningOverviewRequest request, PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// Gets port activities for the selected vessel id
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortPlanningReport>> GetPortActivitiesByVesselId(PortPlanningReportRequest request, CancellationToken token);

        /// <summary>
        /// Save search template
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<PortPlanningSearchTemplate>> SaveSearchTemplate(PortPlanningSearchTemplate request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Getting template details
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PortPlanningSearchParameters> GetPortPlanningTemplateDetail(string templateId, CancellationToken token);
        /// <summary>
        /// Gets the search template count
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<int> GetSearchTemplateCountByUser(string userId, CancellationToken token);
        /// <summary>
        /// Update port activity details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> UpdatePortActivityStatus(PortActivityStatusRequest request, CancellationToken token);
        /// <summary>
        /// Gets port other activity header details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PortOtherHeaderDetails> GetPortOtherHeaderDetails(PortPlanningActivityRequest request, CancellationToken token);
        /// <summary>
        /// Gets port alert header details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PortAlertHeaderDetails> GetPortAlertHeaderDetails(PortPlanningActivityRequest request, CancellationToken token);
        /// <summary>
        /// Gets Port Crew Change 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortCrewChangeLineupDetail>> GetCrewChangeLineup(PortCrewLineupRequest request, CancellationToken token);

        /// <summary>
        /// Gets Port lineup crews
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortCrewLineupDetail>> GetPortLineupCrews(PortCrewLineupRequest request, CancellationToken token);

        /// <summary>
        /// Save Certificate statsu
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SaveCertificateStatus(PortActivityStatusRequest request, CancellationToken token);
        /// <summary>
        /// Gets the renewed vessel certificates
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CertificatePreview>> GetRenewedVesselCertificates(CertificatePreviewFilter request, CancellationToken token);
        /// <summary>
        /// Gets the active port details
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PortCharterDetail> GetCharterDetailsByPosId(string posId, CancellationToken token);
        /// <summary>
        /// Delete Activity
        /// </summary>
        /// <param name="ppaId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> DeleteActivity(string ppaId, CancellationToken token);

        /// <summary>
        /// Postpond Activity
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> PostponeActivity(PortPlanningPosponeActivityRequest request, CancellationToken token);
        /// <summary>
        /// Gets Crew List By LNP ID
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CompletedCrewLineupDetail>> GetCrewListByLnpId(CompletedCrewLineupRequest request, CancellationToken token);
        /// <summary>
        /// Gets port alert position acknowledgement list
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortAlertPositionAcknowledgementDetail>> GetPortAlertPositionAcknowledgementList(PortPlanningActivityRequest request, CancellationToken token);
        /// <summary>
        /// Gets port landing form details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortLandingFormDetails>> GetPortPlanningLandingFormDetails(PortPlanningActivityRequest request, CancellationToken token);
        /// <summary>
        /// Save Landing Form Details Status
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SaveLandingFormDetailsStatus(PortActivityStatusRequest request, CancellationToken token);
        /// <summary>
        /// Retrieves port call header details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PortCallHeaderDetails> GetPortCallHeaderDetails(PortCallHeaderRequest request, CancellationToken token);
        /// <summary>
        ///  Saves the items in port planning
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SaveItemInPortPlanning(PortCallRequest request, CancellationToken token);
        /// <summary>
        ///  Gets the deffects by port planning discovery date range
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PortDefectManagerDetails>> GetDefectsByPosId(PortDefectManagerRequest request, CancellationToken token);
        /// <summary>
        ///  Save defect manager
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SaveDefectManagerInPortPlanning(PortActivityStatusRequest request, CancellationToken token);

        /// <summary>
        /// Gets fuel tank details
        /// </summary>
        /// <param name="vesId"></param>
        /// <param name="searchText"></param>
        /// <param name="fuelTypeValues"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<EvraTo.Contracts.Custom.VoyageReporting.VoyageFuelTankDetail>>> GetFuelTankDetailList(string vesId, string searchText, List<string> fuelTypeValues, PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// Get Fuel Change Over Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<FuelChangeOverDetail> GetFuelChangeOverDetail(FuelChangeOverRequest request, CancellationToken token);

        /// <summary>
        ///  Save Fuel Change Over
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<FuelChangeOverDetail>> SaveFuelChangeOverDetail(FuelChangeOverDetail request, CancellationToken token);
        /// <summary>
        ///  Get User Preference Template
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<UserPreferenceCategoryDetailReposne>> GetUserPreferenceTemplate(UserPreferenceCategoryDetailRequest request, CancellationToken token);
        /// <summary>
        ///  Validate Template Name
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> ValidateTemplateName(TemplateValidationRequest request, CancellationToken token);

        #endregion

    }
}
