/*
 * Drives the add, edit, view and data-correction screen for an STS port event, together with its
 * fuel consumption grid, engine running hours, STS vessel detail and attachments. RefreshAsync
 * takes a VoyageListParameter, copies its values into fields, loads lookups and vessel data in
 * parallel, then picks edit mode (event, vessel and port-call ids all present) or add mode (only
 * vessel and port-call ids) to load or build the PortEventDetailsViewModel. The order of these
 * steps matters: the fuel grid, running hours and STS detail are built from the tank list, ROB
 * summary and port event that the earlier loads leave in fields. Saving first copies the STS, fuel
 * and running-hour data onto the event entity, then validates, may ask for a distance comment or a
 * correction reason, and calls Save on the event view model. That view model's SaveExecuted event
 * then finishes the commenced event, uploads attachments and closes the screen. Cleanup unhooks
 * the handlers and releases the child view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    public class AddEditShipToShipTransferViewModel : BaseNavigationViewModel
    {

        #region --- Fields ---

        /// <summary>
        /// Callback taken from the navigation parameter. When it is set, ClosingActions calls it
        /// after a successful save instead of broadcasting the PortCallEventCreatedOrUpdated
        /// message, and Cleanup clears it.
        /// </summary>
        public Action RefreshPendingReview;

        /// <summary>
        /// Navigation parameter of the current refresh. Most loaders read ids, dates and flags from
        /// it, and several post-save steps stop when it is null, so Cleanup clearing it ends those
        /// paths.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Vessel service speed from the parameter. It is multiplied by MERH in the distance check,
        /// and null counts as zero there, which makes the expected distance zero.
        /// </summary>
        private decimal? _serviceSpeed;
        /// <summary>
        /// When true, saving runs the expected-distance check and stamps a digital verification
        /// status on the event before it is saved.
        /// </summary>
        private bool _isDigitalVerificationEnable;
        /// <summary>
        /// Holds previous running hours and the fuel ROB breakdown.
        /// SetROBSummaryForFaopPortEventAsync replaces it with a fresh instance before its two
        /// loaders start, so both loaders write into the same new object.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// Maximum draft from the service; null until it is loaded or when the call is cancelled.
        /// It is handed to the event view model as a float.
        /// </summary>
        private double? _maxDraftValue;
        /// <summary>
        /// Fuel-type lookups. SetCellData uses them to fill FuelTypeName on the received-oil and
        /// transferred-oil cells it generates; when they are null the name stays null.
        /// </summary>
        private List<Lookup> _fuelTypes;
        private List<Lookup> _consumptionCategoryAttributes;
        /// <summary>
        /// Taken from the vessel configuration. It lets GetPortCallFuelCosumptionDetailsAsync add a
        /// cargo-oil boil-off tank row even when the current event records no cargo-oil value.
        /// </summary>
        private bool _enableCargoBoilOffForConsumption;
        /// <summary>
        /// Starts true and is recomputed on each refresh. It also sets whether running hours can be
        /// edited.
        /// </summary>
        private bool _canEditFuelConsumption = true;

        /// <summary>
        /// Tank rows for the fuel grid, built in GetPortCallFuelCosumptionDetailsAsync. After a
        /// non-null response this is never null, because a missing tank list becomes an empty one.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;
        /// <summary>
        /// Consumption category rows handed to the fuel grid. RefreshAsync marks them read-only
        /// when fuel consumption cannot be edited.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;

        /// <summary>
        /// Port event id. A blank value means a new event is being added, and several branches test
        /// for exactly that.
        /// </summary>
        private string _psfId;
        private string _ppfId;
        private string _vesselId;
        private string _posId;
        /// <summary>
        /// Fallback for the event's LastRobEventDate, used only when the loaded event carries none.
        /// </summary>
        private DateTime? _previousRobEventDate;
        /// <summary>
        /// Default FromDateTime for new events. RefreshAsync sets it from the header's validation
        /// date, or from today.
        /// </summary>
        private DateTime _currentDate;
        /// <summary>
        /// Set from the parameter's IsLastEvent. It keeps fuel consumption editable on an event
        /// that is not flagged incomplete, as long as that event is the last ROB event.
        /// </summary>
        private bool _lastRobEvent;
        private List<Lookup> _offHireTypes;
        private bool _isBoundVisible;
        private List<Lookup> _securityList;
        private bool _canEditView;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortEventDetailsViewModel _portEventDetails;
        private PortActivityDetailsViewModel _portDetails;
        private PortCallHeaderDetailViewModel _headerDates;
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Total of the Daily hours on running-hour rows whose PartName contains the main-engine
        /// key, or zero when no such row exists. The distance check computes it, and it is passed
        /// to the alert dialog.
        /// </summary>
        private decimal? MERH;
        private bool _isAnchorageCommencedOrCompleted;
        private bool _canShowSaveAsDraftButton;
        private string _saveButtonContent;
        private bool _isAnchorageIncomplete;
        private PosPortSTSVesselDetailViewModel _stsDetail;
        private List<Lookup> _activityTypes;
        private bool _isCompleteView;
        private RunningHourDetailsViewModel _runningHours;
        private PortEventDetailsViewModel _portEventCommencedDetails;
        private PosPortSTSVesselDetailViewModel _stsCommencedDetail;
        /// <summary>
        /// Expected distance rounded to two decimals. It is used only in the text of the distance
        /// warning.
        /// </summary>
        private decimal? _expectedDistance;
        private bool _isDataCorrectionView;
        private FuelROBEditableCollection _fuelConsumptions;


        #endregion

        #region --- Public Properties ---
        public List<Lookup> OffHireTypes
        {
            get { return _offHireTypes; }
            set { Set(() => OffHireTypes, ref _offHireTypes, value); }
        }

        public bool IsBoundVisible
        {
            get { return _isBoundVisible; }
            set { Set(() => IsBoundVisible, ref _isBoundVisible, value); }
        }

        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }

        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// The setter re-evaluates the commands only when the value actually changes, because Set
        /// returns true only then.
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set { if (Set(() => PortEventDetails, ref _portEventDetails, value)) RaiseCommandChanges(); }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// When this is true and the event is not yet completed, the draft button is shown and the
        /// main button reads "Complete". Changing it re-evaluates both commands.
        /// </summary>
        public bool IsAnchorageCommencedOrCompleted
        {
            get { return _isAnchorageCommencedOrCompleted; }
            set { if (Set(() => IsAnchorageCommencedOrCompleted, ref _isAnchorageCommencedOrCompleted, value)) RaiseCommandChanges(); }
        }

        public bool CanShowSaveAsDraftButton
        {
            get { return _canShowSaveAsDraftButton; }
            set { Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value); }
        }

        public string SaveButtonContent
        {
            get { return _saveButtonContent; }
            set { Set(() => SaveButtonContent, ref _saveButtonContent, value); }
        }

        public bool IsAnchorageIncomplete
        {
            get { return _isAnchorageIncomplete; }
            set { Set(() => IsAnchorageIncomplete, ref _isAnchorageIncomplete, value); }
        }

        public PosPortSTSVesselDetailViewModel STSDetail
        {
            get { return _stsDetail; }
            set { Set(() => STSDetail, ref _stsDetail, value); }
        }

        public List<Lookup> ActivityTypes
        {
            get { return _activityTypes; }
            set { Set(() => ActivityTypes, ref _activityTypes, value); }
        }

        /// <summary>
        /// True when the parameter's PpfId equals the STS operation event type. In that case the
        /// commenced event is loaded separately into PortEventCommencedDetails.
        /// </summary>
        public bool IsCompleteView
        {
            get { return _isCompleteView; }
            set { Set(() => IsCompleteView, ref _isCompleteView, value); }
        }

        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }

        /// <summary>
        /// The event loaded in complete view through the parameter's EntryEventId. Its STS row
        /// seeds STSDetail. After a new event saves successfully, this event is saved again with
        /// its incomplete flag cleared.
        /// </summary>
        public PortEventDetailsViewModel PortEventCommencedDetails
        {
            get { return _portEventCommencedDetails; }
            set { Set(() => PortEventCommencedDetails, ref _portEventCommencedDetails, value); }
        }

        public PosPortSTSVesselDetailViewModel STSCommencedDetail
        {
            get { return _stsCommencedDetail; }
            set { Set(() => STSCommencedDetail, ref _stsCommencedDetail, value); }
        }

        public bool IsDataCorrectionView
        {
            get { return _isDataCorrectionView; }
            set { Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value); }
        }

        /// <summary>
        /// Fuel grid built once in InitFuelConsumption. Before each save its cell data is copied
        /// into the event entity.
        /// </summary>
        public FuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => FuelConsumptions, ref _fuelConsumptions, value); }
        }

        /// <summary>
        /// Controls the read-only state of consumption rows and running hours. The rule is set in
        /// RefreshAsync.
        /// </summary>
        public bool CanEditFuelConsumption
        {
            get { return _canEditFuelConsumption; }
            set { Set(() => CanEditFuelConsumption, ref _canEditFuelConsumption, value); }
        }

        #endregion

        #region --- Commands ---
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Both commands are created on first read, so RaiseCommandChanges refreshes only the
            // commands the view has already bound.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _saveAsDraftCommand;
        public RelayCommand SaveAsDraftCommand
        {
            // Runs the same Save as SaveCommand; the two differ only in their CanExecute rule.
            get { return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(Save, CanSaveAsDraft)); }
        }
        #endregion

        #region --- Constructor and Destructor ---

        public AddEditShipToShipTransferViewModel()
        : base()
        {
            // Only the designer reaches this branch, and it fills sample data so the view can
            // render. At run time nothing loads until RefreshAsync.
            if (IsInDesignMode)
            {
                CanEditView = true;
                IsBoundVisible = true;

                HookContext(Common.Services.Default.NavigationContext.DesignContext());

                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails() { PpfId = "006", IsInBound = true }, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail() { EOSP = DateTime.Now, LastUpdatedDate = DateTime.Now.AddDays(20) }, NavigationContext);
                PortEventDetails.PpfId = EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.PortEventType.STSTransfer);

                Items = new DocumentDetailCollectionViewModel();
                Items.Add(new DocumentDetailViewModel(new DocumentDetail() { Title = "Test" }, Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// All loading happens in RefreshAsync from the navigation parameter, so the base
        /// initialisation hook has nothing to do here.
        /// </summary>
        protected override void Initialise()
        {
            // do nothing
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Any parameter that is not a VoyageListParameter makes the whole refresh a no-op.
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                // Activity types load before the parameter is unpacked and before a new token is
                // created. They therefore run with whatever cancellation token is current at that
                // moment.
                await GetActivityTypes();

                ExtractParameter(_parameter);

                SetTitle();

                // New events start at the header's validation date. Without one they start at
                // today's date with Unspecified kind; for example, an afternoon time yields
                // midnight of that day.
                _currentDate = _headerDates?.EventDateForValidation ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);

                // get the cancellation token
                ReleaseCurrentCancelationToken();
                // The previous token is released before a new one is created, and every loader
                // from here on receives the new token.
                var token = CreateCurrentCancelationToken();

                // These five loads do not depend on each other, so they run together. All of them
                // must finish before the edit or add branch: that branch reads SecurityList for
                // the default security level and the cargo boil-off flag, and SetCellData later
                // reads the fuel-type lookups.
                await Task.WhenAll(
                    GetSecurityLevel(token),
                    InitRobLooupsAsync(token),
                    GetOffHireTypes(),
                    GetVesselHeaderDetail(),
                    GetVesselConfigurationAsync(token)
                );

                // Edit mode needs the event, vessel and port-call ids; add mode needs only the
                // vessel and port-call ids. When the vessel or port-call id is missing, neither
                // branch runs and PortEventDetails stays null.
                if (!string.IsNullOrWhiteSpace(_psfId) && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
                    await InitForEditModeAsync(token);
                else if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
                    await InitForAddModeAsync(token);

                if (IsCompleteView)
                {
                    // In complete view the commenced event, identified by EntryEventId, is loaded
                    // here. The true flag sends the result to PortEventCommencedDetails so it
                    // cannot replace PortEventDetails.
                    await SetPortEventDetailsAsync(_parameter.EntryEventId, IsCompleteView, token);
                }

                // The wiring below runs only when an event entity and a ROB summary both exist.
                if (PortEventDetails != null && PortEventDetails.Entity != null && _portRobDetailSummary != null)
                {
                    // For an anchorage event that has commenced but is not completed, every fuel
                    // ROB breakdown row is locked as read-only.
                    if ((_portRobDetailSummary != null) && (IsAnchorageCommencedOrCompleted && !PortEventDetails.IsCompleted))
                    {
                        if (_portRobDetailSummary.FuelRobBreakDown != null)
                        {
                            _portRobDetailSummary.FuelRobBreakDown.ForEach(obj => obj.IsReadOnly = true);
                        }
                    }

                    PortEventDetails.EOSPDate = PortDetails?.EOSP;

                    if (_parameter != null && _parameter.PreviousEventDate != null)
                    {
                        PortEventDetails.PreviousEventDate = _parameter.PreviousEventDate.Value;
                    }

                    // The parameter's previous ROB event date is only a fallback; a date already
                    // on the event takes precedence.
                    if (!PortEventDetails.LastRobEventDate.HasValue)
                    {
                        PortEventDetails.LastRobEventDate = _previousRobEventDate;
                    }

                    // Any property change on the event re-evaluates Save and SaveAsDraft.
                    PortEventDetails.PropertyChanged += OnPropertyChanged;
                }

                // Fuel consumption is editable only in an editable view, and only when the event
                // is flagged incomplete (a null flag counts as true) or is the last ROB event.
                // Example: an editable view with PsfIsInCompleteEvent false that is not the last
                // event gives false. Data correction below overrides this to true.
                CanEditFuelConsumption = (CanEditView && ((PortEventDetails?.PsfIsInCompleteEvent ?? true) || _lastRobEvent));

                if (_isDataCorrectionView)
                {
                    CanEditFuelConsumption = true;
                }

                // This must run before InitFuelConsumption, because that method hands
                // _consumptionList to the grid.
                if (!CanEditFuelConsumption && _consumptionList != null)
                    _consumptionList.ForEach(x => { x.IsReadOnly = true; });

                // Runs after mode setup. For a new event _psfId is still blank at this point; the
                // saved id is put in when attachments are uploaded.
                InitialiseAttachments(_psfId, _vesselId);

                // Running hours are set up before the fuel grid. Both read PortEventDetails and
                // the ROB summary filled above, and running-hour editability copies
                // CanEditFuelConsumption, so that value must already be final.
                await InitForRunningHours(token);
                InitFuelConsumption();

                // Example: in an editable view of an AnchorageCommenced event that is not
                // completed, the draft button is shown and the main button is labelled "Complete".
                // Every other case shows "Save" with no draft button.
                CanShowSaveAsDraftButton = CanEditView && IsAnchorageCommencedOrCompleted && !PortEventDetails.IsCompleted;

                SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";
                // Only an existing anchorage event reports itself as incomplete; for a new one
                // IsAnchorageIncomplete keeps its current value.
                if (PortEventDetails != null && !PortEventDetails.IsNew && IsAnchorageCommencedOrCompleted)
                {
                    IsAnchorageIncomplete = !PortEventDetails.IsCompleted;
                }

                // The STS detail is built last because it may copy from PortEventCommencedDetails
                // and can fall back to the vessel id from VesselHeaderDetail.
                SetStsDetails();

                if (PortEventDetails != null)
                {
                    // Lets the event view model push its FromDate and last ROB date into
                    // RunningHours whenever it calls this back.
                    PortEventDetails.SetRunningHoursNoteDate = SetRunningHoursCurrentDate;
                    PortEventDetails.AddSTSValidations();
                    PortEventDetails.AddAdditionalAttributeValidation();
                }
            }
        }

        /// <summary>
        /// Example: an editable view with an event id and EventName X gives "Edit X", without an id
        /// "Add X", and a read-only view gives "View X". Data correction replaces all of these with
        /// "X Data Correction". Description mirrors the final title.
        /// </summary>
        private void SetTitle()
        {
            this.Title = $"{(!CanEditView ? "View" : (!string.IsNullOrWhiteSpace(_psfId) ? "Edit" : "Add"))} {GetEventName()}";
            if (_isDataCorrectionView)
            {
                Title = $"{GetEventName()} Data Correction";
            }
            this.Description = this.Title;
        }

        private void ExtractParameter(VoyageListParameter parameter)
        {
            // Copies the parameter into fields and child view models. HeaderDates and PortDetails
            // are rebuilt here, so later loaders read their header dates from this parameter.
            _parameter = parameter;

            if (_parameter != null)
            {
                CanEditView = _parameter.CanEditView;
                IsDataCorrectionView = _parameter.ISDataCorrectionView;
                IsBoundVisible = _parameter.IsInboundOutboundEvent;
                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
                _serviceSpeed = _parameter.ServiceSpeedDecimal;
                _isDigitalVerificationEnable = _parameter.IsDigitalVerificationSelected;
                _psfId = _parameter.PsfId;
                _ppfId = _parameter.PpfId;
                _vesselId = _parameter.VesselId;
                _posId = _parameter.PosId;
                _previousRobEventDate = _parameter.PreviousRobEventDate;
                _lastRobEvent = _parameter.IsLastEvent;
                // Complete view is chosen only by the event type id matching the STS operation
                // key.
                IsCompleteView = !string.IsNullOrWhiteSpace(_ppfId) && (_ppfId == (EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.PortEventType.STSOperation)));

                RefreshPendingReview = _parameter.RefreshPendingReview;
            }
        }

        /// <summary>
        /// Decides where STSDetail comes from and then wires it. In complete view it is a copy of
        /// the commenced event's first STS row; otherwise the current event's first row; otherwise
        /// a blank detail for the vessel.
        /// </summary>
        private void SetStsDetails()
        {
            if (IsCompleteView)
            {
                if (PortEventCommencedDetails != null && PortEventCommencedDetails.Entity != null &&
                    PortEventCommencedDetails.Entity.STSVesselDetails != null && PortEventCommencedDetails.Entity.STSVesselDetails.Any())
                {
                    // A new detail object is built from the commenced row's values, so edits made
                    // here leave the commenced entity unchanged.
                    STSDetail = new PosPortSTSVesselDetailViewModel(new PosPortSTSVesselDetail
                    {
                        PsdVesselIMO = PortEventCommencedDetails.Entity.STSVesselDetails.FirstOrDefault()?.PsdVesselIMO,
                        PsdVesselName = PortEventCommencedDetails.Entity.STSVesselDetails.FirstOrDefault()?.PsdVesselName,
                        PlkIdActivityType = PortEventCommencedDetails.Entity.STSVesselDetails.FirstOrDefault()?.PlkIdActivityType,
                        PsdQuantity = PortEventCommencedDetails.Entity.STSVesselDetails.FirstOrDefault()?.PsdQuantity
                    }, NavigationContext, false);
                }
            }

            // For a new event in complete view the STS values are copied from the commenced row.
            // Otherwise an existing event's own first STS row is used, but only when nothing has
            // been assigned yet.
            if (IsCompleteView && _parameter != null && string.IsNullOrWhiteSpace(_parameter.PsfId) && (PortEventCommencedDetails != null && PortEventCommencedDetails.Entity != null &&
                PortEventCommencedDetails.Entity.STSVesselDetails != null && PortEventCommencedDetails.Entity.STSVesselDetails.Any()))
            {
                var stsDetail = PortEventCommencedDetails.Entity.STSVesselDetails.FirstOrDefault();
                STSDetail = new PosPortSTSVesselDetailViewModel(new PosPortSTSVesselDetail()
                {
                    PsdVesselIMO = stsDetail.PsdVesselIMO,
                    PsdVesselName = stsDetail.PsdVesselName,
                    PlkIdActivityType = stsDetail.PlkIdActivityType,
                    PsdQuantity = stsDetail.PsdQuantity

                }, NavigationContext, false);
            }
            else if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.STSVesselDetails != null && STSDetail == null)
            {
                STSDetail = new PosPortSTSVesselDetailViewModel(PortEventDetails.Entity.STSVesselDetails
                    .FirstOrDefault(), NavigationContext, false);
            }

            // Fallback when no STS row is available: an empty detail tied to the vessel from the
            // header, which the first parallel load has already refreshed.
            if (STSDetail == null)
            {
                STSDetail = new PosPortSTSVesselDetailViewModel(NavigationContext, false);
                STSDetail.VesId = VesselHeaderDetail.VesselId;
                STSDetail.PsdIsDeleted = false;
            }

            // Every STS edit re-evaluates the commands, and a change of activity refreshes the
            // displayed activity name.
            STSDetail.PropertyChanged += OnSTSPropertyChange;
            STSDetail.OnActivityTypeChanged += OnActivityChange;
            STSDetail.CreateValidations();
            STSDetail.SetStartMarkDirty();
        }


        /// <summary>
        /// Only commands that already exist are refreshed; the base class then refreshes its own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_saveAsDraftCommand != null)
            {
                _saveAsDraftCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Check we can navigate away.
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Navigation away is refused while the event view model reports that it is busy.
            return !(PortEventDetails != null && PortEventDetails.IsBusy);
        }

        /// <summary>
        /// Check we can save
        /// </summary>
        /// <returns></returns>
        /// 
        public override bool Validate()
        {
            // Every part is evaluated before the results are combined. Each child therefore shows
            // its own errors, and the running-hour check raises its warnings even when another
            // part fails. A missing STS detail, event or fuel grid counts as invalid.
            var stsValidation = STSDetail != null && STSDetail.Validate();
            var eventValidation = PortEventDetails != null && PortEventDetails.Validate();
            var consumptionValidation = ValidateRunningHoursWithConsumption();


            var cellValidation = FuelConsumptions != null && FuelConsumptions.AtLeastOneFuelValidation();


            return base.Validate() && stsValidation && eventValidation && consumptionValidation && cellValidation;
        }

        private async Task GetActivityTypes()
        {

            // The busy state is raised here and released in finally, even when the call is
            // cancelled or throws. The other loaders follow the same pattern.
            AddIsBusy();
            try
            {
                var response = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode>() { DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.STSActivity }, GetCurrentCancellationToken());
                // A cancelled call skips this assignment, leaving ActivityTypes unchanged.
                ActivityTypes = response;
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void OnSTSPropertyChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnActivityChange()
        {
            // Maps the selected activity id to its lookup description; a blank id clears the name
            // to null.
            STSDetail.ActivityName = !string.IsNullOrWhiteSpace(STSDetail.PlkIdActivityType) ? ActivityTypes.FirstOrDefault(x => x.Identifier == STSDetail.PlkIdActivityType).Description : null;
        }

        private async Task GetOffHireTypes()
        {

            AddIsBusy();
            try
            {
                // Same lookup service as the activity types, with the off-hire code; a cancelled
                // call leaves OffHireTypes unchanged.
                var response = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode>() { DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.OffHireType }, GetCurrentCancellationToken());
                OffHireTypes = response;
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Edit mode order matters. The maximum draft must be known before the event view model is
        /// built. The ROB summary is requested after the event loads, so its LatestEventDate is the
        /// event's ToDate or FromDate rather than the current time.
        /// </summary>
        private async Task InitForEditModeAsync(CancellationToken token)
        {
            // Setting max vessel draft
            await SetMaxDraftValueForValidationAsync(token);

            await SetPortEventDetailsAsync(_parameter.PsfId, false, token);

            await SetROBSummaryForFaopPortEventAsync(token);

            await GetPortCallFuelCosumptionDetailsAsync(token);

            #region --- PortEventDetails Processing ---
            // If the event could not be loaded, a new one is built in its place.
            if (_parameter != null && PortEventDetails == null)
            {
                CreateNewPortConsumptionObject();
            }
            else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
            {
                // Refreshes the date limits on the loaded event from the header dates. The FAOP
                // message falls back to "current" when no parameter is held.
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? (DateTime?)null;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";

                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? (DateTime?)null;
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? (DateTime?)null;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? (DateTime?)null;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
            }



            #endregion
        }

        /// <summary>
        /// Add mode order: the ROB summary is requested first, while PortEventDetails is still
        /// null, so its LatestEventDate is the current time. The draft limit and fuel details then
        /// load together, before the event lookup.
        /// </summary>
        private async Task InitForAddModeAsync(CancellationToken token)
        {
            // Simulating AfterCreate to set the direct values from the grid
            if (_parameter != null)
            {
                await SetROBSummaryForFaopPortEventAsync(token);

                await Task.WhenAll(
                    SetMaxDraftValueForValidationAsync(token),
                    GetPortCallFuelCosumptionDetailsAsync(token)
                );

                // With the blank event id, the service response becomes the new event. In complete
                // view it goes to PortEventCommencedDetails instead, which leaves PortEventDetails
                // null.
                await SetPortEventDetailsAsync(_psfId, IsCompleteView, token);

                // When no event ended up in PortEventDetails, a fresh one is built locally from
                // the fields and header dates.
                if (PortEventDetails == null)
                {
                    CreateNewPortConsumptionObject();
                }
            }
        }

        #region --- Private Attachment Methods ---

        private void InitialiseAttachments(string portEventId, string vesselId)
        {
            // The collection is created once and re-evaluates the commands when its documents
            // change; every call then refreshes it.
            if (Items == null)
            {
                // make sure we pass the vesselId in as the sourceId will probably be null at this point
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = portEventId,
                    VesselId = vesselId,
                    DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.Forms,
                    Category = DataServices.Shared.Enumerations.Document.DocumentCategory.PortEventUploads,
                    EtxId = "GLAS00000204"
                });
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }

        private void ClearDirtyItems()
        {
            // Called before closing so that no attachment still reports itself as dirty.
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach((item) => item.ClearIsDirty());
            }
        }

        #endregion

        /// <summary>
        /// set and get the max draft value
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetMaxDraftValueForValidationAsync(CancellationToken token)
        {
            // Reset first, so a cancelled call leaves no draft limit from an earlier refresh.
            _maxDraftValue = null;

            // Call services
            AddIsBusy();
            try
            {
                var result = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(_vesselId, token);
                _maxDraftValue = result;
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the security levels for Header Details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The first entry becomes the default security level for new events.
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// set the port call header details
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="psfId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
        {
            if (CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
            {
                PortCallHeaderDetail response = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(
                        new GetPortCallHeaderDetailRequest
                        {
                            PosId = posId,
                            PsfId = psfId
                        }, token);
                }
                catch (OperationCanceledException)
                {
                    // nothing required
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    UpdateHeaderDatesFaopDate(response);
                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = new PortCallHeaderDetailViewModel(response, NavigationContext);
                }
            }
        }
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if (headerDetail != null && headerDetail.FaopDate == null && _parameter?.PortEventConditionResponse != null)
            {
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true
                                        ? _parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : (DateTime?)null;
            }
        }

        private bool CanSave()
        {
            // Save is enabled only while the navigation context has unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private bool CanSaveAsDraft()
        {
            // Saving a draft also needs pending changes, and for an anchorage event it is disabled
            // once the event is completed. Example: a commenced anchorage event with IsCompleted
            // false and changes pending is enabled.
            return NavigationContext != null && NavigationContext.IsDirty
                    && (!IsAnchorageCommencedOrCompleted || (PortEventDetails == null || !PortEventDetails.IsCompleted));
        }

        private void Save()
        {
            // Entity data is assembled before validation, so validation sees the current STS, fuel
            // and running-hour values. The save task is started but not awaited.
            SetOtherDetailsBeforeSave();

            if (Validate())
            {
                var task = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // Data correction defers the save until a reason is entered in the dialog, whose
            // callback is SaveDataCorrectionReason.
            if (_isDataCorrectionView)
            {
                var parameters = new VoyageListParameter()
                {
                    SaveCommentAction = SaveDataCorrectionReason,
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(NavigationContext, parameters);

            }
            else
            {
                object validationMessage = null;

                // With digital verification on, a non-empty message means the recorded distance
                // lies outside the expected range.
                if (PortEventDetails != null && this._isDigitalVerificationEnable)
                {
                    validationMessage = GetValidationRulesContentForDateTime(PortEventDetails.Entity);
                }

                // The action stamps MatchFound when no message was produced and NeedsVerification
                // otherwise, then starts SaveDetails without a reason.
                Action saveAction = new Action(() =>
                {
                    if ((PortEventDetails != null) && _isDigitalVerificationEnable)
                    {

                        if ((validationMessage == null) || (string.IsNullOrWhiteSpace(validationMessage.ToString())))
                        {
                            PortEventDetails.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.MatchFound);
                        }
                        else
                        {
                            if ((validationMessage != null) && (!string.IsNullOrWhiteSpace(validationMessage.ToString())))
                            {
                                PortEventDetails.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.NeedsVerification);
                            }
                        }
                    }

                    Task task = SaveDetails(null);
                });

                // With no message the event is saved at once. Otherwise the alert dialog shows the
                // message with the distance, speed and MERH, and only a proceed answer stores the
                // comment and saves.
                if ((validationMessage == null) || (string.IsNullOrWhiteSpace(validationMessage.ToString())))
                {
                    saveAction.Invoke();
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToPortNoonReportAlert(NavigationContext, new VoyageListParameter()
                    {
                        ValidationMsgObject = validationMessage,
                        DistanceSailed = PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.TotalDistance.HasValue ? PortEventDetails.Entity.TotalDistance.Value : 0,
                        ServiceSpeedDecimal = _serviceSpeed,
                        MERH = this.MERH,
                        ActionSaveReason = (comment, canProceed) =>
                        {
                            if (canProceed)
                            {
                                PortEventDetails.ValidationComment = comment;
                                saveAction.Invoke();
                            }
                        }
                    });
                }

            }
        }

        private object GetValidationRulesContentForDateTime(PortEventDetails noonReport)
        {
            // Builds the distance warning. It is empty when the distance is within range or no
            // event is given. Example: service speed 12 and MERH 20 give 12 × 20 × 1.1 = 264; a
            // distance of 280 yields the greater-than text and 250 yields an empty string.
            var message = new StringBuilder();

            if (noonReport != null)
            {
                // Main-engine rows are those whose PartName contains the MainEngine key. When
                // there are none, MERH is zero, and so is the expected distance.
                if (RunningHours == null || RunningHours.RunningHoursList == null || !RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.VoyageEngineType.MainEngine))))
                {
                    MERH = 0;
                }
                else
                    MERH = RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.VoyageEngineType.MainEngine))).Sum(x => x.Daily);

                var expectedDistance = Convert.ToDecimal(this._serviceSpeed.GetValueOrDefault()) * this.MERH * 1.1m;
                _expectedDistance = Math.Round(expectedDistance.GetValueOrDefault(), 2);

                // The range check uses the unrounded expected distance; the rounded value only
                // appears in the text. A negative distance also fails the check and takes the
                // less-than branch.
                var distanceIntervalCheck = noonReport?.TotalDistance >= 0 && noonReport?.TotalDistance <= expectedDistance;

                if (!distanceIntervalCheck)
                {
                    if (noonReport?.TotalDistance > _expectedDistance)
                    {
                        message.Append($"The recorded distance of {noonReport.TotalDistance} nm is greater than the expected distance {_expectedDistance} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.");
                    }
                    else
                    {
                        message.Append($"The recorded distance of {noonReport.TotalDistance} nm is less than the expected distance {_expectedDistance } nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.");
                    }
                }

            }
            return message.ToString();
        }

        private string GetWrapMessageWithBulletAndNewLine(string message)
        {
            return "● " + message;
        }

        private void SaveDataCorrectionReason(string reason)
        {
            // A blank reason saves nothing.
            if (!string.IsNullOrWhiteSpace(reason))
            {
                var task = SaveDetails(reason);
            }
        }

        private async Task SaveDetails(string reason)
        {
            // A non-blank reason marks the event as data-corrected, and the template id comes from
            // the parameter. Everything after a successful save is handled in
            // PortEventDetailsSaveExecuted, which is subscribed to the event's SaveExecuted.
            if (_portEventDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(reason))
                {
                    _portEventDetails.DataCorrectionReason = reason;
                    _portEventDetails.IsDataCorrected = true;
                }
                if (_parameter != null)
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;


                AddIsBusy();
                try
                {
                    await _portEventDetails.Save();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #region --- Consumption Save Methods ---

        private void SetOtherDetailsBeforeSave()
        {
            // Copies the child view models' state onto the entity. The STS list is replaced by the
            // single current detail, fuel rows come from the grid, and running hours include only
            // new or changed rows.
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.STSVesselDetails = new List<PosPortSTSVesselDetail>() { STSDetail.Entity };

                PortEventDetails.Entity.FuelConsumption = _fuelConsumptions.GetCellData();

                PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
            }
        }

        #endregion

        public List<PortEngineRunningHours> GetRunningHours()
        {
            // Returns only rows with no PrhId or rows marked dirty, and null when there are no
            // rows at all. Example: one new, one edited and one untouched saved row give a list of
            // two.
            var isAnyRunninhHours = (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any());
            List<PortEngineRunningHours> engineRunningHours = null;
            if (isAnyRunninhHours)
            {
                engineRunningHours = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }
            return engineRunningHours;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Shared by the event view model and the running hours view model, so a change in
            // either re-evaluates the commands.
            RaiseCommandChanges();
        }

        #region --- DB Calls operations ---

        private async Task SetROBSummaryForFaopPortEventAsync(CancellationToken token)
        {
            // The request date is the event's ToDate, else its FromDate, else the current time
            // when no event is loaded yet.
            var request = new PortEventRobSummaryRequest
            {
                PosId = _posId,
                PsfId = _psfId,
                PpfId = _ppfId,
                VesselId = _vesselId,
                LatestEventDate = PortEventDetails != null ? (PortEventDetails.ToDate.HasValue ? PortEventDetails.ToDate.Value : PortEventDetails.FromDate) : DateTime.Now
            };

            _portRobDetailSummary = new PortEventROBSummary();

            AddIsBusy();
            try
            {
                // The two loaders fill different parts of the same summary, each locking on it
                // while it writes.
                await Task.WhenAll(
                        GetPrevRunningHrsForPortEventAsync(token),
                        SetFuelSummaryForPortEventAsync(request, token)
                    );
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetPrevRunningHrsForPortEventAsync(CancellationToken token)
        {
            List<PortEngineRunningHours> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(
                    new GetPrevRunningHrsForPortEventRequest
                    {
                        PosId = _posId,
                        PsfId = _psfId
                    }, token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    // Duplicate rows per part are removed before the list is stored.
                    response = FilterDuplicatePrevRunningHrs(response);
                    _portRobDetailSummary.RunningHours = response;
                }
            }
        }

        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            // Keeps one row per PartName: the first with previous hours above zero, or else the
            // first row of the group. Example: ME1 rows of 0 and 1500 keep the 1500 row; DG1 rows
            // of 0 and null keep the first.
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<PortEngineRunningHours>()
            {
                (obj.FirstOrDefault(runHrs => runHrs.PreviousHours.GetValueOrDefault() > 0) ?? obj.FirstOrDefault())
            })
            .ToList();
        }

        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // In a read-only view every ROB row is locked before it is stored.
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }

                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.FuelRobBreakDown = response;
                }
            }
        }

        private PortEventRequest GetRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
            {
                return new PortEventRequest
                {
                    PosId = _posId,
                    PsfId = _psfId,
                    VesselId = _vesselId
                };
            }

            return null;
        }

        /// <summary>
        /// Loads an event by id. In complete view the result only fills PortEventCommencedDetails.
        /// Otherwise it becomes PortEventDetails with header limits, defaults and handlers
        /// attached. A cancelled call or an empty response changes nothing.
        /// </summary>
        private async Task SetPortEventDetailsAsync(string psfId, bool isCompleteView, CancellationToken token)
        {
            PortEventDetails response = null;
            var request = new PortEventRequest
            {
                PosId = _posId,
                PsfId = psfId,
                VesselId = _vesselId
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && !isCompleteView)
            {
                // For a new event, any preloaded fuel consumption is dropped before the view model
                // wraps the response.
                ProcessResult(response);

                var portEventDetails = new PortEventDetailsViewModel(response, NavigationContext, false) { IsViewMode = !CanEditView };

                // The off-hire type is enabled only when the view is editable and the event is
                // off-hire.
                portEventDetails.IsOffHireTypeEnabled = CanEditView && response.IsOffHire;
                portEventDetails.IsInBoundMandatory = this.IsBoundVisible;
                portEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                portEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? (DateTime?)null;
                portEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                portEventDetails.MaxVesselDraft = (float?)_maxDraftValue;
                // Assigning through the property triggers command re-evaluation.
                this.PortEventDetails = portEventDetails;
                // New events take this screen's ids and the default start date.
                if (string.IsNullOrWhiteSpace(_psfId))
                {
                    PortEventDetails.FromDateTime = _currentDate;
                    PortEventDetails.PpfId = _ppfId;
                    PortEventDetails.PosId = _posId;
                    PortEventDetails.VesId = _vesselId;
                }
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? (DateTime?)null;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? (DateTime?)null;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
                PortEventDetails.CanModifyCompleted = true;
                // Only events without an id get the first security level as their default.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }

                if (_parameter != null && _parameter.EventEntryDate.HasValue)
                {
                    PortEventDetails.EventStartDate = _parameter.EventEntryDate.Value;
                }

                PortEventDetails.EntryEventId = _parameter?.EntryEventId;
                // Existing events keep their stored incomplete flag. New ones get it from whether
                // the parameter's PpfId is the InCompleteEvent type.
                if (string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.PsfIsInCompleteEvent = _parameter != null && !string.IsNullOrWhiteSpace(_parameter.PpfId) &&
                                                    _parameter.PpfId == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.PortEventType.InCompleteEvent);
                }

                // Called after every default above has been assigned and before the handlers are
                // attached.
                PortEventDetails.SetStartMarkDirty();

                // Through these handlers the event view model asks this screen to validate the
                // fuel grid, to supply the event name and to handle a completed save.
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;

                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            }

            else if (response != null && isCompleteView)
            {
                this.PortEventCommencedDetails = new PortEventDetailsViewModel(response, NavigationContext, false);
            }
        }

        /// <summary>
        /// this will set default values for a new event
        /// </summary>
        /// <param name="result"></param>
        private void ProcessResult(PortEventDetails result)
        {
            // Existing events are left exactly as the service returned them.
            if (!string.IsNullOrWhiteSpace(_psfId))
            {
                return;
            }

            if (result != null && result.FuelConsumption != null)
            {
                // A new event starts with an empty fuel consumption list.
                result.FuelConsumption.Clear();
            }
            if (result != null && result.FuelConsumption != null && result.FuelConsumption.Any(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoOperation)))
            {
                var items = result.FuelConsumption.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoOperation)).ToList();
                if (items != null && items.Any())
                {
                    items.ForEach(r =>
                    {
                        r.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.PortConsumptionOpeningROB);
                        r.AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.PortConsumptionOpeningROB);
                    });
                }
            }
        }

        private void CreateNewPortConsumptionObject()
        {
            // Builds a new event locally. It needs the vessel, port-call and event-type ids plus a
            // ROB summary; without any of them PortEventDetails stays null.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_ppfId) && _portRobDetailSummary != null)
            {
                this.PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false);

                PortEventDetails.VesId = _vesselId;
                PortEventDetails.PpfId = _ppfId;
                PortEventDetails.FromDateTime = _currentDate;
                PortEventDetails.PosId = _posId;
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? (DateTime?)null;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? (DateTime?)null;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? (DateTime?)null;

                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;

                PortEventDetails.MaxVesselDraft = (float?)_maxDraftValue;

                PortEventDetails.IsInBoundMandatory = this.IsBoundVisible; ;
                // Only the AnchorageCommenced type starts as not completed; every other type is
                // created as completed. Example: AnchorageCommenced gives
                // IsAnchorageCommencedOrCompleted true and IsCompleted false.
                this.IsAnchorageCommencedOrCompleted = PortEventDetails.PpfId == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.PortEventType.AnchorageCommenced);
                PortEventDetails.IsCompleted = !this.IsAnchorageCommencedOrCompleted;
                PortEventDetails.CanModifyCompleted = true;
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }

                if (_parameter != null && _parameter.EventEntryDate.HasValue)
                {
                    PortEventDetails.EventStartDate = _parameter.EventEntryDate.Value;
                }

                PortEventDetails.EntryEventId = _parameter?.EntryEventId;
                // Unlike a loaded event, a locally built event always takes its incomplete flag
                // from the parameter's PpfId.
                PortEventDetails.PsfIsInCompleteEvent = _parameter != null && !string.IsNullOrWhiteSpace(_parameter.PpfId) &&
                    _parameter.PpfId == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.PortEventType.InCompleteEvent);

                PortEventDetails.SetStartMarkDirty();

                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;

                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            }
        }

        #endregion
        public bool ValidateChildObjects()
        {
            // Called by the event view model through ValidateEngineDetails. The result is false
            // when the fuel grid does not exist.
            var cellValidation = _fuelConsumptions != null && _fuelConsumptions.Validate();

            return cellValidation;
        }

        private string GetEventName()
        {
            // Also handed to the event view model; returns null when no parameter is held.
            return _parameter?.EventName;
        }

        private void PortEventDetailsSaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> eventOccurred)
        {
            // Continues only when the save reports success (Data is true) and a parameter is still
            // held.
            if (eventOccurred != null && eventOccurred.Data && _parameter != null)
            {
                var response = sender as PortEventDetailsViewModel;
                PortEventDetailsSaveExecutedAsync(response);
            }
        }

        private async void PortEventDetailsSaveExecutedAsync(PortEventDetailsViewModel response)
        {
            // A new event created from complete view completes the commenced event: the commenced
            // event's incomplete flag is cleared and it is saved.
            if (string.IsNullOrWhiteSpace(_psfId) && IsCompleteView && response != null)
            {
                if (PortEventCommencedDetails != null)
                {
                    PortEventCommencedDetails.PsfIsInCompleteEvent = false;
                    AddIsBusy();
                    try
                    {
                        await PortEventCommencedDetails.Save();
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }

            #region --- Update Future States ---

            // After a data correction, later events of the port call are updated starting from
            // this event's FromDate. Any failure is swallowed, so the closing steps still run.
            if (this._isDataCorrectionView && response != null)
            {
                AddIsBusy();

                try
                {
                    UpdateFutureEventsForPortCallRequest request = new UpdateFutureEventsForPortCallRequest()
                    {
                        VesselId = response.VesId,
                        PosId = response.PosId,
                        PsfId = response.PsfId,
                        PpfId = response.PpfId,
                        FromDate = response.FromDate
                    };

                    await this.PortEventDetails.UpdateFutureEventsForPortNoonAsync(request);
                }
                catch (Exception)
                {
                    // do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            #endregion

            // Attachments are uploaded only once the event has an id; without one the screen
            // closes straight away.
            if (response != null && !string.IsNullOrWhiteSpace(response.PsfId))
            {
                var task = UploadAttachments(response);
            }
            else
            {
                ClosingActions();
            }
        }

        private async Task UploadAttachments(PortEventDetailsViewModel response)
        {
            AddIsBusy();
            try
            {
                // Uploads only when some item is dirty or has no EttId. The source id is set to
                // the saved event id first, which matters for a new event whose id did not exist
                // when the collection was created.
                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && Items.Parameters != null && _parameter != null && !string.IsNullOrWhiteSpace(response.PsfId))
                {
                    Items.Parameters.SourceId = response.PsfId;
                    await Items.UploadAttachments(_parameter.VesselId, response.PsfId, DataServices.Shared.Enumerations.Document.DocumentCategory.PortEvents);
                }
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }

            // Closing follows the upload attempt, whether or not anything was uploaded or the call
            // was cancelled.
            ClosingActions();
        }

        private void ClosingActions()
        {
            // Clears attachment dirtiness, then notifies either the callback or the listeners of
            // the PortCallEventCreatedOrUpdated token, and closes. The message carries the event
            // type, whether the event was new (no PsfId in the parameter) and
            // IsCargoAddedFromService.
            ClearDirtyItems();
            if (this.RefreshPendingReview != null)
            {
                RefreshPendingReview();
            }
            else
            {
                Messenger.Default.Send(new PortCallEventEntityResult(_parameter.PpfId, string.IsNullOrWhiteSpace(_parameter.PsfId),
                    PortEventDetails != null ? PortEventDetails.IsCargoAddedFromService : false), "PortCallEventCreatedOrUpdated");
            }
            CloseAfterSave();
        }

        #region --- Consumption LookUps Methods ---

        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            // Fuel types and consumption categories load together.
            await Task.WhenAll(
                    SetFuelTypesAsync(token),
                    SetConsumptionCategoryAttributesAsync(token)
                );
        }

        private async Task SetFuelTypesAsync(CancellationToken token)
        {
            // Reset first, so a cancelled call leaves null rather than values from an earlier
            // refresh.
            _fuelTypes = null;

            AddIsBusy();
            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode>() { DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.FuelType }, token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
        {
            _consumptionCategoryAttributes = null;

            AddIsBusy();
            try
            {
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode>() { DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.ConsumptionTypes }, token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetPortCallFuelCosumptionDetailsAsync(CancellationToken token)
        {
            PortCallFuelCosumptionResponse result = null;

            // Requests tanks and consumption categories for actual consumption only; the response
            // is then shaped into the tank list for the grid.
            var request = new PortCallFuelCosumptionRequest
            {
                PosId = _posId,
                PsfId = _psfId,
                VesselId = _vesselId,
                ConsumptionEvents = new List<string> { EnumsHelper.GetKeyValue(FuelConsumptionEvent.ActualConsumption) }
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // If any tank row carries the received-oil attribute, only those rows are kept;
                // otherwise every row is used.
                if (result.TankList != null && result.TankList.Any(T => IsConsumption(T.AttributeId, ConsumptionCategoryAttribute.ReceivedOil)))
                {
                    _tankList = result.TankList.Where(T => IsConsumption(T.AttributeId, ConsumptionCategoryAttribute.ReceivedOil))
                    .ToList();
                }
                else
                {
                    _tankList = result.TankList;
                }

                if (result.TankList == null)
                {
                    _tankList = new List<PortEventAttributeDetail>();
                }

                // A cargo-oil boil-off row is added when the vessel enables it or the current
                // event has a positive cargo-oil value, and no cargo-oil tank row already exists.
                // Example: with the configuration off, a current cargo-oil value of 15 and no
                // cargo-oil tank, the row is added.
                bool isCargoBoilOffVisible = (_enableCargoBoilOffForConsumption ||
                    (result.CurrentEventAttributeDetails != null && result.CurrentEventAttributeDetails.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoOil) && x.Value.HasValue && x.Value.Value > 0))) &&
                    (result.TankList == null || !result.TankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoOil)));

                // For Show Consumption Mode of NRE
                if (isCargoBoilOffVisible)
                {
                    _tankList.Add(new PortEventAttributeDetail
                    {
                        PsfId = _psfId,
                        RobTypeId = EnumsHelper.GetKeyValue(FuelType.CargoOil),
                        FuelTypeName = EnumsHelper.GetDescription(FuelType.CargoOil)
                    });
                }

                // May be null; RefreshAsync checks for that before marking the rows read-only.
                _consumptionList = result.ConsumptionCategoryList;
            }
        }

        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == EnumsHelper.GetKeyValue(attribute);
        }

        #endregion

        private async Task GetVesselHeaderDetail()
        {
            // Created once, then pointed at the current vessel and refreshed. SetStsDetails later
            // reads its VesselId.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetVesselConfigurationAsync(CancellationToken token)
        {
            AddIsBusy();
            VesselConfigurationDetails response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(_vesselId, token);

            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Needed before the fuel details load; RefreshAsync awaits this call in the first
                // parallel batch.
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }

        private async Task InitForRunningHours(CancellationToken token)
        {
            // Running hours share the fuel grid's editability. The event dates are set before the
            // list loads, and GetRunningHourListAsync chooses the list.
            if (RunningHours == null)
            {
                RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
            }
            RunningHours.CanEditView = CanEditFuelConsumption;
            RunningHours.CanShowRunningHrsNote = true;
            SetRunningHoursCurrentDate();

            List<PortEngineRunningHours> runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, token);

            RunningHours.SetChildOject(runningHourList);

            RunningHours.PropertyChanged += OnPropertyChanged;
        }

        private void SetRunningHoursCurrentDate()
        {
            if (PortEventDetails != null && RunningHours != null)
            {
                RunningHours.CurrentEventDate = PortEventDetails.FromDate;
                if (PortEventDetails.LastRobEventDate != null)
                {
                    RunningHours.PreviousEventDate = PortEventDetails.LastRobEventDate.Value;
                }
            }
        }

        /// <summary>
        /// Chooses the running-hour rows. In NRS mode the event's stored rows are used. An existing
        /// event uses its rows, with previous hours looked up by PartName in the ROB summary and
        /// defaulting to 0. A new event uses the summary's rows. If none of these yields rows, a
        /// zeroed list is built from the engine counts. Every row gets the event's FromDate.
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, CancellationToken token)
        {
            List<PortEngineRunningHours> runningHrsList = null;

            if (_parameter != null && _parameter.IsNrsMode && portEventDetails != null)
            {
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId)
                    && portEventDetails.Entity != null && portEventDetails.Entity.EngineRunningHours != null
                    && portEventDetails.Entity.EngineRunningHours.Any())
            {
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    PortEngineRunningHours prevHrs = portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any() ?
                                    portEventROBSummary.RunningHours.FirstOrDefault(runHrs => runHrs.PartName == obj.PartName) : null;

                    // Example: a saved ME1 row whose summary ME1 has 1200 previous hours gets
                    // 1200; a row with no summary match gets 0.
                    obj.PreviousHours = prevHrs != null ? prevHrs.PreviousHours ?? 0 : 0;
                    obj.Total = obj.Total ?? 0;
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
            {
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = obj.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                });
                runningHrsList = portEventROBSummary.RunningHours;
            }

            // Falls back to the engine-count list when no branch produced any rows. With no event
            // the result stays null.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }

            return runningHrsList;
        }

        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            // Returns null when the engine-count call is cancelled or returns nothing; otherwise
            // it returns one zeroed row per counted engine.
            EnginesAndGeneratorCount response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // nothing required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                var runningHrsList = new List<PortEngineRunningHours>();

                string[] partNamePrefixs = new string[] {
                    EnumsHelper.GetKeyValue(VoyageEngineType.MainEngine),
                    EnumsHelper.GetKeyValue(VoyageEngineType.DieselGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.ShaftGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.TurboGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.FreshWaterGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.BoilerGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.IncinerationGenerator)
                };

                int[] counts = new int[] {
                    response.MainEngineCount,
                    response.DieselGeneratorCount,
                    response.ShaftGeneratorCount,
                    response.TurboGeneratorCount,
                    response.FreshWaterGeneratorCount,
                    response.BoilerGeneratorCount,
                    response.IncinerationGeneratorCount
                };

                // Every part-name prefix is expanded here; both arrays must stay
                // index-aligned. Example: MainEngineCount 2 and DieselGeneratorCount 3 give two
                // main-engine rows and three diesel-generator rows, each name being the prefix
                // followed by 1, 2, and so on.
                for (int i = 0; i < partNamePrefixs.Length; i++)
                {
                    for (int j = 0; j < counts[i]; j++)
                    {
                        runningHrsList.Add(new PortEngineRunningHours()
                        {
                            PartName = partNamePrefixs[i] + (j + 1),
                            PreviousHours = 0,
                            Total = 0,
                            PosId = posId,
                            VesselId = vesselId,
                            Date = PortEventDetails.FromDate
                        });
                    }
                }

                return runningHrsList;
            }
            return null;
        }

        /// <summary>
        /// base on NSP-391/NSP-399
        /// if we have tank entry then engine running hours must be selected Main Engine/DG/Boiler
        /// </summary>
        /// <returns></returns>
        private bool ValidateRunningHoursWithConsumption()
        {
            // Each fuel row is checked against the running hours with no early exit. Several
            // warnings can therefore appear, and any one of them makes the result false.
            bool isValid = true;

            if (FuelConsumptions != null && FuelConsumptions.Any() && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                FuelConsumptions.ForEach(x =>
                {
                    decimal totalConsumption = 0;
                    // Null and non-numeric cells are skipped. Example: cells "2.5", "1.5" and null
                    // add up to 4.
                    x.Columns.ForEach(column =>
                    {
                        decimal consumption;
                        if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out consumption))
                        {
                            totalConsumption += decimal.Parse(column.CellValue.ToString() ?? "0");
                        }
                    });

                    // Positive consumption without matching running hours raises a warning. ME, DG
                    // and Boiler rows are matched by a substring of PartName together with Daily
                    // above zero.
                    if (totalConsumption > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByMEConsumption) &&
                            !RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME"))
                                .Any(runningHours => runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByGenratorConsumption) &&
                            !RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG"))
                                .Any(runningHours => runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByBoiler) &&
                            !RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler"))
                                .Any(runningHours => runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                            isValid = false;
                        }
                    }
                    else
                    {
                        // With zero consumption the opposite case is checked: running hours
                        // recorded for a part whose consumption row is empty.
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByMEConsumption) &&
                            RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByGenratorConsumption) &&
                            RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByBoiler) &&
                            RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                            isValid = false;
                        }

                    }
                });
            }

            return isValid;
        }
        private void InitFuelConsumption()
        {
            // The grid is built once from the tank and consumption lists, which must already be
            // loaded. Later calls only reload its cells from the event entity.
            if (_fuelConsumptions == null)
            {
                FuelConsumptions = new FuelROBEditableCollection(NavigationContext, _psfId, _vesselId, _tankList, _consumptionList, true, false, false)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }

            if (_fuelConsumptions != null && _portEventDetails != null && _portEventDetails.Entity != null)
            {
                SetCellData(_portEventDetails.Entity.FuelConsumption);
            }
        }

        private void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            // Merges derived cells into the event's stored fuel rows before handing them to the
            // grid; a null list starts out empty.
            if (cellData == null)
            {
                cellData = new List<PortEventAttributeDetail>();
            }

            if (_fuelConsumptions != null)
            {
                // is for portCallROBSummary in Data grid.
                List<PortEventAttributeDetail> fuelFromCargos = null;
                // For a new or incomplete event, each received-oil row of the ROB summary yields
                // an opening ROB cell and a received-oil cell for the same tank and fuel type.
                // Cells that already exist are reused rather than added again.
                if ((string.IsNullOrWhiteSpace(_psfId) || (PortEventDetails != null && (PortEventDetails.PsfIsInCompleteEvent ?? false)))
                    && (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null
                    && _portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedOil))))
                {
                    fuelFromCargos = _portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedOil))
                                    .ToList();

                    if (fuelFromCargos != null && fuelFromCargos.Any())
                    {
                        fuelFromCargos.ForEach(x =>
                        {
                            var tankOpeningRob = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.PortConsumptionOpeningROB));
                            if (tankOpeningRob == null)
                            {
                                tankOpeningRob = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.PortConsumptionOpeningROB),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.PortConsumptionOpeningROB),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(tankOpeningRob);
                            }

                            PortEventAttributeDetail receivedOil = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedOil));
                            if (receivedOil == null)
                            {
                                receivedOil = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedOil),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.ReceivedOil),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(receivedOil);
                            }

                            // Example: a summary value of 500 with a transferred-oil cell of 120
                            // for that tank gives opening ROB 500 and received oil 380. Without a
                            // transferred-oil cell, received oil is 500.
                            tankOpeningRob.Value = x.Value;

                            var receivedOilCargo = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId &&
                                                                                c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TransferredOil));

                            receivedOil.Value = x.Value - (receivedOilCargo?.Value ?? 0);

                        });
                    }
                }

                if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
                {
                    // When the stored breakdown has no received-oil rows, positive cargo-operation
                    // rows are turned into received-oil cells. The tank is taken from the row, or
                    // else from the first tank of the same fuel type, and GrdId from the same
                    // source.
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedOil))))
                    {
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoOperation)) && x.Value > 0))
                        {
                            PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoOperation)) && x.Value > 0).ToList()
                                .ForEach(x =>
                                {
                                    if (cellData == null)
                                    {
                                        cellData = new List<PortEventAttributeDetail>();
                                    }

                                    Lookup lookup = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;

                                    cellData.Add(new PortEventAttributeDetail()
                                    {
                                        RobTypeId = x.RobTypeId,
                                        FuelTypeName = lookup?.Description,
                                        Value = x.Value,
                                        TankId = (!string.IsNullOrWhiteSpace(x.TankId) ? x.TankId :
                                                (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).TankId : null)),
                                        GrdId = (!string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId :
                                                (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).GrdId : null)),
                                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedOil),
                                        IsDeleted = x.IsDeleted
                                    });
                                });
                        }
                    }

                    // In the same way, when no transferred-oil rows are stored, positive
                    // bunkering-and-received rows become transferred-oil cells, with the tank and
                    // GrdId resolved as above.
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TransferredOil))))
                    {
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BunkeringAndReceived)) && x.Value > 0))
                        {
                            PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BunkeringAndReceived)) && x.Value > 0).ToList()
                                .ForEach(x =>
                                {
                                    if (cellData == null)
                                    {
                                        cellData = new List<PortEventAttributeDetail>();
                                    }

                                    Lookup lookup = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;

                                    cellData.Add(new PortEventAttributeDetail()
                                    {
                                        RobTypeId = x.RobTypeId,
                                        FuelTypeName = lookup?.Description,
                                        Value = x.Value,
                                        TankId = (!string.IsNullOrWhiteSpace(x.TankId) ? x.TankId :
                                                (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).TankId : null)),
                                        GrdId = (!string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId :
                                                (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).GrdId : null)),
                                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TransferredOil),
                                        IsDeleted = x.IsDeleted
                                    });
                                });
                        }
                    }
                }

                // The grid receives the merged list, including every cell added above.
                _fuelConsumptions.SetCellData(cellData);
            }
        }

        public override void Cleanup()
        {
            // Drops the loaded state, unhooks the handlers from the child view models before
            // cleaning them, and finishes with the base cleanup.
            _portRobDetailSummary = null;
            _parameter = null;
            _portCallHeaderDetailForEdit = null;

            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }

            if (PortEventDetails != null)
            {
                // Handlers are removed first so the old event view model no longer calls back into
                // this screen.
                PortEventDetails.GetEventName -= GetEventName;
                PortEventDetails.ValidateEngineDetails -= ValidateChildObjects;

                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }

            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }

            if (_consumptionCategoryAttributes != null)
            {
                _consumptionCategoryAttributes.Clear();
                _consumptionCategoryAttributes = null;
            }

            if (_items != null)
            {
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }

            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.Cleanup();
                _fuelConsumptions = null;
            }

            if (_stsDetail != null)
            {
                STSDetail.Cleanup();
                STSDetail = null;
            }

            if (_stsCommencedDetail != null)
            {
                _stsCommencedDetail.Cleanup();
                _stsCommencedDetail = null;
            }

            if (PortEventCommencedDetails != null)
            {
                PortEventCommencedDetails.Cleanup();
                PortEventCommencedDetails = null;
            }

            if (RunningHours != null)
            {
                RunningHours.PropertyChanged -= OnPropertyChanged;
                RunningHours.Cleanup();

                RunningHours = null;
            }

            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
