/*
 * Declares the asynchronous data contract behind a fleet performance dashboard. It reads office,
 * fleet-cell and vessel performance, summary and detailed matrices, report and historic data,
 * lookups and GHG ratings. It also writes key customers and several per-date lists. Every member
 * takes a CancellationToken and returns a Task, so callers await each call and can abandon it. The
 * contract imposes no call order of its own.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSTechnicalManagerDashboardService
    {
        /// <summary>
        /// Keyed by an office name string, and yields fleet-level rows.
        /// </summary>
        Task<List<FleetLevelDetails>> GetOltFleetCellPerformanceByOffice(string officeName, CancellationToken token);
        /// <summary>
        /// Keyed by a fleet cell id string, and yields vessel-level rows, one level below the
        /// office query above.
        /// </summary>
        Task<List<VesselLevelDetails>> GetOltFleetCellVesselPerformanceByFleetCell(string fleetCellId, CancellationToken token);
        /// <summary>
        /// The summary, detailed and all-data queries share one request parameter type. Summary and
        /// all-data both return office/customer/fleet matrices, while the detailed query returns
        /// vessel matrices.
        /// </summary>
        Task<List<OfficeCustomerFleetMatrix>> GetFPDashboardSummaryData(FleetPerformanceRequestparameter requestparameter, CancellationToken token);
        Task<List<VesselDetailMatrix>> GetFPDashboardDetailedData(FleetPerformanceRequestparameter requestparameter, CancellationToken token);
        Task<List<OfficeCustomerFleetMatrix>> GetFPDashboardAllData(FleetPerformanceRequestparameter requestparameter, CancellationToken token);
        /// <summary>
        /// The date is nullable, so callers may pass none; the contract does not say what null
        /// selects.
        /// </summary>
        Task<List<FPReportDetails>> GetFleetPerformanceAllFleetReportDetails(DateTime? inputDate, CancellationToken token);
        Task<List<FPReportDetails>> GetFleetPerformanceAllOfficeReportDetails(DateTime? inputDate, CancellationToken token);
        Task<List<CustomersOverviewDetails>> GetFleetPerformanceAllCustomersList(CancellationToken token);
        /// <summary>
        /// Reports its outcome only as a bool. The rows it takes are the same type the customer
        /// list query returns, so a fetched list can be edited and sent back.
        /// </summary>
        Task<bool> UpdateKeyCustomerList(List<CustomersOverviewDetails> keyCustomerList, CancellationToken token);
        Task<List<FPHistoricDateDetails>> GetHistoricDateDetails(int requestType, CancellationToken token);
        Task<bool> UpdateRighShipVesselDetails(List<RightShipSummaryDetails> rightShipSummaryDetails, CancellationToken token);
        Task<bool> UpdateOfficeDocDetails(List<OfficeDocSummaryDetails> officeDocSummaryDetails, CancellationToken token);
        Task<List<RedEventTriggerSummary>> GetRedEventSummaryDetails(CancellationToken token);
        /// <summary>
        /// The RightShip, office document and vessel KPI lists are each read for one non-nullable
        /// date. Each has a matching update that takes a list of the same row type.
        /// </summary>
        Task<List<RightShipSummaryDetails>> GetRightShipVesselList(DateTime date, CancellationToken token);
        Task<List<OfficeDocSummaryDetails>> GetOfficeDocList(DateTime date, CancellationToken token);
        Task<List<VesselKpiSummaryDetails>> GetVesselKpiList(DateTime date, CancellationToken token);
        Task<bool> UpdateVesselMappingDetails(List<VesselKpiSummaryDetails> vesselKpiSummaryDetails, CancellationToken token);
        /// <summary>
        /// The range arrives as two separate dates, and nothing in the signature ties fromDate to
        /// being earlier than toDate.
        /// </summary>
        Task<List<HistoricTrendsDetails>> GetHistoricTrendsDetails(DateTime fromDate, DateTime toDate, CancellationToken token);
        Task<List<GhgRatingReportDetails>> GetFPDGhgRatingReport(GhgRatingReportRequestParameter requestParameter, CancellationToken token);
        /// <summary>
        /// The four lookup queries share one request type, and all of them return generic Lookup
        /// lists.
        /// </summary>
        Task<List<Lookup>> GetFPDOfficeLookup(LookupRequestParameter requestParameter, CancellationToken token);
        Task<List<Lookup>> GetFPDFleetLookup(LookupRequestParameter requestParameter, CancellationToken token);
        Task<List<Lookup>> GetFPDCustomerLookup(LookupRequestParameter requestParameter, CancellationToken token);
        Task<List<Lookup>> GetFPDKeyAccountLookup(LookupRequestParameter requestParameter, CancellationToken token);
        Task<List<GhgRatingReportDetails>> GetFPDGHGRating(CancellationToken token);
        Task<List<AttributeLookupDetailResponse>> GetAttributeDetailByLookupCode(List<string> lookupCodes, CancellationToken token);
        /// <summary>
        /// Unlike the other date-keyed reads, this one returns a single detail object rather than a
        /// list.
        /// </summary>
        Task<VesselDashboardKpiDetail> GetVesselDashboardKpiList(DateTime date, CancellationToken token);
        /// <summary>
        /// Returns an int, unlike the other saves here, which return bool.
        /// </summary>
        Task<int> SaveVesselDashboardKpiList(List<VesselDashboardMappingDetail> request, CancellationToken token);
    }
}
