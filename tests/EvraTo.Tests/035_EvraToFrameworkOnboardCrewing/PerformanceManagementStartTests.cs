/*
 * Loads the performance management page for vessel V1 from one canned appraisal crew list, in
 * which one crew member has no sign-off date. The first test checks the row numbering and each
 * row's mid-term review date. The second test replaces the module navigation service in the
 * container with one built over a navigation mock. This lets it capture the opening of crew
 * details and inspect the start parameter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The performance management page of a vessel: every crew row from the vessel onboard crew API
    /// is numbered and given its mid-term review date, also when a crew member still onboard has
    /// no sign-off date, and such a crew member's details open.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PerformanceManagementStartTests
    {
        /// <summary>
        /// C1 is still onboard with no SignOffDate, while C2 signed on 2026-01-01 and off
        /// 2026-01-31. Both rows sit on a single page.
        /// </summary>
        private const string Crew = "{\"Result\":[{\"CrewId\":\"C1\",\"SetId\":\"S1\",\"SignOnDate\":\"2026-01-01T00:00:00\"},{\"CrewId\":\"C2\",\"SetId\":\"S2\",\"SignOnDate\":\"2026-01-01T00:00:00\",\"SignOffDate\":\"2026-01-31T00:00:00\"}],\"PageNumber\":1,\"TotalPages\":1}";

        [Fact]
        public async Task ACrewStillOnboardWithoutASignOffDate_LeavesTheOtherRowsNumberedAndDated()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetAppraisalCrewDetailList" ? Tuple.Create(200, Crew) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var page = new PerformanceManagementStartViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), new CrewOnboardParameters { VesselId = "V1" });

                // SerialNumber 2 on the second row is part of the wait, so the numbering has
                // reached the last row before the dates are checked.
                Assert.True(await PartTestHost.Until(() => page.CrewListCollection != null && page.CrewListCollection.Count == 2 && page.CrewListCollection[1].SerialNumber == 2));
                await PartTestHost.Settle(api);
                // C1 has no sign-off date and is expected to get no mid-term review date, without
                // stopping C2 from getting one.
                Assert.Null(page.CrewListCollection[0].MidTermReviewDate);
                // The expected 2026-01-16 is 15 days after sign-on, half of the 30 days between
                // C2's sign-on and sign-off.
                Assert.Equal(new DateTime(2026, 1, 16), page.CrewListCollection[1].MidTermReviewDate);
            }
        }

        [Fact]
        public async Task ACrewStillOnboardWithoutASignOffDate_OpensItsDetails()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetAppraisalCrewDetailList" ? Tuple.Create(200, Crew) : Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                var program = PartTestHost.Program(modules: modules);
                // A user without the crew summary key opens the onboard crew details.
                modules.Setup(m => m.GetSecurityKey("OnboardCrewing", "ED2A34EC-4298-415C-9259-716ECAE562C3")).Returns(new ControlPermission { Permission = false });
                var navigation = new Mock<INavigationService>();
                // Registering this instance in the program's container routes the page's module
                // navigation to the navigation mock below.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                OnboardCrewingStartParameter opened = null;
                // The callback casts the passed parameter, so a parameter of another type would
                // throw inside the navigation call.
                navigation.Setup(n => n.NavigateExisting("OnboardCrewing", "OnboardCrewPersonalDetailNavigationView", It.IsAny<object>(), It.IsAny<string>()))
                    .Callback<string, string, object, string>((m, v, p, id) => opened = (OnboardCrewingStartParameter)p);
                var page = new PerformanceManagementStartViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), new CrewOnboardParameters { VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => page.CrewListCollection != null && page.CrewListCollection.Count == 2));

                // C1 is the row without a sign-off date.
                page.NavigateToCrewDetailsCommand.Execute(page.CrewListCollection.First(c => c.CrewId == "C1"));

                Assert.NotNull(opened);
                Assert.Equal("C1", opened.CrewId);
                Assert.Equal("V1", opened.VesselId);
                await PartTestHost.Settle(api);
            }
        }
    }
}
