/*
 * Backs the editing of a schedule task's CBM settings together with a list of vibration standards.
 * The main constructor stores the selected task and task id and subscribes to string messages sent
 * under the token "SelectedStandardIdChangedToken". Each such message, like a Refresh on a loaded
 * task, makes bound controls re-query whether EditCBMStandardsCommand can run, and that depends
 * only on a task being selected. GetStandards builds VibrationStandards from the service and
 * appends a fixed "User Defined" entry, while GetSelectedStandardValues fills CBMStandardList from
 * the task conditions for CbmTaskId. Cleanup is the only place the message subscription is dropped
 * and the owned collections are released.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


#pragma warning disable 1591

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer.CBM
{
    public class VibrationJobsMaintainerViewModel : BaseViewModel
    {
        #region - Properties
        private List<Lookup> _departmentList;
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        /// <summary>
        /// Standards lookup for the current task; GetStandards replaces it as a whole rather than
        /// editing it in place, and Cleanup clears it.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _vibrationStandards;
        public SpecialisedObservableCollection<Lookup> VibrationStandards
        {
            get { return _vibrationStandards; }
            set { Set(() => VibrationStandards, ref _vibrationStandards, value); }
        }

        /// <summary>
        /// Defaults to true, and nothing in this class changes it.
        /// </summary>
        private bool _isInEditMode = true;
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set { Set(() => IsInEditMode, ref _isInEditMode, value); }
        }

        private GenericScheduleTaskViewModel _selectedScheduleTask;
        public GenericScheduleTaskViewModel SelectedScheduleTask
        {
            get { return _selectedScheduleTask; }
            set { Set(() => SelectedScheduleTask, ref _selectedScheduleTask, value); }
        }

        /// <summary>
        /// Key passed to GetCbmTaskConditions when loading CBMStandardList; a blank or whitespace
        /// value skips the fetch.
        /// </summary>
        private string _cbmTaskId;
        public string CbmTaskId
        {
            get { return _cbmTaskId; }
            set { Set(() => CbmTaskId, ref _cbmTaskId, value); }
        }

        private SpecialisedObservableCollection<CBMTaskConditionViewModel> _cBMStandardList;
        public SpecialisedObservableCollection<CBMTaskConditionViewModel> CBMStandardList
        {
            get { return _cBMStandardList; }
            set { Set(() => CBMStandardList, ref _cBMStandardList, value); }
        }

        private List<Lookup> _calendarBasedList;
        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set { Set(() => CalendarBasedList, ref _calendarBasedList, value); }
        }

        private List<Lookup> _counterBasedList;
        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set { Set(() => CounterBasedList, ref _counterBasedList, value); }
        }

        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }

        private RelayCommand _editCBMStandardsCommand;
        public RelayCommand EditCBMStandardsCommand
        {
            // Created lazily on the first read, with CanEditCBMStandards as its guard; bound
            // controls learn of a change in that guard through RaiseCommandChanges.
            get { return _editCBMStandardsCommand ?? (_editCBMStandardsCommand = new RelayCommand(EditCBMStandards, CanEditCBMStandards)); }
        }

        #endregion

        #region - Constructors

        public VibrationJobsMaintainerViewModel(INavigationContext navigationContext, GenericScheduleTaskViewModel selectedScheduleTask, string cbmTaskId)
                : base(navigationContext)
        {
            _selectedScheduleTask = selectedScheduleTask;
            // The handler receives string messages sent under this token; Cleanup unregisters with
            // the same token and handler.
            Messenger.Default.Register<string>(this, "SelectedStandardIdChangedToken", OnSelectedStandardIdChanged);
            _cbmTaskId = cbmTaskId;

            OnInitialised();
        }
        public VibrationJobsMaintainerViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Reading EditCBMStandardsCommand here creates the command if it does not exist yet;
        /// RaiseCanExecuteChanged makes bound controls call CanEditCBMStandards again.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (EditCBMStandardsCommand != null)
            {
                EditCBMStandardsCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        public void SetIntervalDetails()
        {
            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.SetJobIntervalType();
                SelectedScheduleTask.SetIntervalTypeDropDowns(CalendarBasedList, CounterBasedList, JobIntervalTypeList);

                // JobIntervalTypeList is enumerated without a null check, so it must be assigned
                // beforehand; the interval type is matched by AttributeId only after the task's
                // drop-downs are set, and becomes null when nothing matches.
                SelectedScheduleTask.SelectedJobInterval = JobIntervalTypeList.FirstOrDefault(x => x.AttributeId == SelectedScheduleTask.JobIntervalTypeId);

                // Stored interval values are applied only when the entity holds at least one
                // TaskIntervalValue.
                if (SelectedScheduleTask.Entity != null && SelectedScheduleTask.Entity.TaskIntervalValue != null && SelectedScheduleTask.Entity.TaskIntervalValue.Any())
                {
                    SelectedScheduleTask.SetScheduleTaskIntervalValues();
                }
            }
        }

        /// <summary>
        /// Marks the selected task dirty through its AddIsDirty; when no task is selected nothing
        /// is recorded.
        /// </summary>
        private void RaiseValuesChanged()
        {
            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.AddIsDirty();
            }
        }

        #region - Edit CBM Standards

        private void EditCBMStandards()
        {
        }

        private bool CanEditCBMStandards()
        {
            // The only condition is a selected schedule task; the standard id carried by messages
            // is not consulted.
            return SelectedScheduleTask != null;
        }
        #endregion

        /// <summary>
        /// Command state is refreshed only when the selected task reports IsLoaded as true; a null
        /// task or one not yet loaded changes nothing.
        /// </summary>
        public void Refresh()
        {
            if (SelectedScheduleTask != null)
            {
                if (SelectedScheduleTask.IsLoaded == false)
                {
                }
                else if (SelectedScheduleTask.IsLoaded)
                {
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// The message payload is ignored, so any message under the token just triggers a re-query
        /// of the command's CanExecute.
        /// </summary>
        private void OnSelectedStandardIdChanged(string selectedStandardId)
        {
            RaiseCommandChanges();
        }

        #region - SetConrolValues

        private async Task SetConditionalTriggers()
        {

        }


        /// <summary>
        /// Uses CbmTaskId as the key, reuses the collection and runs its Cleanup before fetching,
        /// holds the busy state only around the call and releases it in finally; a cancelled or
        /// empty result adds no rows.
        /// </summary>
        private async Task GetSelectedStandardValues()
        {
            if (CBMStandardList == null)
            {
                CBMStandardList = new SpecialisedObservableCollection<CBMTaskConditionViewModel>();
            }
            CBMStandardList.Cleanup();
            if (!string.IsNullOrWhiteSpace(CbmTaskId))
            {
                List<CBMTaskCondition> conditionList = null;
                AddIsBusy();
                try
                {
                    conditionList = await VMService.DataService.VesselServiceCoreAPI.GetCbmTaskConditions(CbmTaskId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) //TaskCancelled
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (conditionList != null && conditionList.Any())
                {
                    CBMStandardList.AddRange(conditionList.Select(x => new CBMTaskConditionViewModel(x, NavigationContext)));
                }
            }
        }

        #endregion

        /// <summary>
        /// Unlike the condition load, this fetch leaves the busy state alone. On cancellation
        /// standards stays null and VibrationStandards keeps its previous value, while any non-null
        /// result, even an empty one, replaces the list.
        /// </summary>
        private async Task GetStandards(string jobClassId )
        {
            List<Lookup> standards = null;
            try
            {
                standards = await VMService.DataService.VesselServiceCoreAPI.GetCbmThresholdByTask(jobClassId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) //TaskCancelled
            {
            }
            
           
            if (standards != null)
            {
                VibrationStandards = new SpecialisedObservableCollection<Lookup>(NavigationContext,standards);
                // A fixed entry is appended after the service items, with Description and
                // Identifier both "User Defined"; an empty result gives a list holding only this
                // entry, and a result of 3 items gives 4.
                VibrationStandards.Add(new Lookup { Description = "User Defined", Identifier = "User Defined" });
            }
        }

        private void OnInitialised()
        {
            if (SelectedScheduleTask != null)
            {
            }
        }

        #region - Cleanup

        public override void Cleanup()
        {

            // Unregistering first, with the same token and handler as the constructor, stops later
            // messages from reaching this instance while it is torn down.
            Messenger.Default.Unregister<string>(this, "SelectedStandardIdChangedToken", OnSelectedStandardIdChanged);
            if (_editCBMStandardsCommand != null)
            {
                // Only the reference is dropped; a later read of EditCBMStandardsCommand would
                // build a new command.
                _editCBMStandardsCommand = null;
            }
            // Each owned object is cleaned up or cleared, then its property is nulled through the
            // setter, and base.Cleanup runs last.
            if (CBMStandardList != null)
            {
                CBMStandardList.Cleanup();
                CBMStandardList = null;
            }


            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.Cleanup();
                SelectedScheduleTask = null;
            }

            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }
            // VibrationStandards is only cleared, and its Cleanup is not called as it is for
            // CBMStandardList.
            if (VibrationStandards != null)
            {
                VibrationStandards.Clear();
                VibrationStandards = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
#pragma warning restore 1591
