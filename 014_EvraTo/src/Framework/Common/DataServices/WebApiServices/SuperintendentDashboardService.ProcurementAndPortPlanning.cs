/*
 * Supplies the superintendent dashboard with data. Each query becomes one awaited call to the
 * inherited Get helper, made with a versioned route template and arguments in placeholder order;
 * one method posts JSON instead. No method keeps state or reshapes the result. Each returns what
 * the helper yields, either as a concrete contract type or, for the activity lists, widened to
 * IEnumerable<object>. Every DateTime goes out as a 14-digit yyyyMMddHHmmss string. Many methods
 * share a filter of typeId, three nullable management flags and an identifier, sent as consecutive
 * route segments in that order; same-named overloads reach different route versions.
 */
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.Custom.ProcurementAndBudget;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Web.WebSockets;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using InspectionsDueSummary = EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary;
using CertificateDetails = EvraTo.Contracts.Custom.PlannedMaintenance.CertificateDetails;
using static EvraTo.Framework.Common.DataServices.WebApiServices.SuperintendentDashboardService;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        #region Hazard
        /// <summary>
        /// Returns overdue certificates for one vessel. The list is typed as object, so callers
        /// must cast each item back to CertificateDetails to read its fields.
        /// </summary>
        public async Task<IEnumerable<object>> GetOverDueCertificateActivities(string vesselId)
        {
            // A List of a reference type converts to IEnumerable<object> because IEnumerable is
            // covariant, so no copy or cast loop is needed before returning.
            return await Get<List<CertificateDetails>>("/api/v1/certificates/overdue/{0}", vesselId);
        }

        #endregion

        #region InspectionActivities
        /// <summary>
        /// Fetches job safety items awaiting approval for one vessel. The vesselId is the only
        /// route segment, so an empty id changes the path rather than being rejected here.
        /// </summary>
        public async Task<IEnumerable<object>> GetForApprovalJobSafetyActivities(string vesselId)
        {
            return await Get<List<JobSafetyDetail>>("/api/v1/jobsafety/forapproval/{0}", vesselId);
        }
        #endregion

        #region Inspection
        /// <summary>
        /// Overdue inspections for one vessel. The element type is the aliased
        /// Inspections.InspectionsDueSummary named in the using directives, not any other type of
        /// that name.
        /// </summary>
        public async Task<IEnumerable<object>> GetOverDueInspectionActivities(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/overdue/{0}", vesselId);
        }

        /// <summary>
        /// Inspections awaiting approval use InspectionSummary, a different element type from the
        /// overdue list above, so callers cannot treat the two results alike.
        /// </summary>
        public async Task<IEnumerable<object>> GetForApprovalInspectionActivities(string vesselId)
        {
            return await Get<List<InspectionSummary>>("/api/v1/inspections/forapproval/{0}", vesselId);
        }

        /// <summary>
        /// Findings sit under the inspections route, one level deeper at findings/overdue, but
        /// still take only the vessel id.
        /// </summary>
        public async Task<IEnumerable<object>> GetOverDueFindingActivities(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/findings/overdue/{0}", vesselId);
        }
        #endregion

        #region MaintenanceActivities
        /// <summary>
        /// The four overdue and rescheduled maintenance methods below share the WorkBasketDetail
        /// element type. They differ only by route prefix (maintenance or criticalmaintenance) and
        /// by state segment.
        /// </summary>
        public async Task<IEnumerable<object>> GetOverDueMaintenanceActivities(string vesselId)
        {
            return await Get<List<WorkBasketDetail>>("/api/v1/maintenance/overdue/{0}", vesselId);
        }
        /// <summary>
        /// Same shape as the overdue maintenance call, but the route prefix criticalmaintenance
        /// selects the critical subset on the server.
        /// </summary>
        public async Task<IEnumerable<object>> GetOverDueCriticalMaintenanceActivities(string vesselId)
        {
            return await Get<List<WorkBasketDetail>>("/api/v1/criticalmaintenance/overdue/{0}", vesselId);
        }
        /// <summary>
        /// Rescheduled rather than overdue work, again as WorkBasketDetail items.
        /// </summary>
        public async Task<IEnumerable<object>> GetRescheduledMaintenanceActivities(string vesselId)
        {
            return await Get<List<WorkBasketDetail>>("/api/v1/maintenance/rescheduled/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetRescheduledCriticalMaintenanceActivities(string vesselId)
        {
            return await Get<List<WorkBasketDetail>>("/api/v1/criticalmaintenance/rescheduled/{0}", vesselId);
        }
        /// <summary>
        /// The approval variants return PlannedMaintenanceWorkOrder items instead of
        /// WorkBasketDetail, so a caller switching between overdue and approval lists must cast to
        /// a different type.
        /// </summary>
        public async Task<IEnumerable<object>> GetForApprovalMaintenanceActivities(string vesselId)
        {
            return await Get<List<PlannedMaintenanceWorkOrder>>("/api/v1/maintenance/forapproval/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetForApprovalCriticalMaintenanceActivities(string vesselId)
        {
            return await Get<List<PlannedMaintenanceWorkOrder>>("/api/v1/criticalmaintenance/forapproval/{0}", vesselId);
        }
        #endregion

        #region Defects

        /// <summary>
        /// Defect lists use DefectSummary for both the overdue and the rescheduled state.
        /// </summary>
        public async Task<IEnumerable<object>> GetOverDueDefectActivities(string vesselId)
        {
            return await Get<List<DefectSummary>>("/api/v1/defects/overdue/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetRescheduledDefectActivities(string vesselId)
        {
            return await Get<List<DefectSummary>>("/api/v1/defects/rescheduled/{0}", vesselId);
        }
        #endregion



        #region Calendar Activities

        /// <summary>
        /// Calendar queries return strongly typed ActivitySummary lists over a time window, unlike
        /// the object-typed lists above. fromDate and toDate are passed through unchecked, so a
        /// reversed range is sent as given.
        /// </summary>
        public async Task<List<ActivitySummary>> GetDueMaintenanceActivities(string vesselId, DateTime fromDate, DateTime toDate)
        {
            // With 24-hour HH, a time of 2:05:30 pm becomes the trailing digits 140530. The format
            // carries no offset or Kind, so a UTC and a local DateTime with equal fields produce
            // the same segment.
            return await Get<List<ActivitySummary>>("/api/v1/maintenance/due/{0}/{1}/{2}",
                vesselId, fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Critical counterpart of the due-maintenance window query, with identical argument order
        /// and date format.
        /// </summary>
        public async Task<List<ActivitySummary>> GetDueCriticalMaintenanceActivities(string vesselId, DateTime fromDate, DateTime toDate)
        {
            return await Get<List<ActivitySummary>>("/api/v1/criticalmaintenance/due/{0}/{1}/{2}",
                vesselId, fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"));

        }

        /// <summary>
        /// Due inspections over the window, formatted the same way as the maintenance queries.
        /// </summary>
        public async Task<List<ActivitySummary>> GetDueInspectionActivities(string vesselId, DateTime fromDate, DateTime toDate)
        {
            return await Get<List<ActivitySummary>>("/api/v1/inspections/due/{0}/{1}/{2}",
                vesselId, fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Findings due in the window; the route nests findings under inspections, as the overdue
        /// findings call does.
        /// </summary>
        public async Task<List<ActivitySummary>> GetDueFindingActivities(string vesselId, DateTime fromDate, DateTime toDate)
        {
            return await Get<List<ActivitySummary>>("/api/v1/inspections/findings/due/{0}/{1}/{2}",
                vesselId, fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Due defects over the window, with the same three segments: vessel, start and end.
        /// </summary>
        public async Task<List<ActivitySummary>> GetDueDefectActivities(string vesselId, DateTime fromDate, DateTime toDate)
        {
            return await Get<List<ActivitySummary>>("/api/v1/defects/due/{0}/{1}/{2}",
                vesselId, fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Due certificates over the window. Together with the five methods above, this lets a
        /// calendar build one ActivitySummary list per activity kind.
        /// </summary>
        public async Task<List<ActivitySummary>> GetDueCertificateActivities(string vesselId, DateTime fromDate, DateTime toDate)
        {
            return await Get<List<ActivitySummary>>("/api/v1/certificates/due/{0}/{1}/{2}",
                vesselId, fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"));
        }

        #endregion

        #region Technical Dashboard
        /// <summary>
        /// Takes the shared fleet filter instead of a vessel id. The five arguments fill segments 0
        /// to 4 in the order typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier.
        /// </summary>
        public async Task<ProcurementOverviewCountSummary> GetProcurementOverviewCountSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<ProcurementOverviewCountSummary>("/api/v5/procbudget/procurementoverviewsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// A v5 order-status query. Beyond the shared filter it adds status, priority, isSeniorAuth
        /// and isAccrualAdjusted as the first four of nine segments.
        /// </summary>
        public async Task<List<PurchaseOrderStatusDetails>> GetProcurementPurchaseOrderDetails(string status, string priority, bool? isSeniorAuth, bool? isAccrualAdjusted, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Argument order must match placeholder order exactly; swapping two bool? values would
            // silently query the wrong filter, because nothing checks names.
            return await Get<List<PurchaseOrderStatusDetails>>("/api/v5/procbudget/orderstatuses/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", status, priority, isSeniorAuth, isAccrualAdjusted, typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        #endregion

        #region Crew

        /// <summary>
        /// All management flags default to false and identifier to null, so a caller may pass only
        /// typeId. coyId picks between a six-segment and a five-segment route.
        /// </summary>
        public async Task<List<CrewAppraisalDetailResponse>> GetCrewAppraisalDetailsResponseSummary(int typeId, bool? isEnteringMgmt = false, bool? isLeftMgmt = false, bool? isLeavingMgmt = false, string identifier = null, string coyId = null)
        {
            // A null or empty coyId both take the shorter route below, so an empty string is never
            // sent as a segment.
            if (!string.IsNullOrEmpty(coyId))
            {
                // With a company id, it is appended as segment 5 after the shared filter.
                return await Get<List<CrewAppraisalDetailResponse>>("api/v5/crewAppraisalResponse/{0}/{1}/{2}/{3}/{4}/{5}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, coyId);
            }
            // Without a company id, only the five shared filter segments are sent.
            return await Get<List<CrewAppraisalDetailResponse>>("api/v5/crewAppraisalResponse/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        #endregion

        #region Procurement & Budget

        /// <summary>
        /// The v3 operating-cost chart query puts the formatted toDate first, then the shared
        /// filter, and returns an ObservableCollection that can be bound directly.
        /// </summary>
        public async Task<ObservableCollection<OperatingCostsResponse>> GetProcurementAndBudgetChartSummary(DateTime toDate, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<ObservableCollection<OperatingCostsResponse>>("/api/v3/procbudget/opcosts/{0}/{1}/{2}/{3}/{4}/{5}", toDate.ToString("yyyyMMddHHmmss"), typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The v3 overload carries isSeniorAuth in segment 2, giving eight segments. The v2
        /// overload of the same name further down has no such flag and sends seven.
        /// </summary>
        public async Task<List<PurchaseOrderStatusDetails>> GetPurchaseOrderDetails(string status,string priority, bool? isSeniorAuth, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<PurchaseOrderStatusDetails>>("/api/v3/procbudget/orderstatuses/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}", status,priority, isSeniorAuth, typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// A v3 dashboard summary over the shared filter. It uses the same
        /// procurementoverviewsummary path as the v5 count summary but returns a different contract
        /// type.
        /// </summary>
        public async Task<ProcurementOrderStatusDashboardSummary> GetPurchaseOrderDashboardSummaryByMenuItem(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<ProcurementOrderStatusDashboardSummary>("/api/v3/procbudget/procurementoverviewsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        #endregion


        #region Procurement & Budget


        /// <summary>
        /// The v2 overload filters with the shared filter tuple. The other overload of this name
        /// takes a single vessel id and calls a different v2 path.
        /// </summary>
        public async Task<ProcurementOrderDashboardSummary> GetPurchaseOrderDashboardSummaryAllVessels(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<ProcurementOrderDashboardSummary>("/api/v2/procbudget/procurementoverviewsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The v2 operating costs return OperatingCosts, whereas the v3 chart call returns
        /// OperatingCostsResponse. The two are not interchangeable even though the routes look
        /// alike.
        /// </summary>
        public async Task<ObservableCollection<OperatingCosts>> GetProcurementAndBudgetSummary(DateTime toDate, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<ObservableCollection<OperatingCosts>>("/api/v2/procbudget/opcosts/{0}/{1}/{2}/{3}/{4}/{5}", toDate.ToString("yyyyMMddHHmmss"), typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Counts per status for the order filter UI, using the plural procurementfiltersummaries
        /// path. The two-argument overload below uses the singular path.
        /// </summary>
        public async Task<ProcurementOrderFilters> GetOrderStatusFilterCounts(string priority, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<ProcurementOrderFilters>("/api/v2/procbudget/procurementfiltersummaries/{0}/{1}/{2}/{3}/{4}/{5}", priority, typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Without isSeniorAuth this overload resolves to the v2 path, with seven segments starting
        /// at status and priority.
        /// </summary>
        public async Task<List<PurchaseOrderStatusDetails>> GetPurchaseOrderDetails(string status, string priority, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<PurchaseOrderStatusDetails>>("/api/v2/procbudget/orderstatuses/{0}/{1}/{2}/{3}/{4}/{5}/{6}", status, priority, typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// The vessel-and-priority overload targets the singular procurementfiltersummary path and
        /// sends only two segments.
        /// </summary>
        public async Task<ProcurementOrderFilters> GetOrderStatusFilterCounts(string vesselId, string priority)
        {
            return await Get<ProcurementOrderFilters>("/api/v2/procbudget/procurementfiltersummary/{0}/{1}", vesselId, priority);
        }
        /// <summary>
        /// Single-vessel overload of the fleet summary, using the
        /// procurementoverviewdashboardsummary path.
        /// </summary>
        public async Task<ProcurementOrderDashboardSummary> GetPurchaseOrderDashboardSummaryAllVessels(string vesselId)
        {
            // The template ends with a slash after the vessel id, so the requested path carries
            // that trailing slash.
            return await Get<ProcurementOrderDashboardSummary>("/api/v2/procbudget/procurementoverviewdashboardsummary/{0}/", vesselId);
        }

        /// <summary>
        /// Takes only status and priority, with no vessel or fleet filter; the scope is left to the
        /// server.
        /// </summary>
        public async Task<List<PurchaseOrderStatusDetails>> GetPurchaseOrderDetailsAllVessels(string status, string priority)
        {
            return await Get<List<PurchaseOrderStatusDetails>>("/api/v2/procbudget/orderstatus/{0}/{1}", status, priority);
        }

        /// <summary>
        /// The v1 operating costs are keyed by the user login, followed by the formatted cut-off
        /// date.
        /// </summary>
        public async Task<ObservableCollection<OperatingCosts>> GetProcurementAndBudgetSummary(string userLogin, DateTime toDate)
        {
            return await Get<ObservableCollection<OperatingCosts>>("/api/v1/procbudget/opcosts/{0}/{1}", userLogin, toDate.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// Date-only overload of the v1 operating-cost query. It differs from the login overload
        /// only by leaving out the first segment.
        /// </summary>
        public async Task<ObservableCollection<OperatingCosts>> GetProcurementAndBudgetSummary(DateTime toDate)
        {
            return await Get<ObservableCollection<OperatingCosts>>("/api/v1/procbudget/opcosts/{0}", toDate.ToString("yyyyMMddHHmmss"));
        }



        /// <summary>
        /// Bar chart data per company at the given cut-off date. The Level1 to Level3 methods below
        /// add an account id to narrow the same chart.
        /// </summary>
        public async Task<ObservableCollection<OperatingCostBarChart>> GetProcurementAndBudgetDetails(string coyId, DateTime toDate)
        {
            return await Get<ObservableCollection<OperatingCostBarChart>>("/api/v1/procbudget/opcostsbyvessel/{0}/{1}", coyId, toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Level 1 drill-down; accId sits between coyId and the date, and the path suffix l1
        /// selects the level.
        /// </summary>
        public async Task<ObservableCollection<OperatingCostBarChart>> GetProcurementAndBudgetDetailsLevel1(string coyId, string accId, DateTime toDate)
        {
            return await Get<ObservableCollection<OperatingCostBarChart>>("/api/v1/procbudget/opcostsbyvessell1/{0}/{1}/{2}", coyId, accId, toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Level 2 drill-down, identical in arguments to level 1 apart from the l2 path suffix.
        /// </summary>
        public async Task<ObservableCollection<OperatingCostBarChart>> GetProcurementAndBudgetDetailsLevel2(string coyId, string accId, DateTime toDate)
        {
            return await Get<ObservableCollection<OperatingCostBarChart>>("/api/v1/procbudget/opcostsbyvessell2/{0}/{1}/{2}", coyId, accId, toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Level 3 drill-down, with the l3 suffix and the same three segments.
        /// </summary>
        public async Task<ObservableCollection<OperatingCostBarChart>> GetProcurementAndBudgetDetailsLevel3(string coyId, string accId, DateTime toDate)
        {
            return await Get<ObservableCollection<OperatingCostBarChart>>("/api/v1/procbudget/opcostsbyvessell3/{0}/{1}/{2}", coyId, accId, toDate.ToString("yyyyMMddHHmmss"));
        }
        /// <summary>
        /// Returns a single summary object per company, not a collection, for the same coyId and
        /// cut-off date pairing.
        /// </summary>
        public async Task<OperatingCostPerVessel> GetProcurementAndBudgetInfo(string coyId, DateTime toDate)
        {
            return await Get<OperatingCostPerVessel>("/api/v1/procbudget/opcostsummarybyvessel/{0}/{1}", coyId, toDate.ToString("yyyyMMddHHmmss"));
        }


        /// <summary>
        /// The only POST in this class. The company ids travel in a request body rather than as
        /// route segments, so the list length does not change the path.
        /// </summary>
        public async Task<ProcurementOverview> GetProcurementOverview(List<string> coyIds)
        {
            // The list is handed to the query object as given, so null or duplicate ids are passed
            // on without checks here.
            var param = new GetProcurementOverviewByCoyIdQuery(coyIds);
            // The first type argument is the response type and the second the body type. The
            // trailing false is forwarded to the helper unchanged.
            return await PostAsJSon<ProcurementOverview, GetProcurementOverviewByCoyIdQuery>("/api/v1/procbudget/procurementoverview", param, false);
        }

        /// <summary>
        /// The only v1 cost query here that sends both ends of a range, as two formatted dates
        /// after company and account.
        /// </summary>
        public async Task<List<VesselCostAnalysisTransactionResponse>> GetOpCostTranscations(string companyId, string accountId, DateTime fromDate, DateTime toDate)
        {
            return await Get<List<VesselCostAnalysisTransactionResponse>>("/api/v1/procbudget/opcosttransactions/{0}/{1}/{2}/{3}", companyId, accountId, fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// Equipment category counts over the shared filter tuple, as one summary object.
        /// </summary>
        public async Task<ProcurementEquipmentCategorySummary> GetEquipmentCategoryCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<ProcurementEquipmentCategorySummary>("/api/v1/procbudget/equipmentcategorycountsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// equipcategoryid is inserted before identifier, at segment 4, so the shared filter is
        /// split around it and is not contiguous here.
        /// </summary>
        public async Task<List<ProcurementEquipmentCategoryDetails>> GetEquipmentCategoryDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string equipcategoryid, string identifier)
        {
            return await Get<List<ProcurementEquipmentCategoryDetails>>("/api/v1/procbudget/equipmentcategorydetail/{0}/{1}/{2}/{3}/{4}/{5}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, equipcategoryid, identifier);
        }


        #endregion

        #region Lookup


        /// <summary>
        /// Returns bare strings for the vessels matching the shared filter. The Detail variant
        /// below returns Lookup entries instead.
        /// </summary>
        public async Task<List<string>> GetDashboardVessel(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<string>>("/api/v2/getDashboardVessel/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }


        /// <summary>
        /// The Lookup type is written with its full namespace, so no using directive for it is
        /// needed.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetDashboardVesselDetail(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>("/api/v2/getDashboardVesselDetail/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        #endregion

        #region Vessel Status

        /// <summary>
        /// A QueryParameterType value goes into segment 0 to tell the server how to read id, so the
        /// same path serves more than one kind of key.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetails(QueryParameterType paramType,string id)
        {
            return await Get<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>>("/api/v2/vesselstatus/portplanning/{0}/{1}",paramType, id);
        }

        /// <summary>
        /// Same v2 portplanning path but with five filter segments. The number of segments alone
        /// tells this route apart from the two-segment form.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>>("/api/v2/vesselstatus/portplanning/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The voyage date comes first here, then the parameter type and id, unlike the v1 overload
        /// below, which puts the vessel id first.
        /// </summary>
        public async Task<List<VoyageLandingPageDetails>> GetVoyageDetails(DateTime voyageDate, QueryParameterType paramType, string id)
        {
            return await Get<List<VoyageLandingPageDetails>>("/api/v2/vesselstatus/voyagedetails/{0}/{1}/{2}", voyageDate.ToString("yyyyMMddHHmmss"), paramType, id);
        }

        /// <summary>
        /// Named V2 because an overload with a single string parameter already exists and targets
        /// v1; this one sends the id to the one-segment v2 path.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetailsV2(string id)
        {
            return await Get<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>>("/api/v2/vesselstatus/portplanning/{0}", id);
        }

        /// <summary>
        /// Route information for one vessel as a single PosListDetails object.
        /// </summary>
        public async Task<PosListDetails> GetVesselStatusDetails(string vesselId)
        {
            return await Get<PosListDetails>("/api/v1/vesselstatus/routeinfo/{0}", vesselId);
        }

        /// <summary>
        /// The v1 single-vessel port planning query, kept apart from the V2 method only by name and
        /// route version.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetails(string vesselId)
        {
            return await Get<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>>("/api/v1/vesselstatus/portplanning/{0}", vesselId);
        }

        /// <summary>
        /// v1 voyage details: vessel id first, then the formatted date.
        /// </summary>
        public async Task<List<VoyageLandingPageDetails>> GetVoyageDetails(string vesselId, DateTime voyageDate)
        {
            return await Get<List<VoyageLandingPageDetails>>("/api/v1/vesselstatus/voyagedetails/{0}/{1}", vesselId, voyageDate.ToString("yyyyMMddHHmmss"));
        }

        #endregion

        #region Inspections

        /// <summary>
        /// The global:: prefix picks EvraTo.Contracts.Custom.InspectionsDashboardSummary explicitly, in
        /// case the name is ambiguous among the imported namespaces.
        /// </summary>
        public async Task<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary> GetAllOverviewHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The overview returns one summary object. The overdue methods below return
            // object-typed lists of InspectionsDueSummary.
            return await Get<global::EvraTo.Contracts.Custom.InspectionsDashboardSummary>("/api/v2/inspections/hseq/overview/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }


        /// <summary>
        /// All overdue HSEQ inspections across the shared filter. The three methods that follow
        /// narrow this by an extra fixed path segment.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The literal InternalAudit segment precedes the filter segments, so the placeholders
        /// still start at 0.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/InternalAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Same as the internal audit query, but with the literal ExternalAudit segment.
        /// </summary>
        public async Task<IEnumerable<object>> GetExternalAuditOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/ExternalAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The Flag segment selects the flag category; the element type and filter order match the
        /// other overdue HSEQ calls.
        /// </summary>
        public async Task<IEnumerable<object>> GetFlagOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/Flag/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        #endregion
    }
}
