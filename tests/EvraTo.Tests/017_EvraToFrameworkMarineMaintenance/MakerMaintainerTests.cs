/*
 * Drives the maker maintainer screens against a LocalApi that answers by request path. Each test
 * navigates a view model, waits with PartTestHost.Until for its asynchronous loads, then checks
 * both the recorded request bodies and the resulting list. The first test searches makers by name
 * and de-activates one through its context menu, with the confirmation answered yes. The second
 * test navigates the mapped-makers screen to two suppliers in turn and checks that the second list
 * does not keep the first supplier's makers. Each test waits with Settle before its api is
 * disposed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The maker maintainer: a search by name lists the active makers the maintainer API finds,
    /// and de-activating the chosen one, once confirmed, sends its id and tells the user.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MakerMaintainerTests
    {
        [Fact]
        public async Task ASearchListsTheActiveMakers_AndTheChosenOneIsDeactivated()
        {
            var makers = "[{\"CmpId\":\"M1\",\"MakerName\":\"ALSTOM UK\",\"IsActive\":true},{\"CmpId\":\"M2\",\"MakerName\":\"ALSTOM FR\",\"IsActive\":true}]";
            // Any path other than the list and de-activate endpoints gets an empty JSON array with
            // status 200, so other loads the screen starts on navigation succeed with no data.
            using (var api = new LocalApi(r => r.Path.EndsWith("/Maintainer/GetMakerMaintainerList") ? Tuple.Create(200, makers)
                : r.Path.EndsWith("/Maintainer/DeactivateMaker") ? Tuple.Create(200, "{\"RecordsAffected\":1}") : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                // The confirmation invokes its callback with true straight away, so the
                // de-activation goes ahead without a user answering.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var screen = new MakerMaintainerNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // The list view model appears only after navigation has loaded, so the test polls
                // until it exists before keeping a reference to it.
                Assert.True(await PartTestHost.Until(() => screen.MakerDetailsList != null));
                var list = screen.MakerDetailsList;

                list.MakerName = "ALSTOM";
                list.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => list.Count == 2));
                // Single also checks that the search was sent exactly once.
                var search = api.Requests.Single(r => r.Path.EndsWith("/GetMakerMaintainerList")).Body;
                Assert.Contains("\"Name\":\"ALSTOM\"", search);
                Assert.Contains("\"Status\":true", search);
                Assert.Equal(new[] { "M1", "M2" }, list.Select(m => m.CmpId));

                // Picking the last maker, M2, means the de-activate request must carry that
                // maker's id, not the first one's.
                list.SelectedItem = list.Last();
                var deactivate = list.ContextMenu.Single(m => m.Label == "De-Activate").Command;
                Assert.True(deactivate.CanExecute(null));
                deactivate.Execute(null);
                // Success is detected through any dialog call whose arguments include the message
                // text, whichever dialog method the screen uses.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Maker deactivated successfully."))));
                Assert.Contains("\"MakerId\":\"M2\"", api.Requests.Single(r => r.Path.EndsWith("/DeactivateMaker")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ASupplierWithNoMappedMakers_ShowsNoneOfThePreviousSuppliersMakers()
        {
            // Only a request for supplier S1 gets a maker back; S2, like every other call, gets an
            // empty array.
            using (var api = new LocalApi(r => r.Path.EndsWith("/Maintainer/GetSupplierMappedMakerDetail") && r.Body.Contains("\"SupplierId\":\"S1\"")
                ? Tuple.Create(200, "[{\"CmpId\":\"M1\",\"MakerName\":\"ALSTOM UK\",\"IsActive\":true}]") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var screen = new MappedSupplierMakerNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(context), new MakerSupplierDetailViewModel(new MakerSupplierDetail { MakerId = "M0", SupplierId = "S1" }, context));
                Assert.True(await PartTestHost.Until(() => screen.MakerList != null && screen.MakerList.Count == 1));

                // Navigating the same screen again with supplier S2 must replace the list. The
                // wait needs exactly one S2 request and an empty list, so a maker left over from
                // S1 would keep the count at 1 and make the wait fail.
                screen.NavigateTo(new NavigationInfo(context), new MakerSupplierDetailViewModel(new MakerSupplierDetail { MakerId = "M0", SupplierId = "S2" }, context));
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Body.Contains("\"SupplierId\":\"S2\"")) == 1 && screen.MakerList.Count == 0));
                await PartTestHost.Settle(api);
            }
        }
    }
}
