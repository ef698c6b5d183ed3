/*
 * Shows the task breakdown of a change request as a selectable tree and turns that selection into
 * the escalation's saved task list. Refresh stores the shared escalation object and starts a load
 * that rebuilds TaskDetails. Rows already in the shared task list start out selected. Each row
 * change comes back through SelectionChangeAction, which updates parent rows, recounts the tree,
 * refreshes IsSelectAll without re-running the select-all loop, and then fires ExternalChanges.
 * SetSave copies the selected branches into the given object and reconciles SaveTaskList by MtdId,
 * marking, adding or restoring entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalateTaskDetailsTabViewModel : TabItemViewModel<MOCTaskEscalationViewModel>
    {
        /// <summary>
        /// Filled by SetSave through GetChildIds with every MtdId in the new task list, then used
        /// to reconcile SaveTaskList.
        /// </summary>
        List<string> _allTaskIds = null;
        /// <summary>
        /// Invoked after selection changes so the owning view can react; detached in Cleanup.
        /// </summary>
        public Action ExternalChanges;

        private string _mocId;

        private string _vesselName;
        private MOCTaskEscalationViewModel _sharedObject;
        public MOCTaskEscalationViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        private TaskDetailsCollection _taskDetails;
        public TaskDetailsCollection TaskDetails
        {
            get { return _taskDetails; }
            set { this.Set(() => this.TaskDetails, ref _taskDetails, value); }
        }

        private bool _isSelectAll;
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value does nothing and the assignment inside SelectAllAction cannot loop back
                // here.
                if (this.Set(() => this.IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        /// <summary>
        /// Pushes the IsSelectAll value onto every top-level row and, where a row has children,
        /// onto its children as well. Does nothing while TaskDetails is null.
        /// </summary>
        private void SelectAllAction()
        {
            if (TaskDetails != null)
            {
                if (IsSelectAll)
                {
                    foreach (MOCTaskBreakDownDetailViewModel d in TaskDetails)
                    {
                        d.ResetTaskAsynchronously(true);
                        if (d != null && d.ChildDetail != null && d.ChildDetail.Any())
                        {
                            d.ResetChildTaskAsynchronously(true);
                        }
                    }
                    // The property is already true at this point, so Set leaves the field
                    // unchanged and SelectAllAction is not entered again.
                    IsSelectAll = true;
                }
                else
                {
                    foreach (MOCTaskBreakDownDetailViewModel d in TaskDetails)
                    {
                        d.ResetTaskAsynchronously(false);
                        if (d != null && d.ChildDetail != null && d.ChildDetail.Any())
                        {
                            d.ResetChildTaskAsynchronously(false);
                        }
                    }
                }
                RaisePropertyChanged(() => IsSelectAll);
                // A newly built item is passed instead of a row from TaskDetails, so no existing
                // row is targeted and the call serves to recount the tree, refresh IsSelectAll and
                // notify listeners.
                this.SelectionChangeAction(new MOCTaskBreakDownDetailViewModel(NavigationContext, null));
                OnRaiseExternalChanged();
            }
        }

        /// <summary>
        /// Running count of descendant rows, raised by SetItemsCountDetail during a recount and set
        /// back to 0 at the end of SelectionChangeAction.
        /// </summary>
        int childCount = 0;
        /// <summary>
        /// The vessel name is kept for SetVesselId on loaded rows. The change request id is taken
        /// from the shared object and decides whether a load is made.
        /// </summary>
        public EscalateTaskDetailsTabViewModel(INavigationContext navigationContext, MOCTaskEscalationViewModel sharedObject, string vesselName)
            : base(navigationContext, "TASK DETAILS", true, false)
        {
            TaskDetails = new TaskDetailsCollection(NavigationContext, sharedObject.VesId, vesselName);
            _vesselName = vesselName;
            if (sharedObject != null)
            {
                _mocId = sharedObject.ModId;
                base.Parameter = sharedObject;
            }

        }

        /// <summary>
        /// Uses a design context and leaves TaskDetails null, so the selection and save methods
        /// skip their work.
        /// </summary>
        public EscalateTaskDetailsTabViewModel() : base(Default.NavigationContext.DesignContext(), "TASK DETAILS", true, false)
        {
        }


        public override void Refresh(MOCTaskEscalationViewModel parameter)
        {
            this.SharedObject = parameter;

            // Not awaited: the load runs in the background and Refresh returns at once.
            Task execution = this.GetData();
        }

        private async Task GetData()
        {
            // Each load gets a fresh token that replaces the one from any earlier call.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await GetTaskBreakDownList(token);

        }

        private async Task GetTaskBreakDownList(CancellationToken token)
        {
            this.AddIsBusy();

            List<MOCTaskBreakDownDetail> result = null;

            try
            {
                // With a blank id no request is made and result stays null, so the existing rows
                // are kept.
                if (!string.IsNullOrWhiteSpace(_mocId))
                {
                    result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownList(_mocId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs in finally so the busy indicator is released even on cancellation. A
                // cancelled load leaves result null and the list untouched.
                this.RemoveIsBusy();
            }

            if ((result != null && result.Any()) && (TaskDetails != null))
            {
             // Deferred query: rows are created as the loop below enumerates it, and each is
             // handed SelectionChangeAction.
             var taskList = result.Select(x => new MOCTaskBreakDownDetailViewModel(NavigationContext, SelectionChangeAction, x, false) { VesId = SharedObject.VesId });

                TaskDetails.Clear();
                foreach (var item in taskList)
                {
                    // A row starts selected only if its MtdId appears in the shared object's
                    // TasksList, which restores an earlier selection.
                    item.IsTaskSelected = this.SharedObject != null && this.SharedObject.TasksList != null && this.SharedObject.TasksList.Any(x => x.MtdId == item.MtdId);
                    TaskDetails.Add(item);
                }
                this.TaskDetails.ToList().ForEach(child => child.SetVesselId(this.SharedObject.VesId,_vesselName));
                // Recounts once after the rebuild so IsSelectAll matches the restored selection.
                this.SelectionChangeAction(new MOCTaskBreakDownDetailViewModel(NavigationContext, null));
            }
            if ((TaskDetails != null && TaskDetails.Any()))

            {
                // Runs for any non-empty collection, including when the load returned nothing and
                // the old rows remain.
                TaskDetails.ToList().ForEach(x => x.SetAllStarMarkDirty());
            }
        }

        private void OnRaiseExternalChanged()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// If the item has a parent, the parents up the chain are updated first. Then the item and
        /// its children take the item's selection, and the whole tree is recounted. IsSelectAll is
        /// true only when the number of selected rows equals the top-level rows plus all
        /// descendants. For example, with 2 top-level rows and 3 children under one of them, 5
        /// selected rows give true and 4 give false. The field is written directly so the
        /// select-all loop is not triggered.
        /// </summary>
        private void SelectionChangeAction(MOCTaskBreakDownDetailViewModel selectedItem)
        {
            List<MOCTaskBreakDownDetailViewModel> itemCountDetail = new List<MOCTaskBreakDownDetailViewModel>();
            List<MOCTaskBreakDownDetailViewModel> childList = new List<MOCTaskBreakDownDetailViewModel>();

            if (TaskDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(selectedItem.MtdIdParent))
                {
                    //Getting parent node
                    GetParentDetail(selectedItem.MtdIdParent, selectedItem.IsTaskSelected);
                }
                selectedItem.ResetTaskAsynchronously(selectedItem.IsTaskSelected);
                selectedItem.ResetChildTaskAsynchronously(selectedItem.IsTaskSelected);

                foreach (MOCTaskBreakDownDetailViewModel item in TaskDetails)
                {
                    SetItemsCountDetail(childList, item);
                }
                itemCountDetail = childList.OrderBy(x => x.TaskOrderSequence).ToList();
                // childCount is filled by the SetItemsCountDetail calls just above, so it must be
                // read here, before the reset below.
                _isSelectAll = itemCountDetail.Count == TaskDetails.Count + childCount;
                this.RaisePropertyChanged(() => this.IsSelectAll);
            }
            childCount = 0;
            OnRaiseExternalChanged();
        }


        /// <summary>
        /// Walks the top-level rows while GetChildParentDetail returns null, looking for the row
        /// whose MtdId is mtdIdParent.
        /// </summary>
        private void GetParentDetail(string mtdIdParent, bool value)
        {
            MOCTaskBreakDownDetailViewModel detailItem = null;
            if (TaskDetails != null && TaskDetails.Any())
            {
                this.TaskDetails.ToList().ForEach(x =>
                {
                    if (detailItem == null)
                    {
                        detailItem = GetChildParentDetail(mtdIdParent, x, value);
                    }

                });
            }


        }

        /// <summary>
        /// Depth-first search for mtdIdParent. On a match, a row with children is unmarked as a
        /// group selection and set selected if any direct child is selected. The same is then done
        /// for that row's own parent, so a change ripples up to the root.
        /// </summary>
        private MOCTaskBreakDownDetailViewModel GetChildParentDetail(string mtdIdParent, MOCTaskBreakDownDetailViewModel y, bool value)
        {
            MOCTaskBreakDownDetailViewModel detailItemChild = null;
            if (detailItemChild == null)
            {
                if (y.MtdId == mtdIdParent)
                {
                    if (y.ChildDetail.Any())
                    {
                        y.IsGroupItemSelected = false;
                        y.ResetTaskAsynchronously(y.ChildDetail.Any(x => x.IsTaskSelected));
                    }
                    if (!string.IsNullOrWhiteSpace(y.MtdIdParent))
                    {
                        GetParentDetail(y.MtdIdParent, value);

                    }
                }
                else
                {
                    if (y.ChildDetail != null && y.ChildDetail.Any())
                    {
                        y.ChildDetail.ToList().ForEach(z =>
                        {
                            detailItemChild = GetChildParentDetail(mtdIdParent, z, value);
                        });

                    }
                }
            }
            return detailItemChild;
        }

        /// <summary>
        /// Adds item to childList if it is selected, then recurses through every child, counting
        /// each one in childCount whether or not it is selected.
        /// </summary>
        private void SetItemsCountDetail(List<MOCTaskBreakDownDetailViewModel> childList, MOCTaskBreakDownDetailViewModel item)
        {
            if (item.IsTaskSelected)
            {
                childList.Add(item);
            }
            foreach (MOCTaskBreakDownDetailViewModel child in item.ChildDetail)
            {
                childCount++;
                SetItemsCountDetail(childList, child);
            }
        }

        /// <summary>
        /// Clears dirty flags from the bottom up: each row's children, the collection, the shared
        /// object, then this tab.
        /// </summary>
        public void ClearTabDirty()
        {
            if (TaskDetails != null)
            {
                TaskDetails.ToList().ForEach(x => { x.ClearChildDirty(); });
                TaskDetails.ClearIsDirty();
            }

            if (SharedObject != null)
            {
                SharedObject.ClearIsDirty();
            }
            if (IsDirty)
            {
                ClearIsDirty();
            }
        }

        /// <summary>
        /// A top-level row is kept if it or any direct child is selected, and only selected
        /// children are copied beneath it. SaveTaskList is then reconciled by MtdId against every
        /// id in that new tree. For example, if SaveTaskList holds A and B and the tree holds B and
        /// C, A is marked deleted, B has IsDeleted cleared, and a new entry for C is added. With no
        /// ids at all, every saved entry is marked deleted. Nothing happens when source is null or
        /// TaskDetails is empty.
        /// </summary>
        public void SetSave(MOCTaskEscalationViewModel source)
        {
            if (source != null && _taskDetails != null && _taskDetails.Any())
            {
                source.TasksList = new List<MOCTaskBreakDownDetailViewModel>();
                this._taskDetails.ToList().ForEach(task =>
                {
                    if (task.IsTaskSelected || (task.ChildDetail != null && task.ChildDetail.Any(x => x.IsTaskSelected)))
                    {
                        // The row's Entity gets its ChildDetail replaced with the filtered
                        // children before it is wrapped in a new row object.
                        var gr = task.Entity;
                        gr.ChildDetail = SetChildDetails(task);


                        source.TasksList.Add(new MOCTaskBreakDownDetailViewModel(gr, NavigationContext, false));
                    }
                });

                // Check for MOC tasks removed from the escalation
                _allTaskIds = new List<string>();
                if (source.TasksList != null && source.TasksList.Any())
                {
                    source.TasksList.ForEach(tsk =>
                    {
                        GetChildIds(tsk);
                    });
                }

                if (_sharedObject != null)
                {
                    if (_sharedObject.SaveTaskList == null)
                    {
                        _sharedObject.SaveTaskList = new List<MOCTaskBreakDownDetail>();
                    }
                    // source is given the same SaveTaskList list instance, so the changes below
                    // show through both.
                    source.SaveTaskList = _sharedObject.SaveTaskList;
                    if ((_allTaskIds == null) || (_allTaskIds != null && !_allTaskIds.Any()))
                    {
                        _sharedObject.SaveTaskList.ForEach(esc => esc.IsDeleted = true);
                    }
                    else
                    {
                        _allTaskIds.ForEach(id =>
                        {
                            if (!_sharedObject.SaveTaskList.Any(e => e.MtdId == id))
                            {
                                var detailObj = new MOCTaskBreakDownDetail()
                                {
                                    MtdId = id
                                };
                                _sharedObject.SaveTaskList.Add(detailObj);
                            }
                            else
                            {
                                _sharedObject.SaveTaskList.Where(e => e.MtdId == id).ToList().ForEach(e => e.IsDeleted = false);
                            }
                        });

                        _sharedObject.SaveTaskList.ForEach(task =>
                        {
                            if (_allTaskIds != null)
                            {
                                // Removes saved tasks that are missing from the current tree.
                                // Entries that were flagged earlier are restored above when they
                                // are selected again.
                                if (!_allTaskIds.Any(esc => esc == task.MtdId))
                                {
                                    task.IsDeleted = true;
                                }
                            }
                        });
                    }

                }
            }
        }

        /// <summary>
        /// Collects the MtdId of tsk and of all its descendants, depth first, into _allTaskIds.
        /// </summary>
        private void GetChildIds(MOCTaskBreakDownDetailViewModel tsk)
        {
            if (_allTaskIds != null && tsk != null)
            {
                _allTaskIds.Add(tsk.MtdId);
            }
            if (tsk != null && tsk.ChildDetail != null && tsk.ChildDetail.Any())
            {
                tsk.ChildDetail.ToList().ForEach(child => GetChildIds(child));
            }
        }

        /// <summary>
        /// Keeps only selected children at each level, recursively, so a selected child under an
        /// unselected one is dropped.
        /// </summary>
        private List<MOCTaskBreakDownDetail> SetChildDetails(MOCTaskBreakDownDetailViewModel task)
        {
            var childDetail = new List<MOCTaskBreakDownDetail>();

            if (task != null && task.ChildDetail != null && task.ChildDetail.Any(child => child.IsTaskSelected))
            {
                task.ChildDetail.Where(child => child.IsTaskSelected).ToList().ForEach(ent =>
                {
                    var obj = ent.Entity;
                    obj.ChildDetail = SetChildDetails(ent);
                    childDetail.Add(obj);
                });
            }

            return childDetail;
        }

        /// <summary>
        /// Detaches ExternalChanges, cleans up and drops the shared object and the rows, then runs
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges = null;
            }

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (this.TaskDetails != null)
            {
                this.TaskDetails.Cleanup();
                this.TaskDetails = null;
            }

            base.Cleanup();
        }
    }
}
