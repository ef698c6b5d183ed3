/*
 * Lets a planner pick a crew member who has served on the same vessel and rank before, and plan
 * that crew member into one or more berth slots or into a single virtual slot built from a berth
 * id. RefreshAsync drives the loading in a fixed order: slots, then the previously onboard crew
 * rows, then booking-status attributes, then training bookings, whose overlap with the service
 * window marks each row. The service window fields are shared by the overlap marking and by
 * PlanAsync. PlanAsync filters slots and runs validation, lock and incompatibility checks before
 * ExecutePlanAsync sends a first plan request. SavePlanningDetail then sends a second request,
 * notifies other views through the messenger and closes the tab.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Crew;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Navigation tab view model; its state is filled by RefreshAsync and released in Cleanup, and
    /// the dialogs it raises go through VMService.DialogService.
    /// </summary>
    public class PlanPreviouslyOnboardViewModel : BaseNavigationViewModel
    {
        #region private variables

        /// <summary>
        /// Start of the service window that training bookings are tested against for overlap; set
        /// in Initialise, FetchTrainingBookingDetails and UpdateEndDate.
        /// </summary>
        private DateTime _serviceStartDate;
        /// <summary>
        /// End of the service window; together with _serviceStartDate it decides which training
        /// bookings mark a crew row and which slots PlanAsync drops.
        /// </summary>
        private DateTime _serviceEndDate;
        /// <summary>
        /// Booking-status attributes, matched by BitValue to a training booking's status to get a
        /// readable description.
        /// </summary>
        private List<TableAttribute> _attributeList;
        /// <summary>
        /// Training bookings for every crew in PreviouslyOnBoardCrewList, loaded once per refresh
        /// and reused by UpdateEndDate and PlanAsync.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _trainingRecords;
        /// <summary>
        /// Planned service records built by ExecutePlanAsync and changed later by dialog callbacks
        /// (rank update, cancel notes) before SavePlanningDetail sends them.
        /// </summary>
        private List<CrewServicePlanned> _crewDetails;
        /// <summary>
        /// Result of the optimiser lock check; null after the check means PlanAsync goes ahead with
        /// planning.
        /// </summary>
        private OptimisedRecordLockResponse _optimisedRecordLockResponse = null;
        private List<CrewListDetailViewModel> _previouslyOnBoardCrewList;
        private CrewListDetailViewModel _selectedPreviouslyOnboardItem;
        private List<CrewListDetail> _slotsList;
        private int _previouslyOnboardCount;
        private DateTime? _startDate;        // When Planning for virtual slot on the other hand, user able to specify through out dates.
        private DateTime? _endDate;          // When Planning for virtual slot on the other hand, user able to specify through out dates.
        private Int32? _contractLength;      // When Planning for virtual slot on the other hand, user able to specify through out dates.
        private string _contractLengthUnit;  // When Planning for virtual slot on the other hand, user able to specify through out dates.
        private List<Lookup> _contractLengthUnits;
        private bool _isPlanningForVirtualSlot;
        private string _berthRank;

        private RelayCommand _cancelCommand;
        private RelayCommand _planCommand;
        private RelayCommand _getPreviouslyOnboardDates;
        #endregion private variables

        #region Bound properties

        /// <summary>
        /// get or set the list of PreviouslyOnBoard crew list
        /// </summary>
        public List<CrewListDetailViewModel> PreviouslyOnBoardCrewList
        {
            get { return _previouslyOnBoardCrewList; }
            // MvvmLight Set raises PropertyChanged only when the stored value changes.
            set { Set(() => PreviouslyOnBoardCrewList, ref _previouslyOnBoardCrewList, value); }
        }

        /// <summary>
        /// get or set the selected crew in the previously onboard list
        /// </summary>
        public CrewListDetailViewModel SelectedPreviouslyOnboardItem
        {
            get { return _selectedPreviouslyOnboardItem; }
            set
            {
                // Changing the selection re-evaluates CanPlan, so the Plan button is enabled only
                // while a row is selected.
                Set(() => SelectedPreviouslyOnboardItem, ref _selectedPreviouslyOnboardItem, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Get or set the selected slots info 
        /// </summary>
        public List<CrewListDetail> SlotsList
        {
            get { return _slotsList; }
            set { Set(() => SlotsList, ref _slotsList, value); }
        }

        /// <summary>
        /// Count of Crew previously onboard this Vessel
        /// </summary>
        public int PreviouslyOnboardCount
        {
            get { return _previouslyOnboardCount; }
            set { Set(() => PreviouslyOnboardCount, ref _previouslyOnboardCount, value); }
        }

        /// <summary>
        /// Plan To Join date. When the slot is a virtual slot user able to specify a value for this.
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                // Set returns true only on a real change, so the end date is recomputed only when
                // the start date actually moves.
                if (Set(() => StartDate, ref _startDate, value))
                {
                    UpdateEndDate();
                }
            }
        }

        /// <summary>
        /// Plan Till end date. When the slot is a virtual slot user able to specify a value for this.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            // EndDate is derived by UpdateEndDate, and setting it here does not recompute the
            // service window or the overlap markers.
            set { Set(() => EndDate, ref _endDate, value); }
        }

        /// <summary>
        /// Contract Length of the Crew. When the slot is a virtual slot user able to specify a value for this.
        /// </summary>
        public Int32? ContractLength
        {
            get { return _contractLength; }
            set
            {
                // A changed contract length recomputes EndDate and refreshes the training overlap
                // markers through UpdateEndDate.
                if (Set(() => ContractLength, ref _contractLength, value))
                {
                    UpdateEndDate();
                }
            }
        }

        /// <summary>
        /// Contract Length Unit of the Crew. When the slot is a virtual slot user able to specify a value for this.
        /// </summary>
        public string ContractLengthUnit
        {
            get { return _contractLengthUnit; }
            set
            {
                // The unit is a lookup identifier string; UpdateEndDate converts it to the
                // ContractLengthUnit enum before using it.
                if (Set(() => ContractLengthUnit, ref _contractLengthUnit, value))
                {
                    UpdateEndDate();
                }
            }
        }

        /// <summary>
        /// List of contract length unit for binding.
        /// </summary>
        public List<Lookup> ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
        }

        /// <summary>
        /// Flag to indicate whether the plan for virtual berth.
        /// </summary>
        public bool IsPlanningForVirtualSlot
        {
            get { return _isPlanningForVirtualSlot; }
            // Set to true by RefreshAsync when it is given a CrewNavParam; it switches on date
            // entry, validation and the stricter training check in PlanAsync.
            set { Set(() => IsPlanningForVirtualSlot, ref _isPlanningForVirtualSlot, value); }
        }

        // Berth Rank. Passed from the base view model. To displayed in view. 
        public string BerthRank
        {
            get { return _berthRank; }
            set { Set(() => BerthRank, ref _berthRank, value); }
        }
        #endregion Bound properties

        #region Relay command properties

        /// <summary>
        /// Get the cancel close command
        /// </summary>
        public RelayCommand CancelCommand
        {
            // Commands are created lazily on first access; Cleanup nulls the fields, so a later
            // access builds fresh instances.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        /// <summary>
        /// Get the plan command
        /// </summary>
        public RelayCommand PlanCommand
        {
            // CanPlan gates execution, and RaiseCommandChanges forces the view to query it again.
            get { return _planCommand ?? (_planCommand = new RelayCommand(PlanAsync, CanPlan)); }
        }

        /// <summary>
        /// Get GetPreviouslyOnboardDates command
        /// </summary>
        public RelayCommand GetPreviouslyOnboardDates
        {
            get { return _getPreviouslyOnboardDates ?? (_getPreviouslyOnboardDates = new RelayCommand(GetPreviouslyOnboardDatesForCrew)); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the PlanPreviouslyOnboardViewModel class.
        /// </summary>
        public PlanPreviouslyOnboardViewModel()
            :base("Plan Previously Onboard Crew", "Plan Previously Onboard Crew")
        { 
        }

        #endregion Constructors

        /// <summary>
        /// Get the attribute value from the db 
        /// </summary>
        /// <returns></returns>
        private async Task GetAttributeValue()
        {
            //Get All the attribute Value
            _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", GetCurrentCancellationToken());
        }

        /// <summary>
        /// Fetch already booked training details 
        /// </summary>
        /// <returns></returns>
        private async Task FetchTrainingBookingDetails()
        {
            // Distinct crew ids of the loaded rows; with no rows the list is null and no training
            // request is made.
            List<string> crewIds = ((PreviouslyOnBoardCrewList != null) && (PreviouslyOnBoardCrewList.Any())) ? PreviouslyOnBoardCrewList.Select(x => x.CrewId).Distinct().ToList() : null;
            if (crewIds != null && crewIds.Any())
            {
                AddIsBusy();
                try
                {
                    // A cancelled request leaves _trainingRecords as it was, so the later check
                    // works with whatever was loaded before.
                    _trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new TrainingBookingSearchRequest { CrewIds = crewIds });
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (_trainingRecords != null && _trainingRecords.Any())
            {
                // With several slots the window runs from the first slot's sign-on to the last
                // slot's due relief; a missing date keeps the window's current value on that side.
                if (SlotsList != null && SlotsList.Count() > 1) // Multiple slots
                {
                    CrewListDetail slotDetail1 = SlotsList.First();
                    CrewListDetail slotDetail2 = SlotsList.Last();
                    _serviceStartDate = slotDetail1.CrewSignOn ?? _serviceStartDate;
                    _serviceEndDate = slotDetail2.CrewDueRelief ?? _serviceEndDate;
                }
                else if (SlotsList != null && SlotsList.Count() == 1 && !IsPlanningForVirtualSlot) // Single slot
                {
                    CrewListDetail slotDetail1 = SlotsList.First();
                    _serviceStartDate = slotDetail1.CrewSignOn ?? _serviceStartDate;

                    // Setup the Plan To Disembark date.
                    if (slotDetail1.CrewDueRelief.HasValue)
                    {
                        // A known due relief date ends the window directly; the contract length is
                        // used only when it is missing.
                        _serviceEndDate = slotDetail1.CrewDueRelief.Value;
                    }
                    else
                    {
                        // Calculate contract end date from contract length and contract length unit.
                        if (slotDetail1.ContractDays.HasValue && !string.IsNullOrWhiteSpace(slotDetail1.ContractLengthUnits))
                        {
                            // With unit "W" and a length of 3 the window ends 21 days after
                            // sign-on; an unknown unit code leaves the end date at its earlier
                            // value.
                            if (slotDetail1.ContractLengthUnits == "D") // Days
                            { _serviceEndDate = _serviceStartDate.AddDays(slotDetail1.ContractDays.Value); }
                            else if (slotDetail1.ContractLengthUnits == "M") // Months
                            { _serviceEndDate = _serviceStartDate.AddMonths(slotDetail1.ContractDays.Value); }
                            else if (slotDetail1.ContractLengthUnits == "W") // Weeks
                            { _serviceEndDate = _serviceStartDate.AddDays(slotDetail1.ContractDays.Value * 7); }
                        }
                        else
                        { _serviceEndDate = _serviceStartDate.AddDays(1); }
                    }
                }
                // Marks every crew row with its overlapping bookings using the window just
                // computed.
                GetTrainingOverLappingDetails();
            }
        }

        /// <summary>
        /// Get the training overlapping details
        /// </summary>
        private void GetTrainingOverLappingDetails()
        {
            // Inclusive overlap test: a booking that ends exactly on the window start still
            // counts.
            bool isTrainingInBetween = _trainingRecords.Any(x => _serviceStartDate <= x.EndDateTime && _serviceEndDate >= x.StartDateTime);
            // The rows are visited even without an overlap, so markers from an earlier window are cleared.
            if (isTrainingInBetween || PreviouslyOnBoardCrewList != null)
            {
                if (PreviouslyOnBoardCrewList != null && PreviouslyOnBoardCrewList.Any())
                {
                    foreach (CrewListDetailViewModel crew in PreviouslyOnBoardCrewList)
                    {                    
                        // Bookings of this row's crew only; each row is rebuilt from scratch so
                        // earlier markers do not survive.
                        List<SeafarerCalenderEventDetailsResponse> trainingRecordsForCrew = _trainingRecords.Where(x => x.CrewDetail.CrewId == crew.CrewId).ToList();
                        List<SeafarerCalenderEventDetailsResponse> trainingRecordInBetween =
                          ((trainingRecordsForCrew != null) && (trainingRecordsForCrew.Any())) ?
                          trainingRecordsForCrew.Where(e => e.StartDateTime <= _serviceEndDate && e.EndDateTime >= _serviceStartDate).ToList() : null;
                        // A fresh list is made only when there is an overlap; otherwise both the
                        // booking list and the incompatible-slot text are cleared.
                        crew.TrainingBookingList = ((trainingRecordInBetween != null) && (trainingRecordInBetween.Any())) ? new List<CrewTraingBookingDetails>() : null;
                        if (crew.TrainingBookingList == null)
                        {
                            crew.IncompatibleSlots = null;
                        }

                        if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                        {
                            foreach (SeafarerCalenderEventDetailsResponse trainingRecord in trainingRecordInBetween)
                            {
                                if (crew.TrainingBookingList != null)
                                {
                                    // Status description lookup; no request, no attributes or no
                                    // matching BitValue gives a null BookingStatus.
                                    TableAttribute tableAttr = ((trainingRecord.Request != null) && (_attributeList != null) && (_attributeList.Any())) ?
                                        _attributeList.FirstOrDefault(attr => attr.BitValue == (long)trainingRecord.Request.BookingStatus) : null;

                                    crew.TrainingBookingList.Add(new CrewTraingBookingDetails
                                    {
                                        StartDateTime = trainingRecord.StartDateTime,
                                        EndDateTime = trainingRecord.EndDateTime,
                                        EventType = (trainingRecord.Type != null) && (!string.IsNullOrWhiteSpace(trainingRecord.Type.Description)) ? trainingRecord.Type.Description : null,
                                        BookingStatus = tableAttr?.AttributeDescription
                                    });

                                    // Lists the slots that clash with any overlapping booking
                                    // using strict comparisons, so a slot ending exactly when a
                                    // booking starts is not listed; slots without both dates are
                                    // skipped.
                                    List<string> incompatibleSlots = SlotsList.Where(slot => slot.CrewSignOn.HasValue && slot.CrewDueRelief.HasValue && trainingRecordInBetween.Any(record => slot.CrewSignOn.Value < record.EndDateTime && slot.CrewDueRelief.Value > record.StartDateTime))
                                        .Select(slot => $"({slot.CrewSignOn.Value:dd MMM yyyy} - {slot.CrewDueRelief.Value:dd MMM yyyy})").ToList();
                                    // Recomputed for each booking but from the whole overlap list,
                                    // so the final text is the same on every pass, e.g. "(dd MMM
                                    // yyyy - dd MMM yyyy), (...)".
                                    crew.IncompatibleSlots = string.Join(", ", incompatibleSlots);
                                }
                            }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Cancel the tab
        /// </summary>
        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Check if Plan can be executed
        /// </summary>
        /// <returns></returns>
        private bool CanPlan()
        {
            // Only a selection is required here; date and contract checks happen inside PlanAsync
            // through Validate.
            return SelectedPreviouslyOnboardItem != null;
        }
      
        /// <summary>
        /// Execute Plan
        /// </summary>
        private async void PlanAsync()
        {
            // Same list instance as SlotsList, so the virtual-slot dates written below change the
            // bound slot objects too.
            List<CrewListDetail> localSlotsList = SlotsList;
            bool isValid = true;

            // Start Planning for a virtual slot (E.g. Attached from Requirement Gantt Chart) 
            if (IsPlanningForVirtualSlot)
            {
                // Runs the rules registered in AddPropertyValidations; when it fails the slot
                // dates stay untouched and the planning branches below are skipped.
                isValid = Validate();

                if (isValid)
                {
                    // Copies the entered dates and contract values into the slot so the service
                    // records are built from what the user typed.
                    localSlotsList.ForEach(item =>
                    {
                        item.CrewSignOn = StartDate;
                        item.ContractLengthUnits = ContractLengthUnit;
                        item.ContractDays = ContractLength;
                        item.CrewDueRelief = EndDate;
                    });
                }
            }

            // Only bookings of the selected crew are considered, and only those inside the current
            // service window remove slots.
            if (_trainingRecords != null && _trainingRecords.Any(x => x.CrewDetail.CrewId == SelectedPreviouslyOnboardItem.CrewId))
            {
                List<SeafarerCalenderEventDetailsResponse> trainingRecords = _trainingRecords.Where(x => x.CrewDetail.CrewId == SelectedPreviouslyOnboardItem.CrewId).ToList();
                List<SeafarerCalenderEventDetailsResponse> trainingRecordInBetween =
                    ((trainingRecords != null) && (trainingRecords.Any())) ?
                    trainingRecords.Where(e => e.StartDateTime <= _serviceEndDate && e.EndDateTime >= _serviceStartDate).ToList() : null;
                if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                {
                    // Keeps each slot that has no strict overlap with those bookings; slots
                    // without both dates are always kept. Of three slots where one clashes, two
                    // remain to be planned.
                    List<CrewListDetail> filteredSlotsList = localSlotsList.Where(slot => !trainingRecordInBetween.Any(record => slot.CrewSignOn.HasValue && slot.CrewDueRelief.HasValue && slot.CrewSignOn.Value < record.EndDateTime && slot.CrewDueRelief.Value > record.StartDateTime)).ToList();
                    localSlotsList = filteredSlotsList;
                }
            }


            // If every slot was removed, planning stops with an error.
            if (localSlotsList == null || !localSlotsList.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot plan the crew as the selected slot(s) overlap with training records.");
                return;
            }

            // For a virtual slot any booking of the selected crew blocks planning, whether or not
            // it falls inside the window.
            if (IsPlanningForVirtualSlot && _trainingRecords != null && _trainingRecords.Any(x => x.CrewDetail.CrewId == SelectedPreviouslyOnboardItem.CrewId))
            {
               VMService.DialogService.AlertOnUI(MessageType.Error, "You cannot plan the crew during this period, as they have training session(s) planned. Check Padlock icon from the grid for futher details.");
               return;
            }

            // A null IsPlanningApplicable counts as false, so the warning is shown and nothing is
            // planned.
            if (isValid && SelectedPreviouslyOnboardItem != null && !SelectedPreviouslyOnboardItem.Entity.IsPlanningApplicable.GetValueOrDefault())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
            }
            else if (isValid)
            {
                // Compares calendar dates only; this shows an error but does not stop the flow,
                // which goes on to the lock check.
                if (SelectedPreviouslyOnboardItem != null && SelectedPreviouslyOnboardItem.Entity.AvailableFrom.HasValue && localSlotsList != null && localSlotsList.Any(s => s.CrewSignOn.HasValue && s.CrewSignOn.Value.Date < SelectedPreviouslyOnboardItem.Entity.AvailableFrom.Value.Date))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Crew Availability does not match with Planned Joining Date.");
                }

                CancellationToken token = GetCurrentCancellationToken();

                if (localSlotsList != null && SelectedPreviouslyOnboardItem != null && SelectedPreviouslyOnboardItem.Entity != null)
                {
                    // Sets _optimisedRecordLockResponse; a null result, including after a
                    // cancelled call, lets planning go ahead.
                    await CheckRecordIslocked(token);
                    if (_optimisedRecordLockResponse == null)
                    {
                        bool canProceed = true;
                        CrewInCompatibilityDetailsResponse response = null;
                        List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();

                        // One incompatibility request per remaining slot, all for the selected
                        // crew.
                        foreach (CrewListDetail slot in localSlotsList)
                        {
                            CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest
                            {
                                CrewId = SelectedPreviouslyOnboardItem.Entity.CrewId,
                                VesselId = slot.VesselId,
                                StartDate = slot.CrewSignOn,
                                EndDate = slot.CrewDueRelief,
                                ServiceDetailId = slot.CrewServiceId,
                            };
                            incompatibilityRequestList.Add(incompatibilityRequest);

                        }

                        AddIsBusy();
                        try
                        {
                            response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, token);
                        }
                        catch (OperationCanceledException)
                        { }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // A non-empty error message becomes a yes/no question; with no response,
                        // for example after cancellation, planning goes ahead.
                        if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                        {
                            canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                        }

                        if (canProceed)
                        {
                            await ExecutePlanAsync(localSlotsList, token);
                        }
                    }
                    else if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                    {
                        string displayAlertMessage = null;
                        if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Seafarer)
                        {
                            displayAlertMessage = $"Seafarer is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }
                        else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Vessel)
                        {
                            displayAlertMessage = $"Berth is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }
                        else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                        {
                            displayAlertMessage = $"Slot is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }

                        VMService.DialogService.Alert(displayAlertMessage);
                    }
                    else
                    {
                        // Any other lock status means the optimiser is still reviewing the record,
                        // so the user is asked to retry later.
                        VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                    }      
                }      
            }
        }

        /// <summary>
        /// Get Berth rec Cell id to Update for crew 
        /// </summary>
        /// <param name="vesId"></param>
        /// <param name="rnkId"></param>
        /// <returns></returns>
        private async Task<string> GetBerthRecruitmentCell(string vesId, string rnkId)
        {
            List<CrewPoolDetails> result = null;
            string recCellId = null;
            string vesselId = vesId;
            string rankId = rnkId;
            AddIsBusy();
            try
            {
                // A cancelled request leaves the result null, and the method then returns a null
                // cell id.
                result = await VMService.DataService.CrewingDataserviceAPI.GetPlanningCellDetailsForVesselRank(vesselId, rankId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if ((result != null) && (result.Any()))
            {
                // Picks the first pool whose type equals the integer key of CrewPoolType.Rec.
                CrewPoolDetails recCell = result.FirstOrDefault(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue<CrewPoolType>(CrewPoolType.Rec)));
                recCellId = recCell != null ? recCell.CrewPoolId : null;
            }
            return recCellId;
        }

        /// <summary>
        /// Execute the Plan asynchronous.
        /// </summary>
        /// <param name="localSlotsList"></param>
        /// <param name="token"></param>
        private async Task ExecutePlanAsync(List<CrewListDetail> localSlotsList, CancellationToken token)
        {
            //Con-665
            _crewDetails = new List<CrewServicePlanned>();
            // Each slot becomes one planned service record carrying the crew's own rank and the
            // berth rank, so the two can be compared after the first request.
            foreach (CrewListDetail slot in localSlotsList)
            {
                CrewServicePlanned crewDetail = new CrewServicePlanned
                {
                    CrewServiceId = slot.CrewServiceId,
                    CrewId = SelectedPreviouslyOnboardItem.Entity.CrewId,
                    BerthId = slot.SvlId,
                    BerthRankId = slot.RankId,
                    RankId = SelectedPreviouslyOnboardItem.Entity.Rank,
                    VesselId = slot.VesselId,
                    PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Planned),
                    SignOnDate = slot.CrewSignOn,
                    SignOffDate = slot.CrewDueRelief,
                    ServiceActiveStatusId = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)),
                    InitialContractLength = slot.ContractDays,
                    InitialContractLengthUnit = slot.ContractLengthUnits,
                    VesselTypeId = slot.VesselTypeId,
                    RelieverCrewId = slot.RelieverId,
                    RelieverServiceId = slot.RelieverServiceId,
                    ContractType = EnumsHelper.GetKeyValue(CrewEmploymentType.NewHire),
                    ServiceDetailChangedSource = CrewServiceDetailsChangedSource.Plan
                };

                _crewDetails.Add(crewDetail);
            }
            
            string recruitmentCellIdToSave = null;

            //con-2360 - recruitment cell of the crew should be updated for planning under berth
            if (localSlotsList != null && localSlotsList.Any())
            {
                // Both cell ids come from the first slot only.
                string crewRecCellId = localSlotsList.FirstOrDefault().RecruitmentCellId;
                string berthRecCellId = await GetBerthRecruitmentCell(localSlotsList.FirstOrDefault().VesselId, localSlotsList.FirstOrDefault().RankId);

                // The user is asked only when both cells exist and differ. A crew without a cell
                // takes the berth cell without being asked. A refusal, or a missing berth cell,
                // sends null.
                bool IsCellUpdateReqd = !string.IsNullOrWhiteSpace(crewRecCellId) && !string.IsNullOrWhiteSpace(berthRecCellId) && !string.Equals(crewRecCellId, berthRecCellId);

                if (IsCellUpdateReqd)
                    IsCellUpdateReqd = await NavigationHelper.GetConfirmationFromUserAsync("Do you want to update the recruitment cell of the crew ?");

                if (IsCellUpdateReqd)
                {
                    recruitmentCellIdToSave = berthRecCellId;
                }
                else if (!string.IsNullOrWhiteSpace(berthRecCellId) && string.IsNullOrWhiteSpace(crewRecCellId))
                {
                    recruitmentCellIdToSave = berthRecCellId;
                }
            }

            AddIsBusy();
            CrewServicePlanningResponse response = null;
            try
            {
                // First request with the compatibility check on; its status decides whether to
                // save, to go through the requirement-candidate path or to show the status text.
                response = await VMService.DataService.CrewingDataserviceAPI.PlanCrewForSlots(new PlanCrewForSlotsRequest { ServiceRecords = _crewDetails, CheckCrewCompatibility = true, RecruitmentCellId = recruitmentCellIdToSave }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                var Status = response.PlanningStatus;
                if (Status == EnumsHelper.GetKeyValue(PlannedCrewDetailResponse.Success))
                {
                    // The flag is set on the in-memory records, so SavePlanningDetail sends it
                    // with the second request.
                    _crewDetails.ForEach(x => x.IsPlanForTBASlots = true);
                    if (_crewDetails.FirstOrDefault() != null && _crewDetails.FirstOrDefault().BerthRankId != _crewDetails.FirstOrDefault().RankId)
                    {
                        // Saving happens inside the callback after either answer; only "yes"
                        // replaces each record's rank with the first record's berth rank and flags
                        // the rank update.
                        VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                    async (result) =>
                                    {
                                        if (result.HasValue && result.Value)
                                        {
                                            _crewDetails.ForEach(x => x.RankId = _crewDetails.FirstOrDefault().BerthRankId);
                                            _crewDetails.ForEach(x => x.IsCrewRankUpdateRequired = true);
                                        }

                                        await SavePlanningDetail(_crewDetails, token);
                                    });
                    }
                    else
                    {
                        await SavePlanningDetail(_crewDetails, token);
                    }
                }
                else if (Status == EnumsHelper.GetKeyValue(PlannedCrewDetailResponse.RequirementPlanForTBASlots))
                {
                    // Requirement path: records are flagged for berth auto-approval before the
                    // candidate check.
                    _crewDetails.ForEach(x => x.IsBerthAutoApprove = true);

                    List<string> crewIds = new List<string> { _crewDetails.FirstOrDefault().CrewId };
                    // Checks only the first record's berth and crew.
                    bool iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(_crewDetails.FirstOrDefault().BerthId, crewIds, token);

                    if (!iscrewExistsInEndorsedCandidates)
                    {
                        // When the crew is not an endorsed candidate, a cancel-notes dialog opens
                        // and saving continues in AddCancellationNotesWithNewRecord with the notes
                        // entered.
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext,
                        (notes, cancelSubStatus) =>
                        {
                            AddCancellationNotesWithNewRecord(notes, cancelSubStatus);
                        },
                        true);
                    }
                    else
                    {
                        if (_crewDetails.FirstOrDefault() != null && _crewDetails.FirstOrDefault().BerthRankId != _crewDetails.FirstOrDefault().RankId)
                        {
                            VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                        async (result) =>
                                        {
                                            if (result.HasValue && result.Value)
                                            {
                                                _crewDetails.ForEach(x => x.RankId = _crewDetails.FirstOrDefault().BerthRankId);
                                                _crewDetails.ForEach(x => x.IsCrewRankUpdateRequired = true);
                                            }
                                            await SavePlanningDetail(_crewDetails, token);
                                        });
                        }
                        else
                        {
                            await SavePlanningDetail(_crewDetails, token);
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(Status))
                {
                    // Any other non-empty status is shown to the user as it was returned, and
                    // nothing is saved.
                    VMService.DialogService.Alert(Status);
                }
            }
        }

        /// <summary>
        /// Check if the seafarer has endorsed candidates 
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="crewIds"></param> 
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, CancellationToken token)
        {
            AddIsBusy();
            bool isCrewExistsEndorsedList = false;
            try
            {
                // Returns false when the request is cancelled, which sends the caller into the
                // cancel-notes path.
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException)
            { }
            RemoveIsBusy();
         
            return isCrewExistsEndorsedList;
        }

        private void AddCancellationNotesWithNewRecord(string notes, int? cancelSubStatus)
        {
            // Blank notes or no records means nothing is saved and the tab stays open.
            if (!string.IsNullOrWhiteSpace(notes) && _crewDetails != null && _crewDetails.Any())
            {
                // Every record gets the same notes and sub-status so the save request carries
                // them.
                _crewDetails.ForEach(x => x.RequirementCancelNotes = notes);
                _crewDetails.ForEach(x => x.RequirementSubStatus = cancelSubStatus);

                if (_crewDetails.FirstOrDefault() != null && _crewDetails.FirstOrDefault().BerthRankId != _crewDetails.FirstOrDefault().RankId)
                {
                    VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                async (result) =>
                                {
                                    if (result.HasValue && result.Value)
                                    {
                                        _crewDetails.ForEach(x => x.RankId = _crewDetails.FirstOrDefault().BerthRankId);
                                        _crewDetails.ForEach(x => x.IsCrewRankUpdateRequired = true);
                                    }
                                    await SavePlanningDetail(_crewDetails, GetCurrentCancellationToken());
                                });
                }
                else
                {
                    // The save is started without awaiting; this method returns while it runs.
                    var task = SavePlanningDetail(_crewDetails, GetCurrentCancellationToken());
                }
            }
        }


        /// <summary>
        /// Carry out plan execution 
        /// </summary>
        /// <param name="planningDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task SavePlanningDetail(List<CrewServicePlanned> planningDetails, CancellationToken token)
        {
            // For a virtual slot the service is told to keep the entered start and end dates.
            if (IsPlanningForVirtualSlot) { planningDetails.ForEach(x => x.IsKeepStartEndDateSame = true); }
            // Read before the request because the messenger notification below needs the berth id.
            var berthId = planningDetails.First().BerthId;
            CrewServicePlanningResponse response = null;
            AddIsBusy();
            try
            {
                // Second request with the compatibility check off and no recruitment cell; the
                // cell was already sent with the first request.
                response = await VMService.DataService.CrewingDataserviceAPI.
                 PlanCrewForSlots(new PlanCrewForSlotsRequest { ServiceRecords = planningDetails, CheckCrewCompatibility = false, RecruitmentCellId = null }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                var Status = response.PlanningStatus;
                if (Status == EnumsHelper.GetKeyValue(PlannedCrewDetailResponse.Success))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, EnumsHelper.GetDescription(PlannedCrewDetailResponse.Success));
                }
                else
                {
                    // Statuses other than success and these two failures produce no message here.
                    if (Status == EnumsHelper.GetKeyValue(PlannedCrewDetailResponse.RequirementPlanForTBASlotsFailed))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, EnumsHelper.GetDescription(PlannedCrewDetailResponse.RequirementPlanForTBASlotsFailed));
                    }
                    else if (Status == EnumsHelper.GetKeyValue(PlannedCrewDetailResponse.CrewAppraisalCheckTrainingFailed))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, EnumsHelper.GetDescription(PlannedCrewDetailResponse.CrewAppraisalCheckTrainingFailed));
                    }
                }
            }
            // Gantt-originated slots notify with the first slot's service id; others send
            // BerthDetailsChanged tagged with the parent navigation context id, or the own id when
            // there is no parent.
            if (SlotsList != null && SlotsList.Any(x => x.IsRefreshFromGanttView))
            {
                Messenger.Default.Send(SlotsList.FirstOrDefault().CrewServiceId, "PlanFromWLAndPreviouslyOBFromGanttView");
            }
            else
            {
                string messageContextId = NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : NavigationContext != null ? NavigationContext.ID : null;
                Messenger.Default.Send<BerthDetailsChanged>(new BerthDetailsChanged(berthId, messageContextId), "TBABerthDetailsUpdated");
            }
            // The tab closes after every save attempt, whatever the response.
            Close();
        }

        /// <summary>
        /// Get the details of previously onboard crew
        /// </summary>
        /// <param name="VesselId"></param>
        /// <param name="RankId"></param>
        private async Task GetPreviouslyOnBoardDetails(string VesselId, string RankId)
        {
            List<CrewListDetail> data = null;
            // Replaces the current cancellation token before the fetch; later calls to
            // GetCurrentCancellationToken use the new one.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // The look-back range in years comes from global settings and is passed to the
                // service as is.
                var previouslyOnboardDateRange = VMService.ModuleService.GlobalSettings.PreviouslyOnboardCrewRangeYears;
                data = await VMService.DataService.CrewingDataserviceAPI.GetPreviouslyOnboardCrewDetail(VesselId, RankId, previouslyOnboardDateRange, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            List<CrewListDetailViewModel> Temp = new List<CrewListDetailViewModel>();
            if ((data != null) && (data.Any()))
            {
                if (data != null && data.Any())
                {
                    // Grouping by crew id makes one row per crew; the first record of a group
                    // supplies the row's details.
                    var res = data.Select(x => x).GroupBy(x => x.CrewId);
                    foreach (var val in res)
                    {
                        CrewListDetailViewModel obj = data.Where(x => x.CrewId == val.Key).Select(x => new CrewListDetailViewModel(x, NavigationContext)).FirstOrDefault();
                        obj.PreviouslyOnboardDates = new List<Tuple<DateTime?, DateTime?, int>>();
                        foreach (CrewListDetail slot in val)
                        {
                            // Records still in Planned status are left out of the onboard history.
                            if (slot.ServiceActiveStatusId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Planned)))
                            {
                                // Both dates are read with .Value, so each non-planned record must
                                // carry sign-on and due relief. The day count is TotalDays rounded
                                // by Convert.ToInt32, e.g. 120.25 days gives 120.
                                obj.PreviouslyOnboardDates.Add(new Tuple<DateTime?, DateTime?, int>(slot.CrewSignOn, slot.CrewDueRelief, Convert.ToInt32((slot.CrewDueRelief.Value.Subtract(slot.CrewSignOn.Value)).TotalDays)));
                            }
                        }
                        obj.PreviouslyOnboardCount = obj.PreviouslyOnboardDates != null ? obj.PreviouslyOnboardDates.Count : 0;
                        // A crew whose records are all Planned gets a count of 0 and no visible
                        // history.
                        obj.IsPreviouslyOnboardVisible = obj.PreviouslyOnboardCount > 0 ? true : false;
                        Temp.Add(obj);
                    }
                }
            }
            PreviouslyOnBoardCrewList = ((Temp != null) && (Temp.Any())) ? new List<CrewListDetailViewModel>(Temp) : new List<CrewListDetailViewModel>();
            // Counts crew rows, not individual onboard periods.
            PreviouslyOnboardCount = PreviouslyOnBoardCrewList != null ? PreviouslyOnBoardCrewList.Count() : 0;
        }

        /// <summary>
        /// Check if the Seafarer is part of optimised results
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task CheckRecordIslocked(CancellationToken token)
        {
            if (SelectedPreviouslyOnboardItem != null)
            {
                // Clears the earlier result so a failed or cancelled check cannot reuse an old
                // lock.
                if (_optimisedRecordLockResponse != null)
                {
                    _optimisedRecordLockResponse = null;
                }

                OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
                // Only the selected crew id is sent; slots and berths are not part of the request.
                lockRequest.CrewIds = new List<string>() { SelectedPreviouslyOnboardItem.Entity.CrewId };

                AddIsBusy();
                try
                {
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Handler of the previously onboard dates command.
        /// </summary>
        private void GetPreviouslyOnboardDatesForCrew()
        {
        }

        /// <summary>
        /// Add Property Validations
        /// </summary>
        private void AddPropertyValidations()
        {
            // StartDate
            AddPropertyValidation(() => StartDate,
                () =>
                {
                    // Each rule returns a message when it fails; the base class collects them for
                    // Validate and for the view.
                    string propVal = string.Empty;
                    if (!StartDate.HasValue)
                    {
                        propVal = "Plan To Join date cannot be blank.";
                    }
                    return propVal;
                }
                );

            // Contract Length Unit
            AddPropertyValidation(() => ContractLengthUnit,
                () =>
                {
                    string propVal = string.Empty;
                    if (string.IsNullOrWhiteSpace(ContractLengthUnit))
                    {
                        propVal = "Contract Length Unit cannot be blank.";
                    }
                    return propVal;
                }
                );

            // Contract Length
            AddPropertyValidation(() => ContractLength,
                () =>
                {
                    string propVal = string.Empty;
                    if (!ContractLength.HasValue)
                    {
                        propVal = "Contract Length cannot be blank.";
                    }
                    // Null and zero lengths are rejected.
                    if (ContractLength.HasValue && ContractLength.Value == 0)
                    {
                        propVal = "Contract Length cannot be zero.";
                    }
                    return propVal;
                }
                );
        }

        /// <summary>
        /// Update the end date
        /// </summary>
        public void UpdateEndDate()
        {
            // A unit string that does not map to the enum leaves contractUnit empty, and EndDate
            // is then cleared.
            ContractLengthUnit? contractUnit = ContractLengthUnit.TryGetEnumById<ContractLengthUnit>();
            if (StartDate.HasValue && contractUnit.HasValue && (ContractLength.HasValue))
            {
                switch (contractUnit)
                {
                    case EvraTo.DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Months:
                        // Months are added by calendar, so the end day matches the start day and
                        // no day is subtracted.
                        EndDate = StartDate.Value.AddMonths(ContractLength.Value);
                        break;

                    default:
                        // Other units use the enum's integer value as a day multiplier minus one,
                        // so the end is inclusive: length 30 with a unit value of 1 gives
                        // StartDate plus 29 days.
                        EndDate = StartDate.Value.AddDays(ContractLength.Value * (int)contractUnit - 1);
                        break;
                }
            }
            else
            {
                EndDate = null;
            }
            
            // Without a start date the window falls back to today, and without an end date to one
            // day after the start.
            _serviceStartDate = StartDate ?? DateTime.Today;
            _serviceEndDate = EndDate ?? _serviceStartDate.AddDays(1);
            if (_trainingRecords != null && _trainingRecords.Any())
            {
                // Overlap markers are refreshed only once training bookings have been loaded;
                // during the first refresh this runs later from FetchTrainingBookingDetails.
                GetTrainingOverLappingDetails();
            }     
        }

        /// <summary>
        /// Get a virtual slot.
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<CrewListDetail> GetVirtualSlotAsync(CrewNavParam parameter, CancellationToken token)
        {
            // Without a berth id, or when the berth fetch fails or is cancelled, no slot is built
            // and RefreshAsync leaves SlotsList unset.
            if (string.IsNullOrWhiteSpace(parameter.BerthId)) return null;

            BudgetedCrewListDetail berthDetails = null;
            AddIsBusy();
            try
            {
                berthDetails = await VMService.DataService.CrewingDataserviceAPI.GetBerthDetails(parameter.BerthId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (berthDetails == null) return null;

            // Due relief stays empty here; PlanAsync copies it from EndDate after validation.
            return new CrewListDetail
            {
                SvlId = berthDetails.SvlId,
                RankId = berthDetails.RankId,
                VesselId = berthDetails.VesselId,
                CrewSignOn = parameter.SlotStartDate,
                ContractLengthUnits = berthDetails.ContractLengthUnit,
                ContractDays = berthDetails.ContractLength,
                IsRefreshFromGanttView = parameter.IsRefreshFromGanttView,
                RelieverId = parameter.RelieverId,
                RelieverServiceId = parameter.RelieverServiceId
            };
        }

        protected override void Initialise()
        {
            // Builds the unit dropdown from every ContractLengthUnit value, pairing its key with
            // its description.
            ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>()
                .Select(unitItem => new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(unitItem),
                    Description = EnumsHelper.GetDescription(unitItem)
                }).ToList();

            // Default window of today to tomorrow, used until slots or entered dates replace it.
            _serviceStartDate = DateTime.Today;
            _serviceEndDate = DateTime.Today.AddDays(1);
            // Rules are registered once here, so Validate in PlanAsync can check the virtual-slot
            // fields.
            AddPropertyValidations();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A slot list means planning into existing slots; BerthRank is taken from the first
            // slot.
            if (parameter != null && parameter is List<CrewListDetail>)
            {
                SlotsList = (List<CrewListDetail>)parameter;
                BerthRank = (SlotsList != null) && (SlotsList.Any()) ? SlotsList.First().Rank : null;
            }
            else if (parameter != null && parameter is CrewNavParam) 
            {
                IsPlanningForVirtualSlot = true;
                BerthRank = ((CrewNavParam)parameter).RankDesc;

                var slot = await GetVirtualSlotAsync((CrewNavParam)parameter, GetCurrentCancellationToken());
                if (slot != null)
                {
                    SlotsList = new List<CrewListDetail> { slot };

                    StartDate = slot.CrewSignOn;
                    // If either value is present both are copied, even when the other is null,
                    // which leaves EndDate empty until the user fills it in.
                    if (!String.IsNullOrWhiteSpace(slot.ContractLengthUnits) || slot.ContractDays.HasValue)
                    {
                        ContractLengthUnit = slot.ContractLengthUnits;
                        ContractLength = slot.ContractDays;
                    }
                    else
                    {
                        // Neither value present: defaults to 6 months, which UpdateEndDate turns
                        // into an end date six calendar months after the start.
                        ContractLengthUnit = "M"; // default set to months
                        ContractLength = 6;
                    }
                }
            }
            //Get Previously onboard crew Details Logic
            if (SlotsList != null && SlotsList.Any())
            {
                // Must come before the training fetch because the crew ids for that request are
                // taken from these rows.
                await GetPreviouslyOnBoardDetails(SlotsList.FirstOrDefault().VesselId, SlotsList.FirstOrDefault().RankId);
            }
            //Get the attribute value from the db 
            await GetAttributeValue();
            //Fetch Already booked training details with same date as the current course
            await FetchTrainingBookingDetails();
            // Attributes are loaded before bookings so the overlap markers can show a status
            // description.
            return;
        }
        public override void RaiseCommandChanges()
        {
            if (PlanCommand != null)
            {
                // Makes the view query CanPlan again; called from the
                // SelectedPreviouslyOnboardItem setter.
                PlanCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Nulling the command fields makes the lazy getters build new commands if the instance
            // is used again.
            _planCommand = null;
            _cancelCommand = null;
            _optimisedRecordLockResponse = null;
            if (PreviouslyOnBoardCrewList != null)
            {
                // Each row is cleaned up before the list is cleared and released.
                PreviouslyOnBoardCrewList.ForEach(c => c.Cleanup());
                PreviouslyOnBoardCrewList.Clear();
                PreviouslyOnBoardCrewList = null;
            }

            if (SlotsList != null)
            {
                SlotsList.Clear();
                SlotsList = null;
            }
            if (_trainingRecords != null)
            {
                _trainingRecords.Clear();
                _trainingRecords = null;
            }

            if (_attributeList != null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }
            base.Cleanup();
        }
    }
}
