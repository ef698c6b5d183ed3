/*
 * Async client calls that fetch HSEQ manager dashboard data over HTTP through the inherited Get
 * helper. Each method builds a versioned route template and passes the arguments in the order the
 * placeholders are numbered. Most methods share one filter: a type id, three nullable management
 * flags and an identifier. The inspection methods add integer codes taken from
 * InspectionDetailType and the HseqManager InspectionType enum, and these codes pick which slice
 * is counted or listed. The summary and count methods catch every exception and return null, while
 * the two job-safety report methods and every due or open detail list method let exceptions reach
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Contracts.Enums;
using EvraTo.Contracts.Enums.HseqManager;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Contracts.Enums;
using System.Threading;
using InspectionsSummary = EvraTo.DataServices.Shared.Contracts.Vessel.InspectionsSummary;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        /// <summary>
        /// Fetches job safety detail rows for the five-value filter. The values fill the v2 route
        /// in the order typeId, entering, left, leaving, identifier, so swapping arguments would
        /// move them into the wrong path segments. It has no catch, so a failed request throws to
        /// the caller.
        /// </summary>
        public async Task<List<JsaJobDetail>> GetJobSafetyReport(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt,
            bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<JsaJobDetail>>(
                "/api/v2/jobsafety/hseq/report/{0}/{1}/{2}/{3}/{4}",
                typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overload keyed only by a vessel id, using the v1 report route with a single segment. It
        /// also has no catch, so errors propagate.
        /// </summary>
        public async Task<List<JsaJobDetail>> GetJobSafetyReport(string vesselId)
        {
            return await Get<List<JsaJobDetail>>(
                "/api/v1/jobsafety/hseq/report/{0}", vesselId);
        }

        /// <summary>
        /// Requests the due-inspection slice from the shared v2 inspectionCount route. The detail
        /// code in the second segment is the only thing that separates the seven Overview methods
        /// that use this template.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetHseqManagerDueInspectionOverview(
            int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The code is resolved before the try, so an exception from EnumsHelper.GetKeyValue or
            // Convert.ToInt32 escapes to the caller instead of becoming a null result.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            try
            {
                // detailType is placed second, matching {1}. For typeId 5 the path reads 5, then
                // the due code, then the three flags, then the identifier.
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v2/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                // Any exception thrown by Get or by awaiting it ends here, and the caller receives
                // null rather than a summary, so callers must null-check before reading counts.
                return null;
            }
        }

        /// <summary>
        /// Same route as the due overview, with the never-done code in the detail segment.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetHseqManagerNeverDoneOverview(
            int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Resolved outside the try like the other detail codes, so a conversion failure is not
            // hidden behind the null return.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.NeverDone));
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v2/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                // Returning null lets a caller that awaits several of these summaries keep the
                // others' results when one of them fails.
                return null;
            }
        }

        /// <summary>
        /// Overdue-finding slice of the shared count route.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetHseqManagerOverdueFindingOverview(
            int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFinding));
            try
            {
                // The template is repeated in all seven Overview methods, so a change to its
                // version or segment order has to be made in each of them.
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v2/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Open-finding slice of the shared count route.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetHseqManagerOpenFindingOverview(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OpenFinding));
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v2/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Overdue-inspection slice of the shared count route.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetHseqManagerOverdueInspectionOverview(
            int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueInspection));
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v2/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Open-inspection slice. GetAllOpenHseqManagerInspections sends the same OpenInspection
        /// code to the openInspectionDetail route.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetHseqManagerOpenInspectionOverview(
            int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OpenInspection));
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v2/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends InspectionDetailType.All, the same code GetHseqManagerInspectionCountV3 sends to
        /// the v3 route.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetHseqManagerInspectionOverview(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.All));
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v2/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Dashboard summary from the v1 hseqmanager route, which takes no detail code. The five
        /// filter values fill its five placeholders in order.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetAllOverviewHseqManagerInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt,
            string identifier)
        {
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v1/hseqmanager/inspections/dashboard/{0}/{1}/{2}/{3}/{4}",
                    typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Incident dashboard summary from the hazocs route, filtered only by fleet id instead of
        /// the five-value filter.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.IncidentDashboardSummary> GetAllOverviewHseqManagerHazocs(
            string fleetId)
        {
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.IncidentDashboardSummary>(
                    "/api/v1/hseqmanager/hazocs/dashboard/{0}",
                    fleetId);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Job safety analysis dashboard counts. Because failure yields null, a caller can tell a
        /// failed call apart from an empty list.
        /// </summary>
        public async Task<List<JobSafetyAnalysisDashboard>> GetJobSafetyDashboardCountHSEQManager(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                return await Get<List<JobSafetyAnalysisDashboard>>(
                    "/api/v1/hseqmanager/jsa/dashboardCount/{0}/{1}/{2}/{3}/{4}",
                    typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// TORVALIX counts from the hseqmanager torvalix route, with the same filter and the same
        /// null-on-exception handling.
        /// </summary>
        public async Task<List<TORVALIXDetailCount>> GetOfficeSafetyDashboardCountHSEQ(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                return await Get<List<TORVALIXDetailCount>>(
                    "/api/v1/hseqmanager/torvalix/dashboardCount/{0}/{1}/{2}/{3}/{4}",
                    typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// The fully qualified generic argument binds this list to the HSEQManager
        /// CertificatesOverview model, whatever other imported namespaces contain.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.Dashboards.HSEQManager.CertificatesOverview>> GetCertificatesDashboardHSEQManager(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                return await Get<List<EvraTo.Framework.Common.Model.Dashboards.HSEQManager.CertificatesOverview>>(
                    "/api/v1/hseqmanager/certificates/dashboard/{0}/{1}/{2}/{3}/{4}",
                    typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Crew overview for one fleet id. Any exception yields null.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.Activities.CrewOverview> GetCrewOverviewDashboardHSEQManager(string fleetId)
        {
            try
            {
                return await Get<EvraTo.Contracts.Custom.Activities.CrewOverview>(
                    "/api/v1/hseqmanager/crew/dashboard/{0}",
                    fleetId);
            }
            catch (Exception e)
            {
                return null;
            }
        }



        /// <summary>
        /// Returns the same CrewOverview type as the fleet method above, but from the
        /// dashboardCount route under the five-value filter.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.Activities.CrewOverview> GetCrewOverviewCountHSEQMgrDashboard(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                return await Get<EvraTo.Contracts.Custom.Activities.CrewOverview>(
                    "/api/v1/hseqmanager/crew/dashboardCount/{0}/{1}/{2}/{3}/{4}",
                    typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }


        /// <summary>
        /// Replication info for a fleet's vessels from the hseqmanager vessel dashboard route. Null
        /// on any exception.
        /// </summary>
        public async Task<List<ReplicationInfo>> GetVesselReplicationDashboardHSEQManager(
            string fleetId)
        {
            try
            {
                return await Get<List<ReplicationInfo>>(
                    "/api/v1/hseqmanager/vessel/dashboard/{0}",
                    fleetId);
            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// Takes no filter. The route is fixed, and any exception yields null.
        /// </summary>
        public async Task<OfficeInspectionOverdueCountResponse> GetOfficeInspectionsOverdueCount()
        {
            try
            {
                return await Get<OfficeInspectionOverdueCountResponse>(
                    "/api/v1/hseqmanager/officeinspections/findings/Overdue/count");
            }
            catch (Exception e)
            {
                return null;
            }
        }



        
        /// <summary>
        /// v3 count with all details, returning InspectionDashboardDetails. The token goes to the
        /// Get overload ahead of the route.
        /// </summary>
        public async Task<InspectionDashboardDetails> GetHseqManagerInspectionCountV3(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, CancellationToken token)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.All));
            try
            {
                // If cancellation throws OperationCanceledException, which derives from Exception,
                // the catch turns it into a null return. A caller that must tell cancellation from
                // failure has to check token.IsCancellationRequested itself.
                return await Get<InspectionDashboardDetails>(token,
                    "/api/v3/inspections/hseq/inspectionCount/{0}/{1}/{2}/{3}/{4}/{5}",
                    typeId, detailType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Due-inspection details limited to cargo audits. The seven segments are typeId, detail
        /// code, inspection-type code, the three flags and identifier. The
        /// List&lt;InspectionDueDetail&gt; is returned as IEnumerable&lt;object&gt; through
        /// covariance, so callers see object elements and must cast.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditDueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            // The HseqManager namespace is written out so the intended InspectionType enum is
            // used.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.CargoAudit));
            // No catch in any due-detail method: a failed request throws instead of returning
            // null.
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Cyber security audit slice. Only the inspection-type code differs from the cargo method.
        /// </summary>
        public async Task<IEnumerable<object>> GetCyberSecurityAuditDueHseqManagerInspections(
            int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.CyberSecurityAudit));
            // Same seven-segment order as the cargo call. The inspection-type code must stay
            // third, after the detail code.
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Due details for the Other inspection type.
        /// </summary>
        public async Task<IEnumerable<object>> GetOtherDueHseqManagerInspections(
            int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.Other));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Internal audit slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditDueInspections(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.InternalAudit));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// External audit slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetExternalAuditDueInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.ExternalAudit));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Flag inspection slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetFlagDueInspections(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.Flag));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Environmental compliance inspection slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetEnvComplianceDueInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.EnvironmentalComplianceInspection));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Navigation compliance slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetNavigationDueInspections(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.NavigationCompliance));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// PSC slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetPSCDueInspections(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.PSC));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// OMV slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetOMVDueInspections(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.OMV));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// CDI slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetCDIDueInspections(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.CDI));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Condition of class slice of the due-detail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetConditionOfClassDueInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.ConditionOfClass));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Pairs DueInspection with InspectionType.All, so one request covers every type the
        /// single-type methods above ask for one at a time.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllDueInspections(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.DueInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.All));
            return await Get<List<InspectionDueDetail>>(
                "/api/v2/inspections/hseq/dueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Shares the v1 dashboard route prefix with GetAllOverviewHseqManagerInspections but sends
        /// a single fleet id segment instead of the five filter values. Null on any exception.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetOverdueHseqManagerInspections(
            string fleetId)
        {
            try
            {
                return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>(
                    "/api/v1/hseqmanager/inspections/dashboard/{0}",
                    fleetId);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Open-inspection detail list. It deserializes into the aliased shared Vessel
        /// InspectionsSummary, not the dashboard summary type, and is returned as
        /// IEnumerable&lt;object&gt;. There is no catch, so errors propagate.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOpenHseqManagerInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The OpenInspection detail code goes with InspectionType.All. The route is
            // openInspectionDetail, not the dueInspectionDetail route used above.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OpenInspection));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.All));
            return await Get<List<InspectionsSummary>>(
                "/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
    }
}
