using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// A crew member's active objectives: the objectives from the vessel onboard crew API are
    /// listed, and opening the panel for another crew member shows only that member's objectives.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ActiveObjectivesTests
    {
        [Fact]
        public async Task OpeningThePanelForAnotherCrewMember_ShowsOnlyTheirObjectives()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewObjectivesListById/C1" ? Tuple.Create(200, "[{\"CojId\":\"O1\",\"StatusId\":\"_I\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewObjectivesListById/C2" ? Tuple.Create(200, "[{\"CojId\":\"O2\",\"StatusId\":\"_I\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var panel = new ActiveObjectiveNavigationViewModel();
                panel.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CrewId", "C1" }, { "IsCrewTeamsStructureApplicable", false } });
                Assert.True(await PartTestHost.Until(() => panel.ObjectiveList != null && panel.ObjectiveList.Count == 1));

                panel.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CrewId", "C2" }, { "IsCrewTeamsStructureApplicable", false } });
                // The list is filled off the test's thread: it is read once the second load is over.
                await PartTestHost.Settle(api);
                Assert.True(await PartTestHost.Until(() => panel.ObjectiveList.Any(o => o.CojId == "O2")));

                Assert.Equal(new[] { "O2" }, panel.ObjectiveList.Select(o => o.CojId));
            }
        }
    }
}
