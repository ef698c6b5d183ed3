/*
 * Checks the memos tile against a local API that serves the user's memo list and a single memo's
 * detail. The list is shown newest first, and the newest memo is selected and its full message is
 * loaded by id. An empty list leaves the tile with no memos and nothing selected.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Homepage
{
    /// <summary>
    /// The purchasing roles' memos tile: the user's order memos from the purchasing API, newest
    /// first, the newest opened in full with its type's initials shown; none when there are none.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MemosWidgetTests
    {
        private const string MemosPath = "/api/v1/PurchasingAPI/GetMemosForUser";
        private const string DetailPath = "/api/v1/PurchasingAPI/GetMemoDetailById";

        [Fact]
        public async Task MemosTile_ListsTheNewestFirst_AndOpensItInFull()
        {
            // M1 is dated January and M2 February, so M2 must come first; only M2 has a note type.
            const string memos = "[{\"MorId\":\"M1\",\"MorTitle\":\"Spares ETA\",\"MorDate\":\"2026-01-05T00:00:00\"},"
                + "{\"MorId\":\"M2\",\"MorTitle\":\"Price query\",\"MorDate\":\"2026-02-01T00:00:00\",\"OrderNoteType\":{\"OntName\":\"order needs reply\"}}]";
            using (var api = new LocalApi(r => r.Path == MemosPath ? Tuple.Create(200, memos)
                : r.Path == DetailPath ? Tuple.Create(200, "{\"MorId\":\"M2\",\"MorTitle\":\"Price query\",\"MorMessage\":\"Please confirm the unit price.\"}") : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var tile = new MemosWidgetViewModel();

                // The message is only in the detail reply, so its arrival shows that the second
                // load, made after the list, is done.
                Assert.True(await HomepageTestHost.Until(() => tile.SelectedMemo?.Entity.MorMessage != null));
                Assert.Equal(new[] { "Price query", "Spares ETA" }, tile.Memos.Select(m => m.Entity.MorTitle));
                // ONR is the initials of M2's note type name, "order needs reply".
                Assert.Equal("ONR", tile.Memos[0].StatusType);
                Assert.Equal("Please confirm the unit price.", tile.SelectedMemo.Entity.MorMessage);
                // The detail is requested with the selected memo's id posted as a JSON string.
                Assert.Equal("\"M2\"", api.Requests.Single(r => r.Path == DetailPath).Body);
                tile.Cleanup();
            }
        }

        [Fact]
        public async Task MemosTile_WithoutMemos_ShowsNone()
        {
            using (var api = new LocalApi(r => r.Path == MemosPath ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var tile = new MemosWidgetViewModel();

                // An empty reply sets nothing that can be polled, so the test waits for the
                // request, allows 200 ms for handling, and then expects Memos to be null rather
                // than empty.
                Assert.True(await HomepageTestHost.Until(() => api.Requests.Any()));
                await Task.Delay(200);
                Assert.Null(tile.Memos);
                Assert.Null(tile.SelectedMemo);
                tile.Cleanup();
            }
        }
    }
}
