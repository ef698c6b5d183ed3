/*
 * Serves one fixed matrix from the dashboard details endpoint and checks how the office summary
 * splits it by GroupTypeId. The first test sets a month directly on the details view model, then
 * expands an office and then a fleet. The second test reaches the same details through the
 * performance tile's Refresh and checks where the overdue inspections command navigates. In the
 * second test a mocked navigation service is registered behind ModuleNavigationService, so the
 * NavigateExisting call can be verified.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSSTechnicalManager
{
    /// <summary>
    /// The technical manager's office summary: choosing a month reads the whole office, fleet and
    /// vessel matrix from the technical manager API (here on 127.0.0.1); the offices are listed
    /// lowest monthly score first with their footer, an expanded office lists each of its fleets
    /// once, and an expanded fleet lists its vessels by name. The performance tile's refresh
    /// hands the same matrix to the details, whose rows need not carry a refresh date.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OfficeSummaryTests
    {
        /// <summary>
        /// As the assertions read these rows: GroupTypeId 1 rows are offices with monthly scores, 2
        /// link offices to fleets (F1 appears twice under O1), 4 link fleets to vessels, and 0 is
        /// the footer with a score of 70. Traced through: sorting by score ascending gives O2 (60)
        /// then O1 (80), O1 expands to F1 and F2 with the duplicate dropped, and F1 expands to
        /// Alpha and Zeta with the names sorted.
        /// </summary>
        private const string Matrix = "["
            + "{\"GroupTypeId\":1,\"OfficeId\":\"O1\",\"OffSummaryMonthlyScore\":80},"
            + "{\"GroupTypeId\":1,\"OfficeId\":\"O2\",\"OffSummaryMonthlyScore\":60},"
            + "{\"GroupTypeId\":2,\"OfficeId\":\"O1\",\"FleetCellId\":\"F1\"},"
            + "{\"GroupTypeId\":2,\"OfficeId\":\"O1\",\"FleetCellId\":\"F1\"},"
            + "{\"GroupTypeId\":2,\"OfficeId\":\"O1\",\"FleetCellId\":\"F2\"},"
            + "{\"GroupTypeId\":2,\"OfficeId\":\"O2\",\"FleetCellId\":\"F3\"},"
            + "{\"GroupTypeId\":4,\"FleetCellId\":\"F1\",\"Vessel\":\"Zeta\"},"
            + "{\"GroupTypeId\":4,\"FleetCellId\":\"F1\",\"Vessel\":\"Alpha\"},"
            + "{\"GroupTypeId\":4,\"FleetCellId\":\"F2\",\"Vessel\":\"Beta\"},"
            + "{\"GroupTypeId\":0,\"OffSummaryMonthlyScore\":70}]";

        [Fact]
        public async Task AMonthsOfficeSummary_ComesFromTheApi_LowestScoreFirst_AndDrillsDownToFleetsAndVessels()
        {
            // The path must match exactly. Any other path gets a 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/FleetPerformanceDashboard/getAllFleetPerformanceDashboardDetails" ? Tuple.Create(200, Matrix) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var summary = new OfficeSummaryDetailsViewModel(() => { }, NavigationContext.DesignContext());

                // Setting SelectedMonth is all it takes to start the load. No refresh is called.
                summary.SelectedMonth = new FPHistoricDateDetails { MonthDate = new DateTime(2024, 3, 1) };

                // The test waits for the list and for IsBusy to clear, so the footer and the
                // request are in place before they are checked.
                Assert.True(await PartTestHost.Until(() => summary.OfficeCustomerDetailsList != null && !summary.IsBusy));
                Assert.Equal(new[] { "O2", "O1" }, summary.OfficeCustomerDetailsList.Select(o => o.OfficeId));
                Assert.Equal(70m, summary.FooterDetails.OffSummaryMonthlyScore);
                // Only one request is made, and the month is sent as SelectedMonth. Only the date
                // prefix is compared, so the time part can vary.
                Assert.Contains("\"SelectedMonth\":\"2024-03-01", Assert.Single(api.Requests).Body);

                // The command takes the office row as its parameter. FleetDetailsList then holds
                // only O1's fleets, so F3 under O2 is left out.
                summary.ExpandCollapseCommand.Execute(summary.OfficeCustomerDetailsList.Single(o => o.OfficeId == "O1"));
                Assert.Equal(new[] { "F1", "F2" }, summary.FleetDetailsList.Select(f => f.FleetCellId));

                summary.ExpandCollapseFleetLevelCommand.Execute(summary.FleetDetailsList.First());
                Assert.Equal(new[] { "Alpha", "Zeta" }, summary.VesselDetailsList.Select(v => v.Vessel));
            }
        }

        [Fact]
        public async Task TheTilesRefresh_OfRowsWithoutARefreshDate_ListsTheOffices_AndOpensOverdueInspectionsUpToToday()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/FleetPerformanceDashboard/getAllFleetPerformanceDashboardDetails" ? Tuple.Create(200, Matrix) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var tile = new PerformanceExtendedViewModel(NavigationContext.DesignContext());

                // Refresh with no month chosen loads the same matrix into the tile's
                // OfficeSummaryDetailsViewModel. None of the matrix rows carries a refresh date.
                tile.Refresh(null);

                var details = tile.OfficeSummaryDetailsViewModel;
                Assert.True(await PartTestHost.Until(() => details.OfficeCustomerDetailsList != null));
                Assert.Equal(new[] { "O2", "O1" }, details.OfficeCustomerDetailsList.Select(o => o.OfficeId));

                details.NavigateOverdueInspectionsCommand.Execute(new OfficeCustomerFleetMatrix { VesselId = "V1", Vessel = "Alpha" });
                // The navigation opens the inspection start view for the row's vessel over a
                // window of three years up to today.
                navigation.Verify(n => n.NavigateExisting("Inspection", "StartView", It.Is<InspectionsStartParameters>(p => p.VesselId == "V1" && p.ToDate == DateTime.Today && p.FromDate == DateTime.Today.AddYears(-3))));
                await PartTestHost.Settle(api);
            }
        }
    }
}
