/*
 * Drives the superintendent dashboard's overview and defects max view through reflection. Each
 * view is constructed by its full type name with its own EventAggregator, and the overview's
 * Parameters are passed to the max view's Refresh by hand. The first test runs three overview
 * defect commands in turn and checks that each opens its tab, with the last one loading the single
 * rescheduled row. The second test refreshes the max view while the overview summary answers 404,
 * and checks that the rows still load with a zero count on the first tab.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The overview's defect counts open the defects max view on their own tab; its New Defects tab
    /// loads the rescheduled defects' rows.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DefectsNavigationTests
    {
        /// <summary>
        /// Reads a public property by name through reflection; a misspelt name makes GetProperty
        /// return null and the call throw.
        /// </summary>
        private static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        [Fact]
        public async Task OverviewDefectCommands_OpenTheirTabs_AndNewDefectsLoadsItsRows()
        {
            // Defect lists return one row only on paths containing rescheduled and an empty list
            // elsewhere; the overview summary reports one new defect.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v2/defects/") ? Tuple.Create(200, r.Path.Contains("rescheduled") ? "[{\"Title\":\"Leaking valve\"}]" : "[]")
                : r.Path.StartsWith("/api/v2/activitiesoverviewdefect/") ? Tuple.Create(200, "{\"NewCreatedTotalDefect\":1}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                // GetCurrentUser returns user U1 to anything that asks the registered session.
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var assembly = typeof(VesselListViewModel).Assembly;
                var overview = Activator.CreateInstance(assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.OverviewViewModel"), new EventAggregator());
                var maxView = Activator.CreateInstance(assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.DefectsMaxViewModel"), new EventAggregator());

                foreach (var tab in new[] { Tuple.Create("NavigatePendingClosureDefects", "Pending Closure"), Tuple.Create("NavigateRescheduledDefects", "Pending Reschedule"), Tuple.Create("NavigateNewDefects", "New Defects") })
                {
                    ((GalaSoft.MvvmLight.Command.RelayCommand<object>)Get(overview, tab.Item1)).Execute(new BaseOverviewViewModel("DefectsContentKey"));
                    // GetMethod is given the parameter type so that it picks the Refresh overload
                    // taking DashboardContentParameters.
                    maxView.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(maxView, new[] { Get(overview, "Parameters") });
                    Assert.Equal(tab.Item2, Get(Get(maxView, "SelectedTabItem"), "Text"));
                }

                // After the loop the New Defects tab is selected, and its one row is the
                // rescheduled endpoint's Leaking valve.
                Assert.True(await PartTestHost.Until(() => Get(maxView, "SelectedDefects") is IList rows && rows.Count == 1));
                Assert.Equal("Leaking valve", ((RescheduledDefectsSummary)((IList)Get(maxView, "SelectedDefects"))[0]).Title);
                await PartTestHost.Settle(api);
                ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
            }
        }

        [Fact]
        public async Task DefectsView_WhenTheCountsFailToLoad_StillLoadsTheTabsRows()
        {
            // Only the overdue list answers; the summary and every other path get 404.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v2/defects/overdue/") ? Tuple.Create(200, "[{\"Title\":\"Leaking valve\"}]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                var maxView = Activator.CreateInstance(typeof(VesselListViewModel).Assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.DefectsMaxViewModel"), new EventAggregator());

                // The overview defect summary answers 404, so the view has no counts.
                maxView.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(maxView, new object[] { new DashboardContentParameters { ViewKey = "DefectsMaxView", TabIndex = 0, FilterIndex = 6 } });

                Assert.True(await PartTestHost.Until(() => Get(maxView, "SelectedDefects") is IList rows && rows.Count == 1));
                // With the summary unavailable, the first tab's count stays 0 while its rows still
                // arrive.
                Assert.Equal(0, Get(((IList)Get(maxView, "TabItems"))[0], "Count"));
                await PartTestHost.Settle(api);
            }
        }
    }
}
