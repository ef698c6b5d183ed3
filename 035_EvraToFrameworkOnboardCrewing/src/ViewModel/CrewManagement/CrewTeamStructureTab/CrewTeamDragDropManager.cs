/*
 * Reorders crew team nodes among siblings in an editable tree by drag and drop, then saves the new
 * order. Dragging is allowed only when the view is editable and the node has a CthId.
 * DragInitialize stores the dragged node in a field, and CanDrop and DragDropComplete both read
 * it, so DragInitialize has to run first. DropPositionUpdated records whether the drop falls
 * before or after the target. DragDropComplete then builds renumbered TeamSeqNo entries for every
 * child of the dragged node's parent and sends them to the data service. On success it broadcasts
 * the parent CthId so listeners can refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab
{
    public class CrewTeamDragDropManager: BaseViewModel, IDragDropHandler
    {

        private readonly SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> _dataSource;
        /// <summary>
        /// Written by DropPositionUpdated and read by DragDropComplete to decide whether the
        /// dragged node lands just before or just after the target; Set also raises property-change
        /// notification.
        /// </summary>
        private DropPosition _relativeDropPosition;
        public DropPosition RelativeDropPosition
        {
            get { return _relativeDropPosition; }
            set { Set(() => RelativeDropPosition, ref _relativeDropPosition, value); }
        }

        /// <summary>
        /// Holds the first dragged item from DragInitialize until the next drag starts or Cleanup
        /// runs; CanDrop and DragDropComplete compare against it.
        /// </summary>
        IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel> _sourceDraggedTreeSectionNode;
        bool _canEditView;
        /// <summary>
        /// Used as the messenger token when a sequence update succeeds, so only recipients
        /// registered with this token receive the refresh.
        /// </summary>
        string _parentId;

        public CrewTeamDragDropManager(SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> dataSource,
            bool canEditView, string parentId, INavigationContext navigationContext
        ) : base (navigationContext)
        {
            _dataSource = dataSource;
            _canEditView = canEditView;
            _parentId = parentId;
        }

        /// <summary>
        /// Only the first selected item decides the result; a node whose Node.CthId is null cannot
        /// be dragged.
        /// </summary>
        public bool CanDrag(Collection<object> sourceCollection)
        {
            if (_canEditView == false)
                return false;
            else
            {
                if (sourceCollection != null)
                {
                    IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel> firstTreeNode = sourceCollection[0] as IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel>;
                    if (firstTreeNode != null)
                        return (firstTreeNode.Node.CthId != null);
                }
                return false;
            }
        }
        /// <summary>
        /// If the first item is not an editable tree node the field becomes null, so CanDrop then
        /// rejects every target; a null or empty collection leaves the previous value in place.
        /// </summary>
        public void DragInitialize(Collection<object> sourceCollection)
        {
            if (sourceCollection != null && sourceCollection.Any())
            {
                _sourceDraggedTreeSectionNode = sourceCollection[0] as IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel>;
            }
        }
        public void DragDropComplete(object target)
        {
            IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel> treeNodeTarget = target as IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel>;
            if (treeNodeTarget != null )
            {
                if (_sourceDraggedTreeSectionNode != null && _sourceDraggedTreeSectionNode.Node != null)
                {
                    if (treeNodeTarget != null && treeNodeTarget.Node != null)
                    {
                        // Reordering is limited to the children of the dragged node's parent; a
                        // node without an editable parent, or a parent with no children, produces
                        // no update.
                        IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel> parentNode = _sourceDraggedTreeSectionNode.ParentNode as IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel>;
                        if (parentNode !=null && parentNode.Node != null && parentNode.Node.ChildDetail != null)
                        {
                            if (parentNode.Node.ChildDetail.Any())
                            {
                                List<VesselCrewTeamHierarchyResponse> updateList = new List<VesselCrewTeamHierarchyResponse>();
                                // Moving down: siblings between the two positions shift up by one.
                                // With siblings 1..5 and 2 dropped After 4, the nodes at 3 and 4
                                // become 2 and 3 and the dragged node gets 4. Dropped Before 4,
                                // only 3 becomes 2 and the dragged node gets 3.
                                if (_sourceDraggedTreeSectionNode.Node.TeamSeqNo < treeNodeTarget.Node.TeamSeqNo)
                                {
                                    parentNode.Node.ChildDetail.Where(x => (x.TeamSeqNo > _sourceDraggedTreeSectionNode.Node.TeamSeqNo && ((RelativeDropPosition == DropPosition.After && x.TeamSeqNo == treeNodeTarget.Node.TeamSeqNo) || x.TeamSeqNo < treeNodeTarget.Node.TeamSeqNo)))
                                            .ToList().ForEach(y => updateList.Add(new VesselCrewTeamHierarchyResponse()
                                            {
                                                CthId = y.CthId,
                                                ParentCthId = y.ParentCthId,
                                                TeamSeqNo = y.TeamSeqNo - 1
                                            }));

                                    updateList.Add(new VesselCrewTeamHierarchyResponse()
                                    {
                                        CthId = _sourceDraggedTreeSectionNode.Node.CthId,
                                        ParentCthId = _sourceDraggedTreeSectionNode.Node.ParentCthId,
                                        TeamSeqNo = RelativeDropPosition == DropPosition.After ? treeNodeTarget.Node.TeamSeqNo : treeNodeTarget.Node.TeamSeqNo - 1
                                    });
                                }
                                else if (_sourceDraggedTreeSectionNode.Node.TeamSeqNo > treeNodeTarget.Node.TeamSeqNo)
                                {
                                    // Moving up mirrors this: with 4 dropped Before 2, the nodes
                                    // at 2 and 3 become 3 and 4 and the dragged node gets 2.
                                    // Dropped After 2, only 3 becomes 4 and the dragged node gets
                                    // 3. Equal sequence numbers match neither branch.
                                    parentNode.Node.ChildDetail.Where(x => (x.TeamSeqNo < _sourceDraggedTreeSectionNode.Node.TeamSeqNo && ((RelativeDropPosition == DropPosition.Before && x.TeamSeqNo == treeNodeTarget.Node.TeamSeqNo) || x.TeamSeqNo > treeNodeTarget.Node.TeamSeqNo)))
                                          .ToList().ForEach(y => updateList.Add(new VesselCrewTeamHierarchyResponse()
                                          {
                                              CthId = y.CthId,
                                              ParentCthId = y.ParentCthId,
                                              TeamSeqNo = y.TeamSeqNo + 1
                                          }));

                                    updateList.Add(new VesselCrewTeamHierarchyResponse()
                                    {
                                        CthId = _sourceDraggedTreeSectionNode.Node.CthId,
                                        ParentCthId = _sourceDraggedTreeSectionNode.Node.ParentCthId,
                                        TeamSeqNo = RelativeDropPosition == DropPosition.Before ? treeNodeTarget.Node.TeamSeqNo : treeNodeTarget.Node.TeamSeqNo + 1
                                    });
                                }
                                // Siblings not already in the list are added with unchanged
                                // TeamSeqNo, so the service receives an entry for every child of
                                // the parent, not just the ones that moved.
                                if (parentNode.Node.ChildDetail.Any(y => !updateList.Any(z => z.CthId == y.CthId)))
                                {
                                    List<string> cthIds = parentNode.Node.ChildDetail.Where(y => !updateList.Any(z => z.CthId == y.CthId)).Select(d => d.CthId).ToList();
                                    parentNode.Node.ChildDetail.Where(x => cthIds.Contains(x.CthId)).ToList()
                                           .ForEach(y => updateList.Add(new VesselCrewTeamHierarchyResponse()
                                           {
                                               CthId = y.CthId,
                                               ParentCthId = y.ParentCthId,
                                               TeamSeqNo = y.TeamSeqNo
                                           }));
                                }
                                // The task is not awaited, so DragDropComplete returns before the
                                // save finishes; the refresh arrives later through the messenger.
                                Task updateTeamSeq = UpdateTeamSeqNo(updateList, parentNode.Node.CthId);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the full sibling list with the current cancellation token and, only when the
        /// service reports true, notifies listeners to reload the parent.
        /// </summary>
        private async Task UpdateTeamSeqNo(List<VesselCrewTeamHierarchyResponse> updateList, string parentcthId)
        {
            UpdateResponse<bool> response = null;
            CancellationToken token = GetCurrentCancellationToken();
            // The busy counter is incremented here and decremented in the finally block, so the
            // indicator clears after success, an exception or cancellation.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.UpdateOnboardCrewTeamSequenceDetails(updateList, token);
            }
            catch (OperationCanceledException)
            {
               // A cancelled save returns quietly and sends no refresh message.
               return;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result)
            {
                // The parent CthId is the payload and _parentId is the token, so only recipients
                // registered for that token receive it.
                Messenger.Default.Send(parentcthId, _parentId);
            }
        }
        public bool CanDrop(object target)
        {
            if (_canEditView == false)
                return false;
            else
            {
                IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel> treeNode = target as IEditableTreeNode<VesselCrewTeamHierarchyResponseViewModel>;
                if(treeNode !=null)
                {
                    if(_sourceDraggedTreeSectionNode!=null)
                    {                     
                        // Rejects dropping a node onto itself and onto a node with a different
                        // ParentCthId, matching DragDropComplete, which only renumbers within one
                        // parent.
                        return (treeNode.Node.Entity.CthId != _sourceDraggedTreeSectionNode.Node.CthId && _sourceDraggedTreeSectionNode.Node.Entity.ParentCthId == treeNode.Node.Entity.ParentCthId);                      
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Does nothing; the reordering is done in DragDropComplete.
        /// </summary>
        public void Drop(object target)
        {
        }

        /// <summary>
        /// Does nothing; the drop position comes from DropPositionUpdated instead of this
        /// parameter.
        /// </summary>
        public void Move(object droppedItem, object targetItem, TreeListViewDropPosition relativeDropPosition)
        {
        }

        /// <summary>
        /// Stores the latest drop position so DragDropComplete can choose the before or after
        /// numbering.
        /// </summary>
        public void DropPositionUpdated(DropPosition relativeDropPosition)
        {
            RelativeDropPosition = relativeDropPosition;
        }
        /// <summary>
        /// Drops the reference to the dragged node before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_sourceDraggedTreeSectionNode != null)
            {
                _sourceDraggedTreeSectionNode = null;
            }
            base.Cleanup();
        }
    }
}
