using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    /// <summary>
    /// The "DETAILS" tab of the add sub-task dialog: the task fields of the add-task tab, plus the
    /// change's task tree, in which the selected task becomes the parent of the sub-tasks added.
    /// </summary>
    public class AddSubTaskDetailTabViewModel : AddTaskDetailsTabViewModel
    {
        #region Fields

        private readonly string _parentId;
        private string _modId;
        private string _vesselId;
        private string _vesselName;
        private int _orderSequenceNo;
        private SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> _taskLists;
        private MOCTaskBreakDownDetailViewModel _selectedTask;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> TaskList
        {
            get => _taskLists;
            set => Set(() => TaskList, ref _taskLists, value);
        }

        /// <summary>
        /// The parent of the next sub-task; choosing it proposes the next sequence number under it.
        /// </summary>
        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get => _selectedTask;
            set
            {
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    _orderSequenceNo = _selectedTask?.ChildDetail != null ? _selectedTask.ChildDetail.Count() : 0;
                    SetTaskSequenceNumber();
                }
            }
        }

        #endregion

        #region Constructors

        public AddSubTaskDetailTabViewModel(INavigationContext context, string parentId, List<string> addedUserIds) : base(context, addedUserIds)
        {
            _parentId = parentId;
        }

        #endregion

        #region Public Methods

        public override void Refresh(TaskDetailsData parameter)
        {
            base.Refresh(parameter);
            _modId = parameter?.ModId;
            _vesselId = parameter?.VesselId;
            _vesselName = parameter?.VesselName;
            // Tasks handed in by the add/edit change dialog are not saved yet, so the tree is
            // built from them; otherwise the saved tree is loaded.
            if (parameter != null && parameter.TaskItems != null && parameter.TaskItems.Any())
            {
                SetTree(parameter.TaskItems, false);
                SelectFirstNode();
            }
            else
            {
                _ = GetTaskHierarchy();
            }
        }

        /// <summary>
        /// The sub-task: the add-task copy placed under the selected task.
        /// </summary>
        public new MOCTaskBreakDownDetailViewModel CopyTask()
        {
            var task = base.CopyTask();
            task.Entity.TaskOrderSequence = ++_orderSequenceNo;
            task.Entity.MtdIdParent = _selectedTask?.MtdId;
            return task;
        }

        /// <summary>
        /// Goes under the node selected at the time of the call; ignored with nothing selected.
        /// </summary>
        public void AddChild(MOCTaskBreakDownDetailViewModel child)
        {
            _selectedTask?.AddChild(child);
        }

        public new void ClearDetails(bool createNewSubTask)
        {
            base.ClearDetails(createNewSubTask);
            SetTaskSequenceNumber();
        }

        /// <summary>
        /// Drops the field rules, so a closing dialog reports no errors on emptied fields.
        /// </summary>
        public void ClearValidations()
        {
            foreach (var key in new[] { "SequenceNumber", "TaskDescription", "EstimateEndDate", "SelectedRankId", "EstimateStartDate", "Forename", "Surname",
                "SelectedRole", "CompanyName", "ThirdPartyRankDescription" })
            {
                if (ValidationRules != null && ValidationRules.ContainsKey(key))
                {
                    ValidationRules.Remove(key);
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The selected task's number, a dot, and one more than its child count ("2.1" with three
        /// children gives "2.1.4"); the vessel root has no number.
        /// </summary>
        private void SetTaskSequenceNumber()
        {
            if (_selectedTask == null)
            {
                SequenceNumber = null;
                return;
            }
            var sequenceNumber = _selectedTask.TaskSequenceNumber;
            if (!string.IsNullOrWhiteSpace(sequenceNumber))
            {
                sequenceNumber += ".";
            }
            SequenceNumber = sequenceNumber + ((_selectedTask.ChildDetail != null ? _selectedTask.ChildDetail.Count() : 0) + 1);
        }

        private void SelectFirstNode()
        {
            SelectedTask = _taskLists?.FirstOrDefault();
        }

        private async Task GetTaskHierarchy()
        {
            AddIsBusy();
            List<MOCTaskBreakDownDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownHierarchy(_modId, CancellationToken.None);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            SetTree(result?.Select(item => new MOCTaskBreakDownDetailViewModel(item, NavigationContext) { VesId = _vesselId }).ToList(), true);
            SelectFirstNode();
        }

        /// <summary>
        /// One root node named after the vessel holding the tasks; the root of unsaved tasks cannot
        /// be chosen, so their sub-tasks go under one of them.
        /// </summary>
        private void SetTree(IList<MOCTaskBreakDownDetailViewModel> tasks, bool isRootSelectable)
        {
            var vesselNode = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail() { TaskDescription = _vesselName }, NavigationContext) { IsSelectable = isRootSelectable };
            tasks?.ToList().ForEach(child => vesselNode.AddChild(child));
            TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext) { vesselNode };
        }

        #endregion
    }
}
