/*
 * Lets a user pick a crew member from the standard working list and plan them into one or more
 * slots. The slots are either passed in on navigation or built as a single virtual slot from a
 * berth. RefreshAsync loads four things in order: the slot context, the working list, the
 * TrainingBookingStatus attribute table and the crew's training bookings, because marking training
 * overlaps needs all of them. A service window, kept in two private date fields and derived from
 * the slots or from the entered start date and contract length, drives both the per-crew training
 * overlap display and the slot filtering at plan time. PlanAsync validates, drops slots that clash
 * with the chosen crew's training, checks the optimiser lock and crew incompatibility, then calls
 * ExecutePlanAsync. ExecutePlanAsync sends a compatibility-checked plan request and, after any
 * rank or recruitment-cell prompts, SavePlanningDetail sends the final request, notifies listeners
 * through the messenger and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using CustomCrew = EvraTo.Contracts.Custom.Crew;
using GalaSoftMessenger = GalaSoft.MvvmLight.Messaging.Messenger;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Plan From Working List ViewModel
    /// </summary>
    public class PlanFromWorkingListViewModel : BaseNavigationViewModel
    {
        #region MEMBERS
        /// <summary>
        /// optimiser response
        /// </summary>
        private CustomCrew.OptimisedRecordLockResponse _optimisedRecordLockResponse = null;
        /// <summary>
        /// Property for start date
        /// </summary>
        private DateTime _serviceStartDate;
        /// <summary>
        /// Property for End date
        /// </summary>
        private DateTime _serviceEndDate;
        /// <summary>
        /// Attribute
        /// </summary>
        private List<TableAttribute> _attributeList;
        /// <summary>
        /// trainingRecords
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _trainingRecords;
        /// <summary>
        /// _crewServices
        /// </summary>
        private List<EvraTo.Contracts.DtoClasses.CrewServicePlanned> _crewServices;
        /// <summary>
        /// Property for working list
        /// </summary>
        private List<CrewWorkingListViewModel> _workingList = null;
        /// <summary>
        /// Property for slots
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail> _slots = null;
        /// <summary>
        /// Property for Selected working list crew
        /// </summary>
        private CrewWorkingListViewModel _selectedItem = null;
        /// <summary>
        /// Member for start date
        /// </summary>
        private DateTime? _startDate = null;
        /// <summary>
        /// Member for end date
        /// </summary>
        private DateTime? _endDate = null;
        /// <summary>
        /// Member for contract length
        /// </summary>
        private int? _contractLength = null;
        /// <summary>
        /// Property for contract length unit
        /// </summary>
        private string _contractLengthUnit = null;
        /// <summary>
        /// Property for contract length units list
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _contractLengthUnits = null;
        /// <summary>
        /// Property for IsPlanningForVirtualSlot
        /// </summary>
        private bool _isPlanningForVirtualSlot = false;
        /// <summary>
        /// Property for Berth Rank
        /// </summary>
        private string _berthRank;
        /// <summary>
        /// Member for cancel command
        /// </summary>
        private RelayCommand _cancelCommand = null;
        /// <summary>
        /// Member for confirm command
        /// </summary>
        private RelayCommand _planCommand = null;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Working List
        /// </summary>
        public List<CrewWorkingListViewModel> WorkingList
        {
            get { return _workingList; }
            // Set raises a change notification only when the reference differs. RefreshAsync
            // fetches the working list only while this is still null, so the list is loaded once
            // per view instance unless Cleanup clears it.
            set { Set(() => WorkingList, ref _workingList, value); }
        }

        /// <summary>
        /// Slots List
        /// </summary>
        public List<EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail> SlotsList
        {
            get { return _slots; }
            // Holds either the slot list passed in on navigation or the one-item list built by
            // GetVirtualSlotAsync. The training window, the plan request and the closing messenger
            // call all read it.
            set { Set(() => SlotsList, ref _slots, value); }
        }

        /// <summary>
        /// Selected Item
        /// </summary>
        public CrewWorkingListViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
                // Runs on every assignment, even when Set reports no change, so PlanCommand
                // re-queries CanPlan as soon as a crew row is picked or cleared.
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Start Date
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                // UpdateEndDate runs only when Set reports a real change, so assigning the same
                // date again recomputes neither EndDate nor the training service window.
                if (Set(() => StartDate, ref _startDate, value))
                {
                    UpdateEndDate();
                }
            }
        }
        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            // From code, only UpdateEndDate writes this value. PlanAsync copies it into each
            // virtual slot's CrewDueRelief before planning.
            set { Set(() => EndDate, ref _endDate, value); }
        }
        /// <summary>
        /// Contract Length
        /// </summary>
        public int? ContractLength
        {
            get { return _contractLength; }
            set
            {
                // A changed contract length recomputes EndDate and the service window, like
                // StartDate does.
                if (Set(() => ContractLength, ref _contractLength, value))
                {
                    UpdateEndDate();
                }
            }
        }
        /// <summary>
        /// Contract Length Unit
        /// </summary>
        public string ContractLengthUnit
        {
            get { return _contractLengthUnit; }
            set
            {
                // A changed unit code recomputes EndDate. A code that TryGetEnumById cannot map
                // leaves EndDate null.
                if (Set(() => ContractLengthUnit, ref _contractLengthUnit, value))
                {
                    UpdateEndDate();
                }
            }
        }
        /// <summary>
        /// ContractLengthUnits
        /// </summary>
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            // Filled once in Initialise from the ContractLengthUnit enum; the chosen Identifier
            // becomes ContractLengthUnit.
            set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
        }

        /// <summary>
        /// IsPlanningForVirtualSlot
        /// </summary>
        public bool IsPlanningForVirtualSlot
        {
            get { return _isPlanningForVirtualSlot; }
            // Becomes true only when RefreshAsync receives a CrewNavParam. It has three effects:
            // PlanAsync validates and copies the entered dates into the slot,
            // FetchTrainingBookingDetails stops deriving the window from the single slot, and
            // SavePlanningDetail flags IsKeepStartEndDateSame on every record.
            set { Set(() => IsPlanningForVirtualSlot, ref _isPlanningForVirtualSlot, value); }
        }

        /// <summary>
        /// Berth Rank
        /// </summary>
        public string BerthRank
        {
            get { return _berthRank; }
            // Taken from the first slot's Rank for passed-in slots, or from the navigation
            // parameter's RankDesc for a virtual slot.
            set { Set(() => BerthRank, ref _berthRank, value); }
        }

        /// <summary>
        /// Cancel Command
        /// </summary>
        public RelayCommand CancelCommand
        {
            // Created on first access. Cleanup nulls the field, so a later access builds a new
            // command.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }


        /// <summary>
        /// Plan Command
        /// </summary>
        public RelayCommand PlanCommand
        {
            // PlanAsync is async void, so Execute returns at its first await while the rest of the
            // planning flow continues. CanPlan enables the command only once a crew row is
            // selected.
            get { return _planCommand ?? (_planCommand = new RelayCommand(PlanAsync, CanPlan)); }
        }

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Constructor
        /// </summary>
        public PlanFromWorkingListViewModel() : base("Plan From Working List", "Plan From Working List") { }
        #endregion

        #region METHODS
        /// <summary>
        /// Initializes all the Common Controls
        /// </summary>
        protected override void Initialise()
        {
            // Builds the unit choices from every ContractLengthUnit enum value. Identifier is the
            // enum's key value, the same kind of code UpdateEndDate later passes to
            // TryGetEnumById; Description is the display text.
            ContractLengthUnits = DataServices.Shared.Enumerations.EnumsHelper.GetValues<DataServices.Shared.Enumerations.Crew.ContractLengthUnit>().Select(unitItem => new DataServices.Shared.Contracts.Common.Lookup()
            {
                Identifier = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(unitItem),
                Description = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(unitItem)
            }).ToList();

            // Default service window runs from today to tomorrow. It is used for the training
            // overlap test until slot dates or the entered start date replace it.
            _serviceStartDate = DateTime.Today;
            _serviceEndDate = DateTime.Today.AddDays(1);

            //Add property validation
            AddPropertyValidations();
        }

        /// <summary>
        /// This function will get called once navigated from one view to another
        /// </summary>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            //Check for Slot details
            if (parameter != null && parameter is List<EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail>)
            {
                // A slot list from the caller is kept by reference, not copied, so Cleanup's Clear
                // later empties the caller's list as well.
                SlotsList = (List<EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail>)parameter;
                // An empty list gives a null BerthRank.
                BerthRank = SlotsList != null && SlotsList.Any() ? SlotsList.First().Rank : null;
            }
            else if (parameter != null && parameter is CrewNavParam)
            {
                // A CrewNavParam means planning into a berth without an existing slot, so a
                // one-item slot list is synthesised from the berth details below.
                IsPlanningForVirtualSlot = true;
                BerthRank = ((CrewNavParam)parameter).RankDesc;

                // Returns null when the parameter has no BerthId, or when the berth lookup returns
                // nothing or is cancelled. SlotsList and the date fields then stay as they were.
                var slot = await GetVirtualSlotAsync((CrewNavParam)parameter, GetCurrentCancellationToken());
                if (slot != null)
                {
                    SlotsList = new List<DataServices.Shared.Contracts.Crew.CrewListDetail>() { slot };
                    // Each of these three setters calls UpdateEndDate, so EndDate is recomputed up
                    // to three times, and only after the last assignment are start, unit and
                    // length all present. On a first refresh _trainingRecords is not loaded yet,
                    // so the overlap pass inside UpdateEndDate is skipped here and runs later from
                    // FetchTrainingBookingDetails.
                    StartDate = slot.CrewSignOn;
                    // If the berth supplies either a unit or a length, both are copied, even if
                    // one of them is empty, and the property validations then report the blank
                    // field. The default applies only when both are missing.
                    if (!String.IsNullOrWhiteSpace(slot.ContractLengthUnits) || slot.ContractDays.HasValue)
                    {
                        ContractLengthUnit = slot.ContractLengthUnits;
                        ContractLength = slot.ContractDays;
                    }
                    else
                    {
                        // The default contract is 6 with unit code M, the same code
                        // FetchTrainingBookingDetails maps to AddMonths.
                        ContractLengthUnit = "M";
                        ContractLength = 6;
                    }
                }
            }

            // Fetch the working list details
            if (WorkingList == null)
            {
                // Fetched only on the first refresh. FetchTrainingBookingDetails needs its crew
                // ids, and GetAttributeValue must load before the overlap pass reads booking
                // statuses, hence the order of these three awaits.
                await FetchStandardWorkingListAsync();
            }
            //att value
            await GetAttributeValue();
            //Get training booking details
            await FetchTrainingBookingDetails();
        }

        /// <summary>
        /// Raises the relay command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            //Update the can execute for the commands
            _planCommand?.RaiseCanExecuteChanged();
            // _planCommand may not exist yet when a selection changes, hence the null-conditional
            // call before the base class refreshes its own commands.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the training booking details.
        /// </summary>
        /// <returns></returns>
        private async Task FetchTrainingBookingDetails()
        {
            // Distinct crew ids from the working list. With no working list or no rows this is
            // null, and no booking request is made.
            var crewIds = WorkingList != null && WorkingList.Any() ? WorkingList.Select(x => x.CrewId).Distinct().ToList() : null;

            if (crewIds != null && crewIds.Any())
            {
                // The busy indicator is added before the call and removed in finally, so it is
                // balanced even when the call is cancelled.
                AddIsBusy();
                try
                {
                    // On cancellation the exception is swallowed and _trainingRecords keeps
                    // whatever an earlier refresh loaded, possibly null.
                    _trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new TrainingBookingSearchRequest()
                    {
                        CrewIds = crewIds
                    });
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // The window is recomputed and the overlap pass run only when some bookings exist;
            // otherwise each crew row keeps its current TrainingBookingList.
            if (_trainingRecords != null && _trainingRecords.Any())
            {
                // With several slots the window runs from the first slot's sign-on to the last
                // slot's due relief, so it depends on list order. A missing date keeps the
                // previous bound, such as the today-to-tomorrow default.
                if (SlotsList != null && SlotsList.Count() > 1)
                {
                    var slotDetail1 = SlotsList.First();
                    var slotDetail2 = SlotsList.Last();

                    _serviceStartDate = slotDetail1.CrewSignOn ?? _serviceStartDate;
                    _serviceEndDate = slotDetail2.CrewDueRelief ?? _serviceEndDate;
                }
                else if (SlotsList != null && SlotsList.Count() == 1 && !IsPlanningForVirtualSlot)
                {
                    // Single real slot only. A virtual slot is excluded because UpdateEndDate
                    // already set the window from the entered start date and contract.
                    var slotDetail1 = SlotsList.First();

                    _serviceStartDate = slotDetail1.CrewSignOn ?? _serviceStartDate;
                    // End date preference: the slot's due relief, else its sign-on plus the
                    // contract length, else one day after the start.
                    if (slotDetail1.CrewDueRelief != null)
                    {
                        _serviceEndDate = slotDetail1.CrewDueRelief.Value;
                    }
                    else if (slotDetail1.ContractDays.HasValue && !string.IsNullOrWhiteSpace(slotDetail1.ContractLengthUnits))
                    {
                        // Unit handling: D adds days, M adds calendar months, W adds seven days
                        // per unit. For example, ContractDays 3 with W gives the start plus 21
                        // days. Any other code leaves _serviceEndDate at its previous value.
                        if (slotDetail1.ContractLengthUnits == "D")
                        {
                            _serviceEndDate = _serviceStartDate.AddDays(slotDetail1.ContractDays.Value);
                        }
                        else if (slotDetail1.ContractLengthUnits == "M")
                        {
                            _serviceEndDate = _serviceStartDate.AddMonths(slotDetail1.ContractDays.Value);
                        }
                        else if (slotDetail1.ContractLengthUnits == "W")
                        {
                            _serviceEndDate = _serviceStartDate.AddDays(slotDetail1.ContractDays.Value * 7);
                        }
                    }
                    else
                    {
                        // No relief date and no complete contract length, so the code falls back
                        // to a one-day window.
                        _serviceEndDate = _serviceStartDate.AddDays(1);
                    }
                }

                // Runs only after the window is settled, since the overlap pass reads both window
                // fields.
                GetTrainingOverLappingDetails();
            }
        }

        /// <summary>
        /// Sets the training bookings overlapping the service period on the working list crew
        /// </summary>
        private void GetTrainingOverLappingDetails()
        {
            // The test is inclusive on both ends: a window that ends on the same instant a booking
            // starts still counts. It covers bookings of every crew, before any per-crew
            // filtering.
            var IsBookingRecordsOverlap = _trainingRecords.Any(x => _serviceStartDate <= x.EndDateTime && _serviceEndDate >= x.StartDateTime);
            // When no booking overlaps the window, the else branch clears every crew's booking
            // list instead.
            if (IsBookingRecordsOverlap && WorkingList != null && WorkingList.Any())
            {
                foreach (var crew in WorkingList)
                {
                    // Bookings are matched to the row by CrewDetail.CrewId.
                    var filteredBookingList = _trainingRecords.Where(x => x.CrewDetail.CrewId == crew.CrewId).ToList();

                    // Same inclusive overlap test as above, restricted to this crew; null when the
                    // crew has no bookings at all.
                    var trainingRecordInBetween = filteredBookingList != null && filteredBookingList.Any() ? filteredBookingList.Where(e => e.StartDateTime <= _serviceEndDate && e.EndDateTime >= _serviceStartDate).ToList() : null;

                    // Each pass replaces the crew's list with a fresh empty collection when there
                    // are overlapping bookings, or with null otherwise. Entries from an earlier
                    // window therefore never remain.
                    crew.TrainingBookingList = trainingRecordInBetween != null && trainingRecordInBetween.Any() ? new SpecialisedObservableCollection<CrewTraingBookingDetails>() : null;

                    if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                    {
                        foreach (var trainingRecord in trainingRecordInBetween)
                        {
                            if (crew.TrainingBookingList != null)
                            {
                                // The booking status text comes from the attribute table loaded by
                                // GetAttributeValue, matched by BitValue against the numeric
                                // BookingStatus. No request, no table or no match gives a null
                                // status.
                                var attributedClass = trainingRecord.Request != null && _attributeList != null && _attributeList.Any() ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)trainingRecord.Request.BookingStatus) : null;

                                CrewTraingBookingDetails item = new CrewTraingBookingDetails()
                                {
                                    StartDateTime = trainingRecord.StartDateTime,
                                    EndDateTime = trainingRecord.EndDateTime,
                                    EventType = trainingRecord.Type != null && !string.IsNullOrWhiteSpace(trainingRecord.Type.Description) ? trainingRecord.Type.Description : null,
                                    BookingStatus = attributedClass != null ? attributedClass.AttributeDescription : null
                                };
                                // Each overlapping booking becomes one display row with its dates,
                                // event type description and status text.
                                crew.TrainingBookingList.Add(item);

                                // Lists each slot that has both dates and strictly overlaps any of
                                // this crew's in-window bookings, formatted as "(dd MMM yyyy - dd
                                // MMM yyyy)". Unlike the inclusive window test, a booking that
                                // ends exactly at sign-on does not mark the slot.
                                var slot = SlotsList?.Where(x => x.CrewSignOn.HasValue && x.CrewDueRelief.HasValue && trainingRecordInBetween.Any(record => x.CrewSignOn.Value < record.EndDateTime && x.CrewDueRelief.Value > record.StartDateTime)).Select(x => $"({x.CrewSignOn.Value:dd MMM yyyy} - {x.CrewDueRelief.Value:dd MMM yyyy})").ToList() ?? new List<string>();
                                // Joined with a comma and space; an empty string when no slot
                                // clashes.
                                crew.IncompatibleSlots = string.Join(", ", slot);
                            }
                        }
                    }
                }
            }
            else if (WorkingList != null && WorkingList.Any())
            {
                foreach (var item in WorkingList)
                {
                    // No booking overlaps the window, so every crew row drops its booking list.
                    item.TrainingBookingList = null;
                }
            }
        }
        /// <summary>
        /// GetAttributeValue
        /// </summary>
        /// <returns></returns>
        private async Task GetAttributeValue()
        {
            // Loads the attribute rows that turn numeric booking statuses into descriptions for
            // the overlap rows.
            _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", GetCurrentCancellationToken());
        }
        /// <summary>
        /// Cancel
        /// </summary>
        private void Cancel()
        {
            // Closes the view without planning or saving anything.
            Close();
        }

        /// <summary>
        /// Determines whether this instance can plan.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can plan; otherwise, <c>false</c>.
        /// </returns>
        private bool CanPlan()
        {
            // Only the selection gates the command. Date and contract validation happen inside
            // PlanAsync.
            return SelectedItem != null;
        }

        /// <summary>
        /// Plan
        /// </summary>
        private async void PlanAsync()
        {
            // Starts as the same list instance as SlotsList, so the virtual-slot edits below
            // change the slot objects SlotsList holds. The training filter may later replace it
            // with a shorter list.
            var localSlotsList = SlotsList;
            var isValid = true;
            if (IsPlanningForVirtualSlot)
            {
                // Validate applies the rules from AddPropertyValidations; only the virtual-slot
                // path runs them.
                isValid = Validate();
                if (isValid)
                {
                    // Copies the entered start date, unit, length and computed end date into every
                    // slot, so the incompatibility check and the plan request carry them.
                    localSlotsList?.ForEach(item =>
                    {
                        item.CrewSignOn = StartDate;
                        item.ContractLengthUnits = ContractLengthUnit;
                        item.ContractDays = ContractLength;
                        item.CrewDueRelief = EndDate;
                    });
                }
            }

            // Filtering uses the selected crew's bookings inside the current service window. If
            // the crew has none there, every slot stays.
            if (_trainingRecords != null && _trainingRecords.Any(x => x.CrewDetail.CrewId == SelectedItem.CrewId))
            {
                var trainingRecords = _trainingRecords.Where(x => x.CrewDetail.CrewId == SelectedItem.CrewId).ToList();

                var trainingRecordInBetween = trainingRecords != null && trainingRecords.Any() ? trainingRecords.Where(e => e.StartDateTime <= _serviceEndDate && e.EndDateTime >= _serviceStartDate).ToList() : null;

                if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                {
                    // Keeps only slots that do not strictly overlap any of those bookings; a slot
                    // missing either date is always kept. Filtering starts from SlotsList, the
                    // same instance localSlotsList held.
                    var filteredlocalSlotsList = SlotsList?.Where(slot =>
                        !trainingRecordInBetween.Any(record =>
                            slot.CrewSignOn.HasValue && slot.CrewDueRelief.HasValue &&
                            slot.CrewSignOn.Value < record.EndDateTime && slot.CrewDueRelief.Value > record.StartDateTime
                        )
                    ).ToList();

                    localSlotsList = filteredlocalSlotsList;
                }
            }

            // An empty result stops planning with this message. That covers every slot clashing
            // with training and also no slots at all.
            if (localSlotsList == null || !localSlotsList.Any())
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Positive, "Cannot plan the crew as the selected slot(s) overlap with training records.");
                return;
            }

            // A crew whose status is not applicable for planning gets a warning and nothing is
            // planned. When virtual-slot validation failed, none of these branches run.
            if (isValid && SelectedItem.IsPlanningApplicable == false)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
            }
            else if (isValid)
            {
                // Compares dates only. A slot signing on before the crew's AvailableFrom date gets
                // this notice, but planning still continues.
                if (SelectedItem != null && SelectedItem.Entity.AvailableFrom.HasValue && localSlotsList != null && localSlotsList.Any(s => s.CrewSignOn.HasValue && s.CrewSignOn.Value.Date < SelectedItem.Entity.AvailableFrom.Value.Date))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Positive, "Crew Availability does not match with Planned Joining Date.");
                }

                var token = GetCurrentCancellationToken();

                if (localSlotsList != null && localSlotsList.Any() && localSlotsList.Any(x => x != null))
                {
                    // Must run before the branch below because it replaces
                    // _optimisedRecordLockResponse. A null result means the record is not reported
                    // as locked, or the check was cancelled.
                    await CheckRecordIslocked(token);
                    if (_optimisedRecordLockResponse == null)
                    {
                        bool canProceed = true;
                        CrewInCompatibilityDetailsResponse response = null;
                        List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                        // One incompatibility request per remaining slot, all sent in a single
                        // call.
                        foreach (var slot in localSlotsList)
                        {
                            //Request to check Crew Incompatibility
                            var incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                            {
                                CrewId = SelectedItem.CrewId,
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
                            // A cancelled call leaves response null, which the checks below treat
                            // as no incompatibility.
                            response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        // An error message is not final: the user can confirm and plan anyway, or
                        // decline and stop here.
                        if (response != null && !String.IsNullOrWhiteSpace(response.ErrorMessage))
                        {
                            canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                        }
                        if (canProceed)
                        {
                            // Planning uses the token captured earlier, while the checks above
                            // fetched a fresh token for each call.
                            await ExecutePlanAsync(localSlotsList, token);
                        }

                    }
                    else if (_optimisedRecordLockResponse.RecordLockStatus == DataServices.Shared.Enumerations.Crew.OptimiserLockingStatus.OptimiserRunningStatus)
                    {
                        // Lock while the optimiser is running. The message names the locked kind
                        // of record with its planning cell and manager; a record type outside
                        // these three leaves the message null.
                        string displayAlertMessage = null;
                        if (_optimisedRecordLockResponse.RecordType == DataServices.Shared.Enumerations.Crew.OptimiserLockObjectType.Seafarer)
                        {
                            displayAlertMessage = $"Seafarer is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";

                        }
                        else if (_optimisedRecordLockResponse.RecordType == DataServices.Shared.Enumerations.Crew.OptimiserLockObjectType.Berth)
                        {
                            displayAlertMessage = $"Berth is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }
                        else if (_optimisedRecordLockResponse.RecordType == DataServices.Shared.Enumerations.Crew.OptimiserLockObjectType.Slot)
                        {
                            displayAlertMessage = $"Slot is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }
                        VMService.DialogService.Alert(displayAlertMessage);
                    }
                    else
                    {
                        // Any other lock status gets a generic message to try again later.
                        VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                    }
                }
            }
        }


        /// <summary>
        /// Gets the berth recruitment cell.
        /// </summary>
        /// <param name="vesId">The ves identifier.</param>
        /// <param name="rnkId">The RNK identifier.</param>
        /// <returns></returns>
        private async Task<string> GetBerthRecruitmentCell(string vesId, string rnkId)
        {
            // Returns the pool id of the vessel-rank pool whose type equals the Village pool type
            // key as an integer. Returns null when the call yields nothing, is cancelled or has no
            // such pool.
            List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> result = null;
            string recCellId = null;
            string vesselId = vesId;
            string rankId = rnkId;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetPlanningCellDetailsForVesselRank(vesselId, rankId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                var recCell = result.FirstOrDefault(x => x.CrewPoolType == Convert.ToInt32(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewPoolType.Village)));

                // The first matching pool wins if several share the type.
                recCellId = recCell != null ? recCell.CrewPoolId : null;
            }

            return recCellId;
        }

        /// <summary>
        /// plan async calling the plan webservice
        /// </summary>
        /// <param name="localSlotsList"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ExecutePlanAsync(List<EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail> localSlotsList, System.Threading.CancellationToken token)
        {
            // An empty slot list makes this method a no-op; PlanAsync already returns earlier in
            // that case.
            if (localSlotsList != null && localSlotsList.Any())
            {
                string Status = null;
                // Rebuilt on every run and kept in a field, because dialog callbacks and
                // AddCancellationNotesWithNewRecord read and change it after this method returns.
                _crewServices = new List<EvraTo.Contracts.DtoClasses.CrewServicePlanned>();
                // One planned service record per slot. Berth, berth rank, vessel, dates, contract
                // and reliever come from the slot; crew and crew rank come from the selected row.
                // Planning status, active status and contract type are fixed enum keys.
                foreach (var slot in localSlotsList)
                {
                    //dto for plan from WL use case
                    var crewDetail = new EvraTo.Contracts.DtoClasses.CrewServicePlanned()
                    {
                        CrewServiceId = slot.CrewServiceId,
                        CrewId = SelectedItem.CrewId,
                        BerthId = slot.SvlId,
                        BerthRankId = slot.RankId,
                        RankId = SelectedItem.CrewRankId,
                        VesselId = slot.VesselId,
                        PlanningStatusId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewPlanningStatus.SlotFound),
                        SignOnDate = slot.CrewSignOn,
                        SignOffDate = slot.CrewDueRelief,
                        ServiceActiveStatusId = Convert.ToInt32(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewServiceActiveStatus.TBAReassignment)),
                        InitialContractLength = slot.ContractDays,
                        InitialContractLengthUnit = slot.ContractLengthUnits,
                        VesselTypeId = slot.VesselTypeId,
                        RelieverCrewId = slot.RelieverId,
                        RelieverServiceId = slot.RelieverServiceId,
                        ContractType = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewEmploymentType.Temporary),
                        ServiceDetailChangedSource = DataServices.Shared.Enumerations.Crew.CrewServiceDetailsChangedSource.NA
                    };
                    _crewServices.Add(crewDetail);
                }
                // Check whether to update the crew recruitment cell based on whether the CrewRecruitmentCellId is null or not.
                //If the crew recruitment cell is not null and berth recruitment cell is equal to null, then no need to check .
                //If the crew recruitment cell is null and berth recruitment cell is not null, then directly update the crew recruitment cell with the berth recruitment cell without confirmation.
                //If the crew recruitment cell is not null and berth recruitment cell is not null, then both are different, then check with the user whether to update the recruitment cell
                string recruitmentCellIdToSave = null;
                // Only the first slot is consulted, both for the crew's recruitment cell and for
                // the berth's cell.
                if (localSlotsList != null && localSlotsList.Any())
                {
                    var crewRecCellId = localSlotsList.FirstOrDefault().RecruitmentCellId;
                    var berthRecCellId = await GetBerthRecruitmentCell(localSlotsList.FirstOrDefault().VesselId, localSlotsList.FirstOrDefault().RankId);
                    //if both not empty and the rec cell ids are different, do the confirmation
                    bool isUpdateCrewRecruitmentCell = !string.IsNullOrWhiteSpace(crewRecCellId) && !string.IsNullOrWhiteSpace(berthRecCellId) && !string.Equals(crewRecCellId, berthRecCellId);
                    // Worked cases: crew cell A and berth cell B prompt the user, where yes saves
                    // B and no saves null. Crew cell A with no berth cell, or equal cells, save
                    // null. No crew cell with berth cell B saves B without asking.
                    if (isUpdateCrewRecruitmentCell)
                        isUpdateCrewRecruitmentCell = await NavigationHelper.GetConfirmationFromUserAsync("Do you want to update the recruitment cell of the crew ?");
                    if (isUpdateCrewRecruitmentCell)
                    {
                        recruitmentCellIdToSave = berthRecCellId;
                    }
                    else if (!string.IsNullOrWhiteSpace(berthRecCellId) && string.IsNullOrWhiteSpace(crewRecCellId))
                    {
                        recruitmentCellIdToSave = berthRecCellId;
                    }

                }

                //Request to plan crews
                var response = new EvraTo.Contracts.Custom.Crew.CrewServicePlanningResponse();
                AddIsBusy();
                try
                {
                    // The first request asks the service to check compatibility and carries the
                    // chosen recruitment cell. The returned status decides whether to save, go
                    // through the berth recruitment steps or show the status text.
                    response = await VMService.DataService.CrewingDataserviceAPI.PlanCrewForSlots(new PlanCrewForSlotsRequest
                    {
                        ServiceRecords = _crewServices,
                        CheckCrewCompatibility = true,
                        RecruitmentCellId = recruitmentCellIdToSave
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // On cancellation the pre-built empty response object is kept rather than null, so
                // the status checks below run against it.
                if (response != null)
                {
                    Status = response?.PlanningStatus;

                    // Status codes are compared with enum key values as strings.
                    if (Status == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.SavePlanningSucess))
                    {
                        //To avoid annual leave of tba crew objections
                        _crewServices.ForEach(x => x.IsPlanForTBASlots = true);
                        //If rank not matching with the berth rank
                        if (_crewServices.FirstOrDefault() != null && _crewServices.FirstOrDefault().BerthRankId != _crewServices.FirstOrDefault().RankId)
                        {
                            // The rank check uses only the first record, where BerthRankId came
                            // from the slot's RankId and RankId from the crew's rank. The callback
                            // saves either way; a yes first copies that berth rank to every record
                            // and flags the rank update.
                            VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", (result) =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    _crewServices.ForEach(x => x.RankId = _crewServices.FirstOrDefault().BerthRankId);
                                    _crewServices.ForEach(x => x.IsCrewRankUpdateRequired = true);
                                }
                                SavePlanningDetail(_crewServices);
                            });
                        }
                        else
                        {
                            // Ranks match, so the records are saved straight away.
                            SavePlanningDetail(_crewServices);
                        }
                    }
                    else if (Status == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.SavePlanningIsBerthRecruitment))
                    {
                        _crewServices.FirstOrDefault().IsBerthAutoApprove = true; //Since this plan is for berth source
                        // Only the first record's crew and berth are checked against the berth's
                        // recruitment candidates.
                        var crewIds = new List<string>() { _crewServices.FirstOrDefault().CrewId };
                        var iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(_crewServices.FirstOrDefault().BerthId, crewIds, token);
                        if (!iscrewExistsInEndorsedCandidates)
                        {
                            // Crew not among the candidates: the notes dialog opens, and
                            // AddCancellationNotesWithNewRecord continues the save once notes are
                            // entered.
                            VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotesWithNewRecord, true);
                        }
                        else
                        {
                            //If rank not matching with the berth rank
                            if (_crewServices.FirstOrDefault() != null && _crewServices.FirstOrDefault().BerthRankId != _crewServices.FirstOrDefault().RankId)
                            {
                                // Candidate crew: the same rank prompt and save as the plain
                                // success path.
                                VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", (result) =>
                                {
                                    if (result.HasValue && result.Value)
                                    {
                                        _crewServices.ForEach(x => x.RankId = _crewServices.FirstOrDefault().BerthRankId);
                                        _crewServices.ForEach(x => x.IsCrewRankUpdateRequired = true);
                                    }
                                    SavePlanningDetail(_crewServices);
                                });
                            }
                            else
                            {
                                SavePlanningDetail(_crewServices);
                            }
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(Status))
                    {
                        // Any other non-empty status is shown to the user as returned, and nothing
                        // is saved. An empty status ends the flow silently.
                        VMService.DialogService.Alert(Status);
                    }
                }
            }
        }
        /// <summary>
        /// Checks whether the crew exists in the recruitment candidates of the berth
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="crewIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, System.Threading.CancellationToken token)
        {
            // Defaults to false, so a cancelled check sends the flow to the cancellation-notes
            // dialog.
            bool isCrewExistsEndorsedList = false;
            AddIsBusy();

            try
            {
                //Check if the crew is in the endorsed list. If so, auto approve is must.
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return isCrewExistsEndorsedList;
        }

        /// <summary>
        /// Adds the cancellation notes with new record.
        /// </summary>
        /// <param name="notes">The notes.</param>
        private void AddCancellationNotesWithNewRecord(string notes, int? cancelSubStatus)
        {
            // Blank notes or no pending records end the flow here: nothing is saved and the view
            // stays open.
            if (!string.IsNullOrWhiteSpace(notes) && _crewServices != null && _crewServices.Any())
            {
                // Notes and sub-status are set only on the first record, the one whose berth was
                // checked for candidates.
                var crewService = _crewServices.First();
                crewService.RequirementCancelNotes = notes;
                crewService.RequirementSubStatus = cancelSubStatus;
                if (crewService.BerthRankId != crewService.RankId)
                {
                    // The same rank prompt as in ExecutePlanAsync; the save follows whatever the
                    // answer.
                    VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", (result) =>
                    {
                        if (result.HasValue && result.Value)
                        {
                            _crewServices.ForEach(x => x.RankId = crewService.BerthRankId);
                            _crewServices.ForEach(x => x.IsCrewRankUpdateRequired = true);
                        }
                        SavePlanningDetail(_crewServices);
                    });
                }
                else
                {
                    SavePlanningDetail(_crewServices);
                }
            }
        }


        /// <summary>
        /// Saves the planning detail.
        /// </summary>
        /// <param name="planningDetails">The planning details.</param>
        private async void SavePlanningDetail(List<EvraTo.Contracts.DtoClasses.CrewServicePlanned> planningDetails)
        {
            // Virtual-slot plans flag every record, so the entered start and end dates are kept.
            if (IsPlanningForVirtualSlot)
            {
                planningDetails.ForEach(x => x.IsKeepStartEndDateSame = true);
            }

            // Read before the request for the closing message. The list must be non-empty, since
            // First throws otherwise; every caller passes the populated _crewServices.
            string berthId = planningDetails.First().BerthId;

            string Status = null;
            var response = new EvraTo.Contracts.Custom.Crew.CrewServicePlanningResponse();
            AddIsBusy();
            try
            {
                // In this final request compatibility checking is off and RecruitmentCellId is
                // null.
                response = await VMService.DataService.CrewingDataserviceAPI.PlanCrewForSlots(new PlanCrewForSlotsRequest
                {
                    ServiceRecords = planningDetails,
                    CheckCrewCompatibility = false,
                    RecruitmentCellId = null
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                Status = response.PlanningStatus;

                // Each known status shows its enum description as an alert; an unknown status
                // shows nothing. The messages and Close below still run either way.
                if (Status == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.SavePlanningSucess))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.SavePlanningSucess));
                }
                else if (Status == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.SaveCrewIncompatibilty))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.SaveCrewIncompatibilty));
                }
                else if (Status == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.WarningMessageCrewIncompatibilty))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Positive, EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.DataServices.Shared.Enumerations.Crew.PlannedCrewDetailResponse.WarningMessageCrewIncompatibilty));
                }
            }
            // Listeners are notified whatever the save status. Gantt-origin slots send the first
            // slot's CrewServiceId under the Gantt token; otherwise a BerthDetailsChanged for this
            // berth goes out under the TBA token.
            if (SlotsList != null && SlotsList.Any(x => x.IsRefreshFromGanttView))
            {
                GalaSoftMessenger.Default.Send(SlotsList.FirstOrDefault().CrewServiceId, "PlanFromWLAndPreviouslyOBFromGanttView");
            }
            else
            {
                // Uses the parent navigation context id when there is one, else this view's own
                // id, else null.
                string messageContextId = (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                  ? NavigationContext.ParentNavigationContext.ID : NavigationContext != null ? NavigationContext.ID : null;

                GalaSoftMessenger.Default.Send(new BerthDetailsChanged(berthId, messageContextId), "TBABerthDetailsUpdated");
            }
            // The view closes after every save attempt, whatever the status.
            Close();
        }

        /// <summary>
        /// Check Record achieve stauts
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task CheckRecordIslocked(System.Threading.CancellationToken token)
        {
            if (SelectedItem != null)
            {
                CustomCrew.OptimisedRecordLockRequest lockRequest = new CustomCrew.OptimisedRecordLockRequest();
                lockRequest.CrewIds = new List<string> { SelectedItem.CrewId };

                // Cleared before the call, so a lock result from an earlier plan attempt is not
                // reused if this call is cancelled.
                if (_optimisedRecordLockResponse != null)
                {
                    _optimisedRecordLockResponse = null;
                }
                AddIsBusy();
                try
                {
                    // Only the selected crew's id is sent. The response's RecordType can name a
                    // seafarer, berth or slot lock.
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetches the standard working list asynchronous.
        /// </summary>
        private async Task FetchStandardWorkingListAsync()
        {
            List<DataServices.Shared.Contracts.Crew.CrewWorkingList> data = null;

            AddIsBusy();
            try
            {
                // Passes a page size of 1000 and a delegate that fetches one page of the standard
                // working list to the shared paging helper.
                data = await SharedFunctions.GetTotalItemsByPagedServiceAsync<DataServices.Shared.Contracts.Crew.CrewWorkingList>(1000,
                    async (pageRequest) => { return await VMService.DataService.CrewingDataserviceAPI.GetCrewStandardWorkingListPaged(pageRequest, GetCurrentCancellationToken()); });
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // With no rows WorkingList stays null, so the next RefreshAsync tries again.
            if (data != null && data.Any())
            {
                // Each row is wrapped in its own CrewWorkingListViewModel bound to the current
                // navigation context.
                WorkingList = data.Select(x => new CrewWorkingListViewModel(x, NavigationContext, false)).ToList();
            }
        }

        /// <summary>
        /// Adds the property validations.
        /// </summary>
        private void AddPropertyValidations()
        {
            // Each rule returns a message when it fails and String.Empty otherwise. They cover the
            // virtual-slot inputs that PlanAsync validates.
            AddPropertyValidation(() => StartDate, () =>
            {
                var returnMessage = String.Empty;
                if (!StartDate.HasValue)
                {
                    returnMessage = "Plan To Join date cannot be blank.";
                }
                return returnMessage;
            });
            AddPropertyValidation(() => ContractLengthUnit, () =>
            {
                var returnMessage = String.Empty;
                if (string.IsNullOrWhiteSpace(ContractLengthUnit))
                {
                    returnMessage = "Contract Length Unit cannot be blank.";
                }
                return returnMessage;
            });
            AddPropertyValidation(() => ContractLength, () =>
            {
                var returnMessage = String.Empty;
                if (!ContractLength.HasValue)
                {
                    returnMessage = "Contract Length cannot be blank.";
                }
                // The zero check overwrites the blank message; negative lengths pass these rules.
                if (ContractLength.HasValue && ContractLength.Value == 0)
                {
                    returnMessage = "Contract Length cannot be zero.";
                }
                return returnMessage;
            });

        }
        #region KMPi-33712
        /// <summary>
        /// UpdateEndDate
        /// </summary>
        public void UpdateEndDate()
        {
            // Maps the stored unit code to the enum. An unknown or empty code yields no value and
            // so leads to a null EndDate.
            var contractLengthUnit = DataServices.Shared.Enumerations.EnumsHelper.TryGetEnumById<DataServices.Shared.Enumerations.Crew.ContractLengthUnit>(ContractLengthUnit);
            if (StartDate.HasValue && contractLengthUnit.HasValue && ContractLength.HasValue)
            {
                int days;
                // Calculate the end date from the contract length
                switch (contractLengthUnit.Value)
                {
                    case DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Month:
                        // Months use calendar arithmetic: a start on the 31st plus one month lands
                        // on the last day of a shorter month.
                        EndDate = StartDate.Value.AddMonths(ContractLength.Value); break;
                    default:
                        // Other units multiply the length by the enum's integer value and subtract
                        // one day. For example, a length of 3 with an integer value of 7 adds 20
                        // days.
                        days = ContractLength.Value * (int)contractLengthUnit.Value - 1; EndDate = StartDate.Value.AddDays(days); break;
                }
            }
            else
            {
                // Any missing input clears EndDate.
                EndDate = null;
            }

            //to have the start and end date if start and end date haven't been changed
            _serviceStartDate = StartDate ?? DateTime.Today;
            // The service window follows the entered dates, defaulting to today and a one-day span
            // when they are missing, and replaces any window derived from the slots.
            _serviceEndDate = EndDate ?? _serviceStartDate.AddDays(1);

            // Overlap marks are refreshed only when bookings have already been loaded.
            if (_trainingRecords != null && _trainingRecords.Any())
            {
                GetTrainingOverLappingDetails();
            }
        }
        #endregion

        /// <summary>
        /// Virtual Slot
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail> GetVirtualSlotAsync(CrewNavParam parameter, System.Threading.CancellationToken token)
        {
            // No berth id means no virtual slot is built.
            if (String.IsNullOrWhiteSpace(parameter.BerthId)) return null;

            EvraTo.DataServices.Shared.Contracts.Crew.BudgetedCrewListDetail berthDetails = null;
            AddIsBusy();

            try
            {
                // A cancelled lookup leaves berthDetails null, which returns null below.
                berthDetails = await VMService.DataService.CrewingDataserviceAPI.GetBerthDetails(parameter.BerthId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (berthDetails == null) return null;

            // The slot combines berth details with navigation data. CrewDueRelief and
            // CrewServiceId are left unset, and PlanAsync later fills the relief date from
            // EndDate.
            return new EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail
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
        /// <inheritdoc />
        public override void Cleanup()
        {
            // Drops the lock result so a later plan attempt starts from a fresh check.
            _optimisedRecordLockResponse = null;
            // Goes through the setter, so PlanCommand's can-execute is refreshed before the
            // command field is dropped.
            SelectedItem = null;
            _cancelCommand = null;
            _planCommand = null;
            if(WorkingList!=null)
            {
                // Lists are cleared before being dropped. SlotsList may be the caller's own list
                // instance, which this empties too.
                WorkingList.Clear();
                WorkingList = null;
            }
            if(SlotsList!=null)
            {
                SlotsList.Clear();
                SlotsList = null;
            }
            if(_crewServices!=null)
            {
                // The pending plan records are discarded, so a dialog callback firing after
                // cleanup finds no records.
                _crewServices.Clear();
                _crewServices = null;
            }
            if(_attributeList!=null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }
            if(_trainingRecords!=null)
            {
                _trainingRecords.Clear();
                _trainingRecords = null;
            }
            // Base cleanup runs last, after this view model's own state is released.
            base.Cleanup();
        }

        #endregion
    }
}
