/*
 * Edits a crew member's plan-to-join date and contract length, derives the relief date, and
 * refuses to save when training bookings overlap that period. RefreshAsync copies the values from
 * an UpdateGanttViewLOCViewNavParameter and loads the booking-status attributes. Only then does it
 * set _isInitialised, so the initial assignments neither mark the view dirty nor recompute the end
 * date. After that, changing the start date, length or unit marks the view dirty and recalculates
 * EndDate. Each EndDate change rebuilds the list of overlapping bookings, and Save writes the
 * values back to the parameter and awaits its SaveAsync.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    public class UpdateGanttViewLOCViewModel : BaseNavigationViewModel
    {
        private UpdateGanttViewLOCViewNavParameter _parameter;
        private string _crewId;
        /// <summary>
        /// Training events for the crew, fetched once and reused until Cleanup; an empty list means
        /// there is nothing to check and prevents a refetch.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _trainingRecords;
        /// <summary>
        /// Booking-status attribute rows, used to turn a request's BookingStatus value into display
        /// text.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.TableAttribute> _attributeList;

        private List<CrewTrainingBookingEventDetails> _trainingBookingDetals;
        public List<CrewTrainingBookingEventDetails> TrainingBookingDetals
        {
            get { return _trainingBookingDetals; }
            set { Set(() => TrainingBookingDetals, ref _trainingBookingDetals, value); }
        }

        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get { return _startDate; }
            // Before initialisation the value is only stored, so the refresh keeps the relief date
            // it was given.
            set { if (Set(() => StartDate, ref _startDate, value) && _isInitialised) { AddIsDirty(); UpdateEndDate(); } }
        }

        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get { return _endDate; }
            // This setter is not gated by _isInitialised, so even the EndDate copied in during
            // RefreshAsync starts the overlap check.
            set { if (Set(() => EndDate, ref _endDate, value)) { SetTrainingBookingDetails(); } }
        }

        private int? _contractLength;
        public int? ContractLength
        {
            get { return _contractLength; }
            set { if (Set(() => ContractLength, ref _contractLength, value) && _isInitialised) { AddIsDirty(); UpdateEndDate(); } }
        }

        private string _contractLengthUnit;
        public string ContractLengthUnit
        {
            get { return _contractLengthUnit; }
            set { if (Set(() => ContractLengthUnit, ref _contractLengthUnit, value) && _isInitialised) { AddIsDirty(); UpdateEndDate(); } }
        }

        private List<Lookup> _contractLengthUnits;
        public List<Lookup> ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// Set at the end of RefreshAsync; until then the setters skip dirty marking and end-date
        /// recalculation.
        /// </summary>
        private bool _isInitialised = false;

        public UpdateGanttViewLOCViewModel() : base("Configure LOC", "Configure LOC", new ResourceIcon(String.Empty))
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }

        protected override void Initialise()
        {
            // Lookup identifiers are the enum key values, which UpdateEndDate parses back with
            // TryGetEnumById.
            ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>().Select(unitItem => new Lookup
            {
                Identifier = EnumsHelper.GetKeyValue(unitItem),
                Description = EnumsHelper.GetDescription(unitItem)
            }).ToList();

            AddPropertyValidations();
        }

        public async override Task RefreshAsync(object parameter)
        {
            _parameter = parameter as UpdateGanttViewLOCViewNavParameter;
            if (_parameter != null)
            {
                _crewId = _parameter.CrewId;
                // _crewId is assigned before EndDate because the EndDate setter fetches training
                // records for that crew.
                StartDate = _parameter.CrewSignOn;
                EndDate = _parameter.CrewDueRelief;
                ContractLength = _parameter.ContractLength;
                ContractLengthUnit = _parameter.ContractLengthUnit;
            }

            // The attribute list may still be loading when the EndDate assignment above starts the
            // overlap check; rows built in that window get no BookingStatus text.
            await GetAttributeValue();
            _isInitialised = true;
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            // Re-evaluates Save, whose CanSave reads IsDirty.
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        private async Task GetAttributeValue()
        {
            AddIsBusy();
            try
            {
                // On cancellation _attributeList is left as it was; the busy indicator is removed
                // either way.
                _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// async void, so the setters that call this return before the records arrive, and the list
        /// is rebuilt later. The old list is cleared and dropped first, so a period with no
        /// overlaps leaves TrainingBookingDetals null.
        /// </summary>
        private async void SetTrainingBookingDetails()
        {
            if (TrainingBookingDetals != null)
            {
                TrainingBookingDetals.Clear();
                TrainingBookingDetals = null;
            }

            bool isTrainingRecordExists = false;

            if (_trainingRecords == null)
                await SetTrainingRecords();

            if (_trainingRecords != null && _trainingRecords.Any())
            {
                // Inclusive overlap: an event counts if it starts on or before EndDate and ends on
                // or after StartDate. If either date is null, the lifted comparisons are false and
                // nothing matches.
                isTrainingRecordExists = _trainingRecords.Any(x => x.StartDateTime <= EndDate && x.EndDateTime >= StartDate);
            }

            if (isTrainingRecordExists)
            {
                List<SeafarerCalenderEventDetailsResponse> trainingRecordInBetween = _trainingRecords.Where(e => e.StartDateTime <= EndDate && e.EndDateTime >= StartDate).ToList();

                if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                {
                    List<CrewTrainingBookingEventDetails> crewTrainingBooking = new List<CrewTrainingBookingEventDetails>();
                    foreach (var record in trainingRecordInBetween)
                    {
                        CrewTrainingBookingEventDetails crewTraining = new CrewTrainingBookingEventDetails();
                        // The status text comes from the attribute whose BitValue equals the
                        // request's BookingStatus as an integer. Records with no request or no
                        // matching attribute leave BookingStatus unset.
                        EvraTo.DataServices.Shared.Contracts.Common.TableAttribute attribute = record.Request != null && _attributeList != null && _attributeList.Any()
                            ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)record.Request.BookingStatus) : null;
                        crewTraining.StartDateTime = record.StartDateTime;
                        crewTraining.EndDateTime = record.EndDateTime;
                        if (record != null && record.Type != null)
                        {
                            crewTraining.EventType = record.Type.Description;
                        }
                        if (attribute != null)
                        {
                            crewTraining.BookingStatus = attribute.AttributeDescription;
                        }
                        crewTrainingBooking.Add(crewTraining);
                    }

                    if (crewTrainingBooking != null && crewTrainingBooking.Any())
                    {
                        TrainingBookingDetals = crewTrainingBooking;
                    }
                }
            }

        }

        private async Task SetTrainingRecords()
        {
            // A blank crew id skips the service call and a cancelled call leaves the field null;
            // both cases end with an empty list below.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    _trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new TrainingBookingSearchRequest { CrewIds = new List<string> { _crewId } });
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
            if (_trainingRecords == null)
            {
                _trainingRecords = new List<SeafarerCalenderEventDetailsResponse>();
            }
        }

        private void AddPropertyValidations()
        {
            AddPropertyValidation(() => StartDate, () =>
            {
                string message = string.Empty;

                if (!StartDate.HasValue)
                {
                    message = "Plan To Join date cannot be blank.";
                }
                return message;
            });

            AddPropertyValidation(() => ContractLengthUnit, () =>
            {
                string message = string.Empty;

                if (string.IsNullOrWhiteSpace(ContractLengthUnit))
                {
                    message = "Contract Length Unit cannot be blank.";
                }
                return message;
            });

            AddPropertyValidation(() => ContractLength, () =>
            {
                string message = string.Empty;

                // Only a null or zero length is rejected; the zero check comes second, so its
                // message wins.
                if (!ContractLength.HasValue)
                {
                    message = "Contract Length cannot be blank.";
                }
                if (ContractLength.HasValue && ContractLength.Value == 0)
                {
                    message = "Contract Length cannot be zero.";
                }
                return message;
            });
        }

        public void UpdateEndDate()
        {
            // ContractLengthUnit holds a lookup identifier; if it does not parse, or the start
            // date or length is missing, EndDate is cleared.
            var unit = EnumsHelper.TryGetEnumById<ContractLengthUnit>(ContractLengthUnit);
            if (StartDate.HasValue && unit.HasValue && ContractLength.HasValue)
            {
                switch (unit.Value)
                {
                    case EvraTo.DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Months:
                        // Month units use calendar months and keep the day of month, so a start on
                        // the 10th with length 3 ends on the 10th three months later.
                        EndDate = StartDate.Value.AddMonths(ContractLength.Value);
                        break;
                    default:
                        // Other units add (length times the unit's integer value) minus one days,
                        // so the start day counts: if that product is 10, EndDate is 9 days after
                        // StartDate.
                        EndDate = StartDate.Value.AddDays((ContractLength.Value * (int)unit.Value) - 1);
                        break;
                }
            }
            else
            {
                EndDate = null;
            }
        }
        private async void Save()
        {
            if (Validate())
            {
                // Any overlapping training blocks the save entirely; the user must change the
                // dates until the list clears.
                if (TrainingBookingDetals != null && TrainingBookingDetals.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot plan the crew during this period, as they have training session(s) planned. Check Padlock icon for further details.");
                    return;
                }
                if (_parameter != null && _parameter.SaveAsync != null)
                {
                    // Values are written to the shared parameter before SaveAsync runs, so the
                    // callback reads them from the object it receives.
                    _parameter.CrewSignOn = StartDate;
                    _parameter.CrewDueRelief = EndDate;
                    _parameter.ContractLength = ContractLength;
                    _parameter.ContractLengthUnit = ContractLengthUnit;
                    AddIsBusy();
                    try
                    {
                        await _parameter.SaveAsync(_parameter);
                    }
                    catch (Exception ex)
                    {
                        // A failed save shows the message and returns without closing, so the user
                        // can retry; the values already written to the parameter stay there.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, ex.Message);
                        return;
                    }
                    finally { RemoveIsBusy(); }
                }
                // Also closes when the parameter has no SaveAsync callback.
                CloseAfterSave();
            }
        }

        private bool CanSave()
        {
            // Tied to IsDirty, which the setters in this class raise only after initialisation;
            // validation happens when Save runs.
            return IsDirty;
        }

        public override void Cleanup()
        {
            // Dropping the cached records makes the next EndDate change fetch them again.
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
            if (TrainingBookingDetals != null)
            {
                TrainingBookingDetals.Clear();
                TrainingBookingDetals = null;
            }
            _saveCommand = null;
            _parameter = null;
            base.Cleanup();
        }
    }
}
