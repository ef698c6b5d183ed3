/*
 * Creates the office MOC dashboard with no vessel chosen, against an API that serves the dashboard
 * rows and the top level of the navigation tree. The test waits for both dashboard vessels, then
 * checks the selected entry, the names, the request for change count and the vessel id it opens
 * with, and the side panel's fleet tree.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// The office MOC dashboard, opened from the menu with no vessel picked: its side panel builds
    /// the vessel tree, and the dashboard shows the responsibilities overview, a row a vessel from the
    /// MOC dashboard API, whose vessel opens that vessel's change list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DashboardTests
    {
        private const string DashboardPath = "/api/V2/ManagementOfChange/GetMOCDashboardDetail";

        [Fact]
        public async Task TheOfficeDashboard_ListsTheResponsibilitiesVessels_BesideTheVesselTree()
        {
            // The second vessel has no RequestForChangeCount. The tree's top level holds one
            // fleet, and its type is sent as the enum's numeric value.
            using (var api = new LocalApi(r => r.Path == DashboardPath ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"VesselName\":\"NORDIC STAR\",\"RequestForChangeCount\":3},{\"VesselId\":\"V2\",\"VesselName\":\"EVRA SUN\"}]")
                : r.Path.EndsWith("GetNavigationTreeTopLevel") ? Tuple.Create(200, "[{\"Identifier\":\"F1\",\"DisplayText\":\"Fleet A\",\"UserMenuItemType\":" + (int)UserMenuItemType.Fleet + "}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // Loading starts from the constructor; the test makes no refresh call.
                var dashboard = new ManagementOfChangeDashboardViewModel(NavigationContext.DesignContext());

                Assert.True(await PartTestHost.Until(() => dashboard.VesselManagementOfChange != null && dashboard.VesselManagementOfChange.Count == 2));
                // With no vessel picked, the selected entry is the Responsibilities overview.
                Assert.Equal("Responsibilities", dashboard.SelectedVessel.DisplayText);
                Assert.Equal(new[] { "NORDIC STAR", "EVRA SUN" }, dashboard.VesselManagementOfChange.Select(v => v.VesselName));
                Assert.Equal(3, dashboard.VesselManagementOfChange[0].RequestForChange.ValueData);
                // The request for change cell carries the row's VesselId in its parameters, so it
                // can open that vessel's change list.
                Assert.Equal("V1", dashboard.VesselManagementOfChange[0].RequestForChange.ParametersData["VesselId"]);
                // The side panel's tree fills on its own schedule, so the test waits until it is
                // initialised with the single fleet.
                Assert.True(await PartTestHost.Until(() => dashboard.SideView.Vessels.IsInitialised && dashboard.SideView.Vessels.Count == 1));
                Assert.NotNull(dashboard.SideView.VesselLookup);
                await PartTestHost.Settle(api);
            }
        }
    }
}
