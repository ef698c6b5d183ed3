/*
 * Tests crew C1's service events against a local API that accepts SaveCrewServiceEvent. The add
 * test fills the dialog's notes, saves, and waits for IsExpanded to turn false as the sign that
 * the save has finished. The delete test loads one event and confirms through a dialog mock that
 * answers true. It then counts requests to the C1 list path to see the reload.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's service events: an event added in the events dialog is posted to the
    /// crewing API for that crew member and the dialog closes; deleting the selected event saves
    /// it back as cancelled and the list reloads.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ServiceEventTests
    {
        [Fact]
        public async Task AnEventAddedInTheDialog_IsPostedForTheCrewMember_AndTheDialogCloses()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/SaveCrewServiceEvent" ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // Starts expanded so the collapse after saving can be seen.
                var dialog = new AddEditEventsDialogViewModel(NavigationContext.DesignContext(), "C1") { IsExpanded = true };
                dialog.EventDetails.Notes = "Joined late";
                dialog.SaveCommand.Execute(null);

                // Once the dialog has collapsed, exactly one save request is expected in the log.
                Assert.True(await PartTestHost.Until(() => !dialog.IsExpanded));
                var body = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewServiceEvent")).Body;
                Assert.Contains("\"CrewId\":\"C1\"", body);
                Assert.Contains("\"Notes\":\"Joined late\"", body);
                Assert.Contains("\"IsCancelled\":false", body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task DeletingTheSelectedEvent_SavesItAsCancelled_AndReloadsTheList()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewServiceEventDetail/C1" ? Tuple.Create(200, "[{\"EventId\":\"E1\",\"CrewId\":\"C1\",\"ServiceId\":\"S1\"}]")
                : r.Path == "/api/v1/CrewingAPI/SaveCrewServiceEvent" ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var events = new EventCollectionViewModel(NavigationContext.DesignContext(), "C1");
                // Refresh starts the load, and the waits below rely on the first event becoming
                // selected when it arrives.
                events.Refresh();
                Assert.True(await PartTestHost.Until(() => events.SelectedItem != null));

                events.DeleteCommand.Execute(null);

                // Two requests ending in /C1 are the first load plus the reload after the
                // cancelling save.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/C1")) == 2));
                var body = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewServiceEvent")).Body;
                Assert.Contains("\"EventId\":\"E1\"", body);
                Assert.Contains("\"IsCancelled\":true", body);
                events.Cleanup();
                await PartTestHost.Settle(api);
            }
        }
    }
}
