/*
 * Drives the English test grid for crew C1 and the add-edit dialog it opens. The add test marks
 * the navigation context dirty and saves with padded comments. It waits until the dialog is
 * collapsed and the context clean, then reads the single save body, whose rank comes from the crew
 * header answer. The delete test answers the mocked confirmation with yes, deletes the row that
 * loading selected and waits for the list to be read a second time. Each test calls Cleanup on the
 * grid before settling.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's Marlins English tests: a new test entered in the dialog is saved for the
    /// crew member with the rank the crew member holds and the comments trimmed, the dialog closes
    /// and the profile's unsaved changes are cleared; deleting the selected row deletes that test by
    /// its id and the grid reloads.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MarlinsEnglishTests
    {
        [Fact]
        public async Task ANewTest_IsSavedForTheCrewMember_WithTheirRank_AndTheDialogCloses_AndTheProfileIsClean()
        {
            // Exact paths: the header gives RankId R1, and anything else, the grid's own list
            // included, answers 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewHeaderDetailById/C1" ? Tuple.Create(200, "{\"RankId\":\"R1\",\"Rank\":\"Master\"}")
                : r.Path == "/api/v1/CrewingAPI/SaveCrewMarlinsTestDetails" ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var grid = new MarlinsEnglishCollectionViewModel(context, "C1");
                grid.AddCommand.Execute(null);
                var dialog = grid.AddEditMarlinsEnglishDialog;
                await PartTestHost.Settle(api);

                context.AddIsDirty("profile");
                dialog.MarlinsTestDetails.Comments = " Fluent ";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => !dialog.IsExpanded && !context.IsDirty));
                var body = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewMarlinsTestDetails")).Body;
                Assert.Contains("\"CrewId\":\"C1\"", body);
                Assert.Contains("\"RankId\":\"R1\"", body);
                Assert.Contains("\"Comments\":\"Fluent\"", body);
                grid.Cleanup();
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task DeletingTheSelectedRow_DeletesThatTest_AndReloadsTheGrid()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetMarlinsTestDetailsByCrewId/C1" ? Tuple.Create(200, "[{\"MarlinsId\":\"M1\"}]")
                : r.Path == "/api/v1/CrewingAPI/DeleteCrewMarlinsTestDetail" ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // The confirmation callback is invoked with true at once, so the deletion goes
                // ahead without a user.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var grid = new MarlinsEnglishCollectionViewModel(NavigationContext.DesignContext(), "C1");
                grid.Refresh();
                Assert.True(await PartTestHost.Until(() => grid.SelectedItem != null));

                grid.DeleteCommand.Execute(null);

                // Every path ending in /C1 counts, the list path among them; two such requests
                // mean the list was read again after the delete.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/C1")) == 2));
                // The delete body is just the JSON string of the selected row's MarlinsId.
                Assert.Equal("\"M1\"", api.Requests.Single(r => r.Path.EndsWith("/DeleteCrewMarlinsTestDetail")).Body);
                grid.Cleanup();
                await PartTestHost.Settle(api);
            }
        }
    }
}
