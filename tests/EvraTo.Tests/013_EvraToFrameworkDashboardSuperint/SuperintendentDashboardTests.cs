using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The superintendent dashboard: the vessel list each panel offers (from the superintendent
    /// dashboard API) and a panel's figures as a dashboard refresh hands them on.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SuperintendentDashboardTests
    {
        private const string Vessels = "[{\"VesselId\":\"V1\",\"VesselName\":\"Evra Star\"},{\"VesselId\":\"V2\",\"VesselName\":\"Evra Moon\"}]";

        private static LocalApi VesselApi(string body)
        {
            return new LocalApi(r => r.Path == "/api/v1/common/vessel/" ? Tuple.Create(200, body) : Tuple.Create(404, ""));
        }

        [Fact]
        public async Task VesselList_LoadsTheUsersVessels_WithAllVesselsFirst()
        {
            using (var api = VesselApi(Vessels))
            {
                new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var list = new VesselListViewModel();

                await list.LoadVesselOptions();

                Assert.Equal(new[] { "All Vessels", "Evra Star", "Evra Moon" }, list.VesselOptions.Select(v => v.VesselName));
                Assert.Equal(VesselListViewModel.AllVesselsId, list.VesselOptions[0].VesselId);
                Assert.Equal("GET", Assert.Single(api.Requests).Method);
            }
        }

        [Fact]
        public async Task VesselList_WithoutAllVessels_OffersOnlyTheServersVessels_AndNoneWhenItAnswersNull()
        {
            using (VesselApi(Vessels))
            {
                new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var list = new VesselListViewModel();
                await list.LoadVesselOptions(false);
                Assert.Equal(new[] { "V1", "V2" }, list.VesselOptions.Select(v => v.VesselId));
            }

            using (VesselApi("null"))
            {
                var list = new VesselListViewModel();
                await list.LoadVesselOptions();
                Assert.Null(list.VesselOptions);
            }
        }

        private static HazardousOccurrencesViewModel HazOccPanel(IEventAggregator events)
        {
            var program = new ProgramServices();
            program.Container.RegisterInstance(new Mock<INavigationService>().Object);
            return new HazardousOccurrencesViewModel(events);
        }

        private static IncidentDashboardSummary Summary()
        {
            return new IncidentDashboardSummary { AccidentOpen = 2, AccidentClosed = 40, IncidentOpen = 1, IncidentClosed = 3, NearMissOpen = 4, NearMissClosed = 1, ObservationOpen = 5, ObservationClosed = 0 };
        }

        [Fact]
        public void HazOccPanel_TakesTheDashboardRefresh_TotalOfOpenItems_AndOneBarPerCategory()
        {
            var events = new EventAggregator();
            var panel = HazOccPanel(events);

            events.GetEvent<RefreshDashboardContentEvent>().Publish(new DashboardContentParameters { IsAlwaysRefresh = true, HazOccsData = Summary() });

            Assert.Equal(12, panel.Total);
            Assert.Equal(new[] { "Incident", "Accident", "Near Miss", "Unsafe Act" }, panel.HazOcsVesselData.Select(c => c.Label));
            // The largest category (accidents, 42) gives an axis step of 4.
            Assert.Equal(4, panel.ChartInterval);
        }

        [Fact]
        public void HazOccPanel_IgnoresARefreshForAnotherView_AndNullCountsCountAsNone()
        {
            var panel = HazOccPanel(new EventAggregator());

            panel.Refresh(new DashboardContentParameters { IsAlwaysRefresh = true, ViewKey = "VesselStatusView", HazOccsData = Summary() });
            Assert.Null(panel.HazOcsVesselData);
            Assert.Equal(0, panel.Total);

            panel.Refresh(new DashboardContentParameters { IsAlwaysRefresh = true, ViewKey = "HazardousOccurencesView", HazOccsData = new IncidentDashboardSummary { IncidentOpen = 1 } });
            Assert.Equal(1, panel.Total);
            // Each category misses one of its two counts, so none has a size and the step is raised to 1.
            Assert.Equal(1, panel.ChartInterval);
        }

        [Fact]
        public void ModuleInit_RegistersTheDashboardStartView_UnderTheModulesName()
        {
            var modules = new Mock<IModuleService>();

            new EvraTo.Framework.Dashboard.Superintendent.ModuleInit(null).RegisterViews(modules.Object);

            // Compared by name: Mono cannot load a view class whose fields are WPF controls the
            // test host does not stand in for.
            var registration = Assert.Single(modules.Invocations);
            Assert.Equal("StartView", Assert.Single(registration.Method.GetGenericArguments()).Name);
            Assert.Equal(new object[] { "SuperintendentDashboard", "SuperintendentDashboardStartView" }, registration.Arguments);
        }
    }
}
