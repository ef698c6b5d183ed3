using Telerik.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.Services;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;
using EvraTo.Framework.Common.Model;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Handles drag and drop on the chart tree. A drag carries either one tree account node or a
    /// list of posting accounts, never both, and the drop saves the new parent on the server.
    /// </summary>
    public class ChartOfAccountsDragDropManager : BaseViewModel, IDragDropHandler
    {
        #region Fields

        private readonly SpecialisedObservableCollection<ITreeNode<ChartDetailResponseViewModel>> _dataSource = null; // hold the list of data source items
        private IEditableTreeNode<ChartDetailResponseViewModel> _sourceDraggedTreeAccountNode = null; // hold the source that is dragged from the tree node account list
        /// <summary>
        /// Set only when the dragged item is not a tree node. Drop and CanDrop check the tree node
        /// first, so this list only matters when that node is null.
        /// </summary>
        private List<ChartDetailResponseViewModel> _sourceDraggedPostingAccountNodes = null; // hold the source that is dragged from the tree node posting account list
        private Action _activateCanRebuildTree;

        #endregion

        #region Consstructor

        /// <summary>
        /// The data source is shared with the tree view, so it is read from here but never
        /// replaced. The rebuild action runs only after a successful save.
        /// </summary>
        public ChartOfAccountsDragDropManager(SpecialisedObservableCollection<ITreeNode<ChartDetailResponseViewModel>> dataSource, Action activateCanRebuildTree, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _dataSource = dataSource;
            _activateCanRebuildTree = activateCanRebuildTree;
        }

        #endregion

        #region Drag Drop Methods

        /// <summary>
        /// Activates when drag indicator is updated and shows a position in which the drop will be executed.
        /// </summary>
        /// <param name="relativeDropPosition">The relative drop position</param>
        public void DropPositionUpdated(DropPosition relativeDropPosition)
        {
        }

        /// <summary>
        /// Checks if the collection can be dragged
        /// </summary>
        /// <param name="sourceCollection">The dragged collection</param>
        /// <returns>A value indicating whether the source can be dragged</returns>
        public bool CanDrag(Collection<object> sourceCollection)
        {
            if (sourceCollection != null)
            {
                // Only the first item is checked, so an empty non-null collection throws here,
                // unlike DragInitialize, which tests Any first.
                var dragSource = sourceCollection[0] as IEditableTreeNode<ChartDetailResponseViewModel>;
                if (dragSource != null)
                {
                    var levelNumber = dragSource.Node.ChdLevel;
                    // Level 0 is the chart root, and it can never be dragged.
                    if (levelNumber != 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Initialize the drag of the given sources
        /// </summary>
        /// <param name="sourceCollection">The list of dragged sources</param>
        public void DragInitialize(Collection<object> sourceCollection)
        {
            if (sourceCollection != null && sourceCollection.Any())
            {
                // A drag is treated as a tree-node drag only when the first item is a tree node.
                // The rest of the collection is then ignored.
                this._sourceDraggedTreeAccountNode = sourceCollection[0] as IEditableTreeNode<ChartDetailResponseViewModel>;

                if (this._sourceDraggedTreeAccountNode == null)
                {
                    // Every item is cast with "as", so any item that is not a
                    // ChartDetailResponseViewModel ends up in the list as null.
                    this._sourceDraggedPostingAccountNodes = sourceCollection.Select(sc => sc as ChartDetailResponseViewModel).ToList();
                }
            }
        }

        /// <summary>
        /// Called when drag drop operation is ended
        /// </summary>
        /// <param name="target">The target of the drop</param>
        public void DragDropComplete(object target)
        {
        }

        /// <summary>
        /// Checks if the dragged source can be dropped
        /// </summary>
        /// <param name="target">The drop target</param>
        /// <returns>True if the source can drop, otherwise false</returns>
        public bool CanDrop(object target)
        {
            ITreeNode<ChartDetailResponseViewModel> treeNodeTarget = target as IEditableTreeNode<ChartDetailResponseViewModel>; // get the target

            if (treeNodeTarget != null)
            {
                if (this._sourceDraggedTreeAccountNode != null)
                {
                    // A node cannot be dropped onto itself or onto its current parent, because
                    // either drop would save no change, nor onto one of its own descendants.
                    return treeNodeTarget.Node.ChartDetailId != this._sourceDraggedTreeAccountNode.Node.ChartDetailId &&
                           this._sourceDraggedTreeAccountNode.ParentNode != treeNodeTarget &&
                           !IsDescendantOf(treeNodeTarget, this._sourceDraggedTreeAccountNode);
                }
                else if (this._sourceDraggedPostingAccountNodes != null)
                {
                    // Posting accounts cannot go to the root, and cannot go back to the parent of
                    // the first dragged account. Only the first account's parent is compared, so a
                    // mixed selection passes if the first one moves.
                    return treeNodeTarget.Node.ChdLevel != 0 && treeNodeTarget.Node.AccountCode != this._sourceDraggedPostingAccountNodes.First().ChdParent;
                }
            }

            return false;
        }


        /// <summary>
        /// Checks whether the node lies below the given ancestor in the tree
        /// </summary>
        private bool IsDescendantOf(ITreeNode<ChartDetailResponseViewModel> node, IEditableTreeNode<ChartDetailResponseViewModel> ancestor)
        {
            IEditableTreeNode<ChartDetailResponseViewModel> current = node as IEditableTreeNode<ChartDetailResponseViewModel>;
            while (current != null)
            {
                current = current.ParentNode as IEditableTreeNode<ChartDetailResponseViewModel>;
                if (current != null && current.Node.ChartDetailId == ancestor.Node.ChartDetailId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Executes the drop of dragged collection over the target
        /// </summary>
        /// <param name="target">The object to consume the drop operation</param>
        public async void Drop(object target)
        {
            ITreeNode<ChartDetailResponseViewModel> treeNodeTarget = target as IEditableTreeNode<ChartDetailResponseViewModel>;

            if (treeNodeTarget != null)
            {
                // Holds the dragged accounts ids
                ChartDetailResponseViewModel[] draggedChartDetailAccount = null;


                // Drag Drop for the tree node accounts
                if (this._sourceDraggedTreeAccountNode != null)
                {
                    // A tree drag moves one account, but it is wrapped in an array so that both
                    // kinds of drag go through the same save call.
                    draggedChartDetailAccount = new ChartDetailResponseViewModel[] { this._sourceDraggedTreeAccountNode.Node };
                }

                // Drag drop for the posting accounts
                else if (this._sourceDraggedPostingAccountNodes != null)
                    draggedChartDetailAccount = this._sourceDraggedPostingAccountNodes.Select(dpa => dpa).ToArray();

                // When neither source is set, nothing is saved, but both drag fields are still
                // cleared below.
                if (this._dataSource != null && draggedChartDetailAccount != null)
                {
                    // The chart id is taken from the first root in the data source, so this
                    // assumes the data source is not empty and that all roots share one chart.
                    byte isSuccess = await UpdateChartOfAccountsParent(_dataSource.First().Node.ChhId, treeNodeTarget.Node.AccountCode, draggedChartDetailAccount.Select(da => da.AccountCode).ToList());

                    // The service reports success as 1. Anything else, including the 0 left by a
                    // cancelled call, is treated as a failed save.
                    if (isSuccess == 1)
                    {
                        this._dataSource.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartDetailResponseViewModel>>() { treeNodeTarget });

                        // Asks the owning view, addressed by navigation context id, to reload the
                        // chart details for this chart.
                        Messenger.Default.Send<ChartDetailViewModel>(new ChartDetailViewModel { ChhId = _dataSource.First().Node.ChhId}, this.NavigationContext.ID);

                        if (_activateCanRebuildTree != null)
                        {
                            _activateCanRebuildTree();
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Error on save, could not perform drag operation.");
                    }
                }

                // The drag state is reset after every drop onto a tree node, whether or not the
                // save succeeded, so a stale source cannot leak into the next drag.
                this._sourceDraggedTreeAccountNode = null;
                this._sourceDraggedPostingAccountNodes = null;
            }
        }


        /// <summary>
        /// Update the chart of accounts parent
        /// </summary>
        /// <param name="chhId">The chart id</param>
        /// <param name="parentAccountId">The chart parent account</param>
        /// <param name="draggedAccountIds">The chart dragged account id</param>
        /// <returns>The error code</returns>
        private async Task<byte> UpdateChartOfAccountsParent(string chhId, string parentAccountId, List<string> draggedAccountIds)
        {
            // Any earlier request still running is cancelled before this one starts, so only the
            // latest parent update keeps a live token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            AddIsBusy();

            // Stays 0 if the call is cancelled, which makes Drop report an error.
            byte isSuccess = 0;
            try
            {
                isSuccess = await VMService.DataService.AccountsServiceCoreAPI.UpdateChartOfAccountsParent(new UpdateChartOfAccountsParentRequest()
                {
                    ChartHeaderId = chhId,
                    ParentAccountId = parentAccountId,
                    ChildAccountIds = draggedAccountIds
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return isSuccess;
        }

        /// <summary>
        /// It's similar to Drop method, but it's a more specific case of dropping items.
        /// </summary>
        /// <param name="droppedItem">The item being dragged</param>
        /// <param name="targetItem">The drop target</param>
        /// <param name="dropPosition">The drop position affecting related items</param>
        public void Move(object droppedItem, object targetItem, Telerik.Windows.Controls.TreeListViewDropPosition dropPosition)
        {
            // This is a reference comparison, so dropping an item onto itself does nothing.
            if (droppedItem == targetItem)
            {
                return;
            }

            //Remove from source
            if (this._sourceDraggedTreeAccountNode != null)
            {
                // Only the local tree is changed here, and nothing is saved. This assumes the
                // dragged node has an editable parent, which holds because CanDrag rejects level-0
                // root nodes.
                IEditableTreeNode<ChartDetailResponseViewModel> sourceParent = this._sourceDraggedTreeAccountNode.ParentNode as IEditableTreeNode<ChartDetailResponseViewModel>;
                sourceParent.RemoveChild(this._sourceDraggedTreeAccountNode);

                //Add to new parent
                IEditableTreeNode<ChartDetailResponseViewModel> targetParent = targetItem as IEditableTreeNode<ChartDetailResponseViewModel>;
                if (targetParent != null)
                {
                    // If the target is not an editable node, the node has already been removed
                    // from its old parent and is not added anywhere.
                    targetParent.AppendChild(this._sourceDraggedTreeAccountNode);
                }
            }
        }

        #endregion

        #region Clean up

        public override void Cleanup()
        {
            if (_sourceDraggedPostingAccountNodes != null)
            {
                this._sourceDraggedPostingAccountNodes.Clear();
                _sourceDraggedPostingAccountNodes = null;
            }

            _sourceDraggedTreeAccountNode = null;
            _activateCanRebuildTree = null;

            base.Cleanup();
        }

        #endregion
    }
}
