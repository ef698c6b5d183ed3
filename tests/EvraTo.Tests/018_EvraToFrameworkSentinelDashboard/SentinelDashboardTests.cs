using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.SentinelDashboard;
using EvraTo.Framework.SentinelDashboard.ViewModel.Office;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.SentinelDashboard
{
    /// <summary>
    /// The Sentinel dashboard: its ModuleInit registers the start screen and the two active override
    /// screens, and the override details screen shows the office it was opened for.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SentinelDashboardTests
    {
        [Fact]
        public void ModuleInit_RegistersTheStartScreen_AndTheActiveOverrideScreens()
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var modules = new Mock<IModuleService>();

            new ModuleInit().RegisterViews(modules.Object);

            // The views are compared by name: Mono cannot load a view class whose fields are WPF
            // controls the test host does not stand in for.
            var registered = modules.Invocations.Select(i => string.Join(",", i.Method.GetGenericArguments().Select(t => t.Name)) + " as " + i.Arguments[1]).ToList();
            Assert.Contains("SentinelDashboardStartView as SentinelDashboardStartView", registered);
            Assert.Contains("ActiveOverrideDetailsView,ActiveOverrideDetailsViewModel as ActiveOverrideDetailsView", registered);
            Assert.Contains("VesselWithActiveOverridesView,VesselWithActiveOverridesViewModel as VesselWithActiveOverridesView", registered);
            Assert.All(modules.Invocations, i => Assert.Equal("SentinelDashboard", i.Arguments[0]));
        }

        [Fact]
        public void ActiveOverrideDetails_ShowTheOfficeTheyWereOpenedFor_AndKeepItWhenOpenedWithoutOne()
        {
            var details = new ActiveOverrideDetailsViewModel();
            var context = NavigationContext.DesignContext();

            details.NavigateTo(new NavigationInfo(context), new SentinelDashboardNavigationParameter { OfficeName = "Limassol" });
            Assert.Equal("Limassol", details.OfficeName);

            details.NavigateTo(new NavigationInfo(context), null);
            details.NavigateTo(new NavigationInfo(context), "not a sentinel parameter");
            Assert.Equal("Limassol", details.OfficeName);
        }
    }
}
