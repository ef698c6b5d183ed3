/*
 * Turns the office folder hierarchy, which arrives as one flat list, into a tree of view models
 * and keeps track of the selected folder. RefreshTree fetches with the current SearchText, keeps
 * only folder rows, sorts them, links each node under its parent and wires its selection to
 * SelectedTreeNode. NavigateFolder finds a folder by a depth-first search over the built tree, so
 * it only finds folders the last refresh loaded. The folder menu's commands read SelectedTreeNode
 * at run time, and a delete ends by refreshing the tree on the deleted folder's parent. Busy state
 * and refresh progress are reported through the Action fields instead of being held here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The office document manager's folder tree: the root folders, each holding its sub-folders,
    /// ordered by sequence number and name. RefreshTree reloads it and selects the folder asked for
    /// (the first root when that folder is not found), expanding the folders above it.
    /// </summary>
    public class DocumentManagerOfficeTreeCollection : SpecialisedObservableCollection<OfficeDocManDirectoryResponseViewModel>
    {
        /// <summary>
        /// Set by the owner; the tree calls these around server calls and after refreshes and
        /// deletes, and skips any left null.
        /// </summary>
        public Action OnAddIsBusyCalled;
        public Action OnRemoveIsBusyCalled;
        public Action OnTreeNodeSelectionChanged;
        public Action OnRefreshComplete;
        public Action OnDeleteFolderRetrieveCountUpdate;

        private OfficeDocManDirectoryResponseViewModel _selectedTreeNode;
        private string _searchText;

        public DocumentManagerOfficeTreeCollection(INavigationContext navigationContext, string id)
            : base(navigationContext)
        {
        }

        public OfficeDocManDirectoryResponseViewModel SelectedTreeNode
        {
            get { return _selectedTreeNode; }
            set
            {
                if (Set(() => SelectedTreeNode, ref _selectedTreeNode, value))
                {
                    OnTreeNodeSelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The folder opened from the listing on the right (by double click) while the tree is
        /// filtered.
        /// </summary>
        public OfficeDocManDirectoryResponseViewModel RightSideListingSelectedTreeNode { get; private set; }

        /// <summary>
        /// The text the user filters the tree with.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

        public async void RefreshTree(string dmId)
        {
            OnAddIsBusyCalled?.Invoke();
            List<OfficeDocManDirectoryResponse> folders = null;
            try
            {
                // SearchText goes to the server, so filtering happens there and the tree holds
                // only what it returns.
                folders = await VMService.DataService.DocumentManagerAPI.GetDocManFolderHierarchyForOffice(new DocumentManagerSearchRequest { SearchText = SearchText }, default(System.Threading.CancellationToken));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                OnRemoveIsBusyCalled?.Invoke();
            }

            Clear();
            // Rows with a DmfId are files; only folders become nodes.
            folders = (folders ?? new List<OfficeDocManDirectoryResponse>()).Where(x => string.IsNullOrWhiteSpace(x.DmfId)).ToList();
            // A folder without a sequence number sorts last; for example, sequences 2, none and 1
            // come out as 1, 2, then none, with ties ordered by name ignoring case.
            var nodes = folders.OrderBy(x => x.DmSequenceNo ?? decimal.MaxValue).ThenBy(x => x.FolderFileName, StringComparer.OrdinalIgnoreCase)
                .Select(x => new OfficeDocManDirectoryResponseViewModel(x, NavigationContext)).ToList();
            foreach (var node in nodes)
            {
                var current = node;
                // current is captured per node, so each handler selects its own node when its
                // IsSelected turns true.
                current.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(current.IsSelected) && current.IsSelected) { SelectedTreeNode = current; } };
                // The parent is looked up among all nodes; a folder whose parent is not in the
                // result, for example because the search filtered it out, becomes a root. Children
                // are added in sorted order because nodes are already sorted.
                var parent = nodes.FirstOrDefault(x => x.DmId == node.ParentId);
                if (parent != null)
                {
                    parent.ChildNodes.Add(node);
                }
                else
                {
                    Add(node);
                }
            }

            // Falls back to the first root when dmId is not found, and to null when the tree is
            // empty.
            var selected = nodes.FirstOrDefault(x => x.DmId == dmId) ?? this.FirstOrDefault();
            // Walks up from the selected folder's parent to the root, expanding each ancestor; the
            // selected folder itself is not expanded.
            for (var up = selected == null ? null : nodes.FirstOrDefault(x => x.DmId == selected.ParentId); up != null; up = nodes.FirstOrDefault(x => x.DmId == up.ParentId))
            {
                up.IsExpanded = true;
            }

            SelectedTreeNode = selected;
            OnRefreshComplete?.Invoke();
        }

        /// <summary>
        /// Opens a folder of the listing: the folders above it are expanded and it is selected.
        /// </summary>
        public void NavigateFolder(OfficeDocManFileFolderResponseViewModel item)
        {
            // The path runs from a root down to the item itself, which is the last entry; an item
            // not in the tree changes nothing.
            var path = item == null ? null : FindPath(this, item.DmId);
            if (path != null)
            {
                path.Take(path.Count - 1).ToList().ForEach(x => x.IsExpanded = true);
                RightSideListingSelectedTreeNode = path.Last();
                SelectedTreeNode = path.Last();
            }
        }

        private static List<OfficeDocManDirectoryResponseViewModel> FindPath(IEnumerable<OfficeDocManDirectoryResponseViewModel> nodes, string dmId)
        {
            foreach (var node in nodes)
            {
                // Depth first: a match starts an empty path, and each level on the way back puts
                // its own node in front.
                var path = node.DmId == dmId ? new List<OfficeDocManDirectoryResponseViewModel>() : FindPath(node.ChildNodes, dmId);
                if (path != null)
                {
                    path.Insert(0, node);
                    return path;
                }
            }

            return null;
        }

        /// <summary>
        /// The actions on the selected folder: add a sub-folder, edit it, delete it.
        /// </summary>
        public MenuItem CreateFolderActions()
        {
            var navigation = VMService.ModuleNavigationService.DocumentManager;
            return new MenuItem(string.Empty, string.Empty, null, null,
                new MenuItem("Add Folder", "Add Folder", "AddGeometry", new RelayCommand(() => navigation.NavigateAddEditFolderDialog(NavigationContext, new DocumentManagerParameter { ParentDmId = SelectedTreeNode?.DmId, OverviewParentId = SelectedTreeNode?.DmId }))),
                new MenuItem("Edit Folder", "Edit Folder", "EditGeometry", new RelayCommand(() => navigation.NavigateAddEditFolderDialog(NavigationContext, new DocumentManagerParameter { DMId = SelectedTreeNode.DmId, ParentDmId = SelectedTreeNode.ParentId, OverviewParentId = SelectedTreeNode.ParentId }), () => SelectedTreeNode != null)),
                new MenuItem("Delete Folder", "Delete Folder", "DeleteGeometry", new RelayCommand(DeleteSelectedFolder, () => SelectedTreeNode != null)));
        }

        private void DeleteSelectedFolder()
        {
            // Captured before the dialog opens, so the delete acts on this folder even if the
            // selection changes while the dialog is open.
            var folder = SelectedTreeNode;
            VMService.DialogService.Confirm("Delete the folder " + folder.FolderFileName + " and all it holds?", async confirmed =>
            {
                if (confirmed == true)
                {
                    OnAddIsBusyCalled?.Invoke();
                    try
                    {
                        await VMService.DataService.DocumentManagerAPI.DeleteDocumentManagerFolderHierarchy(new DocumentManagerFolderFileActionRequest { FolderId = new List<string> { folder.DmId } }, default(System.Threading.CancellationToken));
                    }
                    finally
                    {
                        OnRemoveIsBusyCalled?.Invoke();
                    }

                    OnDeleteFolderRetrieveCountUpdate?.Invoke();
                    // Reselects the parent after the delete; for a root folder no node has that
                    // id, so the first root is selected. If the delete throws, no count update or
                    // refresh happens.
                    RefreshTree(folder.ParentId);
                }
            });
        }
    }
}
