/*
 * Drives one wizard step that loads the maintenance schedule rows for the shared job on the chosen
 * vessels, lets the user tick rows, and passes the ticked rows on. Selecting the step starts
 * GetData. GetData clears the previous rows and fetches the vessel jobs mapped to the job. It
 * stores them on the shared request, then fetches schedule details in batches of 100 job ids and
 * builds a list sorted by vessel. After that it sets the column flags. Row ticks and the
 * IsAllSelected header flag keep each other in step, and GoNext copies the ticked entities into
 * the shared request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer.PushJobUpdatesToVessel
{
    public class PushJobUpdatesMapComponentsWizardStepViewModel : Common.Module.Patterns.Wizard.WizardStepViewModel<PushJobUpdatesSharedDataViewModel>
    {
        #region Fields
        private bool _isAllSelected;
        /// <summary>
        /// Replaced on every load. The old collection is always released through
        /// CleanupScheduleTaskList before the field is set to null.
        /// </summary>
        SpecialisedObservableCollection<ScheduleTaskDetailForPushingUpdatesToVesselResViewModel>? _scheduleTaskList;
        private bool _isCalendarRange;
        private bool _isRunningHrsRange;
        /// <summary>
        /// True when any row is a calendar or running-hours range. While true, all four Show flags
        /// stay false.
        /// </summary>
        private bool _isRangeType;
        private bool _showRunningHrsDetails;
        private bool _showRevolutionDetails;
        private bool _showEventDetails;
        private bool _showCalendarDetails;
        #endregion

        #region Properties
        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                // The header choice is pushed to the rows only when Set reports a real change.
                // OnSelectedChanged writes the backing field directly, so recomputing the header
                // never pushes back into the rows.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }
        public SpecialisedObservableCollection<ScheduleTaskDetailForPushingUpdatesToVesselResViewModel>? ScheduleTaskList
        {
            get => _scheduleTaskList;
            set
            {
                Set(() => ScheduleTaskList, ref _scheduleTaskList, value);
            }
        }
        public bool IsCalendarRange
        {
            get => _isCalendarRange;
            set
            {
                Set(() => IsCalendarRange, ref _isCalendarRange, value);
            }
        }
        public bool IsRunningHrsRange
        {
            get => _isRunningHrsRange;
            set
            {
                Set(() => IsRunningHrsRange, ref _isRunningHrsRange, value);
            }
        }
        public bool IsRangeType
        {
            get => _isRangeType;
            set
            {
                Set(() => IsRangeType, ref _isRangeType, value);
            }
        }
        public bool ShowRunningHrsDetails
        {
            get => _showRunningHrsDetails;
            set
            {
                Set(() => ShowRunningHrsDetails, ref _showRunningHrsDetails, value);
            }
        }
        public bool ShowRevolutionDetails
        {
            get => _showRevolutionDetails;
            set
            {
                Set(() => ShowRevolutionDetails, ref _showRevolutionDetails, value);
            }
        }
        public bool ShowEventDetails
        {
            get => _showEventDetails;
            set
            {
                Set(() => ShowEventDetails, ref _showEventDetails, value);
            }
        }
        public bool ShowCalendarDetails
        {
            get => _showCalendarDetails;
            set
            {
                Set(() => ShowCalendarDetails, ref _showCalendarDetails, value);
            }
        }
        #endregion

        #region Constructors
        public PushJobUpdatesMapComponentsWizardStepViewModel(INavigationContext navigationContext, Action commandChangesAction, PushJobUpdatesSharedDataViewModel sharedObject) : base(navigationContext, "Update Interval", commandChangesAction, sharedObject, 3)
        {

        }

        /// <summary>
        /// Design-time constructor. It passes no shared data and no change callback, so SharedData
        /// is null and the null guards in GoNext and GetData apply.
        /// </summary>
        public PushJobUpdatesMapComponentsWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Update Interval", null, null, 3)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion


        #region Methods

        protected override void OnSelected()
        {
            // The load is started but not awaited, so base.OnSelected runs while the rows are
            // still being fetched.
            Task task = GetData();
            base.OnSelected();
        }
        public override void GoNext()
        {
            if (SharedData != null && SharedData.PushJobUpdatesRequest != null)
            {
                PmsLibraryPushJobUpdatesRequest? req = SharedData.PushJobUpdatesRequest;
                // Holds only the entities of ticked rows. For example, with 3 rows and 2 ticked it
                // gets 2 entities. With no rows or no ticks it is set to null, not to an empty
                // list.
                req.SelectedWorkOrdersDetail = (_scheduleTaskList != null && _scheduleTaskList.Any(s => s.IsSelected))
                    ? _scheduleTaskList.Where(x => x.IsSelected).Select(x => x.Entity).ToList()
                    : null;
            }
            base.GoNext();
        }
        private async Task GetData()
        {
            // Stale rows from an earlier visit disappear before the new fetch starts. The change
            // is raised by hand because the backing field was set directly.
            CleanupScheduleTaskList();
            RaisePropertyChanged(() => ScheduleTaskList);
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // This token is passed to every service call below. If the load is cancelled, the
            // catch block ends it quietly.
            var token = GetCurrentCancellationToken();
            try
            {
                // All of these must hold. If any is missing, the list stays null and
                // SetColumnVisibility turns every flag off.
                if (SharedData != null
                    && (!string.IsNullOrWhiteSpace(SharedData.JobId))
                    && SharedData.SelectedVesselIds != null && SharedData.SelectedVesselIds.Any()
                    && SharedData.GenericJobDetail != null
                    && !string.IsNullOrWhiteSpace(SharedData.GenericJobDetail.JobIntervalTypeId))
                {
                    var mappedVesselJob = await VMService.DataService.PMSLibraryService.GetPmsLibraryMappedVesselJobDetail(new PmsLibraryMappedVesselJobDetailReq()
                    {
                        PmsLibraryJobId = SharedData.JobId,
                        VesselIds = SharedData.SelectedVesselIds
                    }, token);
                    if (SharedData.PushJobUpdatesRequest != null)
                    {
                        // Stored on the shared request even when the service returns null or no
                        // rows.
                        SharedData.PushJobUpdatesRequest.SelectedVesselJobDetail = mappedVesselJob;
                    }
                    // Duplicate vessel job ids are removed, so each job is requested only once
                    // across the batches.
                    List<string>? pmsJobsIds = (mappedVesselJob != null && mappedVesselJob.Any()) ? mappedVesselJob.Select(x => x.VesselJobId).Distinct().ToList() : null;
                    if (pmsJobsIds != null && pmsJobsIds.Any())
                    {
                        List<ScheduleTaskDetailForPushingUpdatesToVesselRes> scheduleTaskDetails = new();
                        // Each request carries at most 100 ids. For example, 250 ids make requests
                        // of 100, 100 and 50. Batch results are appended in order, and null or
                        // empty results are skipped.
                        foreach (List<string> batchJobIds in pmsJobsIds.ChunkBy(100))
                        {
                            var result = await VMService.DataService.VesselPMSService.GetScheduleTaskDetailForPushingUpdatesToVessel(new ScheduleTaskDetailForPushingUpdatesToVesselReq()
                            {
                                JalIdJobIntervalType = SharedData.GenericJobDetail.JobIntervalTypeId,
                                JobIds = batchJobIds
                            }, token);
                            if (result != null && result.Any())
                            {
                                scheduleTaskDetails.AddRange(result);
                            }
                        }

                        if (scheduleTaskDetails != null && scheduleTaskDetails.Any())
                        {
                            // Rows are sorted by vessel name. Each row's selection callback is
                            // wired to OnSelectedChanged, so the header flag and command state
                            // follow individual ticks.
                            ScheduleTaskList = new SpecialisedObservableCollection<ScheduleTaskDetailForPushingUpdatesToVesselResViewModel>(NavigationContext, scheduleTaskDetails.OrderBy(x => x.VesselName).Select(x => new ScheduleTaskDetailForPushingUpdatesToVesselResViewModel(x, NavigationContext)
                            {
                                OnSelected = OnSelectedChanged
                            }));
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Pairs with AddIsBusy above, so the busy indicator is released after success,
                // cancellation or any other exception.
                RemoveIsBusy();
            }
            // Runs after a normal finish or a swallowed cancellation. Any other exception leaves
            // the method before this line.
            SetColumnVisibility();
        }

        private void SetColumnVisibility()
        {
            // Everything is reset first, so an empty or missing list hides every detail column and
            // clears the range flags.
            ShowCalendarDetails = false;
            ShowEventDetails = false;
            ShowRevolutionDetails = false;
            ShowRunningHrsDetails = false;
            IsCalendarRange = false;
            IsRunningHrsRange = false;
            IsRangeType = false;

            if (ScheduleTaskList != null && ScheduleTaskList.Any())
            {
                IsCalendarRange = ScheduleTaskList.Any(x => x.IsCalendarRange);
                IsRunningHrsRange = ScheduleTaskList.Any(x => x.IsRunningHoursRange);
                // Range rows take priority. If even one row is a calendar range, IsRangeType is
                // true, and the four Show flags below are false whatever the other rows hold.
                IsRangeType = IsCalendarRange || IsRunningHrsRange;
                // Each detail column is shown only if at least one row has data for it.
                ShowCalendarDetails = !IsRangeType && ScheduleTaskList.Any(x => x.Calendar != null);
                ShowEventDetails = !IsRangeType && ScheduleTaskList.Any(x => x.IsEventsVisible);
                ShowRevolutionDetails = !IsRangeType && ScheduleTaskList.Any(x => x.IsRevolutionVisible);
                ShowRunningHrsDetails = !IsRangeType && ScheduleTaskList.Any(x => x.IsRunningHoursVisible);
            }
        }
        private void OnSelectedChanged()
        {
            // True only for a non-empty list where every row is ticked, so an empty list gives
            // false. The change is raised without calling the setter, which avoids re-applying the
            // value to every row.
            _isAllSelected = ScheduleTaskList != null && ScheduleTaskList.Any() && ScheduleTaskList.All(y => y.IsSelected);
            RaisePropertyChanged(() => IsAllSelected);
            RaiseCommandChanges();
        }
        private void OnIsAllSelectedChanged()
        {
            if (ScheduleTaskList != null && ScheduleTaskList.Any())
            {
                // Iterates over a copy of the collection while each row's selection is set to the
                // header value.
                ScheduleTaskList.ToList().ForEach(y => y.SetIsSelected(_isAllSelected));
            }
            // Lets dependent commands re-check their state after a bulk selection change.
            RaiseCommandChanges();
        }
        private void CleanupScheduleTaskList()
        {
            if (_scheduleTaskList != null)
            {
                // The collection is released before the reference is dropped. Clearing the field
                // alone would skip that release.
                _scheduleTaskList.Cleanup();
                _scheduleTaskList = null;
            }
        }
        public override void Cleanup()
        {
            // Releases the rows before the base class cleans up.
            CleanupScheduleTaskList();
            base.Cleanup();
        }
        #endregion
    }

}
