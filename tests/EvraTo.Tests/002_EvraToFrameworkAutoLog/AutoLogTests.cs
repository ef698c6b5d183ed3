/*
 * These tests drive the AutoLog view models directly against a LocalApi, which answers each
 * request by its path and records every request's path, query and body. A fresh ProgramServices is
 * built for each test with a mocked module service added to its container; its Dialogs mock
 * records the alerts shown. Because loading runs asynchronously after navigation, the tests poll
 * with Until for the request they expect before asserting. The sea-route list's paging method is
 * not public, so PageOf calls it through reflection with the first page of 50.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes;
using EvraTo.Framework.AutoLog.ViewModels.Data;
using EvraTo.Framework.AutoLog.ViewModels.VesselAIS;
using EvraTo.Framework.Common.ModuleNavigation.AutoLog;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AutoLog
{
    /// <summary>
    /// The AutoLog screens that ModuleInit registers, against the marine and vessel services on
    /// 127.0.0.1: the vessel AIS tab looks up the MMSI of its vessel, whose AIS reports it plots,
    /// and the sea-route list lists a vessel's sea passages for the detail. Asking for and drawing
    /// the AIS route, the pins and the 3D simulation needs WPF's brushes and geometry (the methods
    /// that do it do not load under Mono), so the tests stop where those start; the vessel listing
    /// start page and the simulation do not run under Mono at all (WPF's collection view, 3D points).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AutoLogTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own
        /// ProgramServices and container.
        /// </summary>
        private readonly ProgramServices _program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

        public AutoLogTests()
        {
            // The module service is a loose mock, so any call the screens make on it returns
            // defaults.
            _program.Container.RegisterInstance(new Mock<IModuleService>().Object);
        }

        private static async Task Until(Func<bool> done)
        {
            // This polls up to 100 times at 50 ms, about five seconds, and returns without failing
            // when the condition never holds; the assertions that follow then report the failure.
            for (var i = 0; i < 100 && !done(); i++) await Task.Delay(50);
        }

        [Fact]
        public async Task TheVesselAISTab_LooksUpTheNavigatedVesselsMMSI_AgainForEachDateChange()
        {
            // Vessel communications come back as an empty JSON array and every other path gets a
            // 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselCommunications") ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var tab = new VesselAISPlotViewModel();
                tab.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), "VES1");
                await Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetVesselCommunications")));

                // Changing the start date must trigger a second lookup, so the wait is for a
                // second matching request.
                tab.FromDate = DateTime.Today.AddDays(-7);
                await Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetVesselCommunications")) == 2);

                // Both lookups must query the navigated vessel VES1.
                Assert.Equal(new[] { "?vesId=VES1", "?vesId=VES1" }, api.Requests.Where(r => r.Path.EndsWith("/GetVesselCommunications")).Select(r => r.Query));
                Assert.Empty(tab.AISHistory);
                // With an empty communications list nothing is plotted and the zoom stays at 1.
                Assert.Equal(1, tab.AISPlotZoom);
            }
        }

        [Fact]
        public async Task AVesselWithoutAnMMSI_IsToldSo_AndNoReportsAreAsked()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselCommunications") ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var tab = new VesselAISPlotViewModel();
                tab.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), "VES1");
                // Nothing is awaited from the API here; the wait is for the first call to the
                // dialog service.
                await Until(() => _program.Dialogs.Invocations.Any());

                _program.Dialogs.Verify(d => d.Alert(It.Is<object>(m => m.ToString().StartsWith("MMSI cannot be located"))));
                // The alert alone is not enough: the AIS reports must not be requested at all.
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/GetAutoLogAISs"));
            }
        }

        private static Task<ScrollResult<List<SeaPassageViewModel>>> PageOf(AISSeaRoutesItemsViewModel list, object parameter)
        {
            // GetItems is looked up by its exact parameter types, so only the overload taking a
            // paged request, a parameter and a cancellation token is picked.
            var getItems = typeof(AISSeaRoutesItemsViewModel).GetMethod("GetItems", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(PagedRequest), typeof(object), typeof(CancellationToken) }, null);
            // If GetItems throws before returning its task, Invoke wraps the exception in a
            // TargetInvocationException; exceptions inside the task surface on await.
            return (Task<ScrollResult<List<SeaPassageViewModel>>>)getItems.Invoke(list, new[] { new PagedRequest { PageNumber = 1, PageSize = 50 }, parameter, CancellationToken.None });
        }

        [Fact]
        public async Task TheSeaRouteList_ListsTheVesselsPassagesOldestFirst_AndSelectsTheAskedOne()
        {
            // P2 is dated 2 March and P1 1 March, and the JSON lists P2 first, so an oldest-first
            // result must reorder them.
            const string passages = "[{\"PosId\":\"P2\",\"VesId\":\"VES1\",\"FromDate\":\"2026-03-02T00:00:00\"},{\"PosId\":\"P1\",\"VesId\":\"VES1\",\"FromDate\":\"2026-03-01T00:00:00\"}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAutoLogSeaPassages") ? Tuple.Create(200, passages) : Tuple.Create(404, "")))
            {
                var list = new AISSeaRoutesItemsViewModel(NavigationContext.DesignContext());

                var page = await PageOf(list, new AISSeaRoutesStartParameters { VesselId = "VES1", PosId = "P2" });

                // P1 comes first as the oldest passage, even though the response gave it second.
                Assert.Equal(new[] { "P1", "P2" }, page.Result.Select(x => x.Entity.PosId));
                // The selection follows the PosId in the start parameters, not the list order.
                Assert.Equal("P2", list.SelectedItem.Entity.PosId);
                // The vessel id is sent in the JSON request body rather than in the query string.
                Assert.Contains("\"VesselId\":\"VES1\"", api.Requests.Single(r => r.Path.EndsWith("/GetAutoLogSeaPassages")).Body);
            }
        }

        [Fact]
        public async Task TheSeaRouteList_WithoutStartParametersOrPassages_IsEmpty()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAutoLogSeaPassages") ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var list = new AISSeaRoutesItemsViewModel(NavigationContext.DesignContext());

                // With no start parameters the list makes no request and its page result is null.
                Assert.Null((await PageOf(list, null)).Result);
                Assert.Empty(api.Requests);

                // A vessel whose passages come back empty also gives a null result rather than an
                // empty list, and nothing is selected.
                Assert.Null((await PageOf(list, new AISSeaRoutesStartParameters { VesselId = "VES1" })).Result);
                Assert.Null(list.SelectedItem);
            }
        }

        [Fact]
        public async Task TheSeaRouteScreen_StartedWithAVesselId_GivesItsListThisYearsDates()
        {
            // Every request gets a 404; the test only needs the list to start loading, not for
            // loading to succeed.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var screen = new AISSeaRoutesViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), "VES1");
                await Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetAutoLogSeaPassages")));

                var list = (AISSeaRoutesItemsViewModel)screen.SideList;
                // The list's range runs from 1 January of the current year to today.
                Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), list.FromDate);
                Assert.Equal(DateTime.Today, list.ToDate);
            }
        }

        [Fact]
        public void APassageOfTheList_FillsTheSeaRouteDetail_AnythingElseClearsIt()
        {
            var detail = new AISSeaRoutesItemViewModel(NavigationContext.DesignContext());
            // Initialise runs first, as when the detail screen is created, before any Refresh.
            detail.Initialise();
            // The passage wraps a DTO with only PosId and VesId filled, enough for the detail's
            // selection and title.
            var passage = new SeaPassageViewModel(new EvraTo.Contracts.DtoClasses.AutoLogSeaPassage { PosId = "P1", VesId = "VES1" }, null, NavigationContext.DesignContext());

            detail.Refresh(passage);
            Assert.Same(passage, detail.SelectedItem);
            // The detail's title is the passage's vessel id.
            Assert.Equal("VES1", detail.Title);

            detail.Refresh("P1");
            // A bare string is not a passage, so Refresh clears the selection instead of keeping
            // the previous one.
            Assert.Null(detail.SelectedItem);
        }

    }
}
