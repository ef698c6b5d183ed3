/*
 * Drives a dialog that lets the user pick one crew member to plan, either from the standard
 * working list or from crew who previously served on a given vessel in a given rank. RefreshAsync
 * reads the navigation parameter, picks the mode, loads the matching list, then loads
 * booking-status attributes, and only then loads training bookings, because that last step needs
 * both the list and the attributes. Each crew member whose training bookings overlap the planned
 * service period gets a training list and a joining date. Plan refuses any such crew with a
 * warning; otherwise it passes the selection to the caller's callback and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// View Model for Plan From standard Working List Dialog
    /// </summary>
    public class PlanFromWrkListOrPrevOnboardDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// True selects working-list mode and false selects previously-onboard mode; this flag
        /// decides which list, selection and training branch the other methods use.
        /// </summary>
        public bool IsPlanFromWLVisible
        {
            get { return _isPlanFromWLVisible; }
            set { Set(() => IsPlanFromWLVisible, ref _isPlanFromWLVisible, value); }
        }

        /// <summary>
        /// Filled only in working-list mode, with one view model per record that the standard
        /// working list service returns.
        /// </summary>
        public List<CrewWorkingListViewModel> WorkingList
        {
            get { return _workingList; }
            set { Set(() => WorkingList, ref _workingList, value); }

        }

        /// <summary>
        /// Filled only in previously-onboard mode, with one entry per crew id once
        /// GetPreviouslyOnBoardDetails finishes grouping; it is set to null when vessel or rank is
        /// missing.
        /// </summary>
        public List<CrewListDetailViewModel> PreviouslyOnBoardCrewList
        {
            get { return _previouslyOnBoardCrewList; }
            set { Set(() => PreviouslyOnBoardCrewList, ref _previouslyOnBoardCrewList, value); }

        }

        //Crew in the WorkingList selected
        public CrewWorkingListViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
                // Re-evaluates CanPlan so the Plan button turns on as soon as a row is picked.
                this.RaiseCommandChanges();
            }
        }

        //Crew in the PreviouslyOnBoard selected
        public CrewListDetailViewModel SelectedPreviouslyOnboardItem
        {
            get { return _selectedPreviouslyOnboardItem; }
            set
            {
                Set(() => SelectedPreviouslyOnboardItem, ref _selectedPreviouslyOnboardItem, value);
                // Either selection on its own satisfies CanPlan, so this raise is needed in
                // previously-onboard mode just as SelectedItem's is in working-list mode.
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Showing budgeted rank for hightlight @ WL
        /// </summary>
        public string BudgetedRank
        {
            get { return _budgetedRank; }
            set { Set(() => BudgetedRank, ref _budgetedRank, value); }
        }

        /// <summary>
        /// Created on first access and bound to CanPlan, which gates it on the navigation context
        /// not being busy and on either selection being set.
        /// </summary>
        public RelayCommand PlanCommand
        { get { return _planCommand ?? (_planCommand = new RelayCommand(Plan, CanPlan)); } }

        public RelayCommand CancelCommand
        { get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); } }

        /// <summary>
        /// Constructor
        /// </summary>
        public PlanFromWrkListOrPrevOnboardDialogViewModel() : base("Plan Previously Onboard Crew", "Plan Previously Onboard Crew ", new ResourceIcon("")) { }

        /// <summary>
        /// A null parameter leaves the dialog unchanged. The order of steps matters: the list must
        /// be loaded before FetchTrainingBookingDetails collects crew ids from it, and
        /// _attributeList must be loaded before booking statuses are turned into descriptions.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                _inputParamater = parameter as PlanFromWrkListOrPrevOnboardNavParam;
                IsPlanFromWLVisible = _inputParamater.IsPlanFromWl;
                // The callback is stored so that Plan can later hand back crew id, rank and
                // recruitment cell id.
                _onPlanAction = _inputParamater.OnCrewSelectedSaveExecuted;
                BudgetedRank = _inputParamater?.BudgetedRank;

                if (IsPlanFromWLVisible)
                {
                    // Only working-list mode changes the title; previously-onboard mode keeps the
                    // text set in the constructor.
                    this.Title = "Plan From Working List";
                    this.Description = "Plan From Working List";
                    await FetchStandardWorkingListAsync();
                }
                else
                {
                    // Both vessel and rank are required to query previously-onboard crew; if
                    // either is blank, the list is emptied and nulled instead of queried.
                    if (!string.IsNullOrWhiteSpace(_inputParamater.VesselId) && !string.IsNullOrWhiteSpace(_inputParamater.RankId))
                    {
                        _vesselId = _inputParamater.VesselId;
                        _rankId = _inputParamater.RankId;
                        await GetPreviouslyOnBoardDetails();
                    }
                    else
                    {
                        PreviouslyOnBoardCrewList?.Clear();
                        PreviouslyOnBoardCrewList = null;
                    }
                }
                await GetAttributeValue();
                await FetchTrainingBookingDetails();
            }
        }

        /// <summary>
        /// Fetches Training booking details
        /// </summary>
        /// <returns></returns>
        private async Task FetchTrainingBookingDetails()
        {
            // Crew ids come only from the list that belongs to the current mode, with duplicates
            // removed; an empty or missing list gives null, and then no training service call is
            // made.
            var crewIds = IsPlanFromWLVisible && WorkingList != null && WorkingList.Any()
                ? WorkingList.Select(x => x.CrewId).Distinct().ToList()
                : (!IsPlanFromWLVisible && PreviouslyOnBoardCrewList != null && PreviouslyOnBoardCrewList.Any()
                    ? PreviouslyOnBoardCrewList.Select(x => x.CrewId).Distinct().ToList()
                    : null);
            if (crewIds != null && crewIds.Any())
            {
                // Fetch training records for the selected crew members
                AddIsBusy();
                try
                {
                    // A cancelled request is swallowed and leaves _trainingRecords as it was;
                    // finally makes sure the busy count is always decremented.
                    _trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new TrainingBookingSearchRequest { CrewIds = crewIds });
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // A service period can only be computed from a berth, so without a BerthId no crew
            // gets a training list, and Plan will not block anyone.
            if (_trainingRecords != null && _trainingRecords.Any() && _inputParamater != null && !string.IsNullOrWhiteSpace(_inputParamater.BerthId))
            {
                DateTime? serviceStartDate = null;
                DateTime? serviceEndDate = null;

                // get service start and end date from the planning
                var planningDateDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewServicePlanningDuration(new CrewPlanningDetailsRequest { BerthId = _inputParamater.BerthId, InitialContractLength = _inputParamater.ContractLength, InitialContractLengthUnit = _inputParamater.ContractLengthUnit, CrewSignOnDate = _inputParamater.CrewDueRelief }, GetCurrentCancellationToken());
                if (planningDateDetails != null)
                {
                    serviceStartDate = planningDateDetails.ServiceStartDate;
                    serviceEndDate = planningDateDetails.ServiceEndDate;
                }

                // Check if there's date overlap with any training event
                var isTrainingRecordExists = serviceStartDate.HasValue && serviceEndDate.HasValue && _trainingRecords.Any(x => serviceStartDate <= x.EndDateTime && serviceEndDate >= x.StartDateTime);

                // add training list to crewviewmodel
                if (isTrainingRecordExists && IsPlanFromWLVisible && WorkingList != null && WorkingList.Any())
                {
                    foreach (var crew in WorkingList)
                    {
                        // Filter trainings that are between planned date(service start and end date)
                        var trainingRecords = _trainingRecords.Where(x => x.CrewDetail.CrewId == crew.CrewId).ToList();
                        // The same inclusive overlap test is repeated per crew, because the global
                        // check above only shows that some crew member overlaps.
                        var trainingRecordInBetween = trainingRecords != null && trainingRecords.Any() ? trainingRecords.Where(x => x.StartDateTime <= serviceEndDate && x.EndDateTime >= serviceStartDate).ToList() : null;

                        // Prepare a simplified version of planned training records
                        crew.TrainingBookingList = trainingRecordInBetween != null && trainingRecordInBetween.Any() ? new SpecialisedObservableCollection<CrewTraingBookingDetails>() : null;
                        if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                        {
                            foreach (var trainingRecord in trainingRecordInBetween)
                            {
                                if (crew.TrainingBookingList != null)
                                {
                                    // Booking status is matched by comparing the enum's integer
                                    // value with the attribute's BitValue; if no attribute matches
                                    // or the request is missing, BookingStatus stays null.
                                    var attribute = trainingRecord.Request != null && _attributeList != null && _attributeList.Any() ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)trainingRecord.Request.BookingStatus) : null;
                                    var trainingBookingRecord = new CrewTraingBookingDetails
                                    {
                                        StartDateTime = trainingRecord.StartDateTime,
                                        EndDateTime = trainingRecord.EndDateTime,
                                        EventType = trainingRecord.Type != null && !string.IsNullOrWhiteSpace(trainingRecord.Type.Description) ? trainingRecord.Type.Description : null,
                                        BookingStatus = attribute?.AttributeDescription
                                    };
                                    crew.TrainingBookingList.Add(trainingBookingRecord);
                                }
                            }
                            if (crew.TrainingBookingList != null && crew.TrainingBookingList.Any() && serviceStartDate.HasValue)
                            {
                                // The joining date of a blocked crew member is set to the computed
                                // service start, so the grid shows the period that clashes.
                                crew.JoiningDate = serviceStartDate.Value;
                            }
                        }
                    }
                }
                else if (isTrainingRecordExists && !IsPlanFromWLVisible && PreviouslyOnBoardCrewList != null && PreviouslyOnBoardCrewList.Any())
                {
                    // add training list to crewviewmodel
                    foreach (var crew in PreviouslyOnBoardCrewList)
                    {
                        // Filter trainings that are between planned date(service start and end date)
                        var trainingRecords = _trainingRecords.Where(x => x.CrewDetail.CrewId == crew.CrewId).ToList();
                        // This branch mirrors the working-list branch, but here the list holds one
                        // view model per crew id, built in GetPreviouslyOnBoardDetails.
                        var trainingRecordInBetween = trainingRecords != null && trainingRecords.Any() ? trainingRecords.Where(x => x.StartDateTime <= serviceEndDate && x.EndDateTime >= serviceStartDate).ToList() : null;
                        // Prepare a simplified version of planned training records
                        crew.TrainingBookingList = trainingRecordInBetween != null && trainingRecordInBetween.Any() ? new List<CrewTraingBookingDetails>() : null;
                        if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                        {
                            foreach (var trainingRecord in trainingRecordInBetween)
                            {
                                if (crew.TrainingBookingList != null)
                                {
                                    var attribute = trainingRecord.Request != null && _attributeList != null && _attributeList.Any() ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)trainingRecord.Request.BookingStatus) : null;
                                    var trainingRecord1 = new CrewTraingBookingDetails
                                    {
                                        StartDateTime = trainingRecord.StartDateTime,
                                        EndDateTime = trainingRecord.EndDateTime,
                                        EventType = trainingRecord.Type != null && !string.IsNullOrWhiteSpace(trainingRecord.Type.Description) ? trainingRecord.Type.Description : null,
                                        BookingStatus = attribute?.AttributeDescription
                                    };
                                    crew.TrainingBookingList.Add(trainingRecord1);
                                }
                            }
                            if (crew.TrainingBookingList != null && crew.TrainingBookingList.Any() && serviceStartDate.HasValue)
                            {
                                crew.JoiningDate = serviceStartDate.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selection setters call this method, and it refreshes PlanCommand's CanExecute before the
        /// base class raises its own command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (PlanCommand != null)
            {
                this.PlanCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetAttributeValue()
        {
            // Fetch console attributes 
            _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", GetCurrentCancellationToken());
        }

        #region Private Methods

        /// <summary>
        /// Checks if <see cref="Plan"/> command execute
        /// </summary>
        /// <returns></returns>
        private bool CanPlan()
        {
            // The mode is not checked here, so a selection in either list enables the command;
            // Plan then checks only the selection that belongs to the current mode.
            return NavigationContext != null && !NavigationContext.IsBusy && (SelectedItem != null || SelectedPreviouslyOnboardItem != null);
        }

        /// <summary>
        /// Plans the selected crew unless training sessions are booked in the period
        /// </summary>
        private void Plan()
        {
            // A non-empty TrainingBookingList means at least one booking overlaps the planned
            // service window, so planning is refused and the dialog stays open.
            if (IsPlanFromWLVisible && SelectedItem != null && SelectedItem.TrainingBookingList != null && SelectedItem.TrainingBookingList.Any())
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, $"You cannot plan the crew during this period, as they have training session(s) planned. Check Padlock icon from the grid for futher details.");
            }
            else if (!IsPlanFromWLVisible && SelectedPreviouslyOnboardItem != null && SelectedPreviouslyOnboardItem.TrainingBookingList != null && SelectedPreviouslyOnboardItem.TrainingBookingList.Any())
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, $"You cannot plan the crew during this period, as they have training session(s) planned. Check Padlock icon from the grid for futher details.");
            }
            else
            {
                // The callback takes its arguments in the order crew id, rank and recruitment
                // cell; working-list rows supply CrewRankId, while previously-onboard rows supply
                // Rank.
                if (_onPlanAction != null && IsPlanFromWLVisible && SelectedItem != null)
                {
                    // add crew from StandardWorkingList
                    _onPlanAction(SelectedItem.CrewId, SelectedItem.CrewRankId, SelectedItem.RecruitmentCellId);
                }
                else if (_onPlanAction != null && !IsPlanFromWLVisible && SelectedPreviouslyOnboardItem != null)
                {
                    // add crew from PreviouslyOnBoard
                    _onPlanAction(SelectedPreviouslyOnboardItem.CrewId, SelectedPreviouslyOnboardItem.Rank, SelectedPreviouslyOnboardItem.RecruitmentCellId);
                }
                // Reached in every non-blocked case, even when no callback was supplied.
                CloseAfterSave();
            }

        }

        /// <summary>
        /// Close dialog
        /// </summary>
        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// The helper receives the number 1000 and a delegate that forwards each page request,
        /// together with the current cancellation token, to the standard working-list service.
        /// </summary>
        private async Task FetchStandardWorkingListAsync()
        {
            // Fetch all records
            List<CrewWorkingList> data = null;
            AddIsBusy();
            try
            {
                data = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewWorkingList>(1000,
                    (pageRequest) => VMService.DataService.CrewingDataserviceAPI.GetCrewStandardWorkingListPaged(pageRequest, GetCurrentCancellationToken()));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            if (data != null && data.Any())
            {
                // The third constructor argument is passed as false for every row; when there is
                // no data, the previous WorkingList is left in place.
                WorkingList = data.Select(x => new CrewWorkingListViewModel(x, NavigationContext, false)).ToList();
            }
        }

        private async Task GetPreviouslyOnBoardDetails()
        {

            List<CrewListDetail> data = null;
            // Releases the last cancelation token
            ReleaseCurrentCancelationToken();
            //Creating a cancellation token and disabling all the commands
            var token = CreateCurrentCancelationToken();
            // The lookback window in years comes from global settings and is passed straight to
            // the service.
            var previouslyOnboardDateRange = VMService.ModuleService.GlobalSettings.PreviouslyOnboardCrewRangeYears;

            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPreviouslyOnboardCrewDetail(_vesselId, _rankId, previouslyOnboardDateRange, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            List<CrewListDetailViewModel> Temp = new List<CrewListDetailViewModel>();
            // An empty or failed query yields an empty list rather than null, unlike the missing
            // vessel or rank case in RefreshAsync.
            if (data == null || !data.Any())
                PreviouslyOnBoardCrewList = new List<CrewListDetailViewModel>();
            // Creates the view models
            if (data != null && data.Any())
            {
                // Active service records are dropped first, so only completed services are counted
                // as previous tours.
                data.RemoveAll(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)));
                // A blank contract length unit defaults to "D", both for every remaining record
                // and for the view models built from them.
                data.ForEach(x => x.ContractLengthUnits = string.IsNullOrWhiteSpace(x.ContractLengthUnits) ? "D" : x.ContractLengthUnits);
                PreviouslyOnBoardCrewList = data.Select(x => new CrewListDetailViewModel(x, NavigationContext)).ToList();

                var res = from x in data select x;

                // Grouping by CrewId collapses several past services of the same person into one
                // row.
                var result = res.GroupBy(x => x.CrewId);

                foreach (var val in result)
                {
                    // Each row is built from that crew member's first remaining record; its other
                    // services appear only in PreviouslyOnboardDates.
                    var obj = data.Where(x => x.CrewId == val.Key).Select(x => new CrewListDetailViewModel(x, NavigationContext)).FirstOrDefault();
                    obj.PreviouslyOnboardDates = new List<Tuple<DateTime?, DateTime?, int>>();
                    foreach (var x in val)
                    {
                        // Active records were already removed above, so every record in the group
                        // adds a tuple. The tuple holds sign-on, due relief and the days between
                        // them; for example, sign-on on 1 Jan and relief on 31 Jan give 30, and a
                        // missing date gives 0.
                        if (x.ServiceActiveStatusId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)))
                            obj.PreviouslyOnboardDates.Add(new Tuple<DateTime?, DateTime?, int>(x.CrewSignOn, x.CrewDueRelief, Convert.ToInt32(((x.CrewDueRelief - x.CrewSignOn)?.TotalDays ?? 0))));
                    }
                    // The count equals the number of tuples, and the onboard indicator is shown
                    // only when that count is above zero.
                    obj.PreviouslyOnboardCount = obj.PreviouslyOnboardDates != null ? obj.PreviouslyOnboardDates.Count : 0;
                    obj.IsPreviouslyOnboardVisible = obj.PreviouslyOnboardCount > 0;
                    Temp.Add(obj);
                    // Reassigning inside the loop publishes a new copy of Temp each time, so the
                    // property ends up with one row per crew id.
                    PreviouslyOnBoardCrewList = Temp == null || !Temp.Any() ? new List<CrewListDetailViewModel>() : new List<CrewListDetailViewModel>(Temp);
                }
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// <see cref="IViewModelService.Cleanup"/>
        /// </summary>
        public override void Cleanup()
        {
            // The command fields are cleared, so the lazy getters would build new commands if they
            // were accessed after cleanup.
            _planCommand = null;
            _cancelCommand = null;
            if (_workingList != null)
            {
                _workingList.Clear();
                _workingList = null;
            }

            if (_previouslyOnBoardCrewList != null)
            {
                // Each previously-onboard view model is cleaned up before the list is dropped,
                // whereas working-list rows are only cleared.
                _previouslyOnBoardCrewList.ForEach(x => x.Cleanup());
                _previouslyOnBoardCrewList.Clear();
                _previouslyOnBoardCrewList = null;
            }
            if (_selectedPreviouslyOnboardItem != null)
            {
                // The selected previously-onboard item is cleaned up on its own as well as through
                // the list.
                _selectedPreviouslyOnboardItem.Cleanup();
                _selectedPreviouslyOnboardItem = null;
            }

            base.Cleanup();
        }

        #endregion

        #region Fields
        private bool _isPlanFromWLVisible;
        private List<CrewWorkingListViewModel> _workingList;
        private List<CrewListDetailViewModel> _previouslyOnBoardCrewList;
        private CrewWorkingListViewModel _selectedItem;
        private CrewListDetailViewModel _selectedPreviouslyOnboardItem;
        /// <summary>
        /// Showing budgeted rank for hightlight @ WL
        /// </summary>
        private string _budgetedRank;
        /// <summary>
        /// Status lookup rows whose BitValue is matched against each training booking's status
        /// value.
        /// </summary>
        private List<TableAttribute> _attributeList;
        private string _vesselId;
        private string _rankId;
        /// <summary>
        /// Training events for the listed crew; the field keeps its last value when a later refresh
        /// makes no service call.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _trainingRecords;
        /// <summary>
        /// Holds the dialog's inputs: mode, vessel, rank, berth, contract length and unit, due
        /// relief, budgeted rank and the plan callback.
        /// </summary>
        private PlanFromWrkListOrPrevOnboardNavParam _inputParamater;
        private RelayCommand _planCommand;
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Invoked with crew id, rank and recruitment cell id when Plan is allowed.
        /// </summary>
        private Action<string, string, string> _onPlanAction;
        #endregion
    }
}
