/*
 * Tests the move-to-folder dialog against a LocalApi serving the office folder hierarchy and the
 * move endpoint. NavigateTo receives the folder and file ids being moved, their current parent,
 * and a refresh callback. Each test waits until the tree has a selected node, picks a target and
 * runs MoveCommand. It then checks the request body, the alert, and whether the callback ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DocumentManager.ViewModel.Start.MoveToAnotherDirectory;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// Moving folders and files into another folder: the dialog shows the office folder tree
    /// (folders only), offers neither the folder the items are in nor a folder being moved as the
    /// target, and sends the move to the document manager API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MoveToFolderTests
    {
        private const string TreePath = "/api/V3/DocumentManager/GetDocManFolderHierarchyForOffice";
        private const string MovePath = "/api/V1/DocumentManager/MoveDocumentManagerFolderFileStructure";

        [Fact]
        public async Task TheChosenFolder_ReceivesTheItems_AndTheListingIsRefreshed()
        {
            // A flat list: F1 is the root, with children F3 Safety and F2 Bridge. The last entry
            // shares DmId F1 but has a DmfId, so it is a file, and the tree leaves it out.
            const string tree = "[{\"DmId\":\"F1\",\"FolderFileName\":\"Manuals\"},{\"DmId\":\"F3\",\"ParentId\":\"F1\",\"FolderFileName\":\"Safety\"},"
                + "{\"DmId\":\"F2\",\"ParentId\":\"F1\",\"FolderFileName\":\"Bridge\"},{\"DmId\":\"F1\",\"DmfId\":\"D9\",\"FolderFileName\":\"Index.pdf\"}]";
            using (var api = new LocalApi(r => r.Path == TreePath ? Tuple.Create(200, tree) : r.Path == MovePath ? Tuple.Create(200, "{\"Result\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                bool? refreshed = null;
                var dialog = new MoveToAnotherDirectoryViewModel();
                // F2 is a folder being moved, D1 a file being moved, and F1 their current parent.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new DocumentManagerParameter
                {
                    DmIds = new List<string> { "F2" }, DmfIds = new List<string> { "D1" }, ParentDmId = "F1", RefreshOverviewListing = b => refreshed = b
                });

                Assert.True(await PartTestHost.Until(() => dialog.DocumentTree?.SelectedTreeNode != null));
                var root = Assert.Single(dialog.DocumentTree);
                // Children come sorted by name, Bridge before Safety, rather than in server order.
                Assert.Equal(new[] { "Bridge", "Safety" }, root.ChildNodes.Select(n => n.FolderFileName));
                // Moving is disabled while the initially selected node is chosen.
                Assert.False(dialog.MoveCommand.CanExecute(null));
                dialog.DocumentTree.SelectedTreeNode = root.ChildNodes[0];
                // Moving stays disabled for Bridge, which is F2, one of the folders being moved.
                Assert.False(dialog.MoveCommand.CanExecute(null));

                // Safety, F3, is a valid target.
                dialog.DocumentTree.SelectedTreeNode = root.ChildNodes[1];
                dialog.MoveCommand.Execute(null);

                // On success the callback receives false.
                Assert.True(await PartTestHost.Until(() => refreshed == false));
                // Folder and file ids go as arrays, with the chosen node's DmId as the target.
                Assert.Contains("\"FolderId\":[\"F2\"],\"FileId\":[\"D1\"],\"ToFolderId\":\"F3\"", api.Requests.Single(r => r.Path == MovePath).Body);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Moved successfully."));
            }
        }

        [Fact]
        public async Task AMoveTheServerRefuses_IsReported_AndTheListingIsLeftAsItIs()
        {
            // Both folders lack a ParentId and show as top-level nodes. Every other call, the move
            // included, gets 500.
            using (var api = new LocalApi(r => r.Path == TreePath ? Tuple.Create(200, "[{\"DmId\":\"F1\"},{\"DmId\":\"F3\"}]") : Tuple.Create(500, "")))
            {
                var program = PartTestHost.Program();
                var refreshed = false;
                var dialog = new MoveToAnotherDirectoryViewModel();
                // Only file D1 is moved, and DmIds is left unset.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new DocumentManagerParameter { DmfIds = new List<string> { "D1" }, ParentDmId = "F1", RefreshOverviewListing = b => refreshed = true });
                Assert.True(await PartTestHost.Until(() => dialog.DocumentTree?.SelectedTreeNode != null));

                // The second top-level node is chosen as the target.
                dialog.DocumentTree.SelectedTreeNode = dialog.DocumentTree[1];
                dialog.MoveCommand.Execute(null);

                // The web API client alerts the refused call first; the dialog's own alert comes after it.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI" && Equals(i.Arguments[1], "Failed to move."))));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Failed to move."));
                // The callback never ran, so the listing is left as it is.
                Assert.False(refreshed);
            }
        }
    }
}
