/*
 * Takes folder ids, file ids, the source folder and a refresh callback from the navigation
 * parameter, shows the office folder tree, and sends one move request to the folder chosen in it.
 * Refresh must run before the move command can act, because it builds the tree, and each change of
 * tree selection re-evaluates CanMove. A true result shows a success alert, refreshes the caller's
 * listing and closes the dialog. A null or false result shows an error and leaves the dialog open.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.MoveToAnotherDirectory
{
    /// <summary>
    /// Dialog for moving the selected folders and files of a folder into another folder, picked
    /// from the office folder tree. The caller's listing is refreshed after the move.
    /// </summary>
    public class MoveToAnotherDirectoryViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Ids of the folders being moved; CanMove also uses them to stop a folder being chosen as
        /// its own target.
        /// </summary>
        private List<string> _dmIds;
        private List<string> _dmfIds;
        private string _sourceDmId;
        /// <summary>
        /// Supplied by the caller and invoked only after a successful move.
        /// </summary>
        private Action<bool> _refreshOverviewListing;
        private DocumentManagerOfficeTreeCollection _documentTree;
        private RelayCommand _moveCommand;

        public MoveToAnotherDirectoryViewModel() : base("Move To", "Move To", null)
        {
        }

        public DocumentManagerOfficeTreeCollection DocumentTree
        {
            get { return _documentTree; }
            set { Set(() => DocumentTree, ref _documentTree, value); }
        }

        /// <summary>
        /// Moves into the folder chosen in the tree; the folder the items are in is no target.
        /// </summary>
        public RelayCommand MoveCommand
        {
            // CanMove is re-evaluated when the tree reports a selection change, which the tree
            // setup in Refresh wires.
            get { return _moveCommand ?? (_moveCommand = new RelayCommand(async () => await MoveAsync(), CanMove)); }
        }

        protected override void Refresh(object parameter)
        {
            var param = parameter as DocumentManagerParameter;
            // A parameter of another type keeps the ids from the last call, but the tree below is
            // still refreshed.
            if (param != null)
            {
                _dmIds = param.DmIds ?? new List<string>();
                _dmfIds = param.DmfIds ?? new List<string>();
                _sourceDmId = param.ParentDmId;
                _refreshOverviewListing = param.RefreshOverviewListing;
            }

            // The tree is built once and reused on later refreshes; its busy hooks feed this
            // dialog's busy indicator.
            if (_documentTree == null)
            {
                DocumentTree = new DocumentManagerOfficeTreeCollection(NavigationContext, ID)
                {
                    OnAddIsBusyCalled = AddIsBusy,
                    OnRemoveIsBusyCalled = RemoveIsBusy,
                    OnTreeNodeSelectionChanged = () => MoveCommand.RaiseCanExecuteChanged()
                };
            }

            _documentTree.RefreshTree(_sourceDmId);
        }

        private bool CanMove()
        {
            // For folders F1 and F2 moved out of P, selecting P or F1 disables the move and
            // selecting Q enables it; no selection also disables it.
            return _documentTree?.SelectedTreeNode != null && _documentTree.SelectedTreeNode.DmId != _sourceDmId
                && !(_dmIds ?? new List<string>()).Contains(_documentTree.SelectedTreeNode.DmId);
        }

        private async Task MoveAsync()
        {
            // Checked after the call; if the call throws, the exception leaves the method after
            // the finally block and no alert is shown.
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.DocumentManagerAPI.MoveDocumentManagerFolderFileStructure(new DocumentManagerFolderFileActionRequest
                {
                    FolderId = _dmIds,
                    FileId = _dmfIds,
                    ToFolderId = _documentTree.SelectedTreeNode.DmId
                }, GetCurrentCancellationToken());
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Moved successfully.");
                // The caller's listing is refreshed before the dialog closes.
                _refreshOverviewListing?.Invoke(false);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to move.");
            }
        }

        public override void Cleanup()
        {
            // A later Refresh finds no tree and builds a new one.
            _documentTree?.Cleanup();
            _documentTree = null;
            _refreshOverviewListing = null;
            base.Cleanup();
        }
    }
}
