/*
 * Checks both directions of the bio data tab address, using a stub API that answers 404 to
 * everything. Selecting the training tab writes the navigation view name, the crew id and a sub
 * tab key into the navigation context's page source details. Once another sub tab is chosen, the
 * test deselects and reselects the tab so the key is written again. Opening the bio data page with
 * a sub tab key on the crew row selects the training tab and then that sub tab. The test waits for
 * the selection before it checks.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The bio data tabs (SubViewModels/*TabViewModel): a tab selected with one of its sub tabs
    /// chosen sets the page address to the crew member's bio data with that sub tab's key
    /// (CrewBioDataItemViewModel.SelectedTabKeyByViewModelName), so the link reopens the sub tab;
    /// the bio data opened with that key selects the tab and the sub tab.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BioDataTabsTests
    {
        [Fact]
        public async Task ASelectedTab_AddressesTheCrewMembersBioDataAtItsChosenSubTab()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new TrainingTabViewModel(context);
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1", CrewForeName = "Ann" }));
                // Reads one key from the navigation parameters, cast to a dictionary; a missing
                // context, navigation details or parameter object gives null instead of throwing.
                Func<string, object> address = key => ((System.Collections.Generic.IDictionary<string, object>)context.PageSourceDetails?.NavigationDetails?.Param)?[key];

                tab.IsSelected = true;
                // With the tab's initial sub tab still selected, the key written is
                // SelectTrainingNeedsSubTab.
                Assert.Equal("SelectTrainingNeedsSubTab", address("NavigateSelectedTab"));
                Assert.Equal("BioDataNavItem", context.PageSourceDetails.NavigationDetails.ViewName);
                Assert.Equal("C1", address("CrewId"));

                var subTabs = ((TabCollectionViewModel)tab.Items).ToList();
                // The first sub tab is cleared before the bookings sub tab is selected, so only
                // bookings is selected when the address is written again.
                subTabs[0].IsSelected = false;
                subTabs.OfType<TrainingBookingsViewModel>().Single().IsSelected = true;
                tab.IsSelected = false;
                tab.IsSelected = true;
                Assert.Equal("SelectedTrainingBookingSubTab", address("NavigateSelectedTab"));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheCrewMembersBioDataOpens_AtTheTabAndSubTabItsAddressNames()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                // An unconfigured session mock is registered in the container before the page is
                // built.
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var page = new CrewBioDataItemViewModel(NavigationContext.DesignContext(), false);
                page.Initialise();

                page.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1", NavigateSelectedTab = "SelectedTrainingBookingSubTab" }));

                Func<TrainingTabViewModel> training = () => page.Items?.OfType<TrainingTabViewModel>().SingleOrDefault();
                // The tab is selected asynchronously after the refresh, so the test waits for it
                // before it settles the API and checks the sub tab.
                Assert.True(await PartTestHost.Until(() => training()?.IsSelected == true));
                await PartTestHost.Settle(api);
                Assert.True(((TabCollectionViewModel)training().Items).OfType<TrainingBookingsViewModel>().Single().IsSelected);
            }
        }
    }
}
