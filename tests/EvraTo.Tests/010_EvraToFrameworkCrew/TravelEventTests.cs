/*
 * Two tests drive crew travel event view models against a local web API whose answer is chosen
 * from the request path, then check what the view models sent and what they show. The first opens
 * the edit dialog for one event, waits for the load, edits the notes so that a save becomes
 * possible, and reads the overlapping-travel request and the save request the save made. The
 * second refreshes the travel events tab for two crew members in turn, holding back the first
 * one's answer, and checks that the list keeps only the later crew member.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Crew.ViewModel.Start.TravelEventMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Editing a crew travel event: the dialog loads the event, and saving a vessel travel with no
    /// overlapping travel and no open pay period sends the event, its notes trimmed and included in
    /// the payroll header, then closes. The travel events tab shows only the crew member it was last
    /// refreshed for, even when an earlier crew member's events arrive late.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TravelEventTests
    {
        [Fact]
        public async Task AnEditedTravelEvent_IsSavedWithItsTrimmedNotes_AndTheDialogCloses()
        {
            // The same event JSON is the load answer and the Result of the save answer, so the
            // dialog sees the event unchanged after saving.
            var travel = "{\"CtkId\":\"CTK1\",\"CrewId\":\"CR1\",\"FlightType\":\"EXTERNAL\",\"IsActive\":true,\"FromDate\":\"2026-11-02T00:00:00\",\"ToDate\":\"2026-11-03T00:00:00\"}";
            // Every other path, including the overlapping-travel query, gets an empty array, which
            // is what lets the save go ahead.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewTravelEventByCtkId/CTK1") ? Tuple.Create(200, travel)
                : r.Path.EndsWith("/SaveCrewTravelEvent") ? Tuple.Create(200, "{\"RecordsAffected\":1,\"Result\":" + travel + "}") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var closed = false;
                // The last argument is the close action; the test only records it, as the sign
                // that the save has finished.
                var dialog = new AddEditTravelEventViewModel("CTK1", NavigationContext.DesignContext(), null, () => closed = true);
                Assert.True(await PartTestHost.Until(() => dialog.CrewTravelDetail?.CtkId == "CTK1"));
                // Settle is awaited before the save state is read, so requests started by the load
                // are done first; an unedited event cannot be saved.
                await PartTestHost.Settle(api);
                Assert.False(dialog.SaveCommand.CanExecute(null));

                // The leading and trailing spaces are there so the trimmed "Flight delayed" in the
                // sent body shows the trim.
                dialog.CrewTravelDetail.Notes = "  Flight delayed ";
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                // The overlapping check is sent for the event's crew member before the save.
                Assert.Contains("\"CrewId\":\"CR1\"", api.Requests.Single(r => r.Path.EndsWith("/GetOverlappingCrewTravelDetails")).Body);
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewTravelEvent")).Body;
                Assert.Contains("\"TravelEventId\":\"CTK1\"", sent);
                Assert.Contains("\"Notes\":\"Flight delayed\"", sent);
                Assert.Contains("\"IncludeInHeader\":true", sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheTravelEventsTab_ShowsOnlyTheLastCrewMember_WhenAnEarlierOnesEventsArriveLate()
        {
            // Any path other than the search gets a 404.
            using (var api = new LocalApi(r =>
            {
                if (!r.Path.EndsWith("/GetCrewTravelDetailsBySearchParameters"))
                {
                    return Tuple.Create(404, "");
                }
                // The crew member is read from the request body, so each refresh gets rows for its
                // own crew member.
                var crew = r.Body.Contains("\"C1\"") ? "C1" : "C2";
                if (crew == "C1")
                {
                    // Holding C1's answer back for a second makes it arrive after C2's, although
                    // C1 was asked first.
                    Thread.Sleep(1000);
                }
                return Tuple.Create(200, "{\"Result\":[{\"CtkId\":\"T-" + crew + "\",\"CrewId\":\"" + crew + "\"}],\"TotalPages\":1}");
            }))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new TravelEventTabViewModel(context);
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }, context));
                // Waiting for the first request makes sure C1's search is under way before the
                // second refresh, so the two searches overlap.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any()));
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C2" }, context));

                // After the first rows show, Settle lets C1's late answer come in too; the list
                // must still hold C2 alone.
                Assert.True(await PartTestHost.Until(() => tab.TravelDetailList.ToArray().Any()));
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "C2" }, tab.TravelDetailList.ToArray().Select(x => x.CrewId));
            }
        }
    }
}
