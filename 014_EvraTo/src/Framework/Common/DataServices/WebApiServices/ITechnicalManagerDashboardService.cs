/*
 * Declares the cancellable, asynchronous reads for a technical manager dashboard. A caller can
 * narrow from the office summary to one office's fleet cells by office name, and then to one fleet
 * cell's vessels by its id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ITechnicalManagerDashboardService
    {
        System.Threading.Tasks.Task<List<OfficeMatrixFleet>> GetOfficeSummaryData(System.Threading.CancellationToken token);
        System.Threading.Tasks.Task<List<FleetLevelDetails>> GetOltFleetCellPerformanceByOffice(string officeName, System.Threading.CancellationToken token);

        System.Threading.Tasks.Task<List<VesselLevelDetails>> GetOltFleetCellVesselPerformanceByFleetCell(string fleetCellId, System.Threading.CancellationToken token);

        /// <summary>
        /// The result is nullable, so callers must handle the case where no refresh date comes
        /// back.
        /// </summary>
        System.Threading.Tasks.Task<DateTime?> GetLastRefreshedDate(System.Threading.CancellationToken token);
    }
}
