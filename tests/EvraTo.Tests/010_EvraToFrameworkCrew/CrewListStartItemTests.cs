using System;
using System.Collections.Generic;
using System.Linq;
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
    /// The crew list start page switches its detail with the tree selection: a vessel shows the
    /// crew list tabs, an office the office summary. For a vessel it reads the vessel's planning
    /// configuration, and for a client user (asked once) the user's berth access rights, which go
    /// on to the tabs; a client may change crew only on berths whose rights allow it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListStartItemTests
    {
        [Fact]
        public async Task AVesselShowsTheTabs_WithAClientsBerthRights_AndAnOfficeItsSummary()
        {
            const string crewing = "/api/v1/CrewingAPI/";
            using (var api = new LocalApi(r => r.Path == crewing + "CheckUserHasClientPermission" ? Tuple.Create(200, "{\"HasPermission\":true}")
                : r.Path == crewing + "FetchUserBerthAccessRights/V1/False" ? Tuple.Create(200, "[{\"BerthId\":\"B1\",\"HasCrewChangeAccess\":true},{\"BerthId\":\"B2\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var context = NavigationContext.DesignContext();
                var page = new CrewListStartItemViewModel(context);
                Func<UserMenuItemType, UserVesselHierarchyItem> item = type => new UserVesselHierarchyItem(context, null, new UserMenuItem { Identifier = "V1", DisplayText = "PHOENIX", UserMenuItemType = type }) { IsSelected = true };
                var vessel = item(UserMenuItemType.VesselSelected);

                page.Refresh(vessel);
                Assert.True(await PartTestHost.Until(() => vessel.UserBerthAccessRightsList != null));
                await PartTestHost.Settle(api);
                Assert.Same(page.CrewListStartItemTabs, page.Detail);
                Assert.True(vessel.IsUserTPAOrClient);
                Assert.Contains(api.Requests, r => r.Path == crewing + "GetVesselPlanningConfiguration/V1");
                Assert.True(page.CheckUserHasCrewChangeAccess(new List<string> { "B1" }));
                Assert.False(page.CheckUserHasCrewChangeAccess(new List<string> { "B1", "B2" }));

                page.Refresh(item(UserMenuItemType.OfficeSelected));
                Assert.True(await PartTestHost.Until(() => page.Detail is CrewListStartItemSummaryOfficesViewModel));
                await PartTestHost.Settle(api);
                Assert.Single(api.Requests, r => r.Path.EndsWith("/CheckUserHasClientPermission"));
            }
        }
    }
}
