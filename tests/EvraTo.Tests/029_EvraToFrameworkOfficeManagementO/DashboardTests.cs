/*
 * Builds the office MOC dashboard with a mocked navigation service behind the module navigation
 * service, and a local API stub for the vessel tree, the dashboard rows and the landing
 * statistics. Each test waits for the side tree, selects its one vessel and waits for the row that
 * the selection loads. The first test follows the row's count parameters to the change list. The
 * second clicks the count, waits for the listed changes and follows one change's expired permits.
 * Navigation is checked only through the parameters handed to the mocked service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// The office MOC dashboard, opened from the menu: its side panel builds the vessel tree; a vessel
    /// picked there loads its row from the marine office MOC dashboard API, and the row's vessel opens
    /// that vessel's change list with the parameters the list reads; a count of the row lists its changes,
    /// whose expired permits open the change on that vessel.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DashboardTests
    {
        [Fact]
        public async Task AVesselPickedInTheSideTree_ShowsItsRow_WhoseVesselOpensItsChangeList()
        {
            // The tree entry carries the vessel menu item type as its integer value, and the
            // dashboard row for V1 reports three requests for change.
            using (var api = new LocalApi(r => r.Path.EndsWith("GetNavigationTreeTopLevel") ? Tuple.Create(200, "[{\"Identifier\":\"V1\",\"DisplayText\":\"NORDIC STAR\",\"UserMenuItemType\":" + (int)UserMenuItemType.Vessel + "}]")
                : r.Path == "/api/V1/MarineOfficeMOCAPI/GetMarineOfficeMOCDashboardDetail" ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"VesselName\":\"NORDIC STAR\",\"RequestForChangeCount\":3}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // Wrapping the mock lets Verify see where the dashboard's commands navigate.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var dashboard = new OfficeManagementOfChangeDashboardViewModel(NavigationContext.DesignContext());

                Assert.True(await PartTestHost.Until(() => dashboard.SideView.Vessels.IsInitialised && dashboard.SideView.Vessels.Count == 1));
                // Selecting the vessel triggers the dashboard detail request for it.
                dashboard.SideView.Vessels[0].IsSelected = true;

                Assert.True(await PartTestHost.Until(() => dashboard.VesselManagementOfChange != null && dashboard.VesselManagementOfChange.Count == 1));
                // The latest dashboard request must carry the selected vessel's id.
                Assert.Contains("\"VesselId\":\"V1\"", api.Requests.Last(r => r.Path.EndsWith("GetMarineOfficeMOCDashboardDetail")).Body);
                var row = dashboard.VesselManagementOfChange[0];
                // The count from RequestForChangeCount becomes the cell's ValueData.
                Assert.Equal(3, row.RequestForChange.ValueData);
                // The command is run with the cell's own ParametersData.
                dashboard.NavigateManagementOfChangeDetailsCommand.Execute(row.RequestForChange.ParametersData);

                // The list view is opened in its module with the row's vessel id and name and the
                // vessel-clicked flag set.
                navigation.Verify(n => n.NavigateExisting("OfficeManagementOfChange", "OfficeManagementOfChangeListDetailView",
                    It.Is<Dictionary<string, object>>(p => (string)p["VesselId"] == "V1" && (string)p["VesselName"] == "NORDIC STAR" && (bool)p["IsVesselClickedKey"])));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ACountClicked_ListsItsChanges_WhoseExpiredPermitsOpenTheChangeOnItsVessel()
        {
            // Paths are matched by their ending here, and the landing statistic returns change M1
            // with two expired permits.
            using (var api = new LocalApi(r => r.Path.EndsWith("GetNavigationTreeTopLevel") ? Tuple.Create(200, "[{\"Identifier\":\"V1\",\"DisplayText\":\"NORDIC STAR\",\"UserMenuItemType\":" + (int)UserMenuItemType.Vessel + "}]")
                : r.Path.EndsWith("GetMarineOfficeMOCDashboardDetail") ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"VesselName\":\"NORDIC STAR\",\"RequestForChangeCount\":1}]")
                : r.Path.EndsWith("GetOfficeMOCLandingStatisticDetail") ? Tuple.Create(200, "[{\"ModId\":\"M1\",\"StatusId\":\"S1\",\"ReferenceNumber\":7,\"ExpiredPermitCount\":2}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var dashboard = new OfficeManagementOfChangeDashboardViewModel(NavigationContext.DesignContext());
                Assert.True(await PartTestHost.Until(() => dashboard.SideView.Vessels.IsInitialised && dashboard.SideView.Vessels.Count == 1));
                dashboard.SideView.Vessels[0].IsSelected = true;
                Assert.True(await PartTestHost.Until(() => dashboard.VesselManagementOfChange != null && dashboard.VesselManagementOfChange.Count == 1));

                dashboard.VesselManagementOfChange[0].RequestForChange.ClickCommand.Execute(null);

                // Right after the click, the dashboard shows the landing summary collection
                // itself, before its rows have loaded.
                Assert.Same(dashboard.MocLandingSummaryDetail, dashboard.DashboradDetails);
                Assert.True(await PartTestHost.Until(() => dashboard.MocLandingSummaryDetail.Any()));
                // The statistic request is made for the row's vessel.
                Assert.Contains("\"VesselId\":\"V1\"", api.Requests.Last(r => r.Path.EndsWith("GetOfficeMOCLandingStatisticDetail")).Body);
                dashboard.NavigateExpiredPermitsCommand.Execute(dashboard.MocLandingSummaryDetail[0]);

                // Besides the vessel, the expired-permit navigation passes the change's ModId and
                // turns on the expired-permit filter.
                navigation.Verify(n => n.NavigateExisting("OfficeManagementOfChange", "OfficeManagementOfChangeListDetailView",
                    It.Is<Dictionary<string, object>>(p => (string)p["VesselId"] == "V1" && (string)p["VesselName"] == "NORDIC STAR" && (string)p["ModId"] == "M1" && (bool)p["IsApplyExpiredPermitFilter"])));
                await PartTestHost.Settle(api);
            }
        }
    }
}
