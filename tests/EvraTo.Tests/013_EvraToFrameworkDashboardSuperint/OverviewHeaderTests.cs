using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The dashboard's overview header: for the fleet the user picks in the side list, the sentinel API's
    /// vessel health is counted per colour (worst first), and a fleet's missing colours show zero.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OverviewHeaderTests
    {
        private const string SentinelPath = "/api/V1/SentinelAPI/GetSentinelDashboardDetail";

        [Fact]
        public async Task TheHeader_CountsTheFleetsVesselsPerHealthColour()
        {
            using (var api = new LocalApi(r => r.Path == SentinelPath
                ? Tuple.Create(200, "{\"VesselDetail\":[{\"VesselModelTotalValueColor\":\"Green\"},{\"VesselModelTotalValueColor\":\"Red\"},{\"VesselModelTotalValueColor\":\"Green\"}]}")
                : r.Path.EndsWith("GetNavigationTreeTopLevel") ? Tuple.Create(200, "[{\"Identifier\":\"F1\",\"DisplayText\":\"Fleet A\",\"UserMenuItemType\":" + (int)UserMenuItemType.Fleet + "}]")
                : r.Path == "/api/v2/defects/pendingApproval" ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                // The overview tile is internal to the module, as its region builds it.
                var type = typeof(VesselListViewModel).Assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.OverviewViewModel");
                var overview = Activator.CreateInstance(type, new EventAggregator());
                var side = (SideListFilterViewModel)type.GetProperty("SideListFilter").GetValue(overview);
                Assert.True(await PartTestHost.Until(() => side.Vessels != null && side.Vessels.IsInitialised && side.Vessels.Count == 1));
                // The tree's initialisation starts a load of its own (GetAdditionalNodes, then
                // RefreshData) whose later steps release the tile's shared cancellation token; a
                // fleet picked while it runs can have its sentinel request cancelled by it. The
                // fleet is picked once that load has ended (the API has gone quiet).
                await PartTestHost.Settle(api);

                side.Vessels[0].IsSelected = true;

                Func<SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>> header = () => (SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>)type.GetProperty("HeaderSummaryDetail").GetValue(overview);
                Assert.True(await PartTestHost.Until(() => header() != null));
                Assert.Equal(new[] { "Red:1", "Green:2", "Orange:0" }, header().Select(c => c.HealthColor + ":" + c.TotalVessels));
                var body = api.Requests.First(r => r.Path == SentinelPath).Body;
                Assert.Contains("\"UserId\":\"U1\"", body);
                Assert.Contains("\"FleetId\":\"F1\"", body);
                Assert.Contains("\"MenuType\":\"F\"", body);
                await PartTestHost.Settle(api);
                ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
            }
        }
    }
}
