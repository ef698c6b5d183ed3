using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The awaiting vessel verification dialog is opened through the common navigation, from the
    /// start view and from the vessel home page: the module registers it under the module and key
    /// that navigation opens, with its view model.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AwaitingVesselVerificationDialogTests
    {
        [Fact]
        public void TheKeyCommonNavigationOpens_IsRegistered_WithTheDialogAndItsViewModel()
        {
            var navigation = new Mock<INavigationService>();
            new CommonNavigation(navigation.Object).NavigateToAwaitingVesselVerificationDialogView(NavigationContext.DesignContext(), new VoyageListParameter());
            var opened = Assert.Single(navigation.Invocations.Where(i => i.Method.Name == "NavigateDialog"));

            var modules = new Mock<IModuleService>();
            new ModuleInit().RegisterViews(modules.Object);

            // The views are compared by name: Mono cannot load a view class whose fields are WPF
            // controls the test host does not stand in for.
            var registration = Assert.Single(modules.Invocations.Where(i => i.Method.Name == "RegisterView"
                && Equals(i.Arguments[0], opened.Arguments[0]) && Equals(i.Arguments[1], opened.Arguments[1])));
            Assert.Equal("Common", registration.Arguments[0]);
            Assert.Equal("AwaitingVesselVerificationDialogView,AwaitingVesselVerificationDialogViewModel",
                string.Join(",", registration.Method.GetGenericArguments().Select(t => t.Name)));
        }
    }
}
