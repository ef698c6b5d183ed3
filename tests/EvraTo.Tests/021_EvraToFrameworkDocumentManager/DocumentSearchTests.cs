/*
 * Covers three document search parts: the tag search box's selected labels, the vessel document
 * results' requested-file flags, and the vessel search's context menu. The tag box is driven
 * through its Add and Remove commands, and the test counts OnSelectedTagsChanged calls. The
 * results collection is refreshed against a LocalApi serving one page of two documents, ETT1 and
 * ETT2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Framework.DocumentManager.ViewModel.Start.Search;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// The document search's label box, as its tag search control drives it: a found label picked
    /// (twice) is added once, the search sends the picked labels as (parent label, label) pairs,
    /// removing one drops it, and each change tells the search.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DocumentSearchTests
    {
        [Fact]
        public void PickedLabels_GoToTheSearchAsParentAndLabelPairs_UntilRemoved()
        {
            new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var changes = 0;
            // The callback counts every selection change the box reports.
            var box = new DocumentManagerTagSearchViewModel(NavigationContext.DesignContext()) { OnSelectedTagsChanged = () => changes++ };
            var pump = new SearchLabelResponseDto { LabelId = 7, LabelName = "Pump", ParentLabelName = "Equipment" };

            box.AddTagCommand.Execute(pump);
            // This second, distinct object has the same LabelId, name and parent, and it is
            // neither added nor counted as a change. The final count of two is one add plus one
            // remove.
            box.AddTagCommand.Execute(new SearchLabelResponseDto { LabelId = 7, LabelName = "Pump", ParentLabelName = "Equipment" });

            var tag = box.GetSelectedTags().Single();
            // key holds the parent label name and value the label name, so Equipment/Pump goes to
            // the search as that pair.
            Assert.Equal("Equipment", tag.key);
            Assert.Equal("Pump", tag.value);

            // Removing the label empties the selection and counts as the second change.
            box.RemoveTagCommand.Execute(pump);
            Assert.Empty(box.GetSelectedTags());
            Assert.Equal(2, changes);
        }

        [Fact]
        public async Task AFileRequestedAfterASearch_ShowsAsRequested_WhenTheSearchRunsAgain()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBasicSearchedDocumentDetailsPaged")
                ? Tuple.Create(200, "{\"Result\":[{\"EttId\":\"ETT1\"},{\"EttId\":\"ETT2\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":500,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var results = new VesselVDocSearchScrollCollection(NavigationContext.DesignContext(), "bucket", null, null);
                await results.RefreshAsync();
                // Both documents from the single page are listed.
                Assert.Equal(2, results.Count);

                // The unprocessed request list takes effect through the following refresh. ETT2
                // then reads as requested and ETT1 does not.
                results.SetUnprocessedDocuments(new List<DocumentRequestDetails> { new DocumentRequestDetails { DocumentId = "ETT2" } });
                await results.RefreshAsync();

                // Flags follow the server's order, ETT1 then ETT2.
                Assert.Equal(new[] { false, true }, results.Select(r => r.Entity.IsFileRequested));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task TheVesselSearchsContextMenu_FollowsTheSelectedDocument()
        {
            // Every request gets 404. The search is built and allowed to settle before any
            // document is selected.
            using (var api = new LocalApi(r => System.Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var search = new SearchDocumentManagerVesselViewModel(context, null);
                await PartTestHost.Settle(api);

                search.SelectedDocument = new Framework.Common.Module.ViewModel.DocumentManager.DocumentManagerVesselSearchResponseViewModel(new Framework.Common.Model.DocumentManager.DocumentManagerVesselSearchResponse { IsFile = false }, context);
                // A selected document with IsFile false leaves the context menu empty.
                Assert.Empty(search.ContextMenu);

                search.SelectedDocument = new Framework.Common.Module.ViewModel.DocumentManager.DocumentManagerVesselSearchResponseViewModel(new Framework.Common.Model.DocumentManager.DocumentManagerVesselSearchResponse { IsFile = true }, context);
                // With IsFile true the menu holds exactly one entry, Request File.
                Assert.Equal("Request File", Assert.Single(search.ContextMenu).Label);
            }
        }
    }
}
