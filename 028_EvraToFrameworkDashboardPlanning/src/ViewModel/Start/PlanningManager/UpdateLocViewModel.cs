/*
 * Drives a dialog where the planner sets a crew member's join date and contract length, derives
 * the contract end date, and lists training bookings falling in that period. RefreshAsync loads
 * the caller's values while _isInitialised is false, so those assignments neither mark the form
 * dirty nor recompute the end date. It then computes the end date once, loads the booking status
 * attribute table and switches the flag on. After that, each change to start date, length or unit
 * marks the form dirty and recomputes EndDate. Each change of EndDate rebuilds
 * TrainingBookingDetals from the crew's training records, fetched once and cached. Save refuses
 * while any booking is listed; otherwise it returns the values through the caller's callback and
 * closes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class UpdateLocViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Identifiers copied from the navigation parameter and handed back unchanged to the save
        /// callback; _crewId also selects which training records are fetched.
        /// </summary>
        string _crewId;
        string _crewRankId;
        /// <summary>
        /// Callback supplied through the navigation parameter; Save invokes it with true and the
        /// chosen dates, and without it Save does nothing.
        /// </summary>
        Action<bool, Object> _onConfigureLocAction;

        /// <summary>
        /// Cached training events for the crew. Null means not fetched yet. An empty list means
        /// fetched with no result or no crew id, so later end date changes never refetch.
        /// </summary>
        List<SeafarerCalenderEventDetailsResponse> _trainingRecords;
        /// <summary>
        /// Booking status attribute rows that turn a booking's numeric status into a description;
        /// the list may still be null when bookings are first mapped.
        /// </summary>
        List<TableAttribute> _attributeList;

        /// <summary>
        /// Gates the dirty flag and end date recalculation in the three input setters, so values
        /// loaded by RefreshAsync are not treated as user edits.
        /// </summary>
        private bool _isInitialised = false;

        #region "Public Property"

        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                // Set returns true only for a real change, so the dirty flag and recalculation run
                // only when the value differs and initialisation is done.
                if (Set(() => StartDate, ref _startDate, value) && _isInitialised)
                {
                    AddIsDirty();
                    UpdateEndDate();
                }
            }
        }

        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                // Runs on every actual change, including those made by UpdateEndDate during
                // RefreshAsync, so booking details are rebuilt even before _isInitialised is set.
                if (Set(() => EndDate, ref _endDate, value))
                {
                    SetTrainingBookingDetails();
                }
            }
        }

        private Int32? _contractLength;
        public Int32? ContractLength
        {
            get
            {
                return _contractLength;
            }
            set
            {
                if (Set(() => ContractLength, ref _contractLength, value) && _isInitialised)
                {
                    AddIsDirty();
                    UpdateEndDate();
                }
            }
        }

        private string _contractLengthUnit;
        public string ContractLengthUnit
        {
            get
            {
                return _contractLengthUnit;
            }
            set
            {
                if (Set(() => ContractLengthUnit, ref _contractLengthUnit, value) && _isInitialised)
                {
                    AddIsDirty();
                    UpdateEndDate();
                }
            }
        }

        /// <summary>
        /// Feeds the unit picker. Each Identifier holds an enum key value, and ContractLengthUnit
        /// must hold one of these strings for UpdateEndDate to resolve it.
        /// </summary>
        private List<Lookup> _contractLengthUnits;
        public List<Lookup> ContractLengthUnits
        {
            get
            {
                return _contractLengthUnits;
            }
            set
            {
                Set(() => ContractLengthUnits, ref _contractLengthUnits, value);
            }
        }

        private List<CrewTrainingBookingEventDetails> _trainingBookingDetals;
        public List<CrewTrainingBookingEventDetails> TrainingBookingDetals
        {
            get
            {
                return _trainingBookingDetals;
            }
            set
            {
                Set(() => TrainingBookingDetals, ref _trainingBookingDetals, value);
            }
        }

        #endregion

        #region "Command"

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read with no can-execute predicate, so Save itself
                // enforces validation.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        #endregion


        #region "Constructor"

        public UpdateLocViewModel() : base("Configure LOC", "Configure LOC", new ResourceIcon(""))
        {
            _isInitialised = false;
        }


        protected override void Initialise()
        {
            // One Lookup per ContractLengthUnit enum value, pairing its key value with its
            // description.
            ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>()
                                    .Select
                                    (
                                        unitItem => new Lookup
                                        {
                                            Identifier = EnumsHelper.GetKeyValue<ContractLengthUnit>(unitItem),
                                            Description = EnumsHelper.GetDescription<ContractLengthUnit>(unitItem)
                                        }
                                    )
                                    .ToList();

            AddPropertyValidations();
        }

        /// <summary>
        /// A parameter of another type, or one without a crew id, leaves the fields untouched; the
        /// end date is still recomputed and the attribute table still loaded.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var _parameter = parameter as PlanFromWrkListOrPrevOnboardNavParam;
            if (_parameter != null && !String.IsNullOrWhiteSpace(_parameter.CrewId))
            {
                StartDate = _parameter.CrewSignOn;
                ContractLength = _parameter.ContractLength;
                ContractLengthUnit = _parameter.ContractLengthUnit;
                _crewId = _parameter.CrewId;
                _crewRankId = _parameter.RankId;
                _onConfigureLocAction = _parameter.SaveExecuted;
            }

            // Called explicitly because the setters skipped recalculation while _isInitialised was
            // false; with a missing start date, unit or length it clears EndDate instead.
            UpdateEndDate();

            //4s relay command
            RaiseCommandChanges();
            await GetAttributeValue();
            // Set last, after the awaited attribute load, so only changes from here on count as
            // edits.
            _isInitialised = true;
        }

        /// <summary>
        /// Refreshes the save command's can-execute state before the base class refreshes its own
        /// commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A change in dirty state re-raises command state so controls bound to SaveCommand
        /// re-query it.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }


        #endregion

        #region "Private Method"

        private async Task GetAttributeValue()
        {
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves _attributeList as it was; the busy
                // counter is released in finally either way.
                _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", GetCurrentCancellationToken());
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Declared async void, so the EndDate setter does not wait for it. On the first call,
        /// control returns to the setter at the await while the records are fetched, and the list
        /// is assigned later.
        /// </summary>
        private async void SetTrainingBookingDetails()
        {
            // The previous list is emptied and dropped before rebuilding, so it stays null
            // whenever nothing overlaps.
            if (TrainingBookingDetals != null)
            {
                TrainingBookingDetals.Clear();
                TrainingBookingDetals = null;
            }

            Boolean isTrainingRecordExists = false;

            if (_trainingRecords == null)
            {
                await SetTrainingRecords();
            }

            if (_trainingRecords != null && _trainingRecords.Any())
            {
                // Checks cheaply whether any record overlaps; records are then picked with
                // IsTrainingWithinContract, which applies the same test.
                isTrainingRecordExists = _trainingRecords.Any(IsTrainingOverlappingContract);
            }

            if (isTrainingRecordExists)
            {
                var trainingRecordInBetween = _trainingRecords.Where(IsTrainingWithinContract).ToList();
                if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                {
                    List<CrewTrainingBookingEventDetails> crewTrainingBooking = new List<CrewTrainingBookingEventDetails>();

                    foreach (var record in trainingRecordInBetween)
                    {
                        CrewTrainingBookingEventDetails crewTraining = new CrewTrainingBookingEventDetails();
                        // The attribute whose BitValue equals the booking's numeric status
                        // supplies the text. With no request, no attribute list or no match, the
                        // booking status stays unset.
                        var attribute = (record.Request != null && _attributeList != null && _attributeList.Any()) ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)record.Request.BookingStatus) : null;
                        
                        crewTraining.StartDateTime = record.StartDateTime;
                        crewTraining.EndDateTime = record.EndDateTime;
                        if(record != null && record.Type != null)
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
                        // Assigned only when at least one booking was built; Save reads a
                        // non-empty list as a conflict.
                        TrainingBookingDetals = crewTrainingBooking;
                    }
                }
            }
        }


        /// <summary>
        /// Fetches the crew's training booking events. Whatever happens, _trainingRecords ends
        /// non-null, so no later call fetches again for this dialog.
        /// </summary>
        async Task SetTrainingRecords()
        {
            if (!String.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    _trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new TrainingBookingSearchRequest { CrewIds = new List<String> { _crewId } });
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Covers a blank crew id, a cancelled fetch and a null response alike.
            if (_trainingRecords == null)
            {
                _trainingRecords = new List<SeafarerCalenderEventDetailsResponse>();
            }
        }

        /// <summary>
        /// Interval overlap with inclusive ends; both dates must be set. A contract from day 1 to
        /// day 60 overlaps training from day 55 to day 65, because 1 &lt;= 65 and 60 &gt;= 55.
        /// Training from day 61 to day 70 does not, because 60 &gt;= 61 fails.
        /// </summary>
        private bool IsTrainingOverlappingContract(SeafarerCalenderEventDetailsResponse record)
        {
            return EndDate.HasValue && StartDate.HasValue
                && StartDate.Value <= record.EndDateTime
                && EndDate.Value >= record.StartDateTime;
        }

        /// <summary>
        /// Despite its name this applies the same overlap test as IsTrainingOverlappingContract, so
        /// training only partly inside the period is listed too.
        /// </summary>
        private bool IsTrainingWithinContract(SeafarerCalenderEventDetailsResponse record)
        {
            return EndDate.HasValue && StartDate.HasValue
                && record.StartDateTime <= EndDate.Value
                && record.EndDateTime >= StartDate;
        }


        #region "Validation"

        private void AddPropertyValidations()
        {
            // Each rule returns an empty string when valid and a message otherwise; Validate in
            // Save runs them.
            AddPropertyValidation(() => StartDate,
                () =>
                {
                    var result = String.Empty;

                    if (StartDate == null)
                    {
                        result = "Plan To Join date cannot be blank.";
                    }

                    return result;
                }
            );



            AddPropertyValidation(() => ContractLengthUnit, () =>
            {
                var result = String.Empty;

                if (String.IsNullOrWhiteSpace(ContractLengthUnit))
                {
                    result = "Contract Length Unit cannot be blank.";
                }

                return result;
            }
            );


            // Null and zero each get their own message; only these two values are rejected here.
            AddPropertyValidation(() => ContractLength,() =>
            {
                var result = String.Empty;

                if(ContractLength == null)
                {
                    result = "Contract Length cannot be blank.";
                }
                if (ContractLength != null && ContractLength == 0)
                {
                    result = "Contract Length cannot be zero.";
                }
                return result;

            });

        }

        #endregion
        /// <summary>
        /// Derives EndDate from StartDate, length and unit, or clears it when any is missing. It is
        /// public and not gated by _isInitialised, and each resulting change to EndDate rebuilds
        /// the booking list.
        /// </summary>
        public void UpdateEndDate()
        {
            if (StartDate != null && !String.IsNullOrWhiteSpace(ContractLengthUnit) && ContractLength != null)
            {
                // Finds the enum value whose key equals the unit string; First throws
                // InvalidOperationException if none matches.
                var item = EnumsHelper.GetValues<ContractLengthUnit>().Where(x => (EnumsHelper.GetKeyValue<ContractLengthUnit>(x).Equals(ContractLengthUnit))).First();
                // The enum's numeric value is used as the number of days in one unit.
                int units = (int)item;
                //if ContractLengthUnit is Month, add months. For other units, convert to days then calculate.
                if(item == DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Month)
                {
                    // Months are added by calendar without subtracting a day. AddMonths clamps to
                    // the month's last day, so the 31st plus one month lands on the 30th or on
                    // February's last day.
                    EndDate = StartDate?.AddMonths((Int32)(ContractLength));
                }
                else
                {
                    // The minus one makes the period count the start day itself. A unit with
                    // numeric value 3 and a length of 4 give 4 * 3 - 1 = 11 days, so a start on
                    // day 1 ends on day 12.
                    int calculatedDaysInContractUnit = (int)(Convert.ToDouble(ContractLength) * units) - 1;
                    EndDate = StartDate?.AddDays(calculatedDaysInContractUnit);
                }
            }
            else
            {
                // Clearing EndDate also rebuilds booking details, which finds no overlap without
                // dates and leaves the list null.
                EndDate = default(DateTime?);
            }
        }


        /// <summary>
        /// Nothing happens when validation fails or no callback was supplied.
        /// </summary>
        void Save()
        {
            if (Validate())
            {
                if (_onConfigureLocAction != null)
                {
                    if (TrainingBookingDetals != null && TrainingBookingDetals.Any())
                    {
                        // The dialog stays open and the callback is not invoked while bookings are
                        // listed.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot plan the crew during this period, as they have training session(s) planned. Check Padlock icon for further details.");
                    }
                    else
                    {
                        // Returns the edited values with the unchanged ids and the computed
                        // EndDate as CrewDueRelief, then closes the dialog.
                        _onConfigureLocAction(true, new PlanFromWrkListOrPrevOnboardNavParam { CrewId = _crewId, CrewSignOn = StartDate, CrewDueRelief = EndDate, ContractLength = ContractLength, ContractLengthUnit = ContractLengthUnit, RankId = _crewRankId });
                        CloseAfterSave();
                    }
                }
            }
        }




        #endregion



        #region "Clean Up"

        /// <summary>
        /// Empties and releases the cached lists, the command and the callback before the base
        /// clean-up runs.
        /// </summary>
        public override void Cleanup()
        {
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

            _onConfigureLocAction = null;


            base.Cleanup();
        }
        #endregion
    }
}
