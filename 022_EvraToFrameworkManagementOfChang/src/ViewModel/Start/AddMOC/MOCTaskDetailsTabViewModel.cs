/*
 * Backs the "TASK DETAILS" tab of the add-MOC flow for one vessel by holding a
 * TaskDetailsCollection of task breakdown view models built from MOCTaskBreakDownDetail entities.
 * The constructor creates the collection before filling it, because adding tasks does nothing
 * while the collection is null. Validation and dirtiness combine the tab's own state with the
 * collection's. SetSave prepares children for saving and GetTaskBreakdownList returns the
 * entities. SaveDocuments takes a ManagementOfChangeDetail, matches its tasks back to the view
 * models, passes them attachment parameters, uploads, and then raises OnDocumentsUploaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using DataServicesEnum = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class MOCTaskDetailsTabViewModel : TabItemViewModel
    {
        #region Data Members
        private string _vesselId;
        private string _vesselName;
        private string _modId;
        private DataServicesEnum::Vessel.MOCStatus _status;
        /// <summary>
        /// Relayed from the collection through RaiseExternalChanges, which is wired up in
        /// InitialiseTaskDetailsList; cleared in Cleanup.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Raised at the end of every SaveDocuments call, even when no task matched or the
        /// collection is null.
        /// </summary>
        public Action OnDocumentsUploaded;
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters: IsCopyTask, _modId and _status must be assigned before
        /// InitialiseTaskDetailsList runs, because the collection is built from them, and in copy
        /// mode it gets a null mod id.
        /// </summary>
        public MOCTaskDetailsTabViewModel(INavigationContext context, string vesselId, string vesselName, bool IsCopyMode, List<MOCTaskBreakDownDetail> taskBreakdownList, string modId, DataServicesEnum::Vessel.MOCStatus status) : base(context, "TASK DETAILS", true, false)
        {
            _vesselId = vesselId;
            _vesselName = vesselName;
            _modId = modId;
            IsCopyTask = IsCopyMode;
            _status = status;
            InitialiseTaskDetailsList();
            AddTaskBreakdownList(taskBreakdownList);
        }

        /// <summary>
        /// Design-time constructor; it uses the design navigation context and fills sample data
        /// only when IsInDesignMode is true.
        /// </summary>
        public MOCTaskDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "TASK DETAILS", true, true)
        {
            if (IsInDesignMode)
                AddDummyData();
        }
        #endregion

        #region Properties
        private TaskDetailsCollection _taskDetailsList;
        public TaskDetailsCollection TaskDetailsList
        {
            get { return _taskDetailsList; }
            set
            {
                base.Set(() => TaskDetailsList, ref _taskDetailsList, value);
            }
        }

        private bool _isCopyTask;
        public bool IsCopyTask
        {
            get { return _isCopyTask; }
            set
            {
                base.Set(() => IsCopyTask, ref _isCopyTask, value);
            }
        }

        private string _parentModId;
        public string ParentModId
        {
            get { return _parentModId; }
            set
            {
                base.Set(() => ParentModId, ref _parentModId, value);
            }
        }
       
        #endregion

        #region Methods
        /// <summary>
        /// A null collection counts as valid. The collection is validated before base.Validate(),
        /// so its validation always runs even when the base check fails; the combined result is
        /// also stored in IsTabValid.
        /// </summary>
        public override bool Validate()
        {
            bool isStepValid = true;
            if (_taskDetailsList != null)
                isStepValid = _taskDetailsList.Validate();
            IsTabValid = base.Validate() && isStepValid;
            return IsTabValid;
        }

        /// <summary>
        /// Each entity is wrapped in a view model tagged with the vessel id, and sequence links are
        /// then set across the collection. In copy mode every top-level item drops its MtdId
        /// afterwards. Null or empty input, or a missing collection, leaves the collection
        /// unchanged.
        /// </summary>
        private void AddTaskBreakdownList(List<MOCTaskBreakDownDetail> taskBreakdownList)
        {
            if (taskBreakdownList != null && taskBreakdownList.Any() && _taskDetailsList!=null)
            {
                _taskDetailsList.AddRange(taskBreakdownList.Select(task => new MOCTaskBreakDownDetailViewModel(task, NavigationContext) { VesId = _vesselId}));
                _taskDetailsList.SetTaskPreviousAndNextSequenceNumber();
                if (IsCopyTask)
                    _taskDetailsList.ToList().ForEach(task => task.ClearMtdId());
            }
        }

        public async Task SaveDocuments(ManagementOfChangeDetail managementOfChangeDetail)
        {
            if (managementOfChangeDetail !=null && managementOfChangeDetail.TaskBreakdownList != null && managementOfChangeDetail.TaskBreakdownList.Any() && _taskDetailsList !=null)
            {
                foreach (var task in managementOfChangeDetail.TaskBreakdownList)
                {
                    // An item with no MtdId matches by RowIdentifier, and an item with an MtdId
                    // matches by MtdId. For example, a new item with an empty MtdId and
                    // RowIdentifier R matches a returned task with RowIdentifier R, and it then
                    // receives that task's MtdId through SetAttachmentsParameters. Returned tasks
                    // with no match are skipped, and when several items match, the first one wins.
                    if (_taskDetailsList.Any(item => ((string.IsNullOrWhiteSpace(item.MtdId) && item.Entity.RowIdentifier == task.RowIdentifier) || (!string.IsNullOrWhiteSpace(item.MtdId) && item.MtdId == task.MtdId))))
                    {
                        var taskItem = _taskDetailsList.FirstOrDefault(item => ((string.IsNullOrWhiteSpace(item.MtdId) && item.Entity.RowIdentifier == task.RowIdentifier) || (!string.IsNullOrWhiteSpace(item.MtdId) && item.MtdId == task.MtdId)));
                        if(taskItem!=null)
                        {
                            taskItem.SetAttachmentsParameters(_vesselId, task.MtdId);
                            taskItem.SetPermitAttachmentsParameter(task.TaskPermits);
                            if(task.ChildDetail!=null && task.ChildDetail.Any())
                                taskItem.SetChildAttachmentParameters(task.ChildDetail);
                        }
                    }                 
                }
            }
            // Upload runs whether or not any task was matched above, including when
            // managementOfChangeDetail is null.
            if (_taskDetailsList != null)
                await _taskDetailsList.UploadAttachments();
            RaiseOnDocumentsUploaded();
        }

        private void RaiseOnDocumentsUploaded()
        {
            OnDocumentsUploaded?.Invoke();
        }

        public void SetSave()
        {
            if (_taskDetailsList != null)
                _taskDetailsList.SetChildForSave();
        }

        /// <summary>
        /// Returns null, not an empty list, when the collection is missing or has no tasks.
        /// </summary>
        public List<MOCTaskBreakDownDetail> GetTaskBreakdownList()
        {
            if (_taskDetailsList != null && _taskDetailsList.Any())
                return _taskDetailsList.Select(task => task.Entity).ToList();
            return null;
        }

        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        private void InitialiseTaskDetailsList()
        {
            if (_taskDetailsList == null)
            {
                // Runs only while the collection is null, so a later call keeps the existing
                // collection. In copy mode no mod id is passed to the collection.
                TaskDetailsList = new TaskDetailsCollection(NavigationContext, _vesselId, _vesselName, IsCopyTask ? null : _modId, _status, true) { ExternalChanges = RaiseExternalChanges };
            }
        }

        /// <summary>
        /// Builds task 1 with children 1.1 and 1.2, and gives 1.2 four children, 1.2.1 to 1.2.4,
        /// with start dates counted back from now. The tree is added only if the collection exists.
        /// </summary>
        private void AddDummyData()
        {
            List<MOCTaskBreakDownDetail> childTask = new List<MOCTaskBreakDownDetail>();
            childTask.Add(new MOCTaskBreakDownDetail { TaskSequenceNumber = "1.2.1", TaskDescription = "Personality/ attitude/ courtesy - Sociability", StartDateTime = DateTime.Now.AddDays(-12), CrewForeName = "ALFA", StaffType="Third Party", Rank = "A/B" });
            childTask.Add(new MOCTaskBreakDownDetail { TaskSequenceNumber = "1.2.2", TaskDescription = "Communication skills", StartDateTime = DateTime.Now.AddDays(-11), CrewForeName = "BRAVO", StaffType="Ship Staff", Rank ="A/B" });
            childTask.Add(new MOCTaskBreakDownDetail { TaskSequenceNumber = "1.2.3", TaskDescription = "Safety awareness and commitment to implement", StartDateTime = DateTime.Now.AddDays(-10), CrewForeName = "CHARLIE", StaffType="Ship Staff", Rank="A/B" });
            childTask.Add(new MOCTaskBreakDownDetail { TaskSequenceNumber = "1.2.4", TaskDescription = "Training requirements", StartDateTime = DateTime.Now.AddDays(-9), CrewForeName = "DELTA", StaffType="Ship Staff", Rank="O/S"});
            var child2 = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail { TaskSequenceNumber = "1.2", TaskDescription = "The Keypoint needs to be checked" }, NavigationContext);
            child2.AddChildren(childTask);
            var child = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail { TaskSequenceNumber = "1.1", TaskDescription = "Review of Candidates Experience in the field", StartDateTime = DateTime.Now.AddDays(-13), CrewForeName = "ECHO", StaffType="Ship Staff", Rank="2nd Officer" }, NavigationContext);
            MOCTaskBreakDownDetailViewModel taskItem = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail { TaskSequenceNumber = "1", TaskDescription = "Review of Candidates Experience" }, NavigationContext);
            taskItem.AddChild(child);
            taskItem.AddChild(child2);
            if (_taskDetailsList!=null)
                _taskDetailsList.Add(taskItem);
        }

        /// <summary>
        /// True when either the tab itself or the task collection reports changes.
        /// </summary>
        public bool IsTabDirty()
        {
            return IsDirty || (_taskDetailsList!=null && _taskDetailsList.IsDirty);
        }
        #endregion

        /// <summary>
        /// Cleans up the collection and drops it, then clears both handlers so this view model no
        /// longer holds subscribers; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_taskDetailsList!=null)
            {
                _taskDetailsList.Cleanup();
                _taskDetailsList = null;
            }
            OnDocumentsUploaded = null;
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
