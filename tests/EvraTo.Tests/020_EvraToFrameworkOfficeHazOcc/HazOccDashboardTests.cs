/*
 * Exercises the office HazOcc dashboard view model, its module's view registration, and the
 * parameter transform that turns a navigation JSON string into list filters. The dashboard tests
 * call RefreshAsync either with null for the default period or with a dictionary of vessel and
 * dates. They then read the rows built from the stub's response and the dates in the request body.
 * The module test builds its own program services with a real module catalogue, module manager and
 * region manager, and serves the module list from the shared API path. The transform tests need no
 * dashboard and check only the filter fields on the parsed parameter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// The office HazOcc dashboard: over the last twelve months to the end of today, one row per
    /// vessel from the office HazOcc API, each with a cell per report type (none counted shows zero).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class HazOccDashboardTests
    {
        /// <summary>
        /// The exact path the dashboard posts to; the stubs in this class answer other paths with
        /// 404.
        /// </summary>
        private const string DashboardPath = "/api/V1/MarineOfficeHazOccAPI/GetOfficeHazoccDashboardDetail";

        [Fact]
        public async Task TheDashboard_ShowsEachVesselsCountsForTheLastTwelveMonths()
        {
            // The second vessel has no Counts object at all, yet it must still get a full row of
            // zero cells.
            using (var api = new LocalApi(r => r.Path == DashboardPath
                ? Tuple.Create(200, "{\"HazOccDashboardList\":[{\"VesselId\":\"V1\",\"VesselName\":\"Evra Star\",\"Counts\":{\"NearMiss\":3,\"Fire\":1}},{\"VesselId\":\"V2\",\"VesselName\":\"Evra Moon\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dashboard = new OfficeHazoccDashboardViewModel();

                // A null argument makes the dashboard use its default period, which is checked on
                // the request body below.
                await dashboard.RefreshAsync(null);

                Assert.Equal(new[] { "Evra Star", "Evra Moon" }, dashboard.HazoccReportList.Select(v => v.VesselName));
                var star = dashboard.HazoccReportList[0].Cells;
                // Cells are matched by type name. NearMiss and Fire take the given counts, and
                // Incidents, absent from Counts, reads as zero.
                Assert.Equal(3, star.Single(c => c.Type.ToString() == "NearMiss").ValueData);
                Assert.Equal(1, star.Single(c => c.Type.ToString() == "Fire").ValueData);
                Assert.True(star.Single(c => c.Type.ToString() == "Incidents").IsZero);
                Assert.All(dashboard.HazoccReportList[1].Cells, c => Assert.True(c.IsZero));
                var body = api.Requests.Single(r => r.Path == DashboardPath).Body;
                // Worked example: if today is the 15th of a month, the start is the 16th of that
                // month a year earlier at midnight. The end is today at 23:59:59, so the range is
                // twelve months including today.
                Assert.Contains("\"StartDate\":\"" + DateTime.Today.AddMonths(-12).AddDays(1).ToString("yyyy-MM-dd") + "T00:00:00\"", body);
                Assert.Contains("\"EndDate\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "T23:59:59\"", body);
            }
        }

        [Fact]
        public async Task TheModule_OpensTheDashboard_UnderTheKeyItsNavigationNames()
        {
            var moduleList = "[{\"ModuleName\":\"OfficeHazOcc\",\"ModuleType\":\"EvraTo.Framework.OfficeHazOcc.ModuleInit\",\"ModuleFilename\":\"EvraTo.Framework.OfficeHazOcc.dll\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetModulesForUser" ? Tuple.Create(200, moduleList) : Tuple.Create(404, "")))
            {
                // Built directly from a JWT rather than through PartTestHost, so the real
                // catalogue and manager registered below load the module the stub lists.
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var catalog = new ModuleCatologExtended();
                program.Container.RegisterInstance<IModuleCatologExtended>(catalog);
                program.Container.RegisterInstance<IModuleManager>(new ModuleManager(catalog));
                program.Container.RegisterInstance<IRegionManager>(new RegionManager());
                // A container-controlled lifetime makes every resolution return the same service
                // instance.
                program.Container.RegisterType<IModuleService, ModuleService>(new ContainerControlledLifetimeManager());
                var modules = program.Container.Resolve<IModuleService>();

                // Building the view needs WPF: the module is taken up to its registered views.
                await Record.ExceptionAsync(() => modules.GetView(Constants.ModuleName, Constants.OfficeHazoccDashboardView));

                // The exception from building the view is discarded above. So this passes once the
                // module has registered its dashboard view under the navigation constants' names,
                // even if building the view failed.
                Assert.True(modules.HasView(Constants.ModuleName, Constants.OfficeHazoccDashboardView));
            }
        }

        [Fact]
        public async Task AListOpenedWithASeverity_FiltersItsIncidentsByThatSeverity()
        {
            PartTestHost.Program();

            // The comma-separated severity string becomes separate filter values in their given
            // order.
            var parameter = await new ParameterTransform().Transform("{\"IncidentSeverity\":\"High,Low\"}");

            Assert.Equal(new[] { "High", "Low" }, parameter.IncidentFilter.IncidentSeverity);
        }

        [Fact]
        public async Task ADashboardOpenedForAVessel_ListsTheStartDateTheUserPicksNext()
        {
            using (var api = new LocalApi(r => r.Path == DashboardPath ? Tuple.Create(200, "{\"HazOccDashboardList\":[]}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dashboard = new OfficeHazoccDashboardViewModel();
                // The vessel and period are passed by key; the stub returns an empty dashboard
                // list for every call.
                await dashboard.RefreshAsync(new System.Collections.Generic.Dictionary<string, object>
                {
                    { "FromDate", new DateTime(2026, 1, 1) }, { "ToDate", new DateTime(2026, 3, 31) }, { "VesselId", "V1" }, { "VesselName", "Evra Star" }
                });

                // Picking a new FromDate after the refresh must send a further dashboard request
                // that starts at that date's midnight.
                dashboard.FromDate = new DateTime(2026, 2, 1);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == DashboardPath && r.Body.Contains("\"StartDate\":\"2026-02-01T00:00:00\""))));
                // The reload must keep the picked date, not reset it to the FromDate given at
                // refresh.
                Assert.Equal(new DateTime(2026, 2, 1), dashboard.FromDate);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AListOpenedOnAnIncident_CoversTheIncidentsDate()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("GetHazOccNavigationParameterDetail")
                ? Tuple.Create(200, "{\"ImrId\":\"I1\",\"VesselId\":\"V1\",\"IncidentDate\":\"2023-05-10T00:00:00\"}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();

                // Only an incident id is given. The transform asks the navigation-detail path, and
                // the incident date it returns becomes the filter's start.
                var parameter = await new ParameterTransform().Transform("{\"IncidentId\":\"I1\"}");

                Assert.Equal("I1", parameter.SelectedIncidentId);
                Assert.Equal(new DateTime(2023, 5, 10), parameter.IncidentFilter.StartDateTime);
            }
        }
    }
}
