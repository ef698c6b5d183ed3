/*
 * Drives a dialog that plans a crew member onto a vessel berth. The plan uses either a
 * next-reliever join date or an existing TBA slot. For the two supported record types, Refresh
 * builds a fresh plan from the passed dictionary, then loads the crew header, the user type and
 * the contract length units. Picking a vessel loads its berths, and picking a berth fills the
 * budgeted contract length and asks the service for the next join date. Saving runs SaveAsync's
 * ordered chain of service checks; ExecuteSave then fills dates, contract length and reliever
 * details before the plan saves itself. The two plan-mode flags, the shared cancellation token and
 * the busy counter are state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Contracts.Custom.Crew;
using GalaSoft.MvvmLight.Command;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    /// <summary>
    /// Dialog view model that holds the plan being edited (PlanningDetails), the chosen berth
    /// (SelectedVacancy) and, in slot mode, the chosen TBA slot. NextPlanType decides whether the
    /// plan's dates come from NextRelieverJoinDate plus a contract length or from the slot's own
    /// start and end.
    /// </summary>
    public class AddEditPlanningDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Mobilisation cell description returned by the mobilisation cell dialog. It is reset
        /// before each dialog opens, and ExecuteSavePlanningDetails reads it to decide whether the
        /// save may go ahead.
        /// </summary>
        private string _mobCellDesc;
        private User _user;
        /// <summary>
        /// Result of CheckBerthForAutoApprove for the current save attempt. It steers both the
        /// recruitment-candidate branch in SaveAsync and the mobilisation cell requirement in
        /// ExecuteSavePlanningDetails.
        /// </summary>
        private bool _isBerthAutoApproved;
        /// <summary>
        /// Duration result from SetCrewServicePlanningDurationAsync for the selected berth.
        /// CheckIfTrainingRecordExists skips the whole training check while this is null.
        /// </summary>
        private CrewPlanningDurationDetails _planningDateDetails;
        private CrewUserVesselLookupControlViewModel _userVesselLookup;
        /// <summary>
        /// Permanent contract length row for the crew, loaded at the start of each SaveAsync. When
        /// IsConsiderContractLOC holds, its length and unit replace the budgeted ones.
        /// </summary>
        private CrewsPermanentContractLOCResponse _permanentContractLOC;
        private List<BerthSummaryDetailViewModel> _vacancyList;
        private CrewServicePlannedDetailViewModel _planningDetails;
        private BerthSummaryDetailViewModel _selectedVacancy;
        private string _crewId;
        /// <summary>
        /// Crew's current recruitment cell id, taken from the incoming record. ExecuteSave compares
        /// it with the berth's recruitment cell.
        /// </summary>
        private string _crewRecruitmentCellId;
        /// <summary>
        /// Callback supplied by the opener through the Refresh dictionary; it is invoked after a
        /// successful save.
        /// </summary>
        private Action _updateCrewHeaderDetails;
        private List<CreateTBASlotDetailViewModel> _tBASlotDetails;
        private CreateTBASlotDetailViewModel _selectedTBASlot;
        private bool _isSlotsSelected;
        private bool _isDateForNextReliever;
        private List<UserBerthAccessRights> _userBerthAccessList;
        private bool _isUserTPA;
        private bool _isUserClient;
        private DateTime? _nextRelieverJoinDate;
        private int _budgetedContractLength;
        private string _budgetedContractLengthUnits;
        private List<Lookup> _contractLengthUnits;
        private NextPlanType _nextPlanType;
        /// <summary>
        /// Plan instance that already carries the SaveExecuted handler added in ExecuteSave. It is
        /// compared by reference, so a repeated save on the same plan does not add a second
        /// handler.
        /// </summary>
        private CrewServicePlannedDetailViewModel _saveHandlerTarget;

        // Other Fields
        private OptimisedRecordLockResponse _optimisedRecordLockResponse = null;
        #endregion

        #region Properties

        public CrewUserVesselLookupControlViewModel UserVesselLookup
        {
            get { return _userVesselLookup; }
            set { Set(() => UserVesselLookup, ref _userVesselLookup, value); }
        }
		
        public List<BerthSummaryDetailViewModel> VacancyList
        {
            get { return _vacancyList; }
            set { Set(() => VacancyList, ref _vacancyList, value); }
        }

        public CrewServicePlannedDetailViewModel PlanningDetails
        {
            get { return _planningDetails; }
            set { Set(() => PlanningDetails, ref _planningDetails, value); }
        }

        public BerthSummaryDetailViewModel SelectedVacancy
        {
            get { return _selectedVacancy; }
            set
            {
                if (Set(() => SelectedVacancy, ref _selectedVacancy, value))
                {
                    // The returned task is discarded, so the setter returns at once while berth
                    // details, slots and the join date load in the background. Exceptions from
                    // that task are not seen here.
                    _ = OnSelectedVacancyChanged();
                }
            }
        }
        public List<CreateTBASlotDetailViewModel> TBASlotDetails
        {
            get { return _tBASlotDetails; }
            set { Set(() => TBASlotDetails, ref _tBASlotDetails, value); }
        }

        public CreateTBASlotDetailViewModel SelectedTBASlot
        {
            get { return _selectedTBASlot; }
            set { Set(() => SelectedTBASlot, ref _selectedTBASlot, value); }
        }

        public bool IsSlotsSelected
        {
            get { return _isSlotsSelected; }
            // The setter never stores value itself. SetTBASlotsAsync stores it after loading the
            // berth's slots, and only when slots exist. Without a selected berth id the assignment
            // is ignored and the getter keeps returning the old value.
            set
            {
                if (SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.SvlId))
                {
                    SetTBASlotsAsync(SelectedVacancy.SvlId, value); // don't wait here.
                }
            }
        }

        public bool IsDateForNextReliever
        {
            get
            {
                return _isDateForNextReliever;
            }
            set
            {
                // Only a change to true switches the mode. Setting false leaves NextPlanType
                // untouched; the switch to slot mode clears this flag from inside the NextPlanType
                // setter instead.
                if (Set(() => IsDateForNextReliever, ref _isDateForNextReliever, value))
                {
                    if (value)
                    {
                        NextPlanType = NextPlanType.Date;
                    }
                }
            }
        }

        public List<UserBerthAccessRights> UserBerthAccessList
        {
            get { return _userBerthAccessList; }
            set { Set(() => UserBerthAccessList, ref _userBerthAccessList, value); }
        }

        public bool IsUserTPA
        {
            get { return _isUserTPA; }
            set { Set(() => IsUserTPA, ref _isUserTPA, value); }
        }

        public bool IsUserClient
        {
            get { return _isUserClient; }
            set { Set(() => IsUserClient, ref _isUserClient, value); }
        }

        public DateTime? NextRelieverJoinDate
        {
            get { return _nextRelieverJoinDate; }
            set { Set(() => NextRelieverJoinDate, ref _nextRelieverJoinDate, value); }
        }

        public int BudgetedContractLength
        {
            get { return _budgetedContractLength; }
            set { Set(() => BudgetedContractLength, ref _budgetedContractLength, value); }
        }

        public string BudgetedContractLengthUnits
        {
            get { return _budgetedContractLengthUnits; }
            set { Set(() => BudgetedContractLengthUnits, ref _budgetedContractLengthUnits, value); }
        }

        public List<Lookup> ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
        }

        public NextPlanType NextPlanType
        {
            get { return _nextPlanType; }
            // Keeps the two mode flags mutually exclusive. It writes the other flag's field
            // directly and raises its change, which avoids rerunning that flag's setter;
            // IsSlotsSelected's setter would otherwise start a slot reload.
            set { if (Set(() => NextPlanType, ref _nextPlanType, value)) {
                    if (value == NextPlanType.Slot)
                    {
                        _isDateForNextReliever = false;
                        RaisePropertyChanged(() => IsDateForNextReliever);
                    }
                    else 
                    { 
                        _isSlotsSelected = false;
                        RaisePropertyChanged(() => IsSlotsSelected);
                        // Leaving slot mode also drops the selected slot, so later code reading
                        // SelectedTBASlot finds none.
                        ClearSlotsSelection();
                    }
                } 
            }
        }

        #endregion Properties

        #region Constructor

        public AddEditPlanningDetailsDialogViewModel() : base("Planning Details", "Planning Details", new ResourceIcon("CrewGeometry"))
        {
            // Leave in design mode
            if (IsInDesignMode)
            {
                PlanningDetails = new CrewServicePlannedDetailViewModel(new CrewServicePlannedDetail(), NavigationContext);
                PlanningDetails.CrewFirstName = "Alex";
                PlanningDetails.CrewLastName = "Cross";
                PlanningDetails.RankDescription = "Master";
                PlanningDetails.Nationality = "IND";
                PlanningDetails.ServiceStatus = "OnBoard";
            }
        }

        #endregion Constructor

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and then reused, so RaiseCanExecuteChanged on this
                // instance reaches whatever is bound to it.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        #endregion Commands

        #region Methods

        protected override void Initialise()
        {
            // Create sub lookup control and ensure the initial setup is complete
            UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true); //HideMyFleetCheckbox is true since CrewPlanningController API works only for TPA users.
            base.Initialise();
        }

        /// <summary>
        /// async void override: the caller does not wait for the header, user and unit loads. When
        /// a parameter is given, base.Refresh runs only after those loads finish. parameter must be
        /// a Dictionary&lt;string, object&gt; holding the keys UpdateCrewHeaderDetails,
        /// CrewBioDataRecord and CrewRecord, because the dictionary indexer throws for an absent
        /// key.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Each opening starts in next-reliever date mode. When this flag changes, its
                // setter also sets NextPlanType to Date.
                IsDateForNextReliever = true;
                var parameters = (Dictionary<string, object>)parameter;
                _updateCrewHeaderDetails = parameters["UpdateCrewHeaderDetails"] as Action;
                // Both supported record types build the same fresh plan. Any other type leaves
                // PlanningDetails as it was.
                if (parameters["CrewBioDataRecord"] is BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList>)
                {
                    var entity = new CrewServicePlannedDetail();
                    Title = "Planning Details";
                    // The previous plan is cleaned up before it is replaced. The new plan starts
                    // as planned and active, with a length of one day.
                    PlanningDetails?.Cleanup();
                    PlanningDetails = new CrewServicePlannedDetailViewModel(entity, NavigationContext, null, null, true);
                    PlanningDetails.SetInitialDefaultValues();
                    PlanningDetails.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Planned);
                    PlanningDetails.ServiceActiveStatusId = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active));
                    PlanningDetails.ContractLength = 1;
                    PlanningDetails.ContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
                    // Subscribing lets every edit to the plan refresh SaveCommand's enabled state,
                    // since CanSave depends on the plan's BerthId and IsDirty.
                    PlanningDetails.PropertyChanged += PlanningDetailsOnPropertyChanged;
                }
                else if (parameters["CrewBioDataRecord"] is CrewPoolPlanningResultViewModel)
                {
                    var entity = new CrewServicePlannedDetail();
                    Title = "Planning Details";

                    PlanningDetails?.Cleanup();
                    PlanningDetails = new CrewServicePlannedDetailViewModel(entity, NavigationContext, null, null, true);
                    PlanningDetails.SetInitialDefaultValues();
                    PlanningDetails.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Planned);
                    PlanningDetails.ServiceActiveStatusId = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active));
                    PlanningDetails.ContractLength = 1;
                    PlanningDetails.ContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
                    PlanningDetails.PropertyChanged += PlanningDetailsOnPropertyChanged;
                }

                // Fetch crew overall summary header information to display tilte in dialog.
                var crewSummaryHeader = await SetCrewSummaryHeaderAsync(parameter);
                // Header fields are copied only when a header came back and a plan exists. A null
                // header, from a blank crew id or a cancelled call, leaves the plan's crew fields
                // as they were.
                if (crewSummaryHeader != null && PlanningDetails != null)
                {
                    PlanningDetails.CrewId = crewSummaryHeader.CrewId;
                    PlanningDetails.CrewLastName = crewSummaryHeader.LastName;
                    PlanningDetails.CrewFirstName = crewSummaryHeader.FirstName;
                    PlanningDetails.CrewMiddleName = crewSummaryHeader.MiddleName;
                    PlanningDetails.Nationality = crewSummaryHeader.Nationality;
                    PlanningDetails.RankDescription = crewSummaryHeader.Rank;
                    PlanningDetails.ServiceStatus = crewSummaryHeader.CrewStatus;
                    PlanningDetails.RankId = crewSummaryHeader.RankId;
                    PlanningDetails.MobilisationCellDescription = crewSummaryHeader.CrewCell;
                }
                PlanningDetails?.SetStartMarkDirty();
                // GetCurrentUser must finish first, because FetchUserType reads _user to choose
                // between the TPA path and the client permission check.
                await GetCurrentUser();
                await FetchUserType();
                GetContractLengthUnits();
            }
            base.Refresh(parameter);
        }

        private void GetContractLengthUnits()
        {
            // Builds one Lookup for each ContractLengthUnit value, pairing the key value stored on
            // the plan with its display description.
            ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>().Select(unitItem => new Lookup
            {
                Identifier = EnumsHelper.GetKeyValue(unitItem),
                Description = EnumsHelper.GetDescription(unitItem)
            }).ToList();
        }

        // Fetch details of selected crew and to check if plan in compatible, if there any errors will be displayed.
        private async Task<CrewPreview> SetCrewSummaryHeaderAsync(object parameter)
        {
            // Uses the same dictionary as Refresh. CrewRecord is checked first, so a
            // CrewSearchResult there wins over anything in CrewBioDataRecord.
            Dictionary<string, object> parameters = (Dictionary<string, object>)parameter;

            if (parameters["CrewRecord"] is CrewSearchResult)
            {
                var crewData = parameters["CrewRecord"] as CrewSearchResult;
                _crewId = crewData.CrewId;
            }
            else if (parameters["CrewBioDataRecord"] is BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList>)
            {
                var crewBioData = parameters["CrewBioDataRecord"] as BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList>;
                _crewId = crewBioData.Entity.CrewId;
                _crewRecruitmentCellId = crewBioData.Entity.RecruitmentCellId;
            }
            else if (parameters["CrewBioDataRecord"] is CrewPoolPlanningResultViewModel)
            {
                var crewId = parameters["CrewBioDataRecord"] as CrewPoolPlanningResultViewModel;
                _crewId = crewId.CrewId;
                // For pool planning results the recruitment cell id comes from CrewRequirementId;
                // ExecuteSave later compares it with the berth's recruitment cell.
                _crewRecruitmentCellId = crewId.CrewRequirementId;
            }

            // _crewId is a field, so when none of the three record types matches, the id from an
            // earlier Refresh is used here.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                CrewPreview headerSummary = null;
                // Refresh token
                ReleaseCurrentCancelationToken();
                // A fresh shared token is created for this request. A cancelled call is swallowed,
                // and the method then returns null just as for an unknown crew id.
                var token = CreateCurrentCancelationToken();
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy count is
                // released even when the call throws; every service call in this class follows
                // this pattern.
                AddIsBusy();
                try
                {
                    headerSummary = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
                return headerSummary;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Callback from the vessel lookup; it is async void, so the lookup does not wait. Picking
        /// a vessel stores its id on the plan and loads its berths, which also selects the first
        /// berth. Clearing the vessel only clears VesselId and keeps the earlier berth list.
        /// </summary>
        private async void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            if (vesselDetails != null && vesselDetails.Entity != null && PlanningDetails != null)
            {
                // Nothing is set on the plan when Refresh has not created one.
                PlanningDetails.VesselId = vesselDetails.Entity.VesselId;
                await FetchVacancyDetailsAsync(PlanningDetails.VesselId);
            }
            else if (PlanningDetails != null)
            {
                PlanningDetails.VesselId = null;
            }
            // Re-evaluates the command states, because CanSave depends on the lookup's selected
            // item.
            RaiseCommandChanges();
        }

        private void PlanningDetailsOnPropertyChanged(
            object sender,
            System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Any plan property change can flip CanSave through BerthId or IsDirty, so SaveCommand
            // is re-queried along with the other commands.
            SaveCommand.RaiseCanExecuteChanged();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Save is enabled only when a vessel is selected, a plan exists, the plan has a berth id
        /// and the plan has unsaved edits.
        /// </summary>
        private bool CanSave()
        {
            return UserVesselLookup != null && UserVesselLookup.SelectedItem != null
                                                        && PlanningDetails != null
                                                        && !string.IsNullOrWhiteSpace(PlanningDetails.BerthId) && PlanningDetails.IsDirty;
        }
        /// <summary>
        /// Result of the rank mismatch prompt. Yes copies the berth's rank onto the plan and flags
        /// the crew rank for update. No, or a dismissed prompt (null), still saves and keeps the
        /// crew's own rank.
        /// </summary>
        private void ConfirmSave(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value)
            {
                //Update the Crew Rank to Berth Rank
                PlanningDetails.RankId = SelectedVacancy.RankId;
                PlanningDetails.IsCrewRankUpdateRequired = true;

                ExecuteSave();
            }
            else
            {
                ExecuteSave();
            }
        }
        /// <summary>
        /// The ContainsKey guard registers the join date rule only once across repeated saves. The
        /// rule reads NextPlanType when it runs, so it passes in slot mode.
        /// </summary>
        private void AddValidations()
        {
            if (!ValidationRules.ContainsKey("NextRelieverJoinDate"))
            {
                ValidationRules.Add("NextRelieverJoinDate", () =>
                {
                    string outputMessage = null;
                    if (NextPlanType == NextPlanType.Date && !NextRelieverJoinDate.HasValue)
                    {
                        outputMessage = "Joining date cannot be blank.";
                    }
                    return outputMessage;
                });
            }
        }

        private void Save()
        {
            // Only date mode validates here. Slot mode takes its dates from the slot and goes
            // straight to the async checks.
            if (NextPlanType == NextPlanType.Date)
            {
                AddValidations();
                var isValid = Validate();

                if (!isValid)
                {
                    return;
                }
            }

            // SaveAsync is started but not awaited, so Save returns before any service check runs.
            _ = SaveAsync();
        }

        private async Task SetCrewsPermanentContractLOCAsync(string crewId, DateTime? planToJoin, CancellationToken token)
        { 
            // Without a join date the request is skipped and _permanentContractLOC is not
            // reassigned.
            if (!planToJoin.HasValue)
            {
                return;
            }
            List<CrewsPermanentContractLOCResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewsPermanentContractLOC(new CrewsPermanentContractLOCRequest()
                { 
                    CrewIds = new List<string>() { crewId},
                    PlanToJoin = planToJoin
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally
            {
                RemoveIsBusy();                
            }
            // Keeps the first row for this crew that carries a contract length. The result is null
            // when no row matches or the call was cancelled.
            _permanentContractLOC = response?.FirstOrDefault(x => x.CrewId == crewId && x.ContractLOC != null);
        }
        
        /// <summary>
        /// Runs the save checks in a fixed order, most of them ending with an alert: training
        /// overlap, berth access for TPA or client users, expired berth, planning cell access,
        /// reliever not required, optimiser lock, and finally the can-plan check. Only when all of
        /// them pass does it reach ExecuteSave, either directly or through the rank prompt or the
        /// cancellation notes dialog.
        /// </summary>
        private async Task SaveAsync()
        {
            if (SelectedVacancy != null && PlanningDetails != null)
            {
                var token = GetCurrentCancellationToken();
                // Loaded first, because the training window computed next may use the permanent
                // contract length.
                await SetCrewsPermanentContractLOCAsync(PlanningDetails.CrewId, NextRelieverJoinDate, token);
                // Check if crew training booking record is available in selected berth dates i.e, byt reliever signon and next reliever due date.
                var isTrainingookingRecordExist = await CheckIfTrainingRecordExists(SelectedVacancy, PlanningDetails.CrewId, token);
                // When a booking overlaps, the training details view has already opened, so the
                // save stops here without another message.
                if (!isTrainingookingRecordExist)
                {
                    var hasAccess = true;
                    // Only TPA and client users need an explicit planning right on this berth id.
                    // Other users pass this gate.
                    if (IsUserTPA || IsUserClient)
                    {
                        // Fetched again at save time, so the access list matches the vessel
                        // selected now rather than at Refresh, when none may have been chosen.
                        await GetUserBerthAccessRights();
                        if (UserBerthAccessList != null && UserBerthAccessList.Any(x => x.BerthId == SelectedVacancy.SvlId && x.HasPlanningAccess))
                        {
                            hasAccess = true;
                        }
                        else
                        {
                            hasAccess = false;
                        }
                    }

                    if (hasAccess)
                    {
                        if (!SelectedVacancy.IsBerthExpired)
                        {
                            if (SelectedVacancy.IsUserHavePlanningCellAccess)
                            {
                                bool relieverNotRequired = false;
                                if (!string.IsNullOrWhiteSpace(SelectedVacancy.SvlId))
                                {
                                    relieverNotRequired = await CheckRelieverNotRequired(SelectedVacancy.SvlId);
                                }
                                if (!relieverNotRequired)
                                {
                                    // Resets and refills _optimisedRecordLockResponse for the
                                    // plan's berth and the crew, and also for the chosen slot when
                                    // in slot mode.
                                    await CheckRecordIslocked();

                                    if (_optimisedRecordLockResponse == null) // proceed with save when no locks exist.
                                    {
                                        // The can-plan request needs the crew, the vessel and the
                                        // berth rank; if any of them is blank the save stops
                                        // without a message.
                                        if (!string.IsNullOrWhiteSpace(PlanningDetails.CrewId) && !string.IsNullOrWhiteSpace(PlanningDetails.VesselId) && !string.IsNullOrWhiteSpace(SelectedVacancy.RankId))
                                        {
                                            bool _canPlanCrew = false;
                                            try
                                            {
                                                _canPlanCrew = await VMService.DataService.CrewingDataserviceAPI.CheckCanPlanCrewForVessel(new CheckCanPlanCrewForVesselRequest() 
                                                                                                                                { CrewId = PlanningDetails.CrewId , VesselId = PlanningDetails.VesselId, RankId = SelectedVacancy.RankId }, GetCurrentCancellationToken());
                                            }
                                            catch (OperationCanceledException)
                                            {
                                                // no-op
                                            }

                                            // A false answer, or a cancelled call, ends the save
                                            // without a message.
                                            if (_canPlanCrew)
                                            {
                                                await CheckBerthForAutoApprove();
                                                bool isRequirementExistsForBerth = await CheckIfRecruitmentExistsForBerth(SelectedVacancy.SvlId);
                                                // When the berth is auto-approved and has a
                                                // recruitment requirement, the crew must already be
                                                // a candidate on it. Otherwise the cancellation
                                                // notes dialog opens, and its callback carries the
                                                // save on.
                                                if (_isBerthAutoApproved & isRequirementExistsForBerth)
                                                {
                                                    // IsBerthAutoApprove is set on the plan only on this
                                                    // path; on the other paths it keeps whatever value
                                                    // the plan had.
                                                    PlanningDetails.IsBerthAutoApprove = _isBerthAutoApproved;
                                                    List<string> crewIds = new List<string>();
                                                    crewIds.Add(PlanningDetails.CrewId);
                                                    var iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(PlanningDetails.BerthId, crewIds , GetCurrentCancellationToken());
                                                    if (!(iscrewExistsInEndorsedCandidates))
                                                    {
                                                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotesWithNewRecord, true);
                                                    }
                                                    else
                                                    {
                                                        // A rank mismatch asks the user first. ConfirmSave
                                                        // saves whichever answer is given.
                                                        if (SelectedVacancy.RankId != PlanningDetails.RankId)
                                                        {
                                                            VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", ConfirmSave);
                                                        }
                                                        else
                                                        {
                                                            ExecuteSave();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (SelectedVacancy.RankId != PlanningDetails.RankId)
                                                    {
                                                        VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", ConfirmSave);
                                                    }
                                                    else
                                                    {
                                                        ExecuteSave();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A Lock status produces a message naming the locked
                                        // record type, the planning cell and the manager. Any
                                        // other status means the optimiser is still reviewing the
                                        // record.
                                        if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Lock)
                                        {
                                            string displayAlertMessage = null;
                                            if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
                                            {
                                                displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                            }
                                            else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                                            {
                                                displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                            }
                                            else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                                            {
                                                displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                            }
                                            VMService.DialogService.Alert(displayAlertMessage);
                                        }
                                        else
                                        {
                                            VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                                        }
                                    }
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                                }
                            }
                            else
                            {
                                VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for an expired berth.");
                        }
                    }
                    else
                    {
                        VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                    }

                }
            }
        }

        /// <summary>
        /// Returns true only when the crew has a training booking that overlaps the planned window,
        /// and in that case it also opens the training details view listing those bookings. The
        /// window is the chosen slot in slot mode, or the join date plus the contract length in
        /// date mode.
        /// </summary>
        private async Task<bool> CheckIfTrainingRecordExists(BerthSummaryDetailViewModel entity, string crewId, CancellationToken token)
        {
            // true - If there are training bookings times for the selected dates.
            if (entity != null && !string.IsNullOrWhiteSpace(crewId) && _planningDateDetails != null)
            {
                // Get all movement types which are applicable for training
                var movementTypes = await GetCrewMovementTypesDetailsAsync(token);

                // Get Super status Ids which are applicable for training
                var stsIds = movementTypes != null && movementTypes.Any()
                    ? movementTypes.Where(x => x.IsAllowTraining).Select(x => x.StsId).ToList()
                    : null;

                // Get crew service records which are applicable for training.
                var crewServiceRecords = await GetCrewServiceDetailsAsync(new List<string>() { crewId }, stsIds, token);

                var trainingRecords = new List<CrewTraingBookingDetails>();
                // Get Both crew training events and crew service records which overlapped each other.
                var trainingBookingRecords = await GetTrainingRecords(crewId, token);
                // The helper pairs service records with training events using the movement types.
                // An empty result ends the check with false.
                trainingRecords = ExtensionMethodsHelper.GetOverlappedTrainingServiceRecords(
                            crewServiceRecords, trainingBookingRecords, movementTypes);

                if (trainingRecords != null && trainingRecords.Any())
                {
                    DateTime? serviceStartDate = DateTime.Today;
                    DateTime? serviceEndDate = null;
                    if (NextPlanType == NextPlanType.Slot)
                    {
                        // Slot mode with no slot chosen reports no overlap, so the save continues.
                        if (SelectedTBASlot == null)
                        {
                            return false;
                        }
                        else
                        {
                            // A missing slot date falls back to today, and the kind of each date
                            // is set to Unspecified.
                            serviceStartDate = SelectedTBASlot.SlotStartDate.HasValue
                                ? DateTime.SpecifyKind(SelectedTBASlot.SlotStartDate.Value, DateTimeKind.Unspecified)
                                : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                            serviceEndDate = SelectedTBASlot.SlotEndDate.HasValue
                                ? DateTime.SpecifyKind(SelectedTBASlot.SlotEndDate.Value, DateTimeKind.Unspecified)
                                : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

                        }
                    }
                    else
                    {
                        // In date mode, Save's NextRelieverJoinDate rule has already required a
                        // value, so .Value is read directly.
                        serviceStartDate = NextRelieverJoinDate.Value;

                        bool isConsiderContractLoc = IsConsiderContractLOC();
                        string permanentContractLOCUnit = GetPermanentContractLOCUnit();
                        // The permanent contract length and unit are used when
                        // IsConsiderContractLOC holds and a length exists; otherwise the budgeted
                        // length and unit are used.
                        var newSignOffDate = AddDaysToDate(serviceStartDate.Value, 
                                    (isConsiderContractLoc && _permanentContractLOC != null && _permanentContractLOC.ContractLOC != null) 
                                    ? _permanentContractLOC.ContractLOC.Value : BudgetedContractLength, (isConsiderContractLoc && !string.IsNullOrWhiteSpace(permanentContractLOCUnit)) ? permanentContractLOCUnit : BudgetedContractLengthUnits);
                        // Unless the budgeted unit is months, one day is taken off so the window
                        // is inclusive. Example: a join date of 1 March plus 120 days gives 29
                        // June, minus one gives 28 June, a span of exactly 120 days. A length of 4
                        // months gives 1 July with no subtraction.
                        if (BudgetedContractLengthUnits != EnumsHelper.GetKeyValue(ContractLengthUnit.Months))
                        {
                            newSignOffDate = newSignOffDate.AddDays(-1);
                        }
                        serviceEndDate = newSignOffDate;
                    }
                    // Select only overlapped date records to display.
                    bool isTrainingRecordExists = serviceStartDate != null && serviceEndDate != null &&
                                trainingRecords.Any(x => serviceStartDate <= x.EndDateTime && serviceEndDate >= x.StartDateTime);

                    // The overlap test is inclusive at both ends. Example: a booking from 10 to 20
                    // June overlaps a window from 1 to 10 June, because 1 June <= 20 June and 10
                    // June >= 10 June.
                    if (isTrainingRecordExists)
                    {
                        // The view receives only the overlapping bookings, filtered by the same
                        // test, together with the window start date.
                        VMService.ModuleNavigationService.Crew.CrewingNavigateTrainingBookingServiceDetailsView(NavigationContext, trainingRecords.Where(x => serviceEndDate != null && serviceStartDate <= x.EndDateTime
                                                                                                                                && serviceEndDate >= x.StartDateTime).ToList(), false, serviceStartDate.Value);
                    }

                    return isTrainingRecordExists;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns an empty list rather than null in two cases: when no crew ids or status ids are
        /// given, in which case no call is made, and when the call is cancelled.
        /// </summary>
        private async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetailsAsync(List<string> crewIds,
                                                                                       List<string> stsIds,
                                                                                       CancellationToken token)
        {
            List<CrewServiceDetailResponse> response = null;

            if (crewIds != null && crewIds.Any() && stsIds != null && stsIds.Any())
            {
                // Asks for the crew's inactive, pending and active services, leaves out TBA
                // records and includes inactive crews.
                var crewServiceDetailRequest = new CrewServiceDetailRequest
                {
                    CrewIds = crewIds,
                    SasIds = new List<int>()
                                            {
                                                Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.InActive)),
                                                Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Pending)),
                                                Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))
                                            },
                    ExcludeTBARecords = true,
                    IncludeInactiveCrews = true,
                    StsIds = stsIds
                };

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token);
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return response ?? new List<CrewServiceDetailResponse>();
        }

        private async Task<List<CrewMovementTypesResponse>> GetCrewMovementTypesDetailsAsync(CancellationToken token)
        {
            List<CrewMovementTypesResponse> crewMovementTypesResponses = null;
            AddIsBusy();
            try
            {
                // Movement types come from a shared lookup cache. A cancelled load is replaced by
                // an empty list.
                crewMovementTypesResponses = await ApiLookupCache.Instance.CrewPlanning.MovementTypes.GetAsync(token);
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally
            {
                RemoveIsBusy();
            }

            return crewMovementTypesResponses ?? new List<CrewMovementTypesResponse>();
        }

        private async Task<List<SeafarerCalenderEventDetailsResponse>> GetTrainingRecords(string crewId, CancellationToken token)
        {
            List<SeafarerCalenderEventDetailsResponse> seafarerTrainingBookingEventDetails = null;
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    TrainingBookingSearchRequest request = new TrainingBookingSearchRequest();
                    request.CrewIds = new List<string>() { crewId };

                    seafarerTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEventByCrewId(token, request);
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Unlike the two fetches above, this returns null for a blank crew id or a cancelled
            // call, and the overlap helper receives that null as is.
            return seafarerTrainingBookingEventDetails;
        }

        /// <summary>
        /// Opens the mobilisation cell dialog and waits for it by polling every 500 ms until the
        /// dialog's SaveExecuted callback sets isSavedMobilisationCell. The loop ends only once
        /// that callback runs. The callback may also replace _crewId and _mobCellDesc with values
        /// from the dialog's result.
        /// </summary>
        private async Task NavigateToSetMobilisationCellDialog()
        {
            bool? isSavedMobilisationCell = null;
            // _mobCellDesc is cleared first, so a description from an earlier dialog cannot
            // satisfy the save check in ExecuteSavePlanningDetails.
            _mobCellDesc = null;

            var parameter = new CrewNavParam()
            {
                SaveExecuted = (isConfirmed, result) =>
                               {
                                   isSavedMobilisationCell = isConfirmed;
                                   if (result != null)
                                   {
                                       _mobCellDesc = (result as CrewNavParam).MobCellDescription;
                                       _crewId = (result as CrewNavParam).CrewId;
                                   }
                               },
                IsLocalSave = false,
                CrewId = PlanningDetails.CrewId
            };

            VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(NavigationContext, parameter);

            while (!isSavedMobilisationCell.HasValue)
            {
                await Task.Delay(500);
            }

            // A declined dialog shows an info alert. ExecuteSavePlanningDetails still decides on
            // its own, from the two descriptions, whether to save.
            if (isSavedMobilisationCell.HasValue && !isSavedMobilisationCell.Value)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info,
                                              "Cannot plan crew without mobilisation cell");
                return;
            }
        }

        /// <summary>
        /// Returns false on cancellation, which SaveAsync treats as the crew not being a candidate,
        /// so the cancellation notes dialog opens.
        /// </summary>
        private async Task <bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, CancellationToken token)
        {
            var isCrewExistsEndorsedList = false;
            AddIsBusy();
            try
            {
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally
            {
                RemoveIsBusy();               
            }
            return isCrewExistsEndorsedList;
        }

        /// <summary>
        /// Callback of the cancellation notes dialog. Blank notes, or a missing plan, end the save
        /// here. Otherwise the notes and sub-status go onto the plan, and the usual rank check
        /// chooses between ConfirmSave and a direct save.
        /// </summary>
        private void AddCancellationNotesWithNewRecord(string notes , int? cancelSubStatus)
        {
            if (!string.IsNullOrWhiteSpace(notes) && PlanningDetails != null)
            {
                PlanningDetails.CancellationNotes = notes;
                PlanningDetails.CancelSubStatus = cancelSubStatus;

                if (SelectedVacancy.RankId != PlanningDetails.RankId)
                {
                    VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", ConfirmSave);
                }
                else
                {
                    ExecuteSave();
                }
            }
        }

        /// <summary>
        /// Finds the berth's recruitment cell: the first pool of type Recruitment among the
        /// planning cells for the berth's vessel and rank. The result is null when there is no such
        /// pool or the call was cancelled.
        /// </summary>
        private async Task<string> GetBerthRecruitmentCell()
        {
            List<CrewPoolDetails> result = null;
            string recCellId = null;
            string vesselId = SelectedVacancy.VesselId;
            string rankId = SelectedVacancy.RankId;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetPlanningCellDetailsForVesselRank(vesselId, rankId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally 
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                CrewPoolDetails recCell = result.FirstOrDefault(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Recruitment)));
                recCellId = recCell?.CrewPoolId;
            }

            return recCellId;
        }

        /// <summary>
        /// async void: exceptions thrown here are not returned to any caller. The SaveExecuted
        /// handler is added once per PlanningDetails instance, so calling it more than once on
        /// one instance runs the navigation and close code only once per successful save.
        /// </summary>
        private async void ExecuteSave()
        {
            // Replaces the shared token; the reliever lookup and the incompatibility check below
            // use the new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var isSaveHandlerAttached = _saveHandlerTarget == PlanningDetails;
            _saveHandlerTarget = PlanningDetails;
            if (!isSaveHandlerAttached)
            PlanningDetails.SaveExecuted += (sender, e) =>
            {
                // ReSharper disable once InvertIf
                if (e.Data)
                {
                    // Only a successful save (e.Data true) continues. The handler reads
                    // PlanningDetails and UserVesselLookup when the event fires, not when it was
                    // attached, to build the berth and vessel details for the propose view before
                    // the dialog closes.
                    var crewListDetail = new CrewListDetail
                    {
                        SvlId = PlanningDetails.BerthId,
                        VesselId = PlanningDetails.VesselId,
                        VesselName = UserVesselLookup.SelectedItem.Entity.VesselName,
                        VesselType = UserVesselLookup.SelectedItem.Entity.VesselType
                    };
                    if (_updateCrewHeaderDetails != null)
                    {
                        _updateCrewHeaderDetails();
                    }

                    // The second argument tells the propose view whether the selected vessel uses
                    // forward planning; any missing piece of the lookup chain yields false.
                    VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewListDetail, UserVesselLookup != null && 
                                                                                            UserVesselLookup.SelectedItem != null && 
                                                                                            UserVesselLookup.SelectedItem.Entity != null && UserVesselLookup.SelectedItem.Entity.IsForwardPlanningApplicable);
                    CloseAfterSave();
                }
            };

            var crewRecCellId = _crewRecruitmentCellId;

            var berthRecCellId = await GetBerthRecruitmentCell();
            bool updateCrewRecCell; // crew and berth rec cells are different
            // Example: crew cell A with berth cell B asks the user and sets B only on yes. A blank
            // crew cell with berth cell B takes B without asking. A blank berth cell leaves the
            // plan's cell unchanged.
            updateCrewRecCell = !string.IsNullOrWhiteSpace(crewRecCellId)
                && !string.IsNullOrWhiteSpace(berthRecCellId)
                && !String.Equals(crewRecCellId, berthRecCellId);

            if (updateCrewRecCell)
                updateCrewRecCell = await NavigationHelper.GetConfirmationFromUserAsync("Do you want to update the recruitment cell of the crew ?");

            if (updateCrewRecCell)
            {
                PlanningDetails.RecruitmentCellId = berthRecCellId;
            }
            else if (!string.IsNullOrWhiteSpace(berthRecCellId) && string.IsNullOrWhiteSpace(crewRecCellId))
            {
                PlanningDetails.RecruitmentCellId = berthRecCellId;
            }

            // In date mode the plan runs from the join date for the permanent or the budgeted
            // contract length, under the same rules as the training window. Here, though, the
            // months test that decides the one-day subtraction looks at the unit actually chosen.
            if (NextPlanType == NextPlanType.Date)
            {
                bool isConsiderContractLoc = IsConsiderContractLOC();
                string permanentContractLOCUnit = GetPermanentContractLOCUnit();

                PlanningDetails.StartDate = NextRelieverJoinDate;
                PlanningDetails.ContractLength = isConsiderContractLoc && _permanentContractLOC != null
                        ? _permanentContractLOC.ContractLOC.Value : BudgetedContractLength;
                PlanningDetails.ContractLengthUnit = isConsiderContractLoc && !string.IsNullOrWhiteSpace(permanentContractLOCUnit) ? permanentContractLOCUnit : BudgetedContractLengthUnits;

                var newSignOffDate = AddDaysToDate(PlanningDetails.StartDate.Value, PlanningDetails.ContractLength, PlanningDetails.ContractLengthUnit);
                if (PlanningDetails.ContractLengthUnit != EnumsHelper.GetKeyValue(ContractLengthUnit.Months))
                {
                    newSignOffDate = newSignOffDate.AddDays(-1);
                }
                PlanningDetails.EndDate = newSignOffDate;
                PlanningDetails.IsKeepStartEndDateSame = true;

                // Reliever details are looked up for this join date; when found, they overwrite
                // those copied when the berth was selected.
                await UpdateSetRelieverId(token);
            }
            else 
            {
                //Berth Contract days is 0; so default CrewBerthRankCategory.Officer 120days
                if (SelectedVacancy.RankCategoryId == EnumsHelper.GetKeyValue(CrewRankCategory.Officer))
                {
                    PlanningDetails.ContractLength = 120;
                }

                //Berth Contract days is 0; so default CrewBerthRankCategory.Rating 180days
                if (SelectedVacancy.RankCategoryId == EnumsHelper.GetKeyValue(CrewRankCategory.Rating))
                {
                    PlanningDetails.ContractLength = 180;
                }

                // A berth with its own contract days writes them to the underlying entity and
                // takes the berth's unit. Otherwise the plan falls back to a length of one day.
                if (PlanningDetails != null && PlanningDetails.Entity != null && SelectedVacancy.ContractDays != null && SelectedVacancy.ContractDays != 0)
                {
                    PlanningDetails.Entity.ContractLength = Convert.ToInt32(SelectedVacancy.ContractDays);
                    PlanningDetails.ContractLengthUnit = SelectedVacancy.ContractLengthUnits;
                }
                else
                {
                    PlanningDetails.ContractLength = 1;
                    PlanningDetails.ContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
                }
            }

            // With a slot chosen, the slot's dates replace any dates set above, and the length is
            // the slot's inclusive day count. Example: 1 to 10 March gives 9 + 1 = 10 days; a
            // missing date gives 0.
            if (SelectedTBASlot != null && NextPlanType == NextPlanType.Slot)
            {
                PlanningDetails.StartDate = SelectedTBASlot.SlotStartDate.HasValue
                                            ? DateTime.SpecifyKind(SelectedTBASlot.SlotStartDate.Value, DateTimeKind.Unspecified)
                                            : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                PlanningDetails.EndDate = SelectedTBASlot.SlotEndDate.HasValue
                                            ? DateTime.SpecifyKind(SelectedTBASlot.SlotEndDate.Value, DateTimeKind.Unspecified)
                                            : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                //Service Id for the slots are CrewServiceRecord's Id for the particular slot
                PlanningDetails.ServiceId = SelectedTBASlot.SlotId;
                PlanningDetails.ContractLength = SelectedTBASlot.SlotEndDate == null || SelectedTBASlot.SlotStartDate == null
                                    ? 0 : Convert.ToInt32(((DateTime)SelectedTBASlot.SlotEndDate - (DateTime)SelectedTBASlot.SlotStartDate).Days) + 1;
                PlanningDetails.ContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
            }

            if (SelectedTBASlot != null && NextPlanType == NextPlanType.Slot && PlanningDetails != null)
            {
                // Slot mode takes the reliever from the slot instead of from the berth.
                PlanningDetails.RelieverCrewId = SelectedTBASlot.RelieverCrewId;
                PlanningDetails.RelieverServiceId = SelectedTBASlot.RelieverServiceId;
            }

            //Validate if plan is compatible; ex.If Crew has confirmed flight booking and has trying to plan on another vessel. So the check will show a pop up saying that they have got Flight/Hotel/car booking for another vessel and will confirm again that whether to proceed.
            var canProceed = true;
            CrewInCompatibilityDetailsResponse response = null;
            List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
            CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest()
            {
                CrewId = PlanningDetails.CrewId,
                VesselId = PlanningDetails.VesselId,
                StartDate = PlanningDetails.StartDate,
                EndDate = PlanningDetails.EndDate,
                ServiceDetailId = PlanningDetails.ServiceId
            };
            incompatibilityRequestList.Add(incompatibilityRequest);

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, token);
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled check leaves response null, and the save goes ahead. An error message
            // from the service becomes a yes/no prompt, and answering no stops the save.
            if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
            {
                canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
            }

            if (canProceed)
            {
                // Passes the current plan. ExecuteSavePlanningDetails reads both this parameter
                // and PlanningDetails, which are the same object at this point.
                await ExecuteSavePlanningDetails(PlanningDetails);
            }

        }

        /// <summary>
        /// True when the budgeted length and unit still equal the berth's own contract days and
        /// unit; only then may the crew's permanent contract length replace the budget. Example:
        /// berth 6 M with a budget of 6 M gives true, and editing the budget to 4 M gives false. A
        /// berth with null contract days gives false.
        /// </summary>
        private bool IsConsiderContractLOC()
        {
			return (SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.ContractLengthUnits) && SelectedVacancy.ContractDays != null 
                && !string.IsNullOrWhiteSpace(BudgetedContractLengthUnits) 
                && SelectedVacancy.ContractLengthUnits == BudgetedContractLengthUnits 
                && SelectedVacancy.ContractDays.Value == BudgetedContractLength);
        }

        /// <summary>
        /// Null when there is no permanent row. A blank unit falls back to "D", the same fallback
        /// OnSelectedVacancyChanged applies to a berth's unit.
        /// </summary>
        private string GetPermanentContractLOCUnit()
        {
            if (_permanentContractLOC == null)
            {
                return null;
            }

            return string.IsNullOrWhiteSpace(_permanentContractLOC.ContractLOCUnit)
                ? "D"
                : _permanentContractLOC.ContractLOCUnit;
        }

        /// <summary>
        /// Skipped unless a plan, a berth id and a join date all exist. Asks the service for the
        /// berth's max service end detail using the join date. A result supplies the reliever crew
        /// and service ids; otherwise the selected berth's own reliever is set again.
        /// </summary>
        private async Task UpdateSetRelieverId(CancellationToken token)
        {
            BerthMaxServiceEndDetail resp = null;
            if (PlanningDetails != null && SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.SvlId) 
                && NextRelieverJoinDate.HasValue)
            {
                AddIsBusy();
                try
                {
                    resp = await VMService.DataService.CrewingDataserviceAPI.GetBerthMaxServiceEndDetails(new BerthMaxServiceEndRequest()
                                                            { BerthId = SelectedVacancy.SvlId, MaxServiceEndDate = NextRelieverJoinDate.Value }, token);
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (resp != null)
                {
                    PlanningDetails.RelieverCrewId = resp.CrewId;
                    PlanningDetails.RelieverServiceId = resp.ServiceId;
                }
                // ensure same value selection as selected berth reliever
                else if(SelectedVacancy != null)
                {
                    PlanningDetails.RelieverCrewId = SelectedVacancy.CrewId;
                    PlanningDetails.RelieverServiceId = SelectedVacancy.CrewServiceId;
                }
            }
        }

        /// <summary>
        /// Auto-approved berths need a mobilisation cell, so when the plan has none the dialog
        /// opens and is awaited. The save then runs when the berth is not auto-approved, or when
        /// the plan's description or the dialog's returned description is non-blank. Example: an
        /// auto-approved berth with a blank plan description saves once the dialog returns a
        /// description.
        /// </summary>
        private async Task ExecuteSavePlanningDetails(CrewServicePlannedDetailViewModel planningDetails)
        {

            if (string.IsNullOrWhiteSpace(PlanningDetails.MobilisationCellDescription) && _isBerthAutoApproved)
            { 
                await NavigateToSetMobilisationCellDialog();
            }

            // Save Planning details if mobilisation description is not empty
            // also Save planning details if berth is not auto approved at all
            if (((_isBerthAutoApproved && (!string.IsNullOrWhiteSpace(PlanningDetails.MobilisationCellDescription) ||
                                           !string.IsNullOrWhiteSpace(_mobCellDesc)))) ||
                !_isBerthAutoApproved)
            {
                AddIsBusy();
                try
                {
                    // A cancelled save is swallowed. Any other exception leaves this method after
                    // the busy count is released.
                    await planningDetails.Save();
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Adds a contract length to a date by unit. Months use AddMonths, which clamps to the
        /// month's end, so 31 January plus 1 month gives the last day of February. Weeks multiply
        /// period by the integer value of the ContractLengthUnit.Weeks member. Any other unit, null
        /// included, is treated as days.
        /// </summary>
        private DateTime AddDaysToDate(DateTime date, int period, string lengthUnit)
        {  
                if (lengthUnit == EnumsHelper.GetKeyValue(ContractLengthUnit.Months))
                {
                    date = date.AddMonths(period);
                }
                else if (lengthUnit == EnumsHelper.GetKeyValue(ContractLengthUnit.Weeks))
                {
                    date = date.AddDays(period * Convert.ToInt32(ContractLengthUnit.Weeks));
                }
                else
                {
                    date = date.AddDays(period);
                }

            return date;
        }

        //Fetch the berths and the earliest available time (Crew signOff Date) in the vessel. 
        private async Task FetchVacancyDetailsAsync(string vesselId)
        {
            // Refresh token
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<BerthSummaryDetail> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetBerthSummaryDetails(vesselId, null, token);
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Each berth is wrapped for display. Selecting the first one through
                // SelectedVacancy starts OnSelectedVacancyChanged, which fills the budget and the
                // join date.
                var vaccancyWrapperList = result.Select(x => new BerthSummaryDetailViewModel(x, NavigationContext, false))
                                            .ToList();
                VacancyList = vaccancyWrapperList;
                SelectedVacancy = VacancyList.FirstOrDefault();
            }
            else
            {
                // No berths, or a cancelled call, clears both the list and the selection.
                VacancyList = null;
                SelectedVacancy = null;                
            }
        }

        private void Cancel()
        {
            // Clears the dirty state, then closes without saving anything.
            ClearIsDirty();
            Close();
        }

        /// <summary>
        /// Replaces the shared token before the check. Returns false on cancellation, so SaveAsync
        /// skips the candidate check and goes straight to the rank comparison.
        /// </summary>
        private async Task<bool> CheckIfRecruitmentExistsForBerth(string berthId)
        {
            // Refresh token
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            bool isRequirementExistsForBerth = false;
            AddIsBusy();
            try
            {
                isRequirementExistsForBerth = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementExistByBerthId(berthId, token);
            } catch (OperationCanceledException)
            {
                // no-op
            }
            finally 
            {
                RemoveIsBusy();
            }
            return isRequirementExistsForBerth;
        }

        private async Task CheckRecordIslocked()
        {
            if (PlanningDetails != null)
            {
                // Any earlier response is dropped first, so a lock from a previous attempt cannot
                // block this one.
                if (_optimisedRecordLockResponse != null)
                {
                    _optimisedRecordLockResponse = null;
                }

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                var lockRequest = new OptimisedRecordLockRequest();
                lockRequest.BerthIds = new List<string>() { PlanningDetails.BerthId };
                lockRequest.CrewIds = new List<string>() { PlanningDetails.CrewId };
                if (SelectedTBASlot != null && NextPlanType == NextPlanType.Slot)
                {
                    lockRequest.SlotIds = new List<string>() { SelectedTBASlot.SlotId };
                }

                AddIsBusy();
                try
                {
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, token);
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Returns false for a blank berth id or a cancelled call, which lets the save continue.
        /// </summary>
        private async Task<bool> CheckRelieverNotRequired(string berthId)
        {
            bool _isRelieverNotRequired = false;
            if (!string.IsNullOrWhiteSpace(berthId))
            {

                // Refresh token
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    _isRelieverNotRequired = await VMService.DataService.CrewingDataserviceAPI.CheckIfRelieverNotRequiredOnBerth(berthId, token);
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return _isRelieverNotRequired;
        }

        private void ClearSlotsSelection()
        {
            if (SelectedTBASlot != null)
            {
                SelectedTBASlot = null;
            }
        }

        /// <summary>
        /// Slot planning needs at least one TBA slot. Otherwise the user is told to create slots or
        /// plan by date, and false is returned.
        /// </summary>
        private bool CanSetPlanForSlots()
        {
            bool canPlan = TBASlotDetails != null && TBASlotDetails.Any();
            if (!canPlan)
            {                
                VMService.DialogService.Alert("Currently no TBA slots are created for the selected berth. Kindly create TBA slots from Gantt view for slot planning or continue with planning for next reliever.");
            }
            return canPlan;
        }

        /// <summary>
        /// Loads the slots first, then stores the new flag only if slots exist and the value
        /// actually changed. Ticking switches to slot mode and picks the first slot; unticking
        /// returns to date mode.
        /// </summary>
        private async Task SetTBASlotsAsync(string berthId, bool value)
        {
            await SetSlotsData(berthId);
            bool success = CanSetPlanForSlots() && Set(() => IsSlotsSelected, ref _isSlotsSelected, value);
            if (success && SelectedVacancy != null)
            {
                if (value)
                {
                    NextPlanType = NextPlanType.Slot;
                    SelectedTBASlot = TBASlotDetails != null ? TBASlotDetails.FirstOrDefault() : null;
                }
                else
                {
                    IsDateForNextReliever = true;
                }
            }
        }

        /// <summary>
        /// Empties the current slot list in place and drops the selection before loading. Slots are
        /// fetched only for a forward-planning vessel, and an empty result switches back to date
        /// mode. A vessel without forward planning leaves the list empty and the mode unchanged.
        /// </summary>
        private async Task SetSlotsData(string berthId)
        {
            if (TBASlotDetails != null && TBASlotDetails.Any())
            {
                TBASlotDetails.Clear();
            }
            if (SelectedTBASlot != null)
            {
                SelectedTBASlot = null;
            }

            if (!string.IsNullOrWhiteSpace(berthId) && UserVesselLookup != null && UserVesselLookup.SelectedItem != null
                    && UserVesselLookup.SelectedItem.Entity != null && UserVesselLookup.SelectedItem.Entity.IsForwardPlanningApplicable)
            {
                //Get slots for the selected berth.
                List<CreateTBASlotDetail> tempSlotsResult = null;
                // Refresh token
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    tempSlotsResult = await VMService.DataService.CrewingDataserviceAPI.GetTBASlotsByBerthId(berthId, token);
                }
                catch(OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (tempSlotsResult != null && tempSlotsResult.Any())
                {
                    List<CreateTBASlotDetailViewModel> tbaSlotList = tempSlotsResult.Select(x => new CreateTBASlotDetailViewModel(x, NavigationContext, false)).ToList();
                    TBASlotDetails = tbaSlotList;
                }
                else
                {
                    IsDateForNextReliever = true;
                }
            }
        }

        /// <summary>
        /// Resets the flag first, so a skipped or cancelled check counts as not auto-approved. Any
        /// error message from the service is shown as a warning, whatever IsSuccess says.
        /// </summary>
        private async Task CheckBerthForAutoApprove()
        {
            _isBerthAutoApproved = false;
            if (SelectedVacancy != null && (!String.IsNullOrWhiteSpace(SelectedVacancy.RankId) && !String.IsNullOrWhiteSpace(SelectedVacancy.VesselId) && PlanningDetails != null && !string.IsNullOrWhiteSpace(PlanningDetails.CrewId)))
            {
                AddIsBusy();
                try
                {
                    ErrorUpdateResponse response = await VMService.DataService.CrewingDataserviceAPI.CheckBerthAutoApproveExists(new CheckBerthAutoApproveExistsRequest
                    {
                        VesselId = SelectedVacancy.VesselId,
                        RankId = SelectedVacancy.RankId,
                        IsCheckFromPlanning = true,
                        CrewId = PlanningDetails.CrewId,
                        ServiceId = PlanningDetails.ServiceId,
                        BerthId = SelectedVacancy.SvlId
                    }, GetCurrentCancellationToken());
                    _isBerthAutoApproved = response.IsSuccess;

                    if (!String.IsNullOrWhiteSpace(response.ErrorMessage))
                        VMService.DialogService.AlertOnUI(MessageType.Warning, response.ErrorMessage);
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task OnSelectedVacancyChanged()
        {
            // Copies the berth's rank, reliever, sign-on date and due-relief date onto the plan,
            // using today for any missing date. In slot mode it also reloads the slots and takes
            // the first slot's reliever.
            if ((SelectedVacancy != null) && (PlanningDetails != null))
            {
                PlanningDetails.BerthRankId = SelectedVacancy.RankId;
                PlanningDetails.RelieverCrewId = SelectedVacancy.CrewId;
                PlanningDetails.RelieverServiceId = SelectedVacancy.CrewServiceId;
                PlanningDetails.StartDate = SelectedVacancy.CrewSignOn == null ? (DateTime?)DateTime.Today : Convert.ToDateTime(SelectedVacancy.CrewSignOn);
                PlanningDetails.EndDate = SelectedVacancy.CrewDueRelief == null ? (DateTime?)DateTime.Today : Convert.ToDateTime(SelectedVacancy.CrewDueRelief);
                if (NextPlanType == NextPlanType.Slot)
                {
                    await SetSlotsData(SelectedVacancy.SvlId);
                    SelectedTBASlot = TBASlotDetails != null ? TBASlotDetails.FirstOrDefault() : null;
                    if (SelectedTBASlot != null)
                    {
                        PlanningDetails.RelieverCrewId = SelectedTBASlot.RelieverCrewId;
                        PlanningDetails.RelieverServiceId = SelectedTBASlot.RelieverServiceId;
                    }
                }
            }

            // Budget defaults: the berth's contract days when non-zero, with the berth's unit or
            // "D". Failing that, 120 days for officers, 180 days for ratings, and 1 day otherwise.
            // Example: a rating berth with 0 contract days gets 180 days. The fields are written
            // directly and notified at the end, after the join date has been fetched with these
            // values.
            if (SelectedVacancy.ContractDays != null && SelectedVacancy.ContractDays != 0)
            {
                _budgetedContractLength = SelectedVacancy.ContractDays ?? 1;
                _budgetedContractLengthUnits = !string.IsNullOrWhiteSpace(SelectedVacancy.ContractLengthUnits) ? SelectedVacancy.ContractLengthUnits : "D";
            }
            //Berth Contract days is 0; Default CrewBerthRankCategory.Officer 120days 
            else if (SelectedVacancy.RankCategoryId == EnumsHelper.GetKeyValue(CrewRankCategory.Officer))
            {
                _budgetedContractLength = 120;
                _budgetedContractLengthUnits = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
            }
            // Berth Contract days is 0; Default CrewBerthRankCategory.Rating 180days
            else if (SelectedVacancy.RankCategoryId == EnumsHelper.GetKeyValue(CrewRankCategory.Rating))
            {
                _budgetedContractLength = 180;
                _budgetedContractLengthUnits = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
            }
            else
            {
                _budgetedContractLength = 1;
                _budgetedContractLengthUnits = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
            }
           
            // Must run after the budget is set, because the duration request sends
            // BudgetedContractLength and its unit.
            await SetCrewServicePlanningDurationAsync();
            RaisePropertyChanged(() => NextRelieverJoinDate);
            RaisePropertyChanged(() => BudgetedContractLength);
            RaisePropertyChanged(() => BudgetedContractLengthUnits);
        }

        /// <summary>
        /// Sends the berth, the budgeted length and unit, and the berth's due-relief date as the
        /// sign-on date. The returned ServiceStartDate becomes the proposed join date, and the
        /// whole result is kept in _planningDateDetails for the training check.
        /// </summary>
        private async Task SetCrewServicePlanningDurationAsync()
        {
            if (SelectedVacancy == null ||
                string.IsNullOrWhiteSpace(SelectedVacancy.SvlId))
            {
                return;
            }

            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                _planningDateDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewServicePlanningDuration(new CrewPlanningDetailsRequest 
                                                { BerthId = SelectedVacancy.SvlId, InitialContractLength = BudgetedContractLength, 
                                                    InitialContractLengthUnit = BudgetedContractLengthUnits, CrewSignOnDate = SelectedVacancy?.CrewDueRelief == null ? (DateTime?)null : SelectedVacancy.CrewDueRelief.Value}, 
                                                GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_planningDateDetails != null)
            {
                _nextRelieverJoinDate = _planningDateDetails.ServiceStartDate;
                RaisePropertyChanged(() => NextRelieverJoinDate);               
            }
        }

        private async Task GetCurrentUser()
        {
            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                // A cancelled load leaves _user as it was, and FetchUserType then reads that
                // value.
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // no-op
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task FetchUserType()
        {
            // A TPA site type marks the user as TPA without any call; otherwise the service
            // decides whether the user is a client. In both cases the berth access list is loaded
            // afterwards.
            if (_user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.TPA))
            {
                IsUserTPA = true;
            }
            else
            {
                AddIsBusy();
                var token = GetCurrentCancellationToken();
                try
                {
                    var userClientDetail = await VMService.DataService.CrewingDataserviceAPI.CheckUserHasClientPermission(token);
                    if (userClientDetail.HasPermission)
                    {
                        IsUserClient = true;
                    }
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            await GetUserBerthAccessRights();
        }

        private async Task GetUserBerthAccessRights()
        {
            // Only TPA or client users have access rights to load, and only once a vessel is
            // selected. The vessel id and the TPA flag are sent to the service.
            if (IsUserTPA || IsUserClient)
            {
                var token = GetCurrentCancellationToken();
                var userBerthAccessList = new List<UserBerthAccessRights>();
                AddIsBusy();
                try
                {
                    if (UserVesselLookup != null && UserVesselLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(UserVesselLookup.SelectedItem.Entity.VesselId))
                    {
                        var isUserTpa = IsUserTPA ? true : false;
                        userBerthAccessList = await VMService.DataService.CrewingDataserviceAPI.FetchUserBerthAccessRights(UserVesselLookup.SelectedItem.Entity.VesselId, isUserTpa, token);
                    }
                }
                catch (OperationCanceledException)
                {
                    // no-op
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (userBerthAccessList != null && userBerthAccessList.Any())
                {
                    UserBerthAccessList = new List<UserBerthAccessRights>();
                    UserBerthAccessList.AddRange(userBerthAccessList);
                }
            }
        }

        /// <summary>
        /// Cleans up the child view models it holds, drops the lists, commands and cached service
        /// results, and then lets the base class clean up. Fields are cleared directly, so no
        /// property change is raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_userVesselLookup != null)
            {
                _userVesselLookup.Cleanup();
                _userVesselLookup = null;
            }
            if (_planningDetails != null)
            {
                _planningDetails.Cleanup();
                _planningDetails = null;
            }

            if (_vacancyList != null)
            {
                _vacancyList.Clear();
                _vacancyList = null;
            }
            if (_selectedVacancy != null)
            {
                _selectedVacancy.Cleanup();
                _selectedVacancy = null;
            }

            if (_tBASlotDetails != null)
            {
                _tBASlotDetails.Clear();
                _tBASlotDetails = null;
            }
            if (_selectedTBASlot != null)
            {
                _selectedTBASlot.Cleanup();
                _selectedTBASlot = null;
            }

            _planningDateDetails = null;

            _updateCrewHeaderDetails = null;
            _saveCommand = null;
            _cancelCommand = null;
            _optimisedRecordLockResponse = null;
            _permanentContractLOC = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
