using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// A crew member's next of kin tab: with no next of kin from the crew onboard API nothing is
    /// selected, and View Details does nothing until a row is selected.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NextOfKinTests
    {
        [Fact]
        public async Task WithNoNextOfKin_ViewDetailsIsOff_AndDoesNothing()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var tab = new OnboardCrewNextOfKinTabViewModel(NavigationContext.DesignContext());
                tab.Refresh(new OnboardCrewingStartParameter { CrewId = "C1" });
                Assert.True(await PartTestHost.Until(() => api.Requests.Count == 1));
                await PartTestHost.Settle(api);

                var list = tab.NextOfKinDetailsCollection;
                Assert.Null(list.SelectedItem);
                Assert.False(list.ViewNokDetailCommand.CanExecute(null));
                list.ViewNokDetailCommand.Execute(null);
            }
        }
    }
}
