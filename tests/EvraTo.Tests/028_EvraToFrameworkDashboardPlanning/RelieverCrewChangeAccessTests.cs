/*
 * Checks that a third-party user is stopped before a crew change from the reliever report when its
 * vessel's berth rights cover other berths only. The API grants crew change access on berth B9,
 * while the selected crew sits on berth B1. Navigation runs through a mocked service, so any crew
 * change navigation would be recorded. The test expects a permission alert and no navigation.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardPlanningManager
{
    /// <summary>
    /// Crew change from the reliever report: a third-party user whose vessel has berth rights may
    /// change crew only on berths that a right grants it for.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RelieverCrewChangeAccessTests
    {
        [Fact]
        public async Task AThirdPartyUserWithRightsOnlyForOtherBerths_IsStopped_BeforeTheCrewChange()
        {
            // The rights are asked for vessel V1 with True, and the only right returned is for
            // berth B9.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/FetchUserBerthAccessRights/V1/True"
                ? Tuple.Create(200, "[{\"BerthId\":\"B9\",\"HasCrewChangeAccess\":true}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // The module navigation is backed by the mock, so any navigation shows up in its
                // Invocations.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var relievers = new CrewRelieverReportsScrollCollectionViewModel(NavigationContext.DesignContext(), new CrewPoolPlanningRequest(), 0);
                // The row is marked as a third-party user's, onboard vessel V1, on berth B1, a
                // berth that no returned right covers.
                var row = new CrewPoolPlanningResultViewModel(new CrewPoolPlanningResult { CrewId = "C1", IsUserTPA = true, OnBoardVesselId = "V1", BerthId = "B1", PlannedVesselName = "Vessel 1" },
                    NavigationContext.DesignContext(), false) { IsCurrentOnboard = true };
                // The row is handed to the list as its current selection before the command runs.
                relievers.SelectedItemsChanged(new ObservableCollection<CrewPoolPlanningResultViewModel> { row });

                relievers.CrewChangeCommand.Execute(null);

                // Waits for whichever comes first, a dialog call or a navigation, so that either
                // outcome ends the wait.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any() || navigation.Invocations.Any()));
                // The alert text must start with the permission message; anything after it is not
                // checked.
                program.Dialogs.Verify(d => d.Alert(It.Is<object>(m => m.ToString().StartsWith("Sorry! You do not have permission to perform crew change on this berth."))));
                Assert.Empty(navigation.Invocations);
                Assert.Contains(api.Requests, r => r.Path.EndsWith("/FetchUserBerthAccessRights/V1/True"));
            }
        }
    }
}
