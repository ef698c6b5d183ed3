/*
 * The tests build the overview's side filter and a subclass of the drydock scroll collection, and
 * join them through ListFor, which the side filter's apply action calls with the chosen filter.
 * The list's first page is then asked for directly against a local API, and the request body shows
 * what the filter chose. Other tests read the ids the side filter gives for a vessel or an office,
 * and check how the period's two dates keep their order and when a date change applies the filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Drydock.ViewModel;
using EvraTo.Framework.Drydock.ViewModel.SideFilter;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Drydock
{
    /// <summary>
    /// The drydock overview: the side filter picks a vessel, fleet or office and the period, and
    /// the overview's list pages the drydocks in through the drydock web API. The overview's own
    /// view model names the grid type it exports (WPF, which Mono cannot load), so the test joins
    /// the side filter and the list as the overview does.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DrydockOverviewTests
    {
        /// <summary>
        /// The single path the overview search is answered on; the tests check requests against it.
        /// </summary>
        private const string OverviewPath = "/api/v2/DryDock/GetDrydockOverviewPaged";

        /// <summary>
        /// One drydock on one page of 50, the page size FirstPage asks for.
        /// </summary>
        private const string OnePage = "{\"Result\":[{\"DrydockId\":\"VDI1\",\"VesselId\":\"VES1\",\"VesselName\":\"Sea Star\",\"Yard\":\"North Yard\"}],\"PageNumber\":1,\"PageSize\":50,\"TotalPages\":1,\"TotalRecords\":1}";

        /// <summary>
        /// The overview's list of drydocks. Its pages are requested as the list scrolls, through a
        /// WPF collection view (which Mono does not have), so here the first page is requested
        /// directly, as the first scroll does.
        /// </summary>
        private sealed class OverviewList : DrydockVesselScrollCollection
        {
            /// <summary>
            /// The selected menu item is handed to the base list unchanged.
            /// </summary>
            public OverviewList(UserMenuItem selectedVessel) : base(NavigationContext.DesignContext(), selectedVessel)
            {
            }

            /// <summary>
            /// Left empty so the base refresh does not run; pages are requested only through
            /// FirstPage.
            /// </summary>
            public override void Refresh()
            {
            }

            public Task<ScrollResult<List<DrydockSearchResponseViewModel>>> FirstPage()
            {
                // Page 1 of 50, with no cancellation, as the first scroll asks.
                return GetItems(new PagedRequest { PageNumber = 1, PageSize = 50 }, CancellationToken.None);
            }
        }

        /// <summary>The overview's answer to the side filter: the list searches for the filter's choice.</summary>
        private static OverviewList ListFor(DrydockOverviewSideFilterViewModel side, DrydockStartParameter filter)
        {
            // The list takes the filter's menu item; the search takes the vessel id, the fleet or
            // office identifier and the menu type from the side filter, and the period from the
            // filter.
            var list = new OverviewList(filter.MenuItem);
            list.RefreshList(new DrydockSearchRequest
            {
                VesselId = side.GetVesselId(),
                FleetId = side.GetIdentifier(),
                MenuType = side.GetMenuType(),
                StartDate = filter.StartDate,
                EndDate = filter.EndDate
            });
            return list;
        }

        [Fact]
        public async Task AVesselChosenInTheSideFilter_ListsItsDrydocks()
        {
            // Only the overview search is answered; anything else the screens ask gets a 404.
            using (var api = new LocalApi(r => r.Path == OverviewPath ? Tuple.Create(200, OnePage) : Tuple.Create(404, "")))
            {
                DrydockTestHost.Program();
                var context = NavigationContext.DesignContext();
                var filter = new DrydockStartParameter(context);
                // The period starts on 1 January 2026, which the request body is checked for
                // below.
                filter.SetDates(new DateTime(2026, 1, 1), new DateTime(2026, 6, 30));
                var side = new DrydockOverviewSideFilterViewModel(filter, context, false);
                OverviewList list = null;
                // The list is built only when the side filter applies, so a null list would mean
                // choosing a vessel never applied the filter.
                side.ApplyFilterAction += chosen => list = ListFor(side, chosen);

                // Choosing a vessel in the lookup applies the filter at once: the list is checked
                // right after, with no wait.
                side.VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "VES1", VesselName = "Sea Star" })
                };

                Assert.NotNull(list);
                var page = await list.FirstPage();
                Assert.Equal("VDI1", page.Result.Single().DrydockId);
                var request = api.Requests.Single(r => r.Path == OverviewPath);
                Assert.Contains("\"VesselId\":\"VES1\"", request.Body);
                Assert.Contains("\"StartDate\":\"2026-01-01T00:00:00\"", request.Body);
            }
        }

        [Fact]
        public async Task AFailedSearch_GivesAnEmptyPage()
        {
            // Every request fails with a 500.
            using (var api = new LocalApi(r => Tuple.Create(500, "{\"Message\":\"Server error\"}")))
            {
                DrydockTestHost.Program();
                // The menu item is set on the filter directly, so ListFor is called without going
                // through the lookup.
                var filter = new DrydockStartParameter(NavigationContext.DesignContext()) { MenuItem = new UserMenuItem { Identifier = "VES1", UserMenuItemType = UserMenuItemType.Vessel } };
                var side = new DrydockOverviewSideFilterViewModel(filter, NavigationContext.DesignContext(), false);

                var page = await ListFor(side, filter).FirstPage();

                // The failed search is asked once, not again, and the page comes back with a null
                // Result.
                Assert.Single(api.Requests, r => r.Path == OverviewPath);
                Assert.Null(page.Result);
            }
        }

        [Fact]
        public void AVesselIsSearchedByVesselId_AFleetOrOfficeByItsIdentifierAndMenuType()
        {
            DrydockTestHost.Program();
            var filter = new DrydockStartParameter(NavigationContext.DesignContext());
            var side = new DrydockOverviewSideFilterViewModel(filter, NavigationContext.DesignContext(), false);
            // With no menu item chosen there is no menu type.
            Assert.Null(side.GetMenuType());

            // A vessel gives its id as the vessel id and no identifier.
            filter.MenuItem = new UserMenuItem { Identifier = "VES1", UserMenuItemType = UserMenuItemType.Vessel };
            Assert.Equal("VES1", side.GetVesselId());
            Assert.Null(side.GetIdentifier());

            // An office gives no vessel id, its id as the identifier and "O" as the menu type.
            filter.MenuItem = new UserMenuItem { Identifier = "OFF1", UserMenuItemType = UserMenuItemType.Office };
            Assert.Null(side.GetVesselId());
            Assert.Equal("OFF1", side.GetIdentifier());
            Assert.Equal("O", side.GetMenuType());
        }

        [Fact]
        public void ThePeriod_StaysInOrder_AndAChangedDateAppliesTheFilter()
        {
            DrydockTestHost.Program();
            var filter = new DrydockStartParameter(NavigationContext.DesignContext());
            var applied = 0;
            var side = new DrydockOverviewSideFilterViewModel(filter, NavigationContext.DesignContext(), false);
            side.ApplyFilterAction += chosen => applied++;

            // Setting both dates through the side filter does not apply it.
            side.SetDates(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            Assert.Equal(0, applied);

            // A start after the end pulls the end along to the same day.
            filter.StartDate = new DateTime(2026, 4, 15);
            Assert.Equal(new DateTime(2026, 4, 15), filter.EndDate);

            // An end before the start pulls the start back; the two changes apply the filter twice
            // in all, though each also moved the other date.
            filter.EndDate = new DateTime(2026, 2, 1);
            Assert.Equal(new DateTime(2026, 2, 1), filter.StartDate);
            Assert.Equal(2, applied);
        }
    }
}
