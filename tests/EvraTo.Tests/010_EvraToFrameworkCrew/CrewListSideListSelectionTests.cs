using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew list page shows the node picked in its side list's vessel tree (at first the tree's
    /// first node): the tree announces the pick by a selection message of the page's context,
    /// which the page hands to its detail; a pick in another crew list window leaves it alone.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListSideListSelectionTests
    {
        [Fact]
        public async Task AVesselPickedInTheSideList_RefreshesTheDetailForThatVessel()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var context = NavigationContext.DesignContext();
                var page = new CrewListStartViewModel();
                page.NavigateTo(new NavigationInfo(context, false), null);
                var detail = (CrewListStartItemViewModel)page.Detail;
                Func<INavigationContext, string, UserVesselHierarchyItem> vessel = (c, id) => new UserVesselHierarchyItem(c, null, new UserMenuItem { Identifier = id, DisplayText = "PHOENIX", UserMenuItemType = UserMenuItemType.VesselSelected });

                // The tree's first node, selected when the tree is read, is shown first.
                Assert.True(await PartTestHost.Until(() => detail.Parameter != null));
                var picked = vessel(context, "V1");
                vessel(NavigationContext.DesignContext(), "V2").IsSelected = true;
                picked.IsSelected = true;

                Assert.True(await PartTestHost.Until(() => detail.Parameter == picked));
                Assert.Same(detail.CrewListStartItemTabs, detail.Detail);
                Assert.Contains(api.Requests, r => r.Path.EndsWith("/GetVesselPlanningConfiguration/V1"));
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/V2"));
                await PartTestHost.Settle(api);
                page.NavigateFrom();
            }
        }

        [Fact]
        public async Task AVesselPickedInTheSideListsLookup_ShowsItsTabsForThatVessel()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var page = new CrewListStartViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
                var detail = (CrewListStartItemViewModel)page.Detail;
                var sideList = (CrewListStartItemsViewModel)page.SideList;
                Assert.True(await PartTestHost.Until(() => detail.Parameter != null && sideList.UserVesselLookup != null));

                // The lookup types its pick as a plain vessel; the page opens that vessel's tabs, and a
                // second pick moves the open tabs to the next vessel.
                sideList.UpdateVesselSelection("V7", "NORDIC STAR", null, null);
                Assert.True(await PartTestHost.Until(() => detail.Detail != null && detail.CrewListStartItemTabs?.VesselId == "V7"));
                Assert.Same(detail.CrewListStartItemTabs, detail.Detail);
                sideList.UpdateVesselSelection("V9", "CAPE ALBA", null, null);
                Assert.True(await PartTestHost.Until(() => detail.CrewListStartItemTabs.VesselId == "V9"));
                Assert.Same(detail.CrewListStartItemTabs, detail.Detail);
                await PartTestHost.Settle(api);
                page.NavigateFrom();
            }
        }
    }
}
