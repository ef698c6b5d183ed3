/*
 * Handles drag and drop in the client chart of accounts tree and saves the resulting re-parenting
 * through the accounts service. DragInitialize records either a single tree node or a list of
 * posting accounts in instance fields. CanDrop checks a candidate target against that recorded
 * source, and Drop sends the dragged account numbers with the target's account number as the new
 * parent. After a save returns 1, Drop notifies other view models through the messenger and calls
 * the rebuild callback supplied by the owner. Move separately relocates a dragged tree node in the
 * in-memory tree.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartOfAccountsDragDropManager : BaseViewModel, IDragDropHandler
    {
        /// <summary>
        /// Root nodes of the tree; Drop uses the first node's ClhId as the chart header id for
        /// every save, and First() throws if the collection is empty.
        /// </summary>
        private readonly SpecialisedObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> _dataSource;
        private IEditableTreeNode<ClientChartDetailResponseViewModel> _sourceDraggedTreeAccountNode;
        /// <summary>
        /// DragInitialize sets the tree node when the first dragged item is a tree node, and sets
        /// this list only when it is not; Drop clears both.
        /// </summary>
        private List<ClientChartDetailResponseViewModel> _sourceDraggedPostingAccountNodes;
        /// <summary>
        /// Supplied by the owner and invoked only after a save returns success.
        /// </summary>
        private Action _activateCanRebuildTree;

        public ClientChartOfAccountsDragDropManager(SpecialisedObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> dataSource, Action activateCanRebuildTree, INavigationContext navigationContext) : base(navigationContext)
        {
            _dataSource = dataSource;
            _activateCanRebuildTree = activateCanRebuildTree;
        }

        /// <summary>
        /// The relative drop position is ignored; Drop always makes the dragged accounts children
        /// of the target node.
        /// </summary>
        public void DropPositionUpdated(DropPosition relativeDropPosition)
        {
        }

        public bool CanDrag(Collection<object> sourceCollection)
        {
            if (sourceCollection != null && sourceCollection.Any())
            {
                var first = sourceCollection[0] as IEditableTreeNode<ClientChartDetailResponseViewModel>;

                if (first != null)
                {
                    // Only the first selected item is inspected; level 0 nodes and anything that
                    // is not a tree node, such as a posting account row, are refused.
                    return first.Node.CldLevel != 0;
                }
            }

            return false;
        }

        public void DragInitialize(Collection<object> sourceCollection)
        {
            if (sourceCollection != null && sourceCollection.Any())
            {
                _sourceDraggedTreeAccountNode = sourceCollection[0] as IEditableTreeNode<ClientChartDetailResponseViewModel>;

                if (_sourceDraggedTreeAccountNode == null)
                {
                    // Otherwise all selected items are kept as posting accounts, so Drop can
                    // re-parent them together in one request.
                    _sourceDraggedPostingAccountNodes =
                        sourceCollection.Select(sc => sc as ClientChartDetailResponseViewModel).ToList();
                }
            }
        }

        public void DragDropComplete(object target)
        {
        }

        public bool CanDrop(object target)
        {
            var treeNodeTarget = target as IEditableTreeNode<ClientChartDetailResponseViewModel>;

            if (treeNodeTarget != null)
            {
                if (_sourceDraggedTreeAccountNode != null)
                {
                    // Refuses a drop onto the node itself or onto its current parent, since
                    // neither would change anything, and onto one of its own descendants.
                    return treeNodeTarget.Node.CldId != _sourceDraggedTreeAccountNode.Node.CldId &&
                           _sourceDraggedTreeAccountNode.ParentNode != treeNodeTarget &&
                           !IsDescendantOf(treeNodeTarget, _sourceDraggedTreeAccountNode);
                }

                if (_sourceDraggedPostingAccountNodes != null)
                {
                    // Posting accounts may not land on a level 0 node or on the node they already
                    // sit under. Only the first item's CldParent is compared: accounts whose
                    // CldParent is 4000 cannot be dropped on account 4000 again.
                    return treeNodeTarget.Node.CldLevel != 0 &&
                           treeNodeTarget.Node.AccountNumber !=
                           _sourceDraggedPostingAccountNodes.First().CldParent;
                }

            }

            return false;
        }

        /// <summary>
        /// Checks whether the node lies below the given ancestor in the tree
        /// </summary>
        private bool IsDescendantOf(ITreeNode<ClientChartDetailResponseViewModel> node, ITreeNode<ClientChartDetailResponseViewModel> ancestor)
        {
            // Walks up from the node's parent toward the root, comparing CldId. A target three
            // levels below the dragged node is matched on the third step, and the drop is refused.
            for (var current = node.ParentNode; current != null; current = current.ParentNode)
            {
                if (current.Node.CldId == ancestor.Node.CldId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The caller does not wait for the save because the method is async void; the source
        /// fields are cleared only after the awaited call returns.
        /// </summary>
        public async void Drop(object target)
        {
            var treeNodeTarget = target as IEditableTreeNode<ClientChartDetailResponseViewModel>;

            if (treeNodeTarget != null)
            {
                ClientChartDetailResponseViewModel[] draggedChartDetailAccount = null;
                if (_sourceDraggedTreeAccountNode != null)
                {
                    draggedChartDetailAccount = new[] { _sourceDraggedTreeAccountNode.Node };
                }
                else if (_sourceDraggedPostingAccountNodes != null)
                    draggedChartDetailAccount = _sourceDraggedPostingAccountNodes.Select(dpa => dpa).ToArray();

                if (_dataSource != null && draggedChartDetailAccount != null)
                {
                    // Sends the chart header id from the first root node, the target's account
                    // number as the new parent and the account numbers of all dragged items; a
                    // result of 1 means saved.
                    byte isSuccess = await UpdateClientChartOfAccountsParent(_dataSource.First().Node.ClhId,
                            treeNodeTarget.Node.AccountNumber,
                            draggedChartDetailAccount.Select(da => da.AccountNumber).ToList());

                    if (isSuccess == 1)
                    {
                        // Marks the target node as the selected item in the tree.
                        _dataSource.MarkSelectedItems(new ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> { treeNodeTarget });

                        // This message type and token are what the mapping tab subscribes to, so
                        // its mapping list reloads for the same chart.
                        Messenger.Default.Send(new ClientChartDetailMainViewModel()
                        {
                            ClhId = _dataSource.First().Node.ClhId
                        }, NavigationContext.ID);

                        // A second message on the saved-or-edited token carries only an empty
                        // header.
                        Messenger.Default.Send(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), base.NavigationContext), "ClientChartSavedOrEditedToken");

                        _activateCanRebuildTree?.Invoke();
                    }
                    else
                    {
                        // A cancelled request also returns 0 and ends up here.
                        VMService.DialogService.AlertOnUI(MessageType.Error,
                           "Error on save, could not perform drag operation.");
                    }

                }

                // Cleared whether or not the save succeeded; a drop onto something that is not a
                // tree node leaves them set.
                _sourceDraggedTreeAccountNode = null;
                _sourceDraggedPostingAccountNodes = null;
            }
        }


        private async Task<byte> UpdateClientChartOfAccountsParent(string clhId, string parentAccountId, List<string> draggedAccountIds)
        {
            // Releases the previous cancellation token and creates a new one, which is passed to
            // the service call.
            ReleaseCurrentCancelationToken();

            var token = this.CreateCurrentCancelationToken();

            // The busy indicator added here is removed in finally, so it is undone even when the
            // call throws or is cancelled.
            this.AddIsBusy();

            // Stays 0 when the request is cancelled, which Drop reports as a failed save; other
            // exceptions are not caught here.
            byte isSuccess = 0;

            try
            {
                isSuccess = await this.VMService.DataService.AccountsServiceCoreAPI
                    .UpdateClientChartAccountParent(new UpdateClientChartAccountParentRequest()
                {
                    ClientChartHeaderId = clhId,
                    ParentAccountId = parentAccountId,
                    ChildAccountIds = draggedAccountIds
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            return isSuccess;
        }

        public void Move(object droppedItem, object targetItem, TreeListViewDropPosition dropPosition)
        {
            // Dropping an item onto itself changes nothing.
            if (droppedItem == targetItem)
                return;


            // Only tree-node drags are moved in memory; posting-account drags leave the tree as it
            // is here.
            if (_sourceDraggedTreeAccountNode != null)
            {
                var parentNode =
                    _sourceDraggedTreeAccountNode.ParentNode as IEditableTreeNode<ClientChartDetailResponseViewModel>;

                // The dragged node is detached from its parent first, and is then appended to the
                // target only if the target is a tree node.
                parentNode.RemoveChild(_sourceDraggedTreeAccountNode);
                var treeNodeTarget = targetItem as IEditableTreeNode<ClientChartDetailResponseViewModel>;
                if (treeNodeTarget != null)
                {
                    var treeNode = treeNodeTarget as IEditableTreeNode<ClientChartDetailResponseViewModel>;
                    treeNode.AppendChild(_sourceDraggedTreeAccountNode);

                }
            }
        }
        public override void Cleanup()
        {
            if (_sourceDraggedPostingAccountNodes != null)
            {
                // Clearing the list and nulling the node and callback drops references to tree
                // items and to the owner's callback.
                _sourceDraggedPostingAccountNodes.Clear();
                _sourceDraggedPostingAccountNodes = null;
            }

            _sourceDraggedTreeAccountNode = null;
            _activateCanRebuildTree = null;

            base.Cleanup();
        }
    }
}
