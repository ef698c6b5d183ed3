/*
 * Dialog that lists crew service records, either from an overlap list handed in by the caller or
 * fetched from the crewing data service. Refresh reads its inputs from a string-keyed dictionary,
 * chooses between those two sources, and fills Items after Initialise has created the collection.
 * Choosing a row and running SelectCommand sends a copy of that record to the caller's
 * SetOnboardDetail callback and closes the dialog. SaveCommand runs the caller's optional action
 * and closes. IsShowOkButton depends on IsOneDayOverlapPresent and IsOnboardRecord, and both
 * setters raise a change for it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class OverlappingServiceRecordsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The list taken from the "OverlapDetail" key is the caller's own instance, so the Clear
        /// in Cleanup empties that same list.
        /// </summary>
        private List<CrewServiceHistory> _overlapDetail;
        private string _crewId;
        /// <summary>
        /// Optional callback from the "Action" key; Save runs it.
        /// </summary>
        private Action _raiseCommandChanges;

        #region ViewModel Properties

        private SpecialisedObservableCollection<CrewServiceHistoryWrapper> _items;
        public SpecialisedObservableCollection<CrewServiceHistoryWrapper> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private CrewServiceHistoryWrapper _selectedService;
        public CrewServiceHistoryWrapper SelectedService
        {
            get { return _selectedService; }
            set
            {
                // Set returns true only when the value changes, so SelectCommand is re-evaluated
                // only on a real change.
                if (Set(() => SelectedService, ref _selectedService, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Comes from "IsOverlapDetailExists"; Refresh treats null as false.
        /// </summary>
        private bool? _isOverlapDetail;
        public bool? IsOverlapDetail
        {
            get { return _isOverlapDetail; }
            set { Set(() => IsOverlapDetail, ref _isOverlapDetail, value); }
        }

        private bool _isOnboardRecord;
        public bool IsOnboardRecord
        {
            get { return _isOnboardRecord; }
            set
            {
                if (Set(() => IsOnboardRecord, ref _isOnboardRecord, value))
                {
                    RaisePropertyChanged(() => IsShowOkButton);
                }
            }
        }

        private bool _isFetchAllServiceRecords;
        /// <summary>
        /// Gets or sets the indication that all the service records should be fetched irrespective of employee status.
        /// </summary>
        public bool IsFetchAllServiceRecords
        {
            get { return _isFetchAllServiceRecords; }
            set { Set(() => IsFetchAllServiceRecords, ref _isFetchAllServiceRecords, value); }
        }

        private bool _isOneDayOverlapPresent;
        public bool IsOneDayOverlapPresent
        {
            get { return _isOneDayOverlapPresent; }
            set
            {
                if (Set(() => IsOneDayOverlapPresent, ref _isOneDayOverlapPresent, value))
                {
                    RaisePropertyChanged(() => IsShowOkButton);
                }
            }
        }
        #endregion ViewModel Properties
        #region Action method

        /// <summary>
        /// Callback from the "SetOnboardDetail" key; Select passes it a copy of the chosen record.
        /// </summary>
        private Action<object> _onOnboardDetailSelected;

        #endregion Action method
        #region Command Properties

        /// <summary>
        /// The OK button shows only when neither flag is set. For example, the on-board listing
        /// sets IsOnboardRecord, which hides it.
        /// </summary>
        public bool IsShowOkButton
        {
            get
            {
                return (!IsOneDayOverlapPresent && !IsOnboardRecord);
            }
        }

        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get
            {
                // CanSelect keeps the command disabled until a row is selected. The selection
                // setter re-raises CanExecute through RaiseCommandChanges.
                return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Save has no CanExecute check, so it is always enabled.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }
        #endregion Command Properties

        #region Constructor

        /// <summary>
        /// In the designer, two sample rows fill the list.
        /// </summary>
        public OverlappingServiceRecordsDialogViewModel()
            : base("Overlapping Records", "Overlapping Records", null)
        {
            if (IsInDesignMode)
            {
                this.Items = new SpecialisedObservableCollection<CrewServiceHistoryWrapper>();
                var serviceData = new CrewServiceHistory
                {
                    IsCompanyRecord = true,
                    CompanyName = "Example Marine",
                    RankShortCode = "2/Off",
                    ServiceStartDate = DateTime.Today.AddDays(-10),
                    ServiceEndDate = DateTime.Today,
                    VesselName = "TAQAH",
                    VesselFlag = "IND",
                    StatusShortCode = "OB",
                    InternationalMaritimeOrganizationNumber = "150000547",
                    VesselTypeShortCode = "OilTkr",
                    VesselDeadWeightTonnage = 1550
                };

                var serviceData1 = new CrewServiceHistory
                {
                    IsCompanyRecord = true,
                    CompanyName = "Example Marine",
                    RankShortCode = "2/Off",
                    ServiceStartDate = DateTime.Today.AddDays(-40),
                    ServiceEndDate = DateTime.Today.AddDays(-20),
                    VesselName = "A ELEPHANT",
                    VesselFlag = "IND",
                    StatusShortCode = "OB",
                    InternationalMaritimeOrganizationNumber = "6857",
                    VesselTypeShortCode = "TK",
                    VesselDeadWeightTonnage = 1550
                };

                Items.Add(new CrewServiceHistoryWrapper(serviceData));
                Items.Add(new CrewServiceHistoryWrapper(serviceData1));
            }
        }
        #endregion Constructor

        #region Refresh

        /// <summary>
        /// Keys read with the indexer are required; a missing one throws KeyNotFoundException. Most
        /// values are read with "as", so a wrong type becomes null. "SetOnboardDetail" is cast
        /// directly, so a value that is not an Action&lt;object&gt; throws. Because the method is
        /// async void, callers cannot await the fetch.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

                if (parameterDictionary != null)
                {
                    // Clears the previous rows before refilling. Items must already exist, which
                    // Initialise provides.
                    this.Items.Cleanup();
                    _overlapDetail = parameterDictionary["OverlapDetail"] as List<CrewServiceHistory>;
                    _crewId = parameterDictionary["CrewId"] as string;
                    this.IsOverlapDetail = parameterDictionary["IsOverlapDetailExists"] as bool?;
                    _onOnboardDetailSelected = (Action<object>)parameterDictionary["SetOnboardDetail"];
                    bool? isFromDispensationTab = parameterDictionary["IsFromDispensationTab"] as bool?;
                    bool? isIncludePlanningRecords = parameterDictionary["IsIncludePlanningRecords"] as bool?;
                    DateTime? fromStartDate = parameterDictionary["StartDate"] as DateTime?;
                    CrewZENNOZAFlightType? flightType = parameterDictionary["FlightType"] as CrewZENNOZAFlightType?;
                    // The three optional keys are checked with ContainsKey, but a key that is
                    // present must hold a non-null bool or Action, or the cast throws.
                    this.IsFetchAllServiceRecords = parameterDictionary.ContainsKey("FetchAllServiceRecords") ? (bool)parameterDictionary["FetchAllServiceRecords"] : false;
                    this.IsOneDayOverlapPresent = parameterDictionary.ContainsKey("IsOneDayOverlapPresent") ? (bool)parameterDictionary["IsOneDayOverlapPresent"] : false;
                    this._raiseCommandChanges = parameterDictionary.ContainsKey("Action") ? (Action)parameterDictionary["Action"] : null;

                    // True only when both flags are false or absent. For example,
                    // IsFromDispensationTab true makes it false.
                    bool fetchOnboardServiceRecords = !isFromDispensationTab.GetValueOrDefault() && !isIncludePlanningRecords.GetValueOrDefault();

                    // Overlap mode shows the passed list in its given order and makes no service
                    // call.
                    if (IsOverlapDetail ?? false)
                    {
                        this.IsOnboardRecord = false;
                        base.Title = "Overlapping Records";

                        if (_overlapDetail != null && _overlapDetail.Any())
                        {
                            this.Items.AddRange(_overlapDetail.Select(x => new CrewServiceHistoryWrapper(x, this.NavigationContext)).ToList());
                        }
                    }
                    else
                    {
                        this.IsOnboardRecord = true;
                        // The title depends on IsFetchAllServiceRecords, which was set above from
                        // the optional key.
                        base.Title = this.IsFetchAllServiceRecords ? "Service Records" : "Onboard Service Records";
                        List<CrewServiceHistory> data = null;

						// Without the fetch-all flag, the request asks for on-board records with
						// the flight type and skips attachment and debriefing details. With it,
						// only the crew id is sent.
						CrewServiceHistoryRequest historyRequest = !this.IsFetchAllServiceRecords ? new CrewServiceHistoryRequest
						{
							CrewId = _crewId,
							ServiceStatusType = CrewServiceStatusFilter.Onboard,
							IsOnBoardServiceEvent = fetchOnboardServiceRecords,
							FlightType = flightType,
							FetchAttachmentDetails = false,
							FetchDebriefingDetails = false
						} : new CrewServiceHistoryRequest
						{
							CrewId = _crewId
						};
					
						// A new cancellation token is created for this fetch after the current one
						// is released.
						this.ReleaseCurrentCancelationToken();
						var token = this.CreateCurrentCancelationToken();
						this.AddIsBusy();

						// A cancelled fetch ends in the empty catch and leaves data null, so no
						// rows are added. The finally block clears the busy state on success,
						// cancellation or any other exception, and other exceptions still
						// propagate.
						try
						{
							data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewServiceHistory(historyRequest, token);
						}
						catch (OperationCanceledException)
						{
						}
						finally
						{
							this.RemoveIsBusy();
						}

						if (data != null && data.Any())
                        {
                            // Every branch orders rows by start date, newest first. With no
                            // planning records and either an on-board fetch or a start date, all
                            // fetched rows are kept.
                            if (!isIncludePlanningRecords.GetValueOrDefault() && (fetchOnboardServiceRecords || fromStartDate.HasValue))
                            {
                                this.Items.AddRange(
                                data.OrderByDescending(x => x.ServiceStartDate).Select(x => new CrewServiceHistoryWrapper(x, this.NavigationContext)).ToList());
                            }
                            else if (isIncludePlanningRecords.GetValueOrDefault())
                            {
                                // With planning records included, the double negation keeps rows
                                // whose status is Active or Planning, plus rows whose status is
                                // Planned.
                                this.Items.AddRange(
                                    data.OrderByDescending(x => x.ServiceStartDate).Select(x => new CrewServiceHistoryWrapper(x, this.NavigationContext))
                                    .Where(x => x.Entity != null && (!(x.Entity.ServiceActiveStatusId != Convert.ToInt32(CrewServiceActiveStatus.Active)
                                    && x.Entity.ServiceActiveStatusId != Convert.ToInt32(CrewServiceActiveStatus.Planning))
                                    || x.Entity.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.Planned))).ToList());
                            }
                            else
                            {
                                // Remaining case, for example the dispensation tab with no start
                                // date and no planning records: only Active or Planning rows are
                                // kept.
                                this.Items.AddRange(
                                    data.OrderByDescending(x => x.ServiceStartDate).Select(x => new CrewServiceHistoryWrapper(x, this.NavigationContext)).
                                    Where(x => x.Entity != null && (x.Entity.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.Active) ||
                                    x.Entity.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.Planning))).ToList());
                            }
                        }
                    }
                }
            }
            // Runs even for a null or non-dictionary parameter. On the fetch path it runs only
            // after the awaited call finishes.
            base.Refresh(parameter);
        }
        #endregion Refresh

        #region Public Methods

        /// <summary>
        /// The select command may not exist yet, because its getter creates it lazily.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_selectCommand != null)
            {
                this._selectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion Public Methods

        #region Private Methods

        protected override void Initialise()
        {
            // Items is created here with the navigation context before base initialisation; the
            // designer constructor builds its own collection instead.
            this.Items = new SpecialisedObservableCollection<CrewServiceHistoryWrapper>(NavigationContext);
            base.Initialise();
        }

        private bool CanSelect()
        {
            return this.SelectedService != null;
        }
        /// <summary>
        /// Relies on CanSelect, so SelectedService is non-null. The callback receives a new
        /// CrewServiceHistory holding only the listed fields, and the dialog closes even when no
        /// callback was supplied.
        /// </summary>
        private void Select()
        {
            if (this._onOnboardDetailSelected != null)
            {
                this._onOnboardDetailSelected(new CrewServiceHistory()
                {
                    ServiceStartDate = this.SelectedService.Entity.ServiceStartDate,
                    ServiceEndDate = this.SelectedService.Entity.ServiceEndDate,
                    VesselName = this.SelectedService.Entity.VesselName,
                    RankShortCode = this.SelectedService.Entity.RankShortCode,
                    TechnicalOfficeName = this.SelectedService.Entity.TechnicalOfficeName,
                    CompanyName = this.SelectedService.Entity.CompanyName,
                    CrewServiceId = this.SelectedService.Entity.CrewServiceId,
                    RankId = this.SelectedService.Entity.RankId,
                    StsId = this.SelectedService.Entity.StsId,
                    VesselId = this.SelectedService.Entity.VesselId,
                    VesselFlag = this.SelectedService.Entity.VesselFlag,
                    VesselFlagDesc = this.SelectedService.Entity.VesselFlagDesc,
                    ServiceActiveStatusId = this.SelectedService.Entity.ServiceActiveStatusId,
                    PlanningStatusId = this.SelectedService.Entity.PlanningStatusId,
                    DepartmentId = this.SelectedService.Entity.DepartmentId,
                    DepartmentDescription = this.SelectedService.Entity.DepartmentDescription,
                    StatusShortCode = this.SelectedService.Entity.StatusShortCode
                });
            }

            this.CloseAfterSave();
        }

        /// <summary>
        /// Runs the caller's action, if there is one, and then closes the dialog.
        /// </summary>
        private void Save()
        {
            if (this._raiseCommandChanges != null)
            {
                this._raiseCommandChanges();
            }
            this.CloseAfterSave();
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Clears the overlap list and Items and cleans up the selected row. The command fields are
        /// nulled, so later access to a command getter creates a new instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_overlapDetail != null)
            {
                _overlapDetail.Clear();
                _overlapDetail = null;
            }

            if (_items != null)
            {
                _items.Clear();
                _items = null;
            }

            if (_selectedService != null)
            {
                _selectedService.Cleanup();
                _selectedService = null;
            }

            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges = null;
            }

            _onOnboardDetailSelected = null;
            _selectCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
