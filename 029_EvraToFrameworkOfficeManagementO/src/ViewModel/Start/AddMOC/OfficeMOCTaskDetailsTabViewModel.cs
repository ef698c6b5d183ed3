/*
 * View model for a "TASK DETAILS" tab that keeps a TaskDetailsCollection of task breakdown view
 * models for a change record. The constructor builds the collection from the vessel and mod ids,
 * then fills it from the given breakdown entities and clears their MtdIds in copy mode.
 * SaveDocuments matches the breakdown entities of a change detail to the tab's items, passes each
 * matched item its attachment parameters, uploads the attachments and then raises
 * OnDocumentsUploaded. Validation, dirty tracking and GetTaskBreakdownList all read through the
 * same collection, and Cleanup releases it and drops both callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class OfficeMOCTaskDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Raised whenever the collection reports an external change, because
        /// InitialiseTaskDetailsList wires the collection's ExternalChanges to
        /// RaiseExternalChanges.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Invoked at the end of every SaveDocuments call, after the upload, even when nothing was
        /// matched.
        /// </summary>
        public Action OnDocumentsUploaded;

        string _vesselId;
        string _vesselName;
        string _modId;

        TaskDetailsCollection _taskDetailsList;

        bool _isCopyTask;
        string _parentModId;

        #region ViewModelProperties

        public TaskDetailsCollection TaskDetailsList
        {
            get { return _taskDetailsList; }

            set
            {
                Set(() => TaskDetailsList, ref _taskDetailsList, value);
            }
        }

        public bool IsCopyTask
        {
            get { return _isCopyTask; }
            set { Set(() => IsCopyTask, ref _isCopyTask, value); }
        }

        public string ParentModId
        {
            get { return _parentModId; }
            set { Set(() => ParentModId, ref _parentModId, value); }
        }


        #endregion ViewModelProperties

        #region Constructors

        /// <summary>
        /// The field assignments must run before InitialiseTaskDetailsList, which reads the vessel
        /// fields, _modId and IsCopyTask. The collection must exist before AddTaskBreakdownList
        /// runs, because that method adds nothing while it is null.
        /// </summary>
        public OfficeMOCTaskDetailsTabViewModel(INavigationContext context, string vesselId, string vesselName, bool IsCopyMode, List<OfficeMOCTaskBreakDownDetail> taskBreakdownList, string modId)
         : base(context, "TASK DETAILS")
        {
            _vesselId = vesselId;
            _vesselName = vesselName;
            _modId = modId;
            IsCopyTask = IsCopyMode;

            InitialiseTaskDetailsList();
            AddTaskBreakdownList(taskBreakdownList);
        }

        /// <summary>
        /// Parameterless constructor using the design navigation context; it calls AddDummyData
        /// only when IsInDesignMode is true.
        /// </summary>
        public OfficeMOCTaskDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "TASK DETAILS")
        {
            if (IsInDesignMode)
                AddDummyData();
        }

        #endregion Constructors

        #region Validation

        /// <summary>
        /// valid stays true when there is no collection. The non-short-circuit &amp; still runs
        /// base.Validate when the collection fails; for example, collection false and base true
        /// give IsTabValid false.
        /// </summary>
        public override bool Validate()
        {
            bool valid = true;

            if (_taskDetailsList != null)
                valid = _taskDetailsList.Validate();

            IsTabValid = base.Validate() & valid;
            return IsTabValid;
        }

        #endregion Validation

        #region Data

        private void AddTaskBreakdownList(List<OfficeMOCTaskBreakDownDetail> taskBreakdownList)
        {
            if (taskBreakdownList != null && taskBreakdownList.Any() && _taskDetailsList != null)
            {
                // Each entity is wrapped in its own view model on the shared navigation context
                // and stamped with this tab's vessel id.
                TaskDetailsList.AddRange(taskBreakdownList.Select(task => new OfficeMOCTaskBreakDownDetailViewModel(task, NavigationContext)
                {
                    VesId = _vesselId
                }));
                if (IsCopyTask)
                {
                    // ClearMtdId is called on every item in the collection, and the items are
                    // iterated through a ToList snapshot.
                    TaskDetailsList.ToList().ForEach(task => task.ClearMtdId());
                }
            }
        }

        public async Task SaveDocuments(OfficeManagementOfChangeDetail managementOfChangeDetail)
        {
            if (managementOfChangeDetail != null && managementOfChangeDetail.TaskBreakdownList != null && managementOfChangeDetail.TaskBreakdownList.Any()
                && _taskDetailsList != null)
            {
                foreach (var task in managementOfChangeDetail.TaskBreakdownList)
                {
                    // An item without an MtdId matches a saved task by Entity.RowIdentifier, and
                    // an item with one matches by equal MtdId. For example, a new item with a
                    // blank MtdId and RowIdentifier R matches the saved task with RowIdentifier R
                    // and then gets that task's MtdId through SetAttachmentsParameters. Only the
                    // first matching item is used.
                    if (_taskDetailsList.Any(item =>
                            (string.IsNullOrWhiteSpace(item.MtdId) && item.Entity.RowIdentifier == task.RowIdentifier) ||
                            (!string.IsNullOrWhiteSpace(item.MtdId) && item.MtdId == task.MtdId)))
                    {
                        var taskItem = _taskDetailsList.FirstOrDefault(item =>
                            (string.IsNullOrWhiteSpace(item.MtdId) && item.Entity.RowIdentifier == task.RowIdentifier) ||
                            (!string.IsNullOrWhiteSpace(item.MtdId) && item.MtdId == task.MtdId));
                        
                        if (taskItem != null)
                        {
                            taskItem.SetAttachmentsParameters(_vesselId, task.MtdId);
                            taskItem.SetPermitAttachmentsParameter(task.TaskPermits);

                            // Child attachment parameters are set only when the saved task has at
                            // least one child detail.
                            if (task.ChildDetail != null && task.ChildDetail.Any())
                            {
                                taskItem.SetChildAttachmentParameters(task.ChildDetail);
                            }
                        }
                            
                    }
                }
            }

            // The upload runs whatever the argument was, including null or a detail with no
            // breakdown list.
            if (_taskDetailsList != null)
                await _taskDetailsList.UploadAttachments();

            RaiseOnDocumentsUploaded();
        }

        private void RaiseOnDocumentsUploaded()
        {
            if (OnDocumentsUploaded != null)
                OnDocumentsUploaded();
        }

        /// <summary>
        /// Delegates to the collection's SetChildForSave; it does nothing when the collection has
        /// been cleaned up.
        /// </summary>
        public void SetSave()
        {
            if (_taskDetailsList != null)
                _taskDetailsList.SetChildForSave();
        }

        public List<OfficeMOCTaskBreakDownDetail> GetTaskBreakdownList()
        {
            // Returns null, not an empty list, when the collection is missing or empty, so callers
            // must handle null. The list holds each view model's Entity object itself.
            return _taskDetailsList?.Any() == true ? _taskDetailsList.Select(task => task.Entity).ToList() : null;
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
                ExternalChanges();
        }

        private void InitialiseTaskDetailsList()
        {
            if (_taskDetailsList == null)
            {
                // In copy mode the collection gets a null mod id instead of _modId. The collection
                // is created only once, because of the null check above.
                TaskDetailsList = new TaskDetailsCollection(NavigationContext, _vesselId, _vesselName, IsCopyTask ? null : _modId, true)
                {
                    ExternalChanges = RaiseExternalChanges
                };
            }
        }

        /// <summary>
        /// Builds a three-level sample tree: parent "1" with children "1.1" and "1.2", where "1.2"
        /// holds four child tasks. The tree is added only if the collection exists.
        /// </summary>
        private void AddDummyData()
        {
            var task1 = new List<OfficeMOCTaskBreakDownDetail>
            {

                new OfficeMOCTaskBreakDownDetail {TaskSequenceNumber = "1.2.1",TaskDescription = "Personality/ attitude/ courtesy - Sociability", StartDateTime = DateTime.Now.AddDays(-12), CrewForeName = "ALDEN", StaffType = "Third Party", Rank = "A/B"},
                new OfficeMOCTaskBreakDownDetail { TaskSequenceNumber = "1.2.2",TaskDescription = "Communication skills", StartDateTime = DateTime.Now.AddDays(-11), CrewForeName = "BRIGHTWATER", StaffType = "Ship Staff", Rank = "A/B"},
                new OfficeMOCTaskBreakDownDetail { TaskSequenceNumber = "1.2.3",TaskDescription = "Safety awareness and commitment to implement", StartDateTime = DateTime.Now.AddDays(-10), CrewForeName = "CORWIN", StaffType = "Ship Staff", Rank = "A/B"},
                new OfficeMOCTaskBreakDownDetail { TaskSequenceNumber = "1.2.4",TaskDescription = "Training requirements", StartDateTime = DateTime.Now.AddDays(-9), CrewForeName = "DALTREY", StaffType = "Ship Staff", Rank = "O/S"},
            };
            var task = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail { TaskSequenceNumber = "1.2", TaskDescription = "The Keypoint needs to be checked" }, NavigationContext);
            task.AddChildren(task1);

            var task2 = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail { TaskSequenceNumber = "1.1", TaskDescription = "Review of Candidates Experience in the field", StartDateTime = DateTime.Now.AddDays(-13), CrewForeName = "EVERSHOLT", StaffType = "Ship Staff", Rank = "2nd Officer" }, NavigationContext);

            var parent = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail { TaskSequenceNumber = "1", TaskDescription = "Review of Candidates Experience" }, NavigationContext);
            parent.AddChild(task2);
            parent.AddChild(task);
            if (_taskDetailsList != null)
                TaskDetailsList.Add(parent);
        }

        public bool IsTabDirty()
        {
            // The tab counts as dirty if either its own state or the collection is dirty.
            return (IsDirty || (_taskDetailsList != null && _taskDetailsList.IsDirty));
        }

        #endregion Data

        #region Cleanup

        public override void Cleanup()
        {
            if (_taskDetailsList != null)
            {
                // The collection is cleaned and then nulled, so the later null checks in Validate,
                // SaveDocuments and IsTabDirty skip it. Both callbacks are cleared before base
                // cleanup so that no subscriber stays attached.
                _taskDetailsList.Cleanup();
                _taskDetailsList = null;
            }

            OnDocumentsUploaded = null;
            ExternalChanges = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
