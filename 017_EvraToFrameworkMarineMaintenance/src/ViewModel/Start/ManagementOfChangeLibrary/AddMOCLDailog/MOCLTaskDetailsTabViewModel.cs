/*
 * Backs the "TASK DETAILS" tab, which holds an editable, nested list of task breakdown entries for
 * one management-of-change record. One constructor takes the record's ModId and task list. Another
 * takes an explicit list plus a copy flag, and copy mode passes a null mod id to the collection.
 * The last constructor is for the designer. Changes in the collection reach the owner through the
 * ExternalChanges callback. The owner can validate the tab, check whether it is dirty, prepare the
 * children for saving and read the tasks back as response entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    public class MOCLTaskDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Owner's callback, invoked whenever the task collection reports a change; cleared by
        /// Cleanup so the owner is not called afterwards.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Mod id handed to the task collection unless the tab is in copy mode.
        /// </summary>
        private string _modId;

        private MOCLTaskDetailsCollection _taskDetailsList;
        public MOCLTaskDetailsCollection TaskDetailsList
        {
            get { return _taskDetailsList; }
            set { Set(() => TaskDetailsList, ref _taskDetailsList, value); }
        }

        private bool _isCopyTask;
        public bool IsCopyTask
        {
            get { return _isCopyTask; }
            set { Set(() => IsCopyTask, ref _isCopyTask, value); }
        }

        private string _parentModId;
        public string ParentModId
        {
            get { return _parentModId; }
            set { Set(() => ParentModId, ref _parentModId, value); }
        }

        private MOCLibraryDetailViewModel _managementOfChangeDetail;
        public MOCLibraryDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        public MOCLTaskDetailsTabViewModel(
            INavigationContext context,
            MOCLibraryDetailViewModel managementOfChange)
           : base(context, "TASK DETAILS", true, false)
        {
            ManagementOfChangeDetail = managementOfChange;
            _modId = managementOfChange.ModId;
            // Set before InitialiseTaskDetailsList, because that method reads IsCopyTask to choose
            // the mod id for the collection.
            IsCopyTask = false;

            InitialiseTaskDetailsList();
            // Order matters: the collection must exist first, otherwise AddTaskBreakdownList adds
            // nothing.
            AddTaskBreakdownList(ManagementOfChangeDetail.TaskBreakdownList);
        }

        public MOCLTaskDetailsTabViewModel(
            INavigationContext context,
            bool IsCopyMode,
            List<MOCLibraryTaskBreakDownDetailResponse> taskBreakdownList, 
            string modId, 
            MOCStatus status)
           : base(context, "TASK DETAILS", true, false)
        {
            _modId = modId;
            // Example: with IsCopyMode true and modId "M1", the collection is created with a null
            // mod id instead of "M1".
            IsCopyTask = IsCopyMode;

            InitialiseTaskDetailsList();
            AddTaskBreakdownList(taskBreakdownList);
        }

        public MOCLTaskDetailsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "TASK DETAILS", true, true)
        {
            if (IsInDesignMode)
            {
                AddDummyData();
            }
        }

        public override bool Validate()
        {
            bool taskBreakdownValidation = true;

            if(_taskDetailsList != null)
            {
                taskBreakdownValidation = _taskDetailsList.Validate();
            }

            // The collection is validated before base.Validate runs, and the combined result is
            // also stored in IsTabValid.
            IsTabValid = base.Validate() && taskBreakdownValidation;

            return IsTabValid;
        }

        private void AddTaskBreakdownList(List<MOCLibraryTaskBreakDownDetailResponse> taskBreakdownList)
        {
            if(taskBreakdownList != null && taskBreakdownList.Any() && _taskDetailsList != null)
            {
                // Each response is wrapped in its own view model; a null or empty list adds
                // nothing.
                TaskDetailsList.AddRange(taskBreakdownList.Select(task => 
                new MOCLibraryTaskBreakDownDetailResponseViewModel(task, NavigationContext)));

                // Called once after the whole range has been added, so it works over the complete
                // list rather than item by item.
                TaskDetailsList.SetTaskPreviousAndNextSequenceNumber();
            }
        }

        public void SetSave()
        {
            if(_taskDetailsList != null)
            {
                // The owner calls this before saving so the collection can prepare its child
                // entries.
                _taskDetailsList.SetChildForSave();
            }
        }

        public List<MOCLibraryTaskBreakDownDetailResponse> GetTaskBreakdownList()
        {
            if(_taskDetailsList != null && _taskDetailsList.Any())
            {
                // Returns the entity behind each top-level view model, in list order.
                return _taskDetailsList
                .Select(task => task.Entity)
                .ToList();
            }

            // An empty or missing collection gives null, not an empty list, so callers must check
            // for null.
            return null;
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void InitialiseTaskDetailsList()
        {
            if (_taskDetailsList == null)
            {
                // The last argument and the mod id choice are fixed at creation; changing
                // IsCopyTask later does not affect an existing collection.
                TaskDetailsList = new MOCLTaskDetailsCollection(NavigationContext, IsCopyTask ? null : _modId, true)
                {
                    ExternalChanges = RaiseExternalChanges
                };
            }
        }

        /// <summary>
        /// Builds sample task entries for the designer view; entries are added only when the task
        /// collection exists.
        /// </summary>
        private void AddDummyData()
        {
            List<MOCLibraryTaskBreakDownDetailResponse> taskList1 = new List<MOCLibraryTaskBreakDownDetailResponse>();
            taskList1.Add(new MOCLibraryTaskBreakDownDetailResponse 
            {
                TaskSequenceNumber = "1.2.1",TaskDescription = "Personality/ attitude/ courtesy - Sociability", CrewForeName = "ALDERTON", StaffType = "Third Party", Rank = "A/B"
            });
            taskList1.Add(new MOCLibraryTaskBreakDownDetailResponse
            {
                TaskSequenceNumber = "1.2.2",
                TaskDescription = "Communication skills",
                CrewForeName = "BRANTLEY",
                StaffType = "Ship Staff",
                Rank = "A/B"
            });
            taskList1.Add(new MOCLibraryTaskBreakDownDetailResponse
            {
                TaskSequenceNumber = "1.2.3",
                TaskDescription = "Safety awareness and commitment to implement",
                CrewForeName = "CORWIN",
                StaffType = "Ship Staff",
                Rank = "A/B"
            });
            taskList1.Add(new MOCLibraryTaskBreakDownDetailResponse
            {
                TaskSequenceNumber = "1.2.4",
                TaskDescription = "Training requirements",
                CrewForeName = "DALTON",
                StaffType = "Ship Staff",
                Rank = "O/S"
            });
            var task2 = new MOCLibraryTaskBreakDownDetailResponseViewModel(
                new MOCLibraryTaskBreakDownDetailResponse
                {
                    TaskSequenceNumber = "1.2",TaskDescription = "The Keypoint needs to be checked", 
                }, NavigationContext);
            task2.AddChildren(taskList1);

            var task1 = new MOCLibraryTaskBreakDownDetailResponseViewModel(
                new MOCLibraryTaskBreakDownDetailResponse
                {
                    TaskSequenceNumber = "1.1",
                    TaskDescription = "Review of Candidates Experience in the field",
                    CrewForeName = "EMERSON",
                    StaffType = "Ship Staff",
                    Rank = "2nd Officer"
                }, NavigationContext);

            var taskList = new MOCLibraryTaskBreakDownDetailResponseViewModel(
                new MOCLibraryTaskBreakDownDetailResponse
                {
                    TaskSequenceNumber = "1",
                    TaskDescription = "Review of Candidates Experience",
                }, NavigationContext);

            if(_taskDetailsList != null)
                TaskDetailsList.Add(taskList);
        }

        public bool IsTabDirty()
        {
            // The tab counts as dirty when either its own fields or the task collection have
            // changed.
            return base.IsDirty || (_taskDetailsList != null && _taskDetailsList.IsDirty);
        }

        public override void Cleanup()
        {
            if(_taskDetailsList != null)
            {
                _taskDetailsList.Cleanup();
                _taskDetailsList = null;
            }

            // Drops the owner's callback so later collection events cannot reach a disposed owner.
            ExternalChanges = null;

            base.Cleanup();
        }
    }
}
