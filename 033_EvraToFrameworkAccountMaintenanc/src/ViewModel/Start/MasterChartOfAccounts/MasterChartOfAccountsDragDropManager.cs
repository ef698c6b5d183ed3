/*
 * Handles drag and drop in the master chart of accounts tree. DragInitialize records what is being
 * dragged: either one editable tree node (a group) or a list of posting account view models.
 * CanDrop checks that selection against the hovered node. Drop turns the selection into an
 * UpdateMasterChartOfAccountsRequest and sends it through the accounts service; on a result of 1
 * it marks the target as selected in the shared data source, otherwise it shows an error. Move
 * relocates a dragged group node in the tree, and both drag fields are cleared after a drop onto a
 * tree node and on cleanup.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class MasterChartOfAccountsDragDropManager : BaseViewModel, IDragDropHandler
    {
        /// <summary>
        /// The tree collection shared with the view; Drop reads the chart header id from its first
        /// node and marks the drop target as selected in it.
        /// </summary>
        private readonly SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> _dataSource;
        /// <summary>
        /// Set by DragInitialize when the first dragged item is an editable tree node; CanDrop and
        /// Drop check it before the posting list, and Move only acts when it is set.
        /// </summary>
        private IEditableTreeNode<ChartMasterDetailResponseViewModel> _sourceDraggedTreeAccountNode;
        /// <summary>
        /// Filled only when the first dragged item is not a tree node; items that are not
        /// ChartMasterDetailResponseViewModel become null entries through the as cast.
        /// </summary>
        private List<ChartMasterDetailResponseViewModel> _sourceDraggedPostingAccountNodes;

        public MasterChartOfAccountsDragDropManager(SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> dataSource, INavigationContext navigationContext) : base(navigationContext)
        {
            _dataSource = dataSource;
        }

        public void DropPositionUpdated(DropPosition relativeDropPosition)
        {

        }

        public bool CanDrag(Collection<object> sourceCollection)
        {
            // Only the first item of the collection decides, and nodes at level 0 cannot be
            // dragged.
            return sourceCollection != null
                   && sourceCollection[0] is IEditableTreeNode<ChartMasterDetailResponseViewModel> tvm
                   && tvm.Node.CmdLevel != 0;
        }

        public void DragInitialize(Collection<object> sourceCollection)
        {
            if (sourceCollection != null && sourceCollection.Any())
            {
                _sourceDraggedTreeAccountNode = sourceCollection[0] as IEditableTreeNode<ChartMasterDetailResponseViewModel>;

                if (_sourceDraggedTreeAccountNode == null)
                    _sourceDraggedPostingAccountNodes = sourceCollection.Select(sc => sc as ChartMasterDetailResponseViewModel).ToList();
            }
        }

        public void DragDropComplete(object target)
        {

        }

        /// <summary>
        /// A dragged group may not land on itself, on its current parent, on one of its own
        /// descendants, or on a node whose Posting value is the Account type. Dragged posting
        /// accounts may not land on a level 0 node, on a Posting-type node, or on the current
        /// parent. Only the first dragged account's parent is checked, so the selection is treated
        /// as sharing one parent.
        /// </summary>
        public bool CanDrop(object target)
        {
            // Any target that is not an editable tree node is refused, as is any target when
            // neither drag field is set.
            if (target is IEditableTreeNode<ChartMasterDetailResponseViewModel> targetChartView)
            {
                if (_sourceDraggedTreeAccountNode != null)
                {
                    return targetChartView.Node.ChartMasterDetailId != _sourceDraggedTreeAccountNode.Node.ChartMasterDetailId
                           && _sourceDraggedTreeAccountNode.ParentNode != targetChartView
                           && !IsDescendantOf(targetChartView, _sourceDraggedTreeAccountNode)
                           && targetChartView.Node.Posting != EnumsHelper.GetKeyValue(AccountType.Account);
                }

                if (_sourceDraggedPostingAccountNodes != null)
                    return targetChartView.Node.CmdLevel != 0
                        && targetChartView.Node.Posting != EnumsHelper.GetKeyValue(AccountType.Posting)
                        && targetChartView.Node.AccountCode != _sourceDraggedPostingAccountNodes.First().CmdParent;
            }

            return false;
        }

        /// <summary>
        /// Checks whether the node lies below the given ancestor in the tree
        /// </summary>
        private bool IsDescendantOf(ITreeNode<ChartMasterDetailResponseViewModel> node, ITreeNode<ChartMasterDetailResponseViewModel> ancestor)
        {
            // Starts at the target's parent, so the target itself is never counted, and compares
            // ids rather than references. Example: dragging group A onto its grandchild C walks C
            // to B to A, the ids match, and the drop is refused.
            for (var current = node.ParentNode; current != null; current = current.ParentNode)
            {
                if (current.Node.ChartMasterDetailId == ancestor.Node.ChartMasterDetailId)
                    return true;
            }

            return false;
        }

        public async void Drop(object target)
        {

            if (target is IEditableTreeNode<ChartMasterDetailResponseViewModel> treeNodeTarget)
            {
                ChartMasterDetailResponseViewModel[] draggedChartDetailAccount = null;

                // A group is sent as a single child account, while posting accounts are sent as
                // the whole selection.
                if (_sourceDraggedTreeAccountNode != null)
                    draggedChartDetailAccount = new[] { _sourceDraggedTreeAccountNode.Node };
                else if (_sourceDraggedPostingAccountNodes != null)
                    draggedChartDetailAccount = _sourceDraggedPostingAccountNodes.Select(dpa => dpa).ToArray();

                if (_dataSource != null && draggedChartDetailAccount != null && draggedChartDetailAccount.Any())
                {
                    // Accounts are identified by AccountCode; CurrentPostingParent uses only the
                    // first dragged account's CmdParent, matching the single shared parent CanDrop
                    // assumes.
                    var updateMasterChartOfAccountsRequest = new UpdateMasterChartOfAccountsRequest
                    {
                        ChartMasterHeaderId = _dataSource.First().Node.CmhId,
                        ChildAccountIds = draggedChartDetailAccount.Select(da => da.AccountCode).ToList(),
                        ParentAccountId = treeNodeTarget.Node.AccountCode,
                        ParentPosting = treeNodeTarget.Node.Posting,
                        CurrentPostingParent = draggedChartDetailAccount.FirstOrDefault()?.CmdParent
                    };

                    var isSuccess = await UpdateChartOfAccountsParent(updateMasterChartOfAccountsRequest);

                    // The service returns a byte and only 1 counts as success; a cancelled call
                    // also yields 0 and lands in the error branch.
                    if (isSuccess == 1)
                    {
                        // When the new parent is a Posting node, a message carrying the first
                        // dragged account's code is sent with the navigation context's ID as the
                        // token, so only receivers registered under that ID get it.
                        if (treeNodeTarget.Node.Posting == EnumsHelper.GetKeyValue(AccountType.Posting))
                        {
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new ChartMasterDetailMainViewModel { Entity = new Contracts.DtoClasses.ChartMasterDetailMain { AccId = draggedChartDetailAccount.FirstOrDefault()?.AccountCode } }, NavigationContext.ID);
                        }

                        _dataSource.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> { treeNodeTarget });
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Error on save, could not perform drag operation.");
                    }
                }

                // Both fields are reset whether the save succeeded or failed, so the next drag
                // starts from DragInitialize with no leftover selection.
                _sourceDraggedTreeAccountNode = null;

                _sourceDraggedPostingAccountNodes = null;
            }
        }

        private async Task<byte> UpdateChartOfAccountsParent(UpdateMasterChartOfAccountsRequest updateMasterChartOfAccountsRequest)
        {
            // Each update gets a fresh cancellation token created after the current one is
            // released.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The busy marker is removed in the finally block, so it is undone after success,
            // cancellation or any other exception.
            AddIsBusy();
            // Starting at 0 means a cancelled call, caught and ignored below, is reported as a
            // failure.
            byte isSuccess = 0;

            try
            {
                isSuccess = await VMService.DataService.AccountsServiceCoreAPI.UpdateMasterChartOfAccountsParent(updateMasterChartOfAccountsRequest, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return isSuccess;
        }

        public void Move(object droppedItem, object targetItem, TreeListViewDropPosition dropPosition)
        {
            // Moving an item onto itself leaves the tree unchanged.
            if (droppedItem == targetItem) return;

            // Only a dragged group is moved in the tree here; for posting accounts this method
            // does nothing.
            if (_sourceDraggedTreeAccountNode != null)
            {
                var sourceParentTree = _sourceDraggedTreeAccountNode.ParentNode as IEditableTreeNode<ChartMasterDetailResponseViewModel>;
                // The node is detached from its old parent before being appended, so it never sits
                // under two parents at once.
                sourceParentTree.RemoveChild(_sourceDraggedTreeAccountNode);

                if (targetItem is IEditableTreeNode<ChartMasterDetailResponseViewModel> targetWithChilds)
                    targetWithChilds.AppendChild(_sourceDraggedTreeAccountNode);
            }
        }

        public override void Cleanup()
        {
            // The list is emptied before the reference is dropped.
            if (_sourceDraggedPostingAccountNodes != null)
            {
                _sourceDraggedPostingAccountNodes.Clear();
                _sourceDraggedPostingAccountNodes = null;
            }

            _sourceDraggedTreeAccountNode = null;

            // The drag state is reset before the base cleanup runs.
            base.Cleanup();

        }
    }
}
