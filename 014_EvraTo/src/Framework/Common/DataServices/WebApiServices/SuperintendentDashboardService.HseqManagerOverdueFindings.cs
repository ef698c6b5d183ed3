/*
 * Fetches HSEQ manager dashboard drill-down lists from the web API through the inherited Get
 * helper. Each inspection method converts two enum members to integers: a detail kind (Findings,
 * OverdueFindings, Inspections or OverdueInspections) and an inspection category. It sends them,
 * along with the caller's typeId, three nullable management flags and an identifier, to one of
 * four v2 routes. Each detail kind always goes with its own route and response type. The last five
 * methods call v1 hseqmanager routes and turn any exception into a null result, while the
 * inspection methods let exceptions from Get reach the caller. None of these methods reads or
 * writes instance fields, so they can be called in any order.
 */
using EvraTo.Contracts.Custom;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Enums;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.Enums;
using EvraTo.Contracts.Enums.HseqManager;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using InspectionsDueSummary = EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary;
using InspectionsSummary = EvraTo.DataServices.Shared.Contracts.Vessel.InspectionsSummary;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        /// <summary>
        ///     Gets the Superintendent Dashboard details for CDI Findings for outstanding
        /// </summary>
        /// <param name="typeId">Identifier related to type</param>
        /// <param name="isEnteringMgmt">True if accessed as part of entering management. False Otherwise</param>
        /// <param name="isLeftMgmt">True if accessed as part of left management. False Otherwise</param>
        /// <param name="isLeavingMgmt">True if accessed as part of leaving management. False Otherwise</param>
        /// <param name="identifier">Identifier related to type</param>
        public async Task<IEnumerable<object>> GetCdiOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // EnumsHelper.GetKeyValue supplies the key for the detail kind, and Convert.ToInt32
            // turns it into an integer. This puts a number in the route segment rather than an
            // enum name.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Findings));
            // The category is the only thing that separates this method from the COC outstanding
            // method below; both share the Findings kind and the openFindingDetail route.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ClassRelatedDeficiencyReport));
            // The arguments line up by position with placeholders {0} to {6}: typeId, detail kind,
            // category, the three flags, then identifier. Swapping any two would send values to
            // the wrong segments. The List<FindingSummary> is returned through
            // IEnumerable<object>, so callers must cast the items to read their fields.
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier); 
        }

        /// <summary>
        /// Same detail kind and route as the CDI outstanding method, with
        /// ConditionOfClassInspection as the category. Open findings for both types come from one
        /// endpoint, told apart only by that segment.
        /// </summary>
        public async Task<IEnumerable<object>> GetCocOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Nullable flags are forwarded unchanged; how a null flag appears in the path is
            // decided by Get, not here.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Findings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ConditionOfClassInspection));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Sends InspectionType.All in the category slot instead of a single type, so the filtering
        /// across categories is left to the service behind overdueFindingDetail.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The detail kind and the route change together: OverdueFindings pairs with
            // overdueFindingDetail in every overdue-findings method here. Changing one without the
            // other would send a kind to the wrong endpoint.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.All));
            // For example, with typeId 12 and identifier "ABC" the path starts
            // /api/v2/inspections/hseq/overdueFindingDetail/12/ and ends /ABC, with the two enum
            // integers and the three flags between them.
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings limited to the InternalAudits category. Apart from the category it
        /// matches the all-categories call above.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditOverdueHseqManagerFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.InternalAudits));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings for the ExternalAudits category, using the same route and argument
        /// order as the other overdue-findings methods.
        /// </summary>
        public async Task<IEnumerable<object>> GetExternalAuditOverdueHseqManagerFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ExternalAudits));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings for the Flag category; only the category integer differs from its
        /// neighbours.
        /// </summary>
        public async Task<IEnumerable<object>> GetFlagOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.Flag));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings for the EnvironmentalInspection category.
        /// </summary>
        public async Task<IEnumerable<object>> GetEnvironmentalOverdueHseqManagerFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.EnvironmentalInspection));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings for the NavigationInspection category.
        /// </summary>
        public async Task<IEnumerable<object>> GetNavigationOverdueHseqManagerFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.NavigationInspection));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings for the PscInspection category.
        /// </summary>
        public async Task<IEnumerable<object>> GetPscOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.PscInspection));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The OMV method maps to the OilMajorInspections category, so a rename of either side has
        /// to keep this pairing.
        /// </summary>
        public async Task<IEnumerable<object>> GetOmvOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.OilMajorInspections));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue counterpart of the CDI outstanding method. It uses the same
        /// ClassRelatedDeficiencyReport category with the OverdueFindings kind and the
        /// overdueFindingDetail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetCdiOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ClassRelatedDeficiencyReport));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue counterpart of the COC outstanding method, using the ConditionOfClassInspection
        /// category.
        /// </summary>
        public async Task<IEnumerable<object>> GetCocOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ConditionOfClassInspection));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Each cargo audit method sends MarineInspection as its category. This one pairs the
        /// Inspections kind with openInspectionDetail and expects InspectionsSummary items rather
        /// than findings.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditOpenHseqManagerInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Inspections));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.MarineInspection));
            return
                await
                    Get<List<InspectionsSummary>>(
                        "/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue inspections use a different response type, InspectionsDueSummary, from open
        /// inspections. Callers casting the returned objects must expect that type here.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditOverdueHseqManagerInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueInspections));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.MarineInspection));
            return
                await
                    Get<List<InspectionsDueSummary>>(
                        "/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Open findings for the MarineInspection category, through the same openFindingDetail
        /// route as the CDI and COC outstanding methods.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditOutstandingHseqManagerFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Findings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.MarineInspection));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings for the MarineInspection category. With the three methods above, it
        /// covers all four detail kinds for cargo audits.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditOverdueHseqManagerFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.MarineInspection));
            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The CyberSecurity category with the Inspections kind returns open inspections as
        /// InspectionsSummary items.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqCyberSecurityOpenInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Inspections));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CyberSecurity));

            return
                await
                    Get<List<InspectionsSummary>>(
                        "/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType,  isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The Other category with the Inspections kind, through the openInspectionDetail route.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqOtherOpenInspections(int typeId,
           bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Inspections));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.Other));


            // The result is held in a local and then returned. This gives the same outcome as the
            // direct return used elsewhere, and exceptions from Get still propagate.
            var result = await Get<List<InspectionsSummary>>(
                    "/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                    typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

            return result;
        }

        /// <summary>
        /// Overdue inspections for the CyberSecurity category, deserialized as
        /// InspectionsDueSummary.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqCyberSecurityOverdueInspections(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueInspections));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CyberSecurity));

            return
                await
                    Get<List<InspectionsDueSummary>>(
                        "/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType,  isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue inspections for the Other category, with the same route and response type as the
        /// cyber security call above.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqOtherOverdueInspections(int typeId,
           bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueInspections));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.Other));

            return
                await
                    Get<List<InspectionsDueSummary>>(
                        "/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Open findings for the CyberSecurity category via openFindingDetail.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqCyberSecurityOutstandingFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Findings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CyberSecurity));

            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open findings for the Other category via openFindingDetail.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqOtherOutstandingFindings(int typeId,
          bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Findings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.Other));

            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Overdue findings for the CyberSecurity category via overdueFindingDetail.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqCyberSecurityOverdueFindings(int typeId,
            bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CyberSecurity));

            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue findings for the Other category. With the five methods above, it gives cyber
        /// security and Other the full set of four detail kinds.
        /// </summary>
        public async Task<IEnumerable<object>> GetHseqOtherOverdueFindings(int typeId,
          bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.OverdueFindings));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.Other));

            return
                await
                    Get<List<FindingSummary>>(
                        "/api/v2/inspections/hseq/overdueFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        ///     Gets the Superintendent Dashboard details for hseq findings summary overview for the account type
        /// </summary>
        /// <param name="fleetId">Identifier related to account setup for the user</param>
        public async Task<List<OfficeInspectionOverdueDetailsResponse>> GetOfficeInspectionOverdueDetailsResponse(string fleetId)
        {
            // Unlike the inspection methods, this call catches every exception. Callers must
            // therefore check for null, which may mean the fetch failed rather than that nothing
            // is overdue.
            try
            {
                // fleetId is a string and fills the only route segment. This v1 route takes no
                // type, flag or enum arguments.
                return
                    await
                        Get<List<OfficeInspectionOverdueDetailsResponse>>("/api/v1/hseqmanager/officeinspections/findings/Overdue/{0}", fleetId);
            }
            catch (Exception)
            {
                // The exception is discarded without being logged or rethrown, so the cause of a
                // failure is not passed on to the caller.
                return null;
            }
        }

        /// <summary>
        /// Returns a single summary object rather than a list, and null on any exception.
        /// </summary>
        public async Task<IncidentDashboardSummary> GetHseqManagerHazocsIncidentSummary(string fleetId)
        {
            try
            {
                // The fleet identifier is the only route argument, as in the office inspection
                // call above.
                return
                    await
                        Get<IncidentDashboardSummary>("/api/v1/hseqmanager/hazocs/incidentsummary/{0}",
                            fleetId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// isNew, isOpen and isClosed are plain bools, so a value is always sent for each. They
        /// fill segments {1} to {3} in that order after fleetId in {0}.
        /// </summary>
        public async Task<List<HazOcsReport>> GetHseqManagerHazOcsReports(string fleetId, bool isNew, bool isOpen,
            bool isClosed)
        {
            try
            {
                // Argument order has to match the route: fleetId first, then the three status
                // flags.
                return
                    await
                        Get<List<HazOcsReport>>(
                            "/api/v1/hseqmanager/hazocs/hazocsreports/{0}/{1}/{2}/{3}", fleetId,
                            isNew, isOpen, isClosed);
            }
            catch (Exception)
            {
                // Any exception gives null here too, which callers must tell apart from a returned
                // list.
                return null;
            }
        }

        /// <summary>
        /// riskType sits between typeId and the three nullable flags. The route has six
        /// placeholders and no detail-kind or category integers, unlike the v2 inspection calls.
        /// </summary>
        public async Task<List<JsaJobDetail>> GetJobSafetyDashboardOverviewDetails(int typeId, int riskType,
            bool? isEnteringMgmt,
            bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                // Placeholders {0} to {5} take typeId, riskType, the three flags and identifier,
                // in that order.
                return
                    await
                        Get<List<JsaJobDetail>>(
                            "/api/v1/hseqmanager/jsa/riskprofileDetails/{0}/{1}/{2}/{3}/{4}/{5}",
                            typeId, riskType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception)
            {
                // A failed fetch returns null instead of propagating the exception.
                return null;
            }
        }

        /// <summary>
        /// Three required bools select which kinds of summary rows are wanted (high risk, approval
        /// pending, all) before the nullable management flags and identifier.
        /// </summary>
        public async Task<List<TORVALIXDetailSummary>> GetOfficeSafetyDashboardDetails(int typeId,
            bool isHighRiskTorvalixRequired, bool isApprovalPendingTorvalixRequired, bool isAllTorvalixRequired, bool? isEnteringMgmt,
            bool? isLeftMgmt,
            bool? isLeavingMgmt, string identifier)
        {
            try
            {
                // Eight placeholders match eight arguments. The three required bools fill {1} to
                // {3}, the nullable flags {4} to {6}, and identifier {7}, so adding a parameter
                // means updating both the template and the argument list.
                return
                    await
                        Get<List<TORVALIXDetailSummary>>(
                            "/api/v1/hseqmanager/torvalix/osadetailsummary/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}",
                            typeId, isHighRiskTorvalixRequired, isApprovalPendingTorvalixRequired, isAllTorvalixRequired, isEnteringMgmt,
                            isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception)
            {
                // Any exception is swallowed and null returned, matching the other v1 methods in
                // this file.
                return null;
            }
        }
    }
}
