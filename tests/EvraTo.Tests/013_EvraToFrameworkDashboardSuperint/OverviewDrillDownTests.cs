/*
 * The tests click counts on the module's internal overview view model and pass the parameters it
 * sets to a separately built maximised view by hand, because the two have separate event
 * aggregators. Most tests answer 404 to every request, so they check the tab, status or title each
 * click selects, not loaded rows. The exceptions are the hazardous-occurrence list test and the
 * certificates test, which stub one or two paths. Each test settles the API before cleaning up the
 * overview. The last test verifies the navigation call made for a header health colour.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The overview's counts, clicked in its grids: each opens its maximised view on its own tab or
    /// status, and a header health colour opens the sentinel dashboard on that colour.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OverviewDrillDownTests
    {
        /// <summary>
        /// Reads a public property by name; an unknown name throws instead of returning null.
        /// </summary>
        private static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        /// <summary>
        /// Type names are relative to the module's ViewModel namespace. Each instance gets its own
        /// EventAggregator, so no view hears another's events.
        /// </summary>
        private static object Create(string type) => Activator.CreateInstance(typeof(VesselListViewModel).Assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel." + type), new EventAggregator());

        /// <summary>
        /// The session mock that returns user U1 is registered on the container before the overview
        /// is built, since the overview runs against that container.
        /// </summary>
        private static object Overview(ProgramServices program)
        {
            var session = new Mock<IUserSession>();
            session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
            program.Container.RegisterInstance(session.Object);
            return Create("Overview.OverviewViewModel");
        }

        /// <summary>Clicks an overview count and hands the parameters it sets to the maximised view.</summary>
        private static void Open(object overview, string command, string contentKey, object maxView)
        {
            ((ICommand)Get(overview, command)).Execute(new BaseOverviewViewModel(contentKey, 1));
            // The overview's Parameters property holds what the click set. The count passed to the
            // click is 1, and Open always passes 1.
            maxView.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(maxView, new[] { Get(overview, "Parameters") });
        }

        [Fact]
        public async Task TheClosedAndMobileObservationCounts_OpenTheHazOccViewOnTheirOwnStatus()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var overview = Overview(PartTestHost.Program());
                var maxView = Create("HazardousOccurrencesMaxViewModel");
                // Joins the names of the checked status flags in a fixed order. "IsClosedChecked"
                // alone therefore means that only the closed status is checked.
                Func<string> statuses = () => string.Join(",", new[] { "IsNewChecked", "IsOpenChecked", "IsClosedChecked", "IsMobileObservationChecked" }.Where(p => (bool)Get(maxView, p)));

                Open(overview, "NavigateClosedHazOcsCommand", "HazardousOccurrencesContentKey", maxView);
                Assert.Equal("IsClosedChecked", statuses());
                // The first click's load must end before the second click, so that the second
                // status check sees only the second click's effect.
                Assert.True(await PartTestHost.Until(() => !(bool)Get(maxView, "IsBusy")));

                Open(overview, "NavigateMobileObservationsHazOcsCommand", "HazardousOccurrencesContentKey", maxView);
                Assert.Equal("IsMobileObservationChecked", statuses());
                await PartTestHost.Settle(api);
                ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
            }
        }

        [Fact]
        public async Task TheHazOccView_WithNewAndOpenChecked_ListsEachRecentReportOnce()
        {
            // The report is dated today in the sortable "s" format, so it counts as recent for the
            // view.
            var reports = "[{\"ImrId\":\"R1\",\"VesselName\":\"Evra Star\",\"IncidentDate\":\"" + DateTime.Today.ToString("s") + "\"}]";
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v2/hazocs/hazocsreports/") ? Tuple.Create(200, reports) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                var maxView = Create("HazardousOccurrencesMaxViewModel");

                // No tab or filter index: every status and category is checked.
                maxView.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(maxView, new object[] { new DashboardContentParameters { ViewKey = "HazardousOccurencesMaxView" } });

                // Waits for the list to exist and then compares the IDs. R1 must appear exactly
                // once, even though both the new and the open statuses are checked.
                Assert.True(await PartTestHost.Until(() => Get(maxView, "HazOcsDetails") != null));
                Assert.Equal(new[] { "R1" }, ((System.Collections.Generic.IEnumerable<EvraTo.Contracts.DtoClasses.HazOcsReport>)Get(maxView, "HazOcsDetails")).Select(r => r.ImrId));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheAllCertificatesCount_AfterThePmsCount_ListsTheOverdueCertificates()
        {
            // Certificate details return one certificate; due-maintenance returns an empty list,
            // which is enough for the PMS view to load.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/hseqmanager/certificates/details/") ? Tuple.Create(200, "[{\"VesId\":\"V1\",\"ExpiresEnd\":\"2020-01-31T00:00:00\"}]")
                : r.Path.StartsWith("/api/v2/dueMaintenance/") ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var overview = Overview(PartTestHost.Program());
                var maxView = Create("Certificates.SuptCertificatesMaxViewModel");

                // Filter index 1 opens the PMS certificates.
                Open(overview, "NavigateOverdueCertificatesCommand", "SuptCertificatesMaxContentKey", maxView);
                // A PMS certificates list appearing confirms that the first click opened the PMS
                // filter.
                Assert.True(await PartTestHost.Until(() => Get(maxView, "PmsCertificatedetails") != null));

                ((ICommand)Get(overview, "NavigateOverdueCertificatesCommand")).Execute(new BaseOverviewViewModel("SuptCertificatesMaxContentKey", 0));
                // The second click passes 0 and refreshes the same view, switching it from the PMS
                // list to all certificates.
                maxView.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(maxView, new[] { Get(overview, "Parameters") });

                // The pattern match waits until Details is a collection holding the single stubbed
                // certificate.
                Assert.True(await PartTestHost.Until(() => Get(maxView, "Details") is System.Collections.ICollection rows && rows.Count == 1));
                Assert.Equal("All Certificates", Get(maxView, "SelectedTitle"));
                await PartTestHost.Settle(api);
                ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
            }
        }

        [Fact]
        public async Task TheCriticalSparesCounts_OpenTheSparesViewOnTheirOwnTab()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var overview = Overview(PartTestHost.Program());
                var maxView = Create("CriticalSpares.CriticalSparesMaxViewModel");

                // Each pair is the overview command and the ContentType the maximised view must
                // then select; all three clicks reuse one view.
                foreach (var tab in new[] { Tuple.Create("NavigateToOrderedSparesCommand", "TotalOrderedSpares"), Tuple.Create("NavigateToAllCriticalSparesCommand", "AllCriticalSpares"), Tuple.Create("NavigateToNotOrderedSparesCommand", "TotelveVanrderedSpares") })
                {
                    Open(overview, tab.Item1, "CriticalSparesContentKey", maxView);
                    // The command name is passed as the assertion message, so a failure names the
                    // click whose tab was wrong.
                    Assert.True(await PartTestHost.Until(() => Get(Get(maxView, "SelectedTabItem"), "ContentType").ToString() == tab.Item2), tab.Item1);
                }
                await PartTestHost.Settle(api);
                ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
            }
        }

        [Fact]
        public async Task AHeaderHealthColour_OpensTheSentinelDashboardOnThatColour()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // A real ModuleNavigationService wraps the mocked INavigationService, so the
                // overview's call reaches a mock that can be verified.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var overview = Overview(program);

                ((ICommand)Get(overview, "NavigateSentinelDashboardExecute")).Execute(new SentinelDashboardSummaryDataViewModel { HealthColor = "Red", TotalVessels = 2 });

                // The sentinel dashboard must be opened on the clicked colour, Red, with
                // IsNavigated set.
                navigation.Verify(n => n.NavigateExisting("SentinelDashboard", "SentinelDashboardStartView",
                    It.Is<SentinelDashboardNavigationParameter>(p => p.HealthColor == "Red" && p.IsNavigated)));
                await PartTestHost.Settle(api);
                ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
            }
        }
    }
}
