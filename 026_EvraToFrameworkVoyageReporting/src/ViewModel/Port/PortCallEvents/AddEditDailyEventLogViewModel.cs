/*
 * Loads, shows and edits a daily event log for a vessel's port call, together with its fuel
 * consumption, running hours, weather lookups, daily events and breaks in passage. RefreshAsync
 * drives the whole load: it reads the navigation parameter, loads the vessel configuration, then
 * runs the header, lookup, security and consumption loads in parallel, and then the port noon
 * details. From the port event details and the view mode it works out which parts may be edited,
 * and from there builds the child view models. Initialise creates the running-hours and
 * daily-event children. Those children feed changes back through OnPropertyChanged and
 * RaiseCommandChanges, so the Save and Save As Draft commands are checked again.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Common.Enumerations;
    using Common.Extensions;
    using Common.Model.Icons;
    using Common.Module;
    using Common.Module.Bookmark;
    using Common.Module.ViewModel.Marine;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using Common.ViewModel;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;

    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
    #endregion


    public partial class AddEditDailyEventLogViewModel : BaseNavigationViewModel
    {
        #region methods
        public System.Action RefreshPendingReview;
        public AddEditDailyEventLogViewModel()
            : base("Add Daily Event Log", "Add Daily Event Log")
        {
            // Gives the visual designer a BreakInPassage instance, because RefreshAsync never runs
            // in design mode and the panel bound to it would otherwise be null.
            if (this.IsInDesignMode)
            {
                this.BreakInPassage = new PortBreakInPassageViewModel();
            }
        }


        private string _vesselId;
        private VoyageListParameter _parameter;
        private string _posId;
        private string _psfId;
        private string _parentId;
        private string _eventName;
        private string _chtId;
        /// <summary>
        /// Summary of ROB values for the port event. When no _psfId is set, its Consumed rows
        /// become the starting fuel cell data in RefreshAsync.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;
        private List<PortEventAttributeDetail> _tankList;
        private List<PortEventAttributeMappingDetail> _consumptionList;
        private bool _enableCargoBoilOffForConsumption;
        private List<Lookup> _fuelTypes;
        private bool _fuelConsumptionIsValid;
        private string _ppfId;
        private DateTime? _previousNoonDate;
        private DateTime? _lastRobEventDate;
        public bool LastRobEvent
        {
            get
            {
                return this._lastRobEvent;
            }
            set
            {
                this.Set(() => this.LastRobEvent, ref this._lastRobEvent, value);
            }
        }
        /// <summary>
        /// Backing field for LastRobEvent. RefreshAsync reads it to decide whether fuel consumption
        /// stays editable on an event that is not incomplete, and passes its negation to the
        /// break-in-passage view model.
        /// </summary>
        private bool _lastRobEvent;
        private VoyageActivityReport _voyageActivity;
        private Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel _vesselHeaderDetail;
        public Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return this._vesselHeaderDetail;
            }
            set
            {
                this.Set(() => this.VesselHeaderDetail, ref this._vesselHeaderDetail, value);
            }
        }
        private bool _isViewMode;
        /// <summary>
        /// Has no setter, so changing _isViewMode raises no change notification. RefreshAsync reads
        /// it before deriving every edit flag.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return this._isViewMode;
            }
        }
        private RunningHourDetailsViewModel _runningHours;
        public RunningHourDetailsViewModel RunningHours
        {
            get
            {
                return this._runningHours;
            }
            set
            {
                this.Set(() => this.RunningHours, ref this._runningHours, value);
            }
        }
        private PortCallHeaderDetailViewModel _headerDates;
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get
            {
                return this._headerDates;
            }
            set
            {
                this.Set(() => this.HeaderDates, ref this._headerDates, value);
            }
        }
        private SpecialisedObservableCollection<BookmarkItem> _bookmarkItems;
        public SpecialisedObservableCollection<BookmarkItem> BookmarkItems
        {
            get
            {
                return this._bookmarkItems;
            }
            set
            {
                this.Set(() => this.BookmarkItems, ref this._bookmarkItems, value);
            }
        }
        private List<Lookup> _securityList;
        public List<Lookup> SecurityList
        {
            get
            {
                return this._securityList;
            }
            set
            {
                this.Set(() => this.SecurityList, ref this._securityList, value);
            }
        }
        private FuelROBEditableCollection _fuelConsumptions;
        public FuelROBEditableCollection FuelConsumptions
        {
            get
            {
                return this._fuelConsumptions;
            }
            set
            {
                this.Set(() => this.FuelConsumptions, ref this._fuelConsumptions, value);
            }
        }
        private PortEventDetailsViewModel _portEventDetails;
        public PortEventDetailsViewModel PortEventDetails
        {
            get
            {
                return this._portEventDetails;
            }
            set
            {
                this.Set(() => this.PortEventDetails, ref this._portEventDetails, value);
            }
        }
        private bool _canEditNoonDate;
        public bool CanEditNoonDate
        {
            get
            {
                return this._canEditNoonDate;
            }
            set
            {
                this.Set(() => this.CanEditNoonDate, ref this._canEditNoonDate, value);
            }
        }
        private List<VesselDirection> _swellDirectionList;
        public List<VesselDirection> SwellDirectionList
        {
            get
            {
                return this._swellDirectionList;
            }
            set
            {
                this.Set(() => this.SwellDirectionList, ref this._swellDirectionList, value);
            }
        }
        private List<SwellHeight> _swellHeightList;
        public List<SwellHeight> SwellHeightList
        {
            get
            {
                return this._swellHeightList;
            }
            set
            {
                this.Set(() => this.SwellHeightList, ref this._swellHeightList, value);
            }
        }
        private List<SwellLength> _swellLengthList;
        public List<SwellLength> SwellLengthList
        {
            get
            {
                return this._swellLengthList;
            }
            set
            {
                this.Set(() => this.SwellLengthList, ref this._swellLengthList, value);
            }
        }
        private List<WindForce> _windForceList;
        public List<WindForce> WindForceList
        {
            get
            {
                return this._windForceList;
            }
            set
            {
                this.Set(() => this.WindForceList, ref this._windForceList, value);
            }
        }
        private List<VesselDirection> _windDirectionList;
        public List<VesselDirection> WindDirectionList
        {
            get
            {
                return this._windDirectionList;
            }
            set
            {
                this.Set(() => this.WindDirectionList, ref this._windDirectionList, value);
            }
        }
        private List<Lookup> _wavesList;
        public List<Lookup> WavesList
        {
            get
            {
                return this._wavesList;
            }
            set
            {
                this.Set(() => this.WavesList, ref this._wavesList, value);
            }
        }
        private List<VesselDirection> _currentList;
        public List<VesselDirection> CurrentList
        {
            get
            {
                return this._currentList;
            }
            set
            {
                this.Set(() => this.CurrentList, ref this._currentList, value);
            }
        }
        /// <summary>
        /// Starts as true and is recalculated in RefreshAsync once PortEventDetails is loaded. It
        /// is true there only when the event is marked incomplete and the screen is not in view
        /// mode.
        /// </summary>
        private bool _canShowSaveAsDraftButton = true;
        public bool CanShowSaveAsDraftButton
        {
            get
            {
                return this._canShowSaveAsDraftButton;
            }
            set
            {
                this.Set(() => this.CanShowSaveAsDraftButton, ref this._canShowSaveAsDraftButton, value);
            }
        }
        private DailyPositionActivitiesEditableCollectionViewModel _events;
        public DailyPositionActivitiesEditableCollectionViewModel Events
        {
            get
            {
                return this._events;
            }
            set
            {
                this.Set(() => this.Events, ref this._events, value);
            }
        }
        private bool _isExpanded = true;
        public bool IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                this.Set(() => this.IsExpanded, ref this._isExpanded, value);
            }
        }
        private string _saveButtonContent;
        public string SaveButtonContent
        {
            get
            {
                return this._saveButtonContent;
            }
            set
            {
                this.Set(() => this.SaveButtonContent, ref this._saveButtonContent, value);
            }
        }
        private bool _canEditView;
        public bool CanEditView
        {
            get
            {
                return this._canEditView;
            }
            set
            {
                this.Set(() => this.CanEditView, ref this._canEditView, value);
            }
        }
        private DateTime? _previousRobEventDate;
        /// <summary>
        /// Starts as true, so fuel consumption stays editable when PortEventDetails is null, unless
        /// a data correction view forces it on anyway.
        /// </summary>
        private bool _canEditFuelConsumption = true;
        public bool CanEditFuelConsumption
        {
            get
            {
                return this._canEditFuelConsumption;
            }
            set
            {
                this.Set(() => this.CanEditFuelConsumption, ref this._canEditFuelConsumption, value);
            }
        }
        public DateTime? PreviousRobEventDate
        {
            get
            {
                return this._previousRobEventDate;
            }
            set
            {
                this.Set(() => this.PreviousRobEventDate, ref this._previousRobEventDate, value);
            }
        }
        private bool _isDataCorrectionView;
        /// <summary>
        /// When true, RefreshAsync skips the wind, direction, wave and swell lookups and always
        /// makes fuel consumption editable.
        /// </summary>
        public bool IsDataCorrectionView
        {
            get
            {
                return this._isDataCorrectionView;
            }
            set
            {
                this.Set(() => this.IsDataCorrectionView, ref this._isDataCorrectionView, value);
            }
        }
        private PortBreakInPassageViewModel _breakInPassage;
        public PortBreakInPassageViewModel BreakInPassage
        {
            get
            {
                return this._breakInPassage;
            }
            set
            {
                this.Set(() => this.BreakInPassage, ref this._breakInPassage, value);
            }
        }
        /// <summary>
        /// Rebuilds the entire screen from the navigation parameter. Several steps depend on what
        /// earlier steps loaded, so they must stay in this order.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            this.ExtractParameters(parameter);

            this.SetTitle();
            var canValidate = true;
            this.InitialiseBookmarkItems();
            // Releases the previous token and creates a new one, which every load below receives.
            // The vessel configuration load finishes before the parallel batch starts.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await this.GetVesselConfigurationAsync(this._vesselId, token);
            await Task.WhenAll(this.GetVesselHeaderDetail(this._vesselId), this.GetLookups(token), this.GetSecurityLevel(token), this.GetPortCallFuelCosumptionDetails(token));

            // Data correction views do not show weather inputs, so their lookups are not loaded.
            if (!this._isDataCorrectionView)
            {
                await Task.WhenAll(this.GetWindForceLookupAsync(token), this.GetDirectionLookupAsync(token), this.GetWavePositionLookupAsync(token), this.GetSwellLengthLookupAsync(token), this.GetSwellHeightLookupAsync(token));
            }

            await this.GetPortNoonAndConsumptionDetails();


            // A null PsfIsInCompleteEvent counts as editable for the noon date. Example: null in
            // edit mode gives CanEditNoonDate true and CanShowSaveAsDraftButton false, because
            // GetValueOrDefault returns false.
            if (this.PortEventDetails != null)
            {
                this.CanShowSaveAsDraftButton = this.PortEventDetails.PsfIsInCompleteEvent.GetValueOrDefault() && !this._isViewMode;
                this.CanEditNoonDate = !this.IsViewMode && (!this.PortEventDetails.PsfIsInCompleteEvent.HasValue || this.PortEventDetails.PsfIsInCompleteEvent == true);
                // When PsfIsInCompleteEvent is false, editing depends on _lastRobEvent. When it is
                // null or true, editing is allowed. Example: false with LastRobEvent false gives
                // false. View mode always gives false.
                this.CanEditFuelConsumption = !this.IsViewMode && (this.PortEventDetails.PsfIsInCompleteEvent.HasValue && this.PortEventDetails.PsfIsInCompleteEvent != true ? this._lastRobEvent : true);
            }

            // A data correction overrides both view mode and the incomplete-event rule, so it can
            // always change consumption.
            if (this._isDataCorrectionView)
            {
                this.CanEditFuelConsumption = true;
            }

            // Every consumption mapping is marked read-only before InitialiseFuelConsumptions runs
            // below, so the lock is already in place when the fuel consumptions are set up.
            if (this.CanEditFuelConsumption == false && this._consumptionList != null)
            {
                this._consumptionList.ForEach(x => { x.IsReadOnly = true; });
            }

            // Copies the consumption edit flag, the previous ROB date and the event's start time
            // into the running-hours child, so it uses the same editability and date range as the
            // parent.
            if (this.RunningHours != null)
            {
                this.RunningHours.CanEditView = this.CanEditFuelConsumption;
                this.RunningHours.PreviousRobEventDate = this._previousRobEventDate;
                this.RunningHours.CurrentEventDate = this.PortEventDetails.FromDateTime;
                this.RunningHours.CanShowNote = true;
            }

            this.InitialiseFuelConsumptions();
            // Builds the running-hour list from the loaded event details and ROB summary, then
            // hands it to SetChildObject with the event details.
            var runningHourList = await GetRunningHourListAsync(this.PortEventDetails, this._portRobDetailSummary, token);

            this.SetChildObject(this.PortEventDetails, runningHourList);
            this.BindSharedProperty();
            this.RunningHours.PropertyChanged += this.OnPropertyChanged;
         
            // When the event is incomplete and can still be completed, the main button reads
            // "Complete"; in every other case it reads "Save".
            this.SaveButtonContent = this.CanShowSaveAsDraftButton ? "Complete" : "Save";

            // Cell data and daily events are loaded only for an event that already has a stored
            // entity.
            if (this._portEventDetails != null && this._portEventDetails.Entity != null)
            {
                this.SetCellData(this._portEventDetails.Entity.FuelConsumption);
                this.GetDailyEvents();
            }

            List<PortEventAttributeDetail> fuelCellData = null;
            List<PortEventAttributeDetail> cellData = new List<PortEventAttributeDetail>();
            // With no _psfId, the fuel rows are seeded from the summary's Consumed rows. Each
            // Consumed row is turned into a BoilOff row, and its PpeId and SpaId are cleared. A
            // new Consumed row with the same tank, grade, date and value is then added. Example:
            // two Consumed rows give four rows, two BoilOff and two Consumed.
            if (string.IsNullOrWhiteSpace(this._psfId) && this._portRobDetailSummary != null && this._portRobDetailSummary.FuelRobBreakDown != null && this._portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == ConsumptionCategoryAttribute.Consumed.GetKeyValue()))
            {
                fuelCellData = this._portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId == ConsumptionCategoryAttribute.Consumed.GetKeyValue()).ToList();

                if (fuelCellData != null && fuelCellData.Any(x => x.AttributeId == ConsumptionCategoryAttribute.Consumed.GetKeyValue()))
                {
                    // The objects changed here are the same ones found in
                    // _portRobDetailSummary.FuelRobBreakDown, so that list shows the BoilOff
                    // relabelling too.
                    fuelCellData.Where(x => x.AttributeId == ConsumptionCategoryAttribute.Consumed.GetKeyValue()).ToList().ForEach(x =>
                    {
                        x.AttributeId = ConsumptionCategoryAttribute.BoilOff.GetKeyValue();
                        x.AttributeName = ConsumptionCategoryAttribute.BoilOff.GetDescription();
                        x.PpeId = null;
                        x.SpaId = null;
                        cellData.Add(new PortEventAttributeDetail
                        {
                            AttributeId = ConsumptionCategoryAttribute.Consumed.GetKeyValue(),
                            AttributeName = ConsumptionCategoryAttribute.Consumed.GetDescription(),
                            FuelTypeName = x.FuelTypeName,
                            GradeName = x.GradeName,
                            EventDate = x.EventDate,
                            GrdId = x.GrdId,
                            RobTypeId = x.RobTypeId,
                            TankCapacity = x.TankCapacity,
                            TankId = x.TankId,
                            TankName = x.TankName,
                            Value = x.Value
                        });
                    });

                    if (cellData != null && cellData.Any())
                    {
                        fuelCellData.AddRange(cellData);
                    }

                }
                else
                {
                    fuelCellData = null;
                }

            }
            else if (this.PortEventDetails != null && this.PortEventDetails.Entity != null && this.PortEventDetails.Entity.FuelRobBreakDown != null && this.PortEventDetails.Entity.FuelRobBreakDown.Any())
            {
                fuelCellData = this.PortEventDetails.Entity.FuelRobBreakDown.ToList();
            }

            // Built only after the edit flags and fuel data are known. It receives the event start
            // time, the CanEditView flag, the negation of LastRobEvent, and canValidate, which is
            // always true here.
            this.BreakInPassage = new PortBreakInPassageViewModel(this.NavigationContext, this.PortEventDetails?.FromDateTime, this.CanEditView, !this.LastRobEvent, this._vesselId, this._psfId, canValidate);
            await this.BreakInPassage.BindLookupsAsync(token);

            // Keeps the first tank for each RobTypeId, giving one entry per fuel type. Example:
            // tanks with RobTypeIds A, A, B give two entries. The result is null when no tanks are
            // loaded.
            var distinctFuelTypes = this._tankList != null && this._tankList.Any() ? new List<PortEventAttributeDetail>(this._tankList.GroupBy(x => x.RobTypeId).Select(y => y.First())) : null;


            // Passes the port breaks, previous ROB date, fuel data, tanks, consumption mappings
            // and the InvokePropertyChanges callback, so changes in the break panel can reach this
            // view model.
            this.BreakInPassage?.SetChildOject(this._portEventDetails.PortBreaks, this._previousRobEventDate, false, distinctFuelTypes, this.InvokePropertyChanges, this._voyageActivity, null, fuelCellData, this._tankList, this._consumptionList, false, this.IsViewMode, this.LastRobEvent);
            if (this.BreakInPassage?.PortBreaks != null)
            {
                // Listens to the port-break collection, so edits there reach this view model's
                // OnPropertyChanged.
                this.BreakInPassage.PortBreaks.PropertyChanged += this.OnPropertyChanged;
            }
            // These final steps run after every child exists: shared properties, alert navigation,
            // validation indicators, and then a new check of the command states.
            this.SetAndBindSharedProperty();
            this.NavigateToAddAlert();
            this.NavigateToEditAlert();
            this.SetValidationIndications();
            RaiseCommandChanges();
        }


        /// <summary>
        /// Initialise method
        /// </summary>
        protected override void Initialise()
        {
            // Called by the base class to set up the children. The event collection gets
            // RaiseCommandChanges, so each edit to the daily events checks the save commands
            // again.
            this.RunningHours = new RunningHourDetailsViewModel(this.NavigationContext, true);
            this.Events = new DailyPositionActivitiesEditableCollectionViewModel(this.NavigationContext, this.RaiseCommandChanges);
        }

        #endregion

        #region Save

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and then reused. CanSave decides whether Save can run.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }
        private RelayCommand _saveAsDraftCommand;
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                // Created on first access in the same way, with CanSaveAsDraft deciding whether
                // Save As Draft can run.
                return this._saveAsDraftCommand ?? (this._saveAsDraftCommand = new RelayCommand(this.SaveAsDraft, this.CanSaveAsDraft));
            }
        }
        #endregion
        /// <summary>
        /// Asks both save commands to evaluate their CanExecute again. The null-conditional calls
        /// skip any command the view has not requested yet. The base class then raises its own
        /// command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            this._saveCommand?.RaiseCanExecuteChanged();
            this._saveAsDraftCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }


    }
}
