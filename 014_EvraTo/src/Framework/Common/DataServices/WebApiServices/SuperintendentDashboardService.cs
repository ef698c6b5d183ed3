/*
 * Forwards superintendent dashboard requests to a web API and hands back the deserialized results.
 * Each public method builds a relative route with numbered placeholders and passes it, with its
 * arguments, to the inherited Get or PostAsJSon of WebApiService, then awaits the result. The
 * class holds no state of its own; the base address comes from the SuperintendentDashboardApi app
 * setting, read in the first constructor. Most endpoints come in two selector shapes: a
 * QueryParameterType with one id, or a type id with three nullable management flags and an
 * identifier. Several methods fix extra route segments themselves, so one server route can serve
 * several dashboard lists.
 */
using EvraTo.Contracts.Custom;
using Newtonsoft.Json;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using VesselManagementDetails = EvraTo.Contracts.Custom.Vessel.VesselManagementDetails;
using InspectionsDueSummary = EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary;
using CertificateDetails = EvraTo.Contracts.Custom.PlannedMaintenance.CertificateDetails;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        /// <summary>
        /// The base class gets the logger, the security service, the base address read from
        /// AppSettings, and a true flag whose effect is defined in WebApiService. If the
        /// SuperintendentDashboardApi key is absent, the AppSettings indexer yields null, and that
        /// null is what reaches the base.
        /// </summary>
        public SuperintendentDashboardService(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SuperintendentDashboardApi"], true)
        {
        }
        /// <summary>
        /// Only the base parameterless constructor runs here, so none of the logger, security
        /// service or base address that the other constructor supplies are handed to WebApiService.
        /// </summary>
        public SuperintendentDashboardService()
        {

        }

        /// <summary>
        /// Example method. Copy boiler-plate code as required.
        /// </summary>
        /// <returns>Example object from server-side</returns>
        /// <see cref="WebApiService.Get{T}(string, object[])"/>
        public async Task<object> ExampleGetContent()
        {
            // DateTime.Today has no time of day, so the HHmmss part of the formatted segment is
            // always 000000. The three values fill {0}, {1} and {2} in the order given.
            return await Get<object>("/api/Example/{0}/{1}/{2}", "", DateTime.Today.ToString("yyyyMMddHHmmss"), 123);
        }

        /// <summary>
        /// Example method. Copy boiler-plate code as required.
        /// </summary>
        /// <returns>null</returns>
        /// <see cref="WebApiService.PostAsJSon{T, K}(string, K, bool)"/>
        public async Task<object> ExamplePostContent()
        {
            // The payload is a bare object with no members. PostAsJSon receives it as its K
            // argument and reads the response as object.
            var parameters = new object();
            return await PostAsJSon<object, object>("/api/Example/PostExample", parameters);
        }
        /// <summary>
        /// Gets Hazop/OCS Summary
        /// </summary>
        /// <param name="paramType">determins parameter type</param>
        /// <param name="id">Vessel IMO Number / Site Id / Fleet Id </param>
        /// <returns>IncidentDashboardSummary object</returns>
        public async Task<IncidentDashboardSummary> GetHazOcsSummaryForMinView(QueryParameterType paramType, string id)
        {
            // This is the v2 route: the paramType value fills {0} and id fills {1}. The id must be
            // of the kind the chosen type names, or the route asks for the wrong entity.
            return await Get<IncidentDashboardSummary>("/api/v2/hazocs/incidentdashboardsummary/{0}/{1}", paramType, id);
        }


        /// <summary>
        /// This is the flag-based variant on the same v2 incidentdashboardsummary route, with five
        /// segments. The three nullable management flags sit between typeId and identifier, and
        /// their argument order must keep matching placeholders {1} to {3}.
        /// </summary>
        public async Task<IncidentDashboardSummary> GetHazOcsSummaryForMinViewNew(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<IncidentDashboardSummary>("/api/v2/hazocs/incidentdashboardsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// gets Hazop/Ocs Summary
        /// </summary>
        /// <returns>list of object of Incidentsummary(Hazop/Ocs)</returns>
        public async Task<List<IncidentDashboardSummary>> GetHazOcsSummaryForMaxView(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This reads a list from the incidentsummary route, where the min view reads one
            // object from incidentdashboardsummary. The argument order is typeId, then the
            // entering, left and leaving flags, then identifier.
            return await Get<List<IncidentDashboardSummary>>("/api/v2/hazocs/incidentsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<List<IncidentDashboardSummary>> GetHazOcsSummaryForMaxView(QueryParameterType paramType, string id)
        {
            // This overload selects by QueryParameterType and id on a two-segment route instead of
            // by the management flags.
            return await Get<List<IncidentDashboardSummary>>("/api/v2/hazocs/incidentsummary/{0}/{1}", paramType, id);
        }

        /// <summary>
        /// gets Hazop/Ocs Reports
        /// </summary>
        /// <param name="paramType">determins parameter type(AccountHeader, VesselDetail, FleetDetail)</param>
        /// <param name="id">Account Id / Site Id / Fleet Id</param>
        /// <returns>list of object of HazOcsReport </returns>
        public async Task<List<HazOcsReport>> GetHazOcsReportsForMaxView(QueryParameterType paramType, string id)
        {
            // This is the two-segment v2 reports route; paramType fills {0} and id fills {1}.
            return await Get<List<HazOcsReport>>("/api/v2/hazocs/hazocsreports/{0}/{1}", paramType, id);
        }

        public async Task<List<HazOcsReport>> GetHazOcsReportsForMaxView(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the flag-based reports variant, using the same five-segment order as the
            // other flag methods in this class.
            return await Get<List<HazOcsReport>>("/api/v2/hazocs/hazocsreports/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Gets Hazop/Ocs Summary
        /// </summary>
        /// <param name="id">Vessel IMO Number / Site Id / Fleet Id </param>
        /// <returns>IncidentDashboardSummary object</returns>
        public async Task<IncidentDashboardSummary> GetHazOcsSummaryForMinView(string id)
        {
            // This v1 route sends only the id: no parameter type and no flags are part of the
            // request.
            return await Get<IncidentDashboardSummary>("/api/v1/hazocs/incidentdashboardsummary/{0}", id);
        }

        /// <summary>
        /// gets Hazop/Ocs Reports
        /// </summary>
        /// <param name="id">Account Id / Site Id / Fleet Id</param>
        /// <returns>list of object of HazOcsReport </returns>
        public async Task<List<HazOcsReport>> GetHazOcsReportsForMaxView(string id)
        {
            // As with the v1 summary, this route carries just the id, with no selector type.
            return await Get<List<HazOcsReport>>("/api/v1/hazocs/hazocsreports/{0}", id);
        }
        /// <summary>
        /// Gets Kpi Summary
        /// </summary>
        /// <param name="vesselId">Vessel IMO Number</param>
        /// <returns>KpiSummary object</returns>
        public async Task<KpiSummary> GetKpiSummaryForVessel(string vesselId)
        {
            // The vessel IMO number is the only route segment on the v1 kpi route.
            return await Get<KpiSummary>("/api/v1/kpi/{0}", vesselId);
        }
        /// <summary>
        /// Gets Kpi Summary
        /// </summary>
        /// <returns>KpiSummary object</returns>
        public async Task<KpiSummary> GetKpiSummaryForUserResponsibilities()
        {
            string userLogin = "";
            // The route segment comes from the local userLogin, not from a parameter, so every
            // call sends the same value.
            return await Get<KpiSummary>("/api/v1/kpi/responsibilities/{0}", userLogin);
        }
        /// <summary>
        /// Gets Urgent issues
        /// </summary>
        /// <returns>List of UrgentIssue object</returns>
        public async Task<List<EvraTo.Contracts.Custom.UrgentIssue>> GetUrgentIssues()
        {
            string userLogin = "";
            // The segment follows the same pattern as the KPI responsibilities call. Elements
            // deserialize to the fully qualified Contracts.Custom UrgentIssue type.
            return await Get<List<EvraTo.Contracts.Custom.UrgentIssue>>("/api/v1/ugentissues/{0}", userLogin);
        }

        /// <summary>
        /// Gets vessel ids
        /// </summary>
        /// <param name="paramType">determins parameter type</param>
        /// <param name="id">Account Id / Site Id / Fleet Id</param>
        /// <returns>List of Vessel imos of string</returns>
        public async Task<List<string>> GetVesselIds(QueryParameterType paramType, string id)
        {
            // The result is a list of vessel IMO numbers as strings, selected by parameter type
            // and id.
            return await Get<List<string>>("/api/v1/common/vessel/ids/{0}/{1}", paramType, id);
        }
        public async Task<List<string>> GetVesselIds(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the flag form of the vessel id lookup, on the same route prefix with five
            // segments.
            return await Get<List<string>>("/api/v1/common/vessel/ids/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<List<VesselManagementDetails>> GetVesselDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This has the same five-argument shape as the flag form of GetVesselIds. It returns
            // VesselManagementDetails items, which the using alias maps to the
            // Contracts.Custom.Vessel type, instead of bare ids.
            return await Get<List<VesselManagementDetails>>("/api/v1/common/vessel/details/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<List<VesselResponsibilityService>> GetVesselsForUser()
        {
            // No arguments are passed, and the route ends at the trailing slash.
            // GetVesselsForUserId uses the same prefix but appends a user id.
            return await Get<List<VesselResponsibilityService>>("/api/v1/common/vessel/");
        }
        public async Task<List<VesselResponsibilityService>> GetVesselsForUserId(string UserId)
        {
            // UserId fills the one placeholder on the same vessel route that GetVesselsForUser
            // calls without an id.
            return await Get<List<VesselResponsibilityService>>("/api/v1/common/vessel/{0}", UserId);
        }

        public async Task<List<VesselResponsibilityService>> GetVesselResponisbilitiesByFleetId(string FleetId)
        {            
            // This returns vessel responsibility entries for one fleet. Pairing it with
            // GetFleetIdBySiteId goes from a site to its vessels in two calls.
            return await Get<List<VesselResponsibilityService>>("/api/v1/common/vesselbyfleet/{0}", FleetId);
        }
        public async Task<string> GetFleetIdBySiteId(string SiteId)
        {
            // The result is a single string, the fleet id for the given site, which can feed
            // GetVesselResponisbilitiesByFleetId.
            return await Get<string>("/api/v1/common/fleetbysite/{0}", SiteId);
        }

        /// <summary>
        /// Gets Lti Figure Value
        /// </summary>
        /// <returns>integer LTI value</returns>
        public async Task<int> GetLTIFigureByUser()
        {
            // The route carries no arguments, and the response deserializes directly to an int.
            return await Get<int>("/api/v1/common/LTIFigure/");
        }
        public async Task<int> GetLTIFigureByOffice(string officeId)
        {
            // This is the office-scoped form of the LTI figure; officeId fills the only segment.
            return await Get<int>("/api/v1/common/LTIFigureByOffice/{0}", officeId);
        }

        public async Task<int> GetLTIFigureByVesselId(string vesId)
        {
            // This is the vessel-scoped form of the LTI figure; vesId fills the only segment.
            return await Get<int>("/api/v1/common/LTIFigureByVessel/{0}", vesId);
        }
        public async Task<int> GetLTIDaysValueByParameterType(QueryParameterType parameterType, string identifier = null)
        {
            // identifier defaults to null, so callers may pass only the parameter type. The null
            // is then handed to Get as the {1} argument.
            return await Get<int>("/api/v1/common/LTIFigureDays/{0}/{1}", parameterType, identifier);
        }

        public async Task<int> GetLTIDaysValueByMenuType(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the flag-based form of the LTI days value, using the usual five-segment
            // order.
            return await Get<int>("/api/v1/common/LTIFigureDaysByMenuType/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetOverDueAnnualIntervalInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The inspection type is set inside the method and sent as segment {1}, right after
            // typeId, so it shifts the flags to {2} to {4}. The List of InspectionsOverdueSummary
            // is returned as IEnumerable<object> through interface covariance, so callers must
            // cast elements back to read them.
            int inspectionType = 3;
            return await Get<List<Model.Dashboards.Superintendent.InspectionsOverdueSummary>>("/api/v5/inspections/overdue/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetForApprovalAnnualIntervalInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 3;
            // This uses the same fixed inspection type and segment layout as the overdue call, but
            // on the v5 forapproval route, with InspectionsForApprovalSummary elements.
            return await Get<List<Model.Dashboards.Superintendent.InspectionsForApprovalSummary>>("/api/v5/inspections/forapproval/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<List<Model.Dashboards.Superintendent.TORVALIXPendingForApprovalResponseDetails>> GetTORVALIXActivityOverviewCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The count variant keeps the element type in its signature.
            // GetTORVALIXActivityOverviewDetail deserializes the same type but hides it behind
            // IEnumerable<object>.
            return await Get<List<Model.Dashboards.Superintendent.TORVALIXPendingForApprovalResponseDetails>>("/api/v2/osaactivityoverviewcount/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<IEnumerable<object>> GetTORVALIXActivityOverviewDetail(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The detail route differs from the count route only in its final path word. The
            // result is exposed as IEnumerable<object> through covariance.
            return await Get<List<Model.Dashboards.Superintendent.TORVALIXPendingForApprovalResponseDetails>>("/api/v2/osaactivityoverviewdetail/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<int> GetJSAActivityOverviewCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The JSA count comes back as a bare int, not as a summary object.
            return await Get<int>("/api/v2/jsaoverviewcount/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        
        public async Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetActivitiesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the general activities overview. The four calls after it ask separate routes
            // for separate summary sections, using the same five arguments.
            return await Get<EvraTo.Contracts.Custom.ActivitiesSummary>("/api/v2/activitiesoverview/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<Model.Dashboards.Superintendent.ActivitiesMaintenancePMSCertSummary> GetActivitesOverviewMaintenancePMSCert(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the maintenance, PMS and certificate section of the activities overview.
            return await Get<Model.Dashboards.Superintendent.ActivitiesMaintenancePMSCertSummary>("/api/v2/activitiesoverviewmaintenancepmscert/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<Model.Dashboards.Superintendent.ActivitiesDefectSummary> GetActivitesOverviewDefect(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the defect section of the activities overview.
            return await Get<Model.Dashboards.Superintendent.ActivitiesDefectSummary>("/api/v2/activitiesoverviewdefect/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<Model.Dashboards.Superintendent.ActivitiesInsFindCertSummary> GetActivitesOverviewInsFindCert(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the inspection-finding and certificate section of the activities overview.
            return await Get<Model.Dashboards.Superintendent.ActivitiesInsFindCertSummary>("/api/v2/activitiesoverviewinsfindcert/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);


        }

        public async Task<Model.Dashboards.Superintendent.ActivitiesInsVirCySecLivEngCertSummary> GetActivitesOverviewInsVirCySecLivEngCert(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This is the section that covers the remaining inspection kinds together with
            // certificates, with its own summary type.
            return await Get<Model.Dashboards.Superintendent.ActivitiesInsVirCySecLivEngCertSummary>("/api/v2/activitiesoverviewinsvircyseclivengcert/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetOverdueActivitesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This reuses ActivitiesSummary as its result type, but reads it from the overdue
            // route, so values come from a different server query.
            return await Get<EvraTo.Contracts.Custom.ActivitiesSummary>("/api/v2/overdueactivitiesoverview/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetOverviewActivitesCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This also deserializes into ActivitiesSummary, from the overviewActivitesCount
            // route.
            return await Get<EvraTo.Contracts.Custom.ActivitiesSummary>("/api/v2/overviewActivitesCount/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetPlannedForMaintenanceDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The four local flags fix route segments {1} to {4}. The URL order is isPlannedFor,
            // isCritical, isPmsCertificateDue, isPmsCertificateOverdue, which differs from the
            // declaration order here. Here: planned true, critical false, both certificate flags
            // false.
            bool isCritical = false, isPmsCertificateDue = false, isPmsCertificateOverdue = false, isPlannedFor = true;
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.WorkBasketDueDetail>>("/api/v2/dueMaintenance/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", typeId, isPlannedFor, isCritical, isPmsCertificateDue, isPmsCertificateOverdue, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<IEnumerable<object>> GetPlannedForCriticalMaintenanceDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // On the same dueMaintenance route, this sends planned true and critical true. Only
            // isCritical differs from GetPlannedForMaintenanceDetails.
            bool isCritical = true, isPmsCertificateDue = false, isPmsCertificateOverdue = false, isPlannedFor = true;
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.WorkBasketDueDetail>>("/api/v2/dueMaintenance/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", typeId, isPlannedFor, isCritical, isPmsCertificateDue, isPmsCertificateOverdue, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<IEnumerable<object>> GetDueMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This sends all four flags false, so segments {1} to {4} are false, false, false,
            // false.
            bool isCritical = false, isPmsCertificateDue = false, isPmsCertificateOverdue = false, isPlannedFor = false;
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.WorkBasketDueDetail>>("/api/v2/dueMaintenance/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", typeId, isPlannedFor, isCritical, isPmsCertificateDue, isPmsCertificateOverdue, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetDueCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This sends planned false and critical true. The four maintenance methods shown cover
            // every pairing of these two flags, with the certificate flags false in all of them.
            bool isCritical = true, isPmsCertificateDue = false, isPmsCertificateOverdue = false, isPlannedFor = false;
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.WorkBasketDueDetail>>("/api/v2/dueMaintenance/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", typeId, isPlannedFor, isCritical, isPmsCertificateDue, isPmsCertificateOverdue, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetDueInspectionFindingActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The fixed inspection type goes into {1} on the dueInspectionFinding route, and
            // results deserialize as FindingSummary items.
            int inspectionType = 6;
            return await Get<IEnumerable<FindingSummary>>("/api/v2/dueInspectionFinding/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetDueDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier)
        {
            // The route order differs from the parameter order. A literal false goes into {4},
            // then defectType into {5}, then identifier into {6}, even though defectType is
            // declared before identifier.
            return await Get<IEnumerable<Model.Dashboards.Superintendent.DueDefectsSummary>>("/api/v2/dueDefect/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, false, defectType, identifier);
        }
        public async Task<IEnumerable<object>> GetDueCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // defectType is fixed at 0, and a literal true fills {4}, the slot where
            // GetDueDefectActivities sends false.
            int defectType = 0;
            return await Get<IEnumerable<Model.Dashboards.Superintendent.DueDefectsSummary>>("/api/v2/dueDefect/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, true, defectType, identifier);
        }

        public async Task<IEnumerable<object>> GetDueCertificatesActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Certificate results use the CertificateDetails alias, which maps to the
            // Contracts.Custom.PlannedMaintenance type.
            return await Get<IEnumerable<CertificateDetails>>("/api/v2/dueCertificate/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetDueInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This sends inspection type 1 on the shared dueInspection route. The VIR, CoC,
            // annual, cyber-security and engineering-audit methods below differ from it only in
            // this value.
            int inspectionType = 1;
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.InspectionDueDetail>>("/api/v2/dueInspection/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetDueVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This sends inspection type 2 on the dueInspection route.
            int inspectionType = 2;
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.InspectionDueDetail>>("/api/v2/dueInspection/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<IEnumerable<object>> GetDueCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This sends inspection type 7 on the dueInspection route.
            int inspectionType = 7;
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.InspectionDueDetail>>("/api/v2/dueInspection/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier); 
        }

        public async Task<IEnumerable<object>> GetOverDueCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 6;
            // This sends inspection type 6 to the v2 overdue route, not the v5 one used for the
            // annual interval list. Elements deserialize as InspectionsDueSummary.
            return await Get<List<EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary>>("/api/v2/inspections/overdue/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<IEnumerable<object>> GetForApprovalCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 6;
            // This is the v2 forapproval route with inspection type 6. Elements deserialize to the
            // DtoClasses InspectionSummary.
            return await Get<List<EvraTo.Contracts.DtoClasses.InspectionSummary>>("/api/v2/inspections/forapproval/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<IEnumerable<object>> GetNeverDoneCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 6;
            // This is the neverdone route with inspection type 6. Elements deserialize to
            // InspectionsNeverDoneSummary.
            return await Get<List<EvraTo.Contracts.Custom.Activities.InspectionsNeverDoneSummary>>("/api/v2/inspections/neverdone/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetDueAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 3;
            // This sends inspection type 3, the value the v5 overdue and forapproval calls also
            // send, on the dueInspection route.
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.InspectionDueDetail>>("/api/v2/dueInspection/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetDueCyberSecurityInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 4;
            // This sends inspection type 4 on the dueInspection route.
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.InspectionDueDetail>>("/api/v2/dueInspection/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetEngineeringAuditInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 5;
            // This sends inspection type 5 on the dueInspection route.
            return await Get<IEnumerable<EvraTo.Contracts.Custom.Activities.InspectionDueDetail>>("/api/v2/dueInspection/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetRescheduledActivitesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This deserializes into ActivitiesSummary from the rescheduled route.
            return await Get<EvraTo.Contracts.Custom.ActivitiesSummary>("/api/v2/rescheduledactivitiesoverview/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetApprovalActivitesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // This deserializes into ActivitiesSummary from the approval route.
            return await Get<EvraTo.Contracts.Custom.ActivitiesSummary>("/api/v2/approvalactivitiesoverview/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<List<CrewDetails>> GetActivitiesOverviewCrew(QueryParameterType paramType, string id)
        {
            // This v1 crew route uses the QueryParameterType and id form, with paramType in {0}
            // and id in {1}.
            return await Get<List<CrewDetails>>("/api/v1/crewoverviewactivities/{0}/{1}", paramType, id);
        }
    }
}
