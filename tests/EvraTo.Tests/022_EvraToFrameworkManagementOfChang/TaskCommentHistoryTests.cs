/*
 * Checks that TaskCommentHistoryDialogViewModel loads a task breakdown's comment history from the
 * vessel MOC endpoint, addressed by task breakdown id and vessel id. It also checks that a task
 * without a vessel sends no request and leaves its history empty. Both view models use the same
 * local API, so the single-request assertion covers both refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.EditTaskDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// The comment history of a change's task breakdown, from the vessel MOC API; without the
    /// vessel nothing is asked for and the history is empty.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TaskCommentHistoryTests
    {
        /// <summary>
        /// Only VesselId varies. TaskBreakdownId MTD1 and vessel V1 give the path segment MTD1/V1
        /// that the API below answers.
        /// </summary>
        private static Dictionary<string, object> Task(string vesselId)
        {
            return new Dictionary<string, object> { { "TaskBreakdownId", "MTD1" }, { "VesselId", vesselId }, { "ParentId", "P1" }, { "TaskName", null } };
        }

        [Fact]
        public async Task TheTasksComments_AreListed_AndWithoutAVesselNoneAreAsked()
        {
            // Only this exact path returns the two comments; any other path gets 404. A request
            // built from other ids would therefore not list Checked and Done.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMOCTaskBreakdownCommentHistory/MTD1/V1"
                ? Tuple.Create(200, "[{\"Comment\":\"Checked\"},{\"Comment\":\"Done\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var history = new TaskCommentHistoryDialogViewModel();
                var none = new TaskCommentHistoryDialogViewModel();

                await history.RefreshAsync(Task("V1"));
                await none.RefreshAsync(Task(null));

                Assert.Equal(new[] { "Checked", "Done" }, history.CommentHistory.Select(c => c.Entity.Comment));
                Assert.Empty(none.CommentHistory);
                // There is one request in all, so the refresh of the vessel-less task must not
                // have called the API.
                Assert.Single(api.Requests);
            }
        }
    }
}
