/*
 * Drives the dialog for adding, editing, viewing or data-correcting a berthed or unberthed port
 * event. RefreshAsync reads the navigation parameter into private fields and loads vessel
 * settings, lookups, port fuel consumption, the event itself, the ROB summary and running hours
 * from VMService.DataService. From these it builds the child view models PortEventDetails,
 * FuelConsumptions, RunningHours and Items. The fields _tankList, _consumptionList and
 * _portRobDetailSummary are shared between loaders and must be filled before
 * InitialiseFuelConsumptions and SetCellData run. Saving copies grid data into
 * PortEventDetails.Entity and calls its Save; the child's SaveExecuted event then uploads
 * attachments, notifies the caller and closes the dialog.
 */
using GalaSoft.MvvmLight;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using MessageType = EvraTo.Framework.Common.Model.MessageType;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    /// <summary>
    /// Relies on its base for NavigationContext, VMService, the busy counter
    /// (AddIsBusy/RemoveIsBusy), the current cancellation token and CloseAfterSave. Each AddIsBusy
    /// below is paired with a RemoveIsBusy.
    /// </summary>
    public class AddEditPortBerthUnberthEventDialogViewModel : BaseNavigationViewModel
    {
        #region Event
        /// <summary>
        /// Callback taken from the navigation parameter in ExtractParameters. When it is set,
        /// ClosingActions calls it instead of broadcasting the PortCallEventCreatedOrUpdated
        /// message.
        /// </summary>
        public Action RefreshPendingReview;
        #endregion

        #region Private Members
        /// <summary>
        /// Assigned only when RefreshAsync receives a VoyageListParameter. SetTitle, RefreshAsync,
        /// GetVoyageAuditLogs, UploadAttachments and ClosingActions read its PsfId, PpfId, PosId,
        /// VesselId and PortDetails.
        /// </summary>
        private VoyageListParameter _parameter = null;
        /// <summary>
        /// Filled by GetRequiredEvents. RefreshAsync parses the XML in the VlkSetting of its first
        /// entry to decide whether delay details stay visible.
        /// </summary>
        List<VesAttributeLookupDetailResponse> vesAttribute;
        /// <summary>
        /// Tank and fuel-type entries passed to the FuelROBEditableCollection.
        /// GetPortCallFuelCosumptionDetails rebuilds the list from the service, and
        /// InitialiseFuelConsumptions then adds or replaces entries from the ROB summary and the
        /// saved breakdown.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;
        /// <summary>
        /// Consumption categories returned by the port consumption service. RefreshAsync marks
        /// every entry read-only when fuel consumption cannot be edited, before the collection is
        /// built from it.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;
        /// <summary>
        /// Replaced by a fresh instance on each SetROBSummaryForFaopPortEventAsync call. Two
        /// parallel loaders then fill its RunningHours and FuelRobBreakDown under a lock on the
        /// object.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;
        /// <summary>
        /// Fuel type lookup used to fill FuelTypeName when a breakdown entry carries only a
        /// RobTypeId.
        /// </summary>
        private List<Lookup> _fuelTypes = null;
        private string _eventName;
        private string _vesselId;
        private string _posId;
        private string _psfId;
        private bool _fuelConsumptionIsValid;
        /// <summary>
        /// Vessel configuration flag read by GetPortCallFuelCosumptionDetails to add a cargo
        /// boil-off tank row. RefreshAsync awaits the configuration load before starting that call
        /// so the flag is already set.
        /// </summary>
        private bool _enableCargoBoilOffForConsumption;
        /// <summary>
        /// When true, fuel consumption stays editable even for a completed event (see
        /// CanEditFuelConsumption in RefreshAsync).
        /// </summary>
        private bool _lastRobEvent;
        private DateTime? _lastRobEventDate;
        /// <summary>
        /// Service speed from the parameter. It is used by the distance check in
        /// GetValidationRulesContentForDateTime and shown in the alert dialog.
        /// </summary>
        private decimal? _serviceSpeed;
        /// <summary>
        /// Expected distance in nautical miles, rounded to two decimals, computed during the
        /// distance check.
        /// </summary>
        private decimal? _expectedDistance;
        /// <summary>
        /// Sum of the daily hours of the main-engine running-hour rows. It is recomputed on each
        /// distance check and passed to the alert dialog.
        /// </summary>
        private decimal? MERH;
        /// <summary>
        /// When true, Save runs the distance check and sets the event's verification status before
        /// saving.
        /// </summary>
        private bool _isDigitalVerificationEnable;
        /// <summary>
        /// Audit log entries ordered newest first. RefreshAsync then takes LastOrDefault of the
        /// matching entries, which on this ordering is the oldest match.
        /// </summary>
        private List<PosAuditLogDetail> _logs;
        /// <summary>
        /// Starts false. It is turned on by either vessel attribute source and can be turned off by
        /// the required-events rule in RefreshAsync. It controls delay fields, delay validation and
        /// IsUpdateBerthedDate on save.
        /// </summary>
        private bool _isVisibleDelayDetails;
        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Bound to the UI. RefreshAsync and the other methods read the backing field directly, so
        /// values set through the property are seen at once.
        /// </summary>
        public bool IsVisibleDelayDetails
        {
            get { return _isVisibleDelayDetails; }
            set { Set(() => IsVisibleDelayDetails, ref _isVisibleDelayDetails, value); }
        }

        /// <summary>
        /// Replaced by a new instance each time InitialiseFuelConsumptions runs. Validate, SetSave
        /// and IsROBDirty read whichever instance is current.
        /// </summary>
        public FuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => FuelConsumptions, ref _fuelConsumptions, value); }
        }
        private FuelROBEditableCollection _fuelConsumptions;

        /// <summary>
        /// Created or replaced in GetPortNoonAndConsumptionDetails, which also attaches this view
        /// model's handlers to its events.
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set { Set(() => PortEventDetails, ref _portEventDetails, value); }
        }
        private PortEventDetailsViewModel _portEventDetails;

        /// <summary>
        /// Created lazily by GetVesselHeaderDetail and reused on later refreshes.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Created in Initialise. RefreshAsync only configures and fills it when it is not null.
        /// </summary>
        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }
        private RunningHourDetailsViewModel _runningHours;

        /// <summary>
        /// Built from the parameter's header dates. Its FaopDate caps the event date and its EOSP
        /// is the fallback for LastUpdatedEventDate.
        /// </summary>
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }
        private PortCallHeaderDetailViewModel _headerDates;

        /// <summary>
        /// Its first entry supplies the default security level for a new event.
        /// </summary>
        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }
        private List<Lookup> _securityList = null;

        /// <summary>
        /// Loaded only when delay details are visible at that point of RefreshAsync.
        /// </summary>
        public List<Lookup> DelayReasonsList
        {
            get { return _delayReasonsList; }
            set { Set(() => DelayReasonsList, ref _delayReasonsList, value); }
        }
        private List<Lookup> _delayReasonsList = null;


        public List<Lookup> OffHireTypes
        {
            get { return _offHireTypes; }
            set { Set(() => OffHireTypes, ref _offHireTypes, value); }
        }
        private List<Lookup> _offHireTypes = null;

        /// <summary>
        /// Attachment collection created by InitialiseAttachments. Items that are dirty or have no
        /// EttId are uploaded after a successful save.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        private DocumentDetailCollectionViewModel _items;


        /// <summary>
        /// Set in RefreshAsync to true only for an incomplete event outside view mode. The same
        /// value switches SaveButtonContent between "Complete" and "Save".
        /// </summary>
        public bool CanShowSaveAsDraftButton
        {
            get { return _canShowSaveAsDraftButton; }
            set
            {
                Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value);
            }
        }
        private bool _canShowSaveAsDraftButton = true;

        public string SaveButtonContent
        {
            get { return _saveButtonContent; }
            set { Set(() => SaveButtonContent, ref _saveButtonContent, value); }
        }
        private string _saveButtonContent;

        /// <summary>
        /// Read-only for bindings. ExtractParameters writes the backing field and raises the change
        /// notification by hand.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
        }
        private bool _isViewMode = false;

        /// <summary>
        /// True for a new event, and for an existing event opened outside view mode. It feeds the
        /// title prefix and CanLinkAttachment.
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }
        private bool _canEditView;

        public bool CanLinkAttachment
        {
            get { return _canLinkAttachment; }
            set { Set(() => CanLinkAttachment, ref _canLinkAttachment, value); }
        }
        private bool _canLinkAttachment = true;

        /// <summary>
        /// Pushed to RunningHours.CanEditView and used to make consumption categories read-only. A
        /// data correction view forces it back to true.
        /// </summary>
        public bool CanEditFuelConsumption
        {
            get { return _canEditFuelConsumption; }
            set { Set(() => CanEditFuelConsumption, ref _canEditFuelConsumption, value); }
        }
        private bool _canEditFuelConsumption = true;

        /// <summary>
        /// Seeded from the parameter. RefreshAsync overwrites it with the event's own
        /// LastRobEventDate when the event has one.
        /// </summary>
        public DateTime? PreviousRobEventDate
        {
            get { return _previousRobEventDate; }
            set { Set(() => PreviousRobEventDate, ref _previousRobEventDate, value); }
        }
        private DateTime? _previousRobEventDate = null;

        /// <summary>
        /// Set from the parameter and copied into PortEventDetails. It changes the title, allows
        /// fuel edits and routes Save through the correction-reason dialog.
        /// </summary>
        public bool IsDataCorrectionView
        {
            get { return _isDataCorrectionView; }
            set
            {
                Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value);
            }
        }
        private bool _isDataCorrectionView;

        private RelayCommand _saveCommand;

        /// <summary>
        /// Hides the base command and is created on first access. Its CanSave state is re-evaluated
        /// through RaiseCommandChanges, which child property changes and collection changes
        /// trigger.
        /// </summary>
        public new RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _saveAsDraftCommand;

        /// <summary>
        /// Enabled only while the navigation context is dirty. Its validation is lighter than
        /// SaveCommand's.
        /// </summary>
        public new RelayCommand SaveAsDraftCommand
        {
            get
            {
                return _saveAsDraftCommand
                    ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraft, CanSaveAsDraft));
            }
        }
        #endregion Public Properties

        #region Constructors
        /// <summary>
        /// The base receives empty strings and null. Sample data is built only in the designer; at
        /// run time the dialog is filled by RefreshAsync.
        /// </summary>
        public AddEditPortBerthUnberthEventDialogViewModel() : base("", "", null)
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
                HookContext(Common.Services.Default.NavigationContext.DesignContext());

                PortEventDetails = new PortEventDetailsViewModel(new Contracts.Custom.VoyageReporting.PortEventDetails()
                {
                    PpfId = "006",
                    IsInBound = true
                }, NavigationContext);

                HeaderDates = new PortCallHeaderDetailViewModel(new Contracts.Custom.VoyageReporting.PortCallHeaderDetail()
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                }, NavigationContext);

                // Replaces the PpfId given to the sample entity above with the Berthed key, so the
                // designer shows a berthed event.
                PortEventDetails.PpfId = EnumsHelper.GetKeyValue(PortEventType.Berthed);

                Items = new DocumentDetailCollectionViewModel();
                Items.Add(new DocumentDetailViewModel(new Contracts.Custom.Document.DocumentDetail() { Title = "Test" }, Common.Services.Default.NavigationContext.DesignContext()));
            }
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Creates the running-hours view model that RefreshAsync later configures and fills.
        /// </summary>
        protected override void Initialise()
        {
            RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
        }

        /// <summary>
        /// Method to Refresh the Data async
        /// </summary>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Must run first: SetTitle and every loader read the ids and flags it copies out of
            // the parameter.
            ExtractParameters(parameter);
            SetTitle();
            // Cancels the previous load and creates the token shared by the loads below. The
            // vessel configuration is awaited on its own first because
            // GetPortCallFuelCosumptionDetails, one of the parallel loads, reads
            // _enableCargoBoilOffForConsumption.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            //Get Vessel Config Details
            await GetVesselConfigurationAsync(_vesselId, token);
            //Get Vessel Header Details
            await Task.WhenAll(GetVesselHeaderDetail(_vesselId), GetOffHireTypes(token), GetLookups(token), GetSecurityLevel(token), GetPortCallFuelCosumptionDetails(token), GetVesselSpecificAttributesAsync(_vesselId, token), GetRequiredEvents(token));
            // The lookup-based flag is fetched only when the vessel-specific attribute did not
            // already turn delay details on. Either source can only turn it on.
            if (!_isVisibleDelayDetails)
            {
                await GetVesAttributeLookupAsnc(token);
            }
            if (_isVisibleDelayDetails)
            {
                // The rule applies only when an event type was passed and required-event settings
                // were loaded. The XML of the first setting is parsed with "Response" as the root,
                // and the Sailed entry's comma-separated RequiredEventType is trimmed into a list,
                // e.g. "A, B" becomes ["A","B"].
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PpfId) && vesAttribute != null && vesAttribute.Any())
                {
                    IList<VesselAttributeSpecific> rules = VesAttributeExtensionMethod.GetObjectFromXML<VesselAttributeSpecific>(vesAttribute.FirstOrDefault().VlkSetting, "Response");
                    List<string> requiredEventsList = new List<string>();
                    if (rules != null && rules.Any())
                    {
                        VesselAttributeSpecific item = rules.Where(y => !string.IsNullOrWhiteSpace(y.EventType) && y.EventType == EnumsHelper.GetKeyValue(PortEventType.Sailed)).FirstOrDefault();
                        if (item != null)
                        {
                            List<string> requiredEvents = !string.IsNullOrWhiteSpace(item.RequiredEventType) ? item.RequiredEventType.Split(',').Select(item1 => item1.Trim()).ToList() : null;
                            if (requiredEvents != null && requiredEvents.Any())
                            {
                                requiredEventsList.AddRange(requiredEvents);
                            }
                        }

                    }
                    // Hides delay details when the Sailed rule lists required events but neither
                    // Berthed nor Unberthed is among them. An empty or missing list leaves the
                    // flag unchanged.
                    if (requiredEventsList != null && requiredEventsList.Any() && !requiredEventsList.Any(x => x == EnumsHelper.GetKeyValue(PortEventType.Berthed) || x == EnumsHelper.GetKeyValue(PortEventType.Unberthed)))
                    {
                        // this is because if we have any event for that type then vsl data not required other than that screen should be blank
                        IsVisibleDelayDetails = false;
                    }
                }
                // Still runs after the flag was cleared above, because the block was entered
                // before that check.
                await Task.WhenAll(GetDelayReasons(token), GetVoyageAuditLogs(token));
            }
            // Builds PortEventDetails and the ROB summary. It replaces the current token itself,
            // so a fresh token is created afterwards for the running-hours load.
            await GetPortNoonAndConsumptionDetails();
            ReleaseCurrentCancelationToken();
            token = CreateCurrentCancelationToken();
            if (this.PortEventDetails != null)
            {
                // Example: PsfIsInCompleteEvent null gives false. True outside view mode gives
                // true, so a draft can still be saved.
                CanShowSaveAsDraftButton = (this.PortEventDetails.PsfIsInCompleteEvent ?? false) && !_isViewMode;
                // Editable outside view mode when the event is new or incomplete (null or true),
                // or when it is the last ROB event, even if completed.
                CanEditFuelConsumption = !IsViewMode && ((this.PortEventDetails.PsfIsInCompleteEvent == null || this.PortEventDetails.PsfIsInCompleteEvent == true) || _lastRobEvent);
                this.PortEventDetails.IsDataCorrectionView = this._isDataCorrectionView;
                // Added the logic to capture LastRobEventDate
                if (this.PortEventDetails.LastRobEventDate.HasValue)
                {
                    // The event's own LastRobEventDate takes precedence; otherwise the event
                    // inherits the date passed in the parameter.
                    this.PreviousRobEventDate = this.PortEventDetails.LastRobEventDate;
                }
                if (!this.PortEventDetails.LastRobEventDate.HasValue)
                {
                    this.PortEventDetails.LastRobEventDate = this.PreviousRobEventDate;
                }
                // For a new event with delay details, the planned berthed or unberthed time from
                // the parameter's port details becomes the estimate the delay is measured against.
                if (_isVisibleDelayDetails && string.IsNullOrWhiteSpace(_psfId) && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.PpfId) && _parameter.PortDetails != null)
                {
                    if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.Berthed))
                    {
                        PortEventDetails.EstimateDate = _parameter.PortDetails.Berthed;
                    }
                    else if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.Unberthed))
                    {
                        PortEventDetails.EstimateDate = _parameter.PortDetails.UnBerthed;
                    }
                }
                else if (_isVisibleDelayDetails && _logs != null && _logs.Any() && !string.IsNullOrWhiteSpace(_psfId))
                {
                    // For an existing event, the estimate comes from the audit log entry whose
                    // description mentions the matching date update. Its NewValue is parsed with
                    // Convert.ToDateTime, which uses the current culture.
                    if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.Berthed))
                    {
                        PosAuditLogDetail log = _logs.Where(x => x.Description.Contains("Berthed date updated")).LastOrDefault();
                        if (log != null && !string.IsNullOrWhiteSpace(log.NewValue))
                        {
                            PortEventDetails.EstimateDate = Convert.ToDateTime(log.NewValue);
                        }
                    }
                    else if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.Unberthed))
                    {
                        PosAuditLogDetail log = _logs.Where(x => x.Description.Contains("Unberthed date updated")).LastOrDefault();
                        if (log != null && !string.IsNullOrWhiteSpace(log.NewValue))
                        {
                            PortEventDetails.EstimateDate = Convert.ToDateTime(log.NewValue);
                        }
                    }
                }
            }
            // A data correction view allows fuel edits regardless of view mode or completion
            // state.
            if (_isDataCorrectionView)
            {
                this.CanEditFuelConsumption = true;
            }
            // Runs after EstimateDate and the event date are settled, since the delay is their
            // difference.
            SetDelayDescription();
            // The draft button's visibility decides the caption: "Complete" when drafts are
            // possible, otherwise "Save".
            SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";
            CanLinkAttachment = CanEditView && !_isDataCorrectionView && !_isViewMode;
            // Done before InitialiseFuelConsumptions, which hands _consumptionList to the new
            // collection.
            if (!CanEditFuelConsumption && _consumptionList != null)
            {
                _consumptionList.ForEach(x => { x.IsReadOnly = true; });
            }
            // Builds the fuel grid from _tankList, _consumptionList and the ROB summary.
            // SetCellData at the end of this method fills its cells.
            InitialiseFuelConsumptions();
            InitialiseAttachments(_psfId, _vesselId);
            // Running hours follow the same editability as fuel, and their dates come from the
            // previous ROB event and the current event.
            if (RunningHours != null)
            {
                RunningHours.CanEditView = CanEditFuelConsumption;
                RunningHours.CanShowRunningHrsNote = true;
                // With no previous ROB event, default(DateTime) is used.
                RunningHours.PreviousEventDate = _previousRobEventDate ?? default;
                RunningHours.CurrentEventDate = PortEventDetails.FromDateTime;
                // Any running-hours property change re-evaluates the Save and Save As Draft
                // commands.
                RunningHours.PropertyChanged += OnPropertyChanged;
                // Uses _portRobDetailSummary filled during GetPortNoonAndConsumptionDetails for
                // previous hours.
                List<PortEngineRunningHours> runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, token);
                RunningHours.SetChildOject(runningHourList);
                // Runs once SetChildOject has been given the loaded hours, so the comments flags
                // are synced against the current list.
                BindSharedProperty();
            }
            if (this._portEventDetails != null && this._portEventDetails.Entity != null)
            {
                // Must follow InitialiseFuelConsumptions, because SetCellData writes into the
                // collection it creates.
                SetCellData(this._portEventDetails.Entity.FuelConsumption);
            }
        }
        public override bool Validate()
        {
            // Every check runs even after an earlier one fails, so all warnings are shown. Each
            // child Validate() is placed before "&& isValid" so short-circuiting never skips it.
            bool isValid = true;
            if (_portEventDetails != null)
            {
                // Validation rules are reset and re-added on each call, so the delay rule follows
                // the current IsMandatoryDelayReason.
                _portEventDetails.ResetValidation();
                _portEventDetails.AddPortBerthUnberthValidations();
                _portEventDetails.AddAdditionalAttributeValidation();

                if(_isVisibleDelayDetails && _portEventDetails.IsMandatoryDelayReason)
                {
                    _portEventDetails.AddDelayValidations();
                }
                isValid = _portEventDetails.Validate() && isValid;
            }

            if (FuelConsumptions != null)
            {
                isValid = FuelConsumptions.Validate() && isValid;
            }

            // When a BoilerDeMeTc consumption row exists, at least one of its cells must convert
            // to a decimal greater than zero.
            if (_fuelConsumptions != null && _fuelConsumptions.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDeMeTc)))
            {
                SpecialisedObservableCollection<FuelRobAdditionalColumn> columns = _fuelConsumptions.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDeMeTc)).Columns;
                if (columns == null || !columns.Any(x => x.CellValue != null && Convert.ToDecimal(x.CellValue) > 0))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Atleast one fuel consumption is mandatory.");
                }
            }
            // Cross-checks each consumption row against the running hours of the matching
            // machinery, matched by PartName substring ("ME", "DG", "Boiler"). Every mismatch
            // shows a warning and fails validation.
            if (FuelConsumptions != null && FuelConsumptions.Any() && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                FuelConsumptions.ForEach(x =>
                {
                    // Sums only the cells that parse as decimals. Example: cells "2.5", null,
                    // "abc", "1" give 3.5.
                    decimal totalConsumption = 0;
                    x.Columns.ForEach(column =>
                    {
                        decimal value;
                        if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out value))
                        {
                            totalConsumption += decimal.Parse(column.CellValue.ToString());
                        }
                    });
                    if (totalConsumption > 0)
                    {
                        // Consumption above zero with no ME row having positive daily hours fails.
                        // All() over an empty selection is true, so this also fails when no ME
                        // rows exist.
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MainEngine) && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily == null || runningHours.Daily <= 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselGenerator) && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily == null || runningHours.Daily <= 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerGenerator) && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily == null || runningHours.Daily <= 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                            isValid = false;
                        }
                    }
                    else
                    {
                        // The reverse case: zero consumption while any matching running-hour row
                        // has positive daily hours.
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MainEngine) && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselGenerator) && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerGenerator) && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                            isValid = false;
                        }
                    }
                });
            }
            // The base validation runs first and must also pass.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// Re-evaluates both commands' CanExecute. It is used as the handler for child property
        /// changes, attachment changes and fuel grid changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _saveAsDraftCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Methodto set the navigation parameters
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, and every field keeps its previous value.
            if (parameter is VoyageListParameter)
            {
                VoyageListParameter details = parameter as VoyageListParameter;

                _parameter = parameter as VoyageListParameter;
                if (details != null)
                {
                    _vesselId = details.VesselId;
                    _posId = details.PosId;
                    _psfId = details.PsfId;
                    _eventName = details.EventName;
                    _isViewMode = details.IsViewMode;
                    RaisePropertyChanged(() => IsViewMode);
                    this.HeaderDates = new PortCallHeaderDetailViewModel(details.HeaderDates, NavigationContext);
                    // False only for an existing event (PsfId present) opened in view mode.
                    // Example: PsfId empty gives true; PsfId set and IsViewMode false gives true.
                    this.CanEditView = (!String.IsNullOrWhiteSpace(_psfId) &&
                        !_isViewMode) || (String.IsNullOrWhiteSpace(_psfId));
                    this.PreviousRobEventDate = details.PreviousRobEventDate;
                    this._lastRobEvent = details.IsLastEvent;
                    this._lastRobEventDate = details.LastEventDate;
                    this.IsDataCorrectionView = details.ISDataCorrectionView;
                    this._serviceSpeed = details.ServiceSpeedDecimal;
                    this._isDigitalVerificationEnable = details.IsDigitalVerificationSelected;
                    // Overwritten on each refresh, including with null when the parameter carries
                    // no callback.
                    RefreshPendingReview = details.RefreshPendingReview;
                }
            }
        }

        /// <summary>
        /// Title established based on the parameters
        /// </summary>
        private void SetTitle()
        {
            // Examples: an existing event in data correction gives "<EventName> Data Correction";
            // otherwise "Add <EventName>" for a new event, "Edit <EventName>" for an editable
            // existing one and "View <EventName>" otherwise. Description mirrors Title.
            if (!string.IsNullOrWhiteSpace(_parameter.PsfId) && _isDataCorrectionView)
            {
                Title = string.Format("{0} {1}", _parameter.EventName, "Data Correction");
            }
            else
            {
                Title = string.Format("{0} {1}", CanEditView ? string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Add" : "Edit" : "View", _parameter.EventName);
            }
            Description = Title;
        }

        ///<summary>
        ///Method to get the vessel configuration deatils
        ///</summary>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            // Cancellation is swallowed and leaves response null, so the cargo boil-off flag keeps
            // its previous value.
            AddIsBusy();
            Contracts.Custom.Vessel.VesselConfigurationDetails response = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                this._enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }

        ///<summary>
        /// Method to get the vessel header details
        ///</summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // Created once and reused; later calls only change the vessel id and refresh.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Method to get the OffHire Types
        /// </summary>
        private async Task GetOffHireTypes(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // On cancellation the list keeps its previous value.
                OffHireTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
                {
                    PosAttributeLookupCode.OffHireType
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method to get the delayReasons
        /// </summary>
        private async Task GetDelayReasons(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Loaded only from RefreshAsync when delay details are visible.
                DelayReasonsList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
                {
                    PosAttributeLookupCode.DelayReason
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method to get the  FuelTypes service
        /// </summary>
        private async Task GetLookups(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Fills _fuelTypes, which SetCellData and InitialiseFuelConsumptions use to
                // resolve fuel type names by RobTypeId.
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
                {
                     PosAttributeLookupCode.FuelType
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method to get the security levels
        /// </summary>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method to Init the Attachments 
        /// </summary>
        private void InitialiseAttachments(string portEventId, string vesselId)
        {
            // The collection and its parameters are created once; later calls only refresh it.
            // UploadAttachments later sets SourceId to the saved event id, which a new event lacks
            // at this point.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = portEventId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.VoyageReporting,
                    Category = DocumentCategory.POPPort,
                    EtxId = Contracts.Services.MasterDatabase.ExternalTemplates.PortEvents
                });
                // Attachment additions or removals re-evaluate the save commands.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
            Items.Refresh();
        }

        /// <summary>
        /// Method to Get the PortCall Fuel Consumption data
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();
            Contracts.Custom.VoyageReporting.PortCallFuelCosumptionResponse response = null;
            // Requests the consumption setup for the Port consumption event of this port call and
            // event.
            Contracts.Custom.VoyageReporting.PortCallFuelCosumptionRequest request = new Contracts.Custom.VoyageReporting.PortCallFuelCosumptionRequest()
            {
                VesselId = _vesselId,
                ConsumptionEvents = new List<string>() { EnumsHelper.GetKeyValue(FuelConsumptionEvent.Port) },
                PosId = _posId,
                PsfId = _psfId
            };
            try
            {
                // Without a vessel or POS id no call is made, and _tankList and _consumptionList
                // keep their previous values.
                if (request != null
                    && !String.IsNullOrWhiteSpace(request.VesselId)
                    && !String.IsNullOrWhiteSpace(request.PosId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _consumptionList = response.ConsumptionCategoryList;
                // When any tank entry belongs to the BoilerDe attribute, only those entries are
                // kept; otherwise all returned tanks are used.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.BoilerDe)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.BoilerDe)).ToList();
                }
                else
                {
                    _tankList = response.TankList;
                }

                if (_tankList == null)
                {
                    _tankList = new List<PortEventAttributeDetail>();
                }
                // Adds one cargo boil-off tank row when the vessel enables it or the current event
                // already has a positive boil-off value, unless such a row already exists.
                if ((this._enableCargoBoilOffForConsumption || (response.CurrentEventAttributeDetails != null && response.CurrentEventAttributeDetails.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoBoilOff) && x.Value.HasValue && x.Value.Value > 0))) && !_tankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoBoilOff)))
                {
                    _tankList.Add(new PortEventAttributeDetail()
                    {
                        PsfId = _psfId,
                        RobTypeId = EnumsHelper.GetKeyValue(FuelType.CargoBoilOff),
                        FuelTypeName = EnumsHelper.GetDescription(FuelType.CargoBoilOff)
                    });
                }
            }
        }
        /// <summary>
        /// Compares an attribute id with the key of a consumption category.
        /// </summary>
        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == EnumsHelper.GetKeyValue(attribute);
        }
        /// <summary>
        /// Loads the event and sets up PortEventDetails, then loads the ROB summary for its date.
        /// It replaces the current cancellation token with its own.
        /// </summary>
        private async Task GetPortNoonAndConsumptionDetails()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            Contracts.Custom.VoyageReporting.PortEventDetails result = null;
            Contracts.Custom.VoyageReporting.PortEventRequest request = new Contracts.Custom.VoyageReporting.PortEventRequest() { PosId = _posId, PsfId = _psfId, VesselId = _vesselId };
            try
            {
                if (request != null
                    && !String.IsNullOrWhiteSpace(request.VesselId)
                    && !String.IsNullOrWhiteSpace(request.PosId))
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // For a loaded event, a fresh PortEventDetails is created. Its maximum date is the
            // FAOP date when known, else today at 23:59:59.
            if (result != null)
            {
                ProcessResult(result);
                DateTime currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                PortEventDetails = new PortEventDetailsViewModel(result, NavigationContext, false) { FaopOrMaxDate = HeaderDates != null && HeaderDates.FaopDate != null ? HeaderDates.FaopDate : currentDate };
            }
            // A new event, or a failed load, keeps any existing PortEventDetails or creates an
            // empty one, then fills in defaults.
            if (result == null || string.IsNullOrWhiteSpace(_psfId))
            {
                if (_portEventDetails == null)
                {
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false);
                }
                PortEventDetails.VesId = this._vesselId;
                // Example: an event name equal to the Berthed description gives the Berthed key;
                // any other name, or none, gives Unberthed.
                PortEventDetails.PpfId = string.IsNullOrWhiteSpace(_eventName) || !_eventName.Equals(EnumsHelper.GetDescription<PortEventType>(PortEventType.Berthed)) ? EnumsHelper.GetKeyValue(PortEventType.Unberthed) : EnumsHelper.GetKeyValue(PortEventType.Berthed);
                PortEventDetails.PosId = this._posId;
                // The default event time is the end of today (23:59:59).
                PortEventDetails.FromDateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                if (SecurityList != null && SecurityList.Any())
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }
                PortEventDetails.FaopOrMaxDate = HeaderDates != null && HeaderDates.FaopDate != null ? HeaderDates.FaopDate : PortEventDetails.FaopOrMaxDate;
                // A new event starts incomplete, so the draft button shows and fuel stays
                // editable.
                PortEventDetails.PsfIsInCompleteEvent = true;
            }
            // Falls back to the header EOSP when there is no previous ROB event date.
            this.PortEventDetails.LastUpdatedEventDate = this.PreviousRobEventDate ?? this.HeaderDates?.EOSP;
            this.PortEventDetails.FaopValidationMessage = "current";
            this.PortEventDetails.FaopValidationDate = null;
            this.PortEventDetails.FaopValidationMaxMessage = "";
            // The ROB summary is taken at the event's ToDate, or at FromDate when ToDate is empty.
            await SetROBSummaryForFaopPortEventAsync(this.PortEventDetails.ToDate ?? this.PortEventDetails.FromDate, token);
            PortEventDetails.SetStartMarkDirty();
            // Handlers are detached first, so an object reused after a failed load is not
            // subscribed more than once.
            PortEventDetails.GetEventName -= GetEventName;
            PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
            PortEventDetails.FromDateChanged -= OnFromDateChanged;
            PortEventDetails.PropertyChanged -= OnPropertyChanged;
            PortEventDetails.ValidateEngineDetails -= ValidateChildObjects;
            PortEventDetails.GetEventName += GetEventName;
            PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            PortEventDetails.FromDateChanged += OnFromDateChanged;
            PortEventDetails.PropertyChanged += OnPropertyChanged;
            PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
        }
        /// <summary>
        /// Only a new event (no PsfId) is processed. Its loaded fuel consumption values are cleared
        /// so the grid starts empty.
        /// </summary>
        private void ProcessResult(Contracts.Custom.VoyageReporting.PortEventDetails result)
        {
            if (!string.IsNullOrWhiteSpace(_psfId))
            {
                return;
            }
            if (result != null && result.FuelConsumption != null)
            {
                result.FuelConsumption.Clear();
            }
            if (result != null && result.FuelConsumption != null && result.FuelConsumption.Any(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMain)))
            {
                List<PortEventAttributeDetail> boilerDeTankList = result.FuelConsumption.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMain)).ToList();
                if (boilerDeTankList != null && boilerDeTankList.Any())
                {
                    boilerDeTankList.ForEach(r => { r.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Boiler); r.AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.Boiler); });
                }
            }
        }

        ///<summary>
        ///Set the FuelCellData
        ///</summary>
        private void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            // A null input becomes an empty list, so the derived cells below can be added to it.
            if (cellData == null)
            {
                cellData = new List<PortEventAttributeDetail>();
            }
            // Nothing is written when the fuel grid has not been created yet.
            if (this._fuelConsumptions != null)
            {
                List<PortEventAttributeDetail> boilerDeTankList = null;
                // For a new or incomplete event whose ROB summary has BoilerDe entries, Boiler and
                // BoilerDe cells are derived per tank and fuel type. Missing cells are created
                // first.
                if ((string.IsNullOrWhiteSpace(_psfId) || (this.PortEventDetails != null && this.PortEventDetails.PsfIsInCompleteEvent == true))
                    && _portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe)))
                {
                    boilerDeTankList = _portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe)).ToList();
                    if (boilerDeTankList != null && boilerDeTankList.Any())
                    {
                        boilerDeTankList.ForEach(x =>
                        {
                            PortEventAttributeDetail boilerItem = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Boiler));
                            if (boilerItem == null)
                            {
                                boilerItem = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Boiler),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.Boiler),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(boilerItem);
                            }
                            PortEventAttributeDetail deItem = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe));
                            if (deItem == null)
                            {
                                deItem = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.BoilerDe),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(deItem);
                            }
                            // Example: summary value 10 and a BoilerDeMeTc cell of 4 give Boiler
                            // 10 and BoilerDe 6. Without a BoilerDeMeTc cell, BoilerDe is 10. A
                            // null summary value makes both null.
                            boilerItem.Value = x.Value;
                            PortEventAttributeDetail deob = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDeMeTc));
                            deItem.Value = x.Value - (deob == null ? 0 : deob.Value.GetValueOrDefault());
                        });
                    }
                }
                // For a saved breakdown without BoilerDe entries, each positive DieselEquiMain
                // entry is added as a BoilerDe cell.
                if (this.PortEventDetails != null && this.PortEventDetails.Entity != null
                    && this.PortEventDetails.Entity.FuelRobBreakDown != null && this.PortEventDetails.Entity.FuelRobBreakDown.Any())
                {
                    if (!this.PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe))))
                    {
                        if (this.PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMain)) && x.Value > 0))
                        {
                            List<PortEventAttributeDetail> deMain = this.PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMain)) && x.Value > 0).ToList();
                            deMain.ForEach(x =>
                            {
                                if(cellData == null)
                                    cellData = new List<PortEventAttributeDetail>();
                                // The fuel name is looked up by RobTypeId and is null when the
                                // fuel type lookup lacks it.
                                var fuleType = this._fuelTypes !=null && this._fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? this._fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId) : null;
                                // The tank comes from the entry when present, else from the first
                                // _tankList entry with the same fuel type. GrdId follows the same
                                // choice, also keyed on the entry's TankId.
                                cellData.Add(new PortEventAttributeDetail()
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = fuleType?.Description,
                                    Value = x.Value,
                                    TankId = !string.IsNullOrWhiteSpace(x.TankId) ? x.TankId : _tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).TankId : null,
                                    GrdId = !string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId : _tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).GrdId : null,
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe),
                                    IsDeleted = x.IsDeleted
                                });
                            });
                        }
                    }
                    // Same conversion for BoilerDeMeTc: positive DieselEquiMeTcv entries become
                    // BoilerDeMeTc cells when the breakdown has no BoilerDeMeTc entry.
                    if (!this.PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDeMeTc))))
                    {
                        if (this.PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMeTcv)) && x.Value > 0))
                        {
                            List<PortEventAttributeDetail> deMe = this.PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMeTcv)) && x.Value > 0).ToList();
                            deMe.ForEach(x =>
                            {
                                if(cellData == null)
                                    cellData = new List<PortEventAttributeDetail>();
                                var fuleType = this._fuelTypes !=null && this._fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? this._fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId) : null;
                                cellData.Add(new PortEventAttributeDetail()
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = fuleType?.Description,
                                    Value = x.Value,
                                    TankId = !string.IsNullOrWhiteSpace(x.TankId) ? x.TankId : _tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.First(t => t.RobTypeId == x.RobTypeId).TankId : null,
                                    GrdId = !string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId : _tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.First(t => t.RobTypeId == x.RobTypeId).GrdId : null,
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDeMeTc),
                                    IsDeleted = x.IsDeleted
                                });
                            });
                        }
                    }
                }
                // Hands the combined cells to the grid, which places them by attribute, tank and
                // fuel type.
                _fuelConsumptions.SetCellData(cellData);
            }
        }
        /// <summary>
        /// True when any consumption row reports a dirty cell; CanSave uses it so fuel edits alone
        /// enable saving.
        /// </summary>
        public bool IsROBDirty()
        {
            return _fuelConsumptions != null && _fuelConsumptions.Any(c => c.IsCellDirty());
        }
        private void InitialiseFuelConsumptions()
        {
            // Clears dirty flags and additional columns on the outgoing collection before it is
            // replaced at the end of this method.
            if (_fuelConsumptions != null && _fuelConsumptions.AdditionalColumns != null)
            {
                _fuelConsumptions.ForEach(x =>
                {
                    x.ClearIsDirty();
                    if (x.Columns != null)
                    {
                        x.Columns.ClearIsDirty();
                        x.Columns.ForEach(a => a.ClearIsDirty());
                    }
                });
                _fuelConsumptions.AdditionalColumns.CleanupItems();
                _fuelConsumptions.AdditionalColumns.Clear();
            }

            // When the ROB summary has positive BoilerDe values, every tank except the cargo
            // boil-off row is replaced by the tanks behind those values.
            if (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe) && d.Value.GetValueOrDefault() > 0))
            {
                if (_tankList != null && _tankList.Any(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.CargoBoilOff)))
                {
                    // The cargo boil-off row is kept so it survives the replacement.
                    _tankList.RemoveAll(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.CargoBoilOff));
                }
                _portRobDetailSummary.FuelRobBreakDown.Where(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe) && d.Value.GetValueOrDefault() > 0)
                    .ForEach(x =>
                    {
                        if (_tankList != null)
                        {
                            _tankList.Add(new PortEventAttributeDetail()
                            {
                                RobTypeId = x.RobTypeId,
                                FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                                TankName = x.TankName,
                                GrdId = x.GrdId,
                                GradeName = x.GradeName,
                                TankCapacity = x.TankCapacity,
                                TankId = x.TankId
                            });
                        }
                    });
            }
            // The Any() check accepts a BoilerDeMeTc entry of any value or a positive BoilerDe
            // entry. The Where() below then keeps only positive values of either attribute.
            if (this.PortEventDetails != null && this.PortEventDetails.Entity != null && this.PortEventDetails.Entity.FuelRobBreakDown != null && this.PortEventDetails.Entity.FuelRobBreakDown.Any(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDeMeTc) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe) && d.Value.GetValueOrDefault() > 0))
            {
                this.PortEventDetails.Entity.FuelRobBreakDown.Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDeMeTc) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerDe))
                && d.Value.GetValueOrDefault() > 0).ForEach(x =>
                {
                    // Details come from the first breakdown entry with the same fuel type and
                    // tank, which may belong to another attribute.
                    var prDeItem = this.PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
                    // A tank is added only when no entry for the same fuel type and tank exists
                    // yet.
                    if (this._tankList != null && !this._tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
                    {
                        _tankList.Add(new PortEventAttributeDetail()
                        {
                            RobTypeId = x.RobTypeId,
                            FuelTypeName = !string.IsNullOrWhiteSpace(prDeItem.FuelTypeName) ? prDeItem.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                            TankName = prDeItem.TankName,
                            GrdId = prDeItem.GrdId,
                            GradeName = prDeItem.GradeName,
                            TankId = prDeItem.TankId,
                            TankCapacity = prDeItem.TankCapacity
                        });
                    }
                });
            }
            // For positive DieselEquiMain or DieselEquiMeTcv entries, one tank is added per
            // distinct fuel type that has no tank yet.
            if (this.PortEventDetails != null && this.PortEventDetails.Entity != null && this.PortEventDetails.Entity.FuelRobBreakDown != null
                && this.PortEventDetails.Entity.FuelRobBreakDown.Any(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMain) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMeTcv)) && d.Value.GetValueOrDefault() > 0))
            {
                this.PortEventDetails.Entity.FuelRobBreakDown
                    .Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMain) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselEquiMeTcv))
                    && d.Value.GetValueOrDefault() > 0).Select(y => y.RobTypeId).Distinct().ToList()
                    .ForEach(x =>
                    {
                        var prDeItem = this.PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x);
                        if (this._tankList != null && !this._tankList.Any(z => z.RobTypeId == x))
                        {
                            _tankList.Add(new PortEventAttributeDetail()
                            {
                                RobTypeId = x,
                                FuelTypeName = !string.IsNullOrWhiteSpace(prDeItem.FuelTypeName) ? prDeItem.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description : null,
                                TankName = prDeItem.TankName,
                                GrdId = prDeItem.GrdId,
                                GradeName = prDeItem.GradeName,
                                TankId = prDeItem.TankId,
                                TankCapacity = prDeItem.TankCapacity
                            });
                        }
                    });
            }

            // ExternalChanges makes grid edits re-evaluate the save commands.
            FuelConsumptions = new FuelROBEditableCollection(NavigationContext, _psfId, _vesselId, _tankList, _consumptionList, true, false, false) { ExternalChanges = RaiseCommandChanges };
        }

        /// <summary>
        /// Two-way link: an empty comment makes the running-hours grid check for mandatory
        /// comments, and the grid's comment requirement is pushed back into PortEventDetails.
        /// </summary>
        private void BindSharedProperty()
        {
            if (PortEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(PortEventDetails.Comment);
            }
            if (RunningHours != null && RunningHours.RunningHoursList != null && PortEventDetails != null)
            {
                PortEventDetails.IsCommentsRequired = RunningHours.RunningHoursList.IsCommentsRequired;
            }
            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                // Subscribed on each call, and BindSharedProperty runs on each refresh that has
                // RunningHours.
                RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;
            }
            if (PortEventDetails != null)
            {
                PortEventDetails.CommentChanged += OnCommentChanged;
            }
        }

        /// <summary>
        /// Keeps the running-hours comment check in step with the current comment text.
        /// </summary>
        private void OnCommentChanged(object sender, EventArgs e)
        {
            PortEventDetailsViewModel parent = sender as PortEventDetailsViewModel;
            if (parent != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(parent.Comment);
            }
        }

        /// <summary>
        /// Mirrors the running-hours comment requirement into the event details.
        /// </summary>
        private void OnIsCommentsRequiredChanged(object sender, EventArgs e)
        {
            PortRunningHourCollectionViewModel parent = sender as PortRunningHourCollectionViewModel;
            if (parent != null && PortEventDetails != null)
            {
                PortEventDetails.IsCommentsRequired = parent.IsCommentsRequired;
            }
        }
        /// <summary>
        /// Method to populate the RunningHours List.
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, CancellationToken token)
        {
            // Picks the first source that has rows: saved hours for an existing event, then the
            // summary's previous hours for a new event, then a generated blank list.
            List<PortEngineRunningHours> runningHrsList = null;
            if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventDetails.Entity != null && portEventDetails.Entity.EngineRunningHours != null && portEventDetails.Entity.EngineRunningHours.Any())
            {
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    // Previous hours are matched by PartName in the ROB summary; no match gives 0.
                    PortEngineRunningHours prevRunHours = portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any() ? portEventROBSummary.RunningHours.FirstOrDefault(prevHrs => prevHrs.PartName == obj.PartName) : null;
                    obj.PreviousHours = prevRunHours != null ? prevRunHours.PreviousHours ?? 0 : 0;
                    obj.Total = obj.Total ?? 0;
                    // Each row is dated to the event's FromDate.
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
            {
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = obj.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                });
                runningHrsList = portEventROBSummary.RunningHours;
            }
            // Also used when an existing event has no saved hours or a new event has no summary
            // hours.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }
            return runningHrsList;
        }


        /// <summary>
        /// Method to get the new running hours for the port event
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="posId"></param>
        /// <returns></returns>
        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            // Cancellation leaves response null, and the method then returns null.
            Contracts.Custom.VoyageReporting.EnginesAndGeneratorCount response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                List<PortEngineRunningHours> runningHrsList = new List<PortEngineRunningHours>();
                // The prefixes and the counts below are paired by index, so their order must
                // match.
                string[] partNamePrefixs = new string[]
                {
                    EnumsHelper.GetKeyValue(VoyageEngineType.MainEngine),
                    EnumsHelper.GetKeyValue(VoyageEngineType.DieselGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.ShaftGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.TurboGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.FreshWaterGenerator),
                    EnumsHelper.GetKeyValue(VoyageEngineType.Boiler),
                    EnumsHelper.GetKeyValue(VoyageEngineType.IncinerationGenerator)
                };
                int[] counts = new int[]
                {
                    response.MainEngineCount,response.DieselGeneratorCount,response.ShaftGeneratorCount,response.TurboGeneratorCount,response.FreshWaterGeneratorCount,response.BoilerGeneratorCount,response.IncinerationGeneratorCount
                };
                // Example: MainEngineCount 1 and DieselGeneratorCount 3 give rows named by the
                // main engine key plus "1" and the diesel generator key plus "1" to "3", each with
                // zero hours.
                for (int i = 0; i < partNamePrefixs.Length; i++)
                {
                    for (int j = 0; j < counts[i]; j++)
                    {
                        runningHrsList.Add(new PortEngineRunningHours
                        {
                            PartName = partNamePrefixs[i] + (j + 1).ToString(),
                            PreviousHours = 0,
                            Total = 0,
                            PosId = posId,
                            VesselId = vesselId,
                            Date = this.PortEventDetails.FromDate
                        });
                    }
                }
                return runningHrsList;
            }
            return null;
        }
        /// <summary>
        /// Method to Clear the dirty items
        /// </summary>
        private void ClearDirtyItems()
        {
            // Clears attachment dirty flags so closing does not see pending changes.
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }
        #endregion Methods

        #region Command handling

        #region Save

        /// <summary>
        /// Determine whether can Save can be performed
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Enabled when this view model, the navigation context or any fuel cell is dirty.
            return (IsDirty
                || (this.NavigationContext != null && NavigationContext.IsDirty))
                || IsROBDirty();
        }

        /// <summary>
        /// Method to validate and save the port event as complete
        /// </summary>
        private void Save()
        {
            // Uses the full Validate(), unlike SaveAsDraft.
            if (Validate())
            {
                // Copies grid data into the entity before the completion flag is set and the save
                // runs.
                SetSave();
                if (this.PortEventDetails != null)
                {                 
                    // Marks the event complete.
                    this.PortEventDetails.PsfIsInCompleteEvent = false;
                }
                // A data correction does not save here: the reason dialog calls
                // SaveDataCorrectionReason, which saves with the reason.
                if (this._isDataCorrectionView)
                {
                    VoyageListParameter parameter = new VoyageListParameter
                    {
                        SaveCommentAction = SaveDataCorrectionReason
                    };
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(this.NavigationContext, parameter);
                }
                else
                {
                    object validationMessage = null;
                    if (this.PortEventDetails != null && this._isDigitalVerificationEnable)
                    {
                        // The distance message is built only when digital verification is enabled;
                        // otherwise it stays null and the save runs at once.
                        validationMessage = GetValidationRulesContentForDateTime(this.PortEventDetails.Entity);
                    }
                    // Sets the verification status from the message, Failed when one exists and
                    // StatutoryOk otherwise, then starts SaveAsync without awaiting it.
                    Action saveAction = () =>
                    {
                        if (this.PortEventDetails != null && this._isDigitalVerificationEnable)
                        {
                            if (validationMessage == null || string.IsNullOrWhiteSpace(validationMessage.ToString()))
                            {
                                this.PortEventDetails.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.StatutoryOk);
                            }
                            else if (validationMessage != null && !string.IsNullOrWhiteSpace(validationMessage.ToString()))
                            {
                                this.PortEventDetails.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Failed);
                            }
                        }
                      var t=  SaveAsync();
                    };
                    // With no message, saving proceeds. Otherwise the alert dialog decides, and
                    // the save runs only when the user chooses to proceed, with the comment stored
                    // on the event.
                    if (validationMessage == null || string.IsNullOrWhiteSpace(validationMessage.ToString()))
                    {
                        saveAction();
                    }
                    else
                    {    
                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToPortNoonReportAlert(this.NavigationContext, new VoyageListParameter()
                        {
                            ValidationMsgObject = validationMessage,
                            DistanceSailed = this.PortEventDetails != null && this.PortEventDetails.Entity != null && this.PortEventDetails.Entity.TotalDistance.HasValue ? this.PortEventDetails.Entity.TotalDistance.Value :0,
                            ServiceSpeedDecimal = this._serviceSpeed,
                            MERH = this.MERH,
                            ActionSaveReason = (comment, canProceed) =>
                            {
                                if (canProceed)
                                {
                                    PortEventDetails.ValidationComment = comment;
                                    saveAction();
                                }
                            },
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Builds the distance validation message from the service speed and the ME running hours
        /// </summary>
        private object GetValidationRulesContentForDateTime(Contracts.Custom.VoyageReporting.PortEventDetails noonReport)
        {
            StringBuilder stringbuilder = new StringBuilder();            
            if (noonReport != null)
            {
                // MERH sums the daily hours of rows whose PartName contains the main engine key;
                // with no such rows it is 0.
                this.MERH = this.RunningHours != null && this.RunningHours.RunningHoursList != null && this.RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.MainEngine))) ? this.RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.MainEngine))).Sum(x => x.Daily) :0;
                var serviceSpeed = Convert.ToDecimal(this._serviceSpeed ?? 0);
                // Example: service speed 14 and MERH 10 give 14 × 10 × 1.1 = 154 nm expected.
                decimal? decimalVal = serviceSpeed * this.MERH * 1.1M;
                this._expectedDistance = Math.Round(decimalVal ?? 0, 2);
                // A distance from 0 up to the unrounded expected value passes, and no message is
                // produced.
                bool isValueInGreeter = noonReport != null && noonReport.TotalDistance != null && noonReport.TotalDistance >= 0 && noonReport.TotalDistance <= decimalVal;
                if (!isValueInGreeter)
                {
                    // Example: 160 against 154 gives the "greater" message. A null distance fails
                    // both comparisons and gives the "less" message with the distance left blank.
                    if (noonReport.TotalDistance > _expectedDistance)
                    {
                        stringbuilder.Append(string.Format("The recorded distance of {0} nm is greater than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log."
                        , noonReport.TotalDistance, this._expectedDistance));
                    }
                    else
                    {
                        stringbuilder.Append(string.Format("The recorded distance of {0} nm is less than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log."
                            , noonReport.TotalDistance, this._expectedDistance));
                    }
                }
            }
            // An empty string means the check passed.
            return stringbuilder.ToString();
        }
        private string GetWrapMessageWithBulletAndNewLine(string message)
        {
            return "● " + message;
        }
        /// <summary>
        /// Depends only on the navigation context, unlike CanSave, which also counts this view
        /// model and fuel cells.
        /// </summary>
        private bool CanSaveAsDraft()
        {
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Method to save the port event as a draft.
        /// </summary>
        private void SaveAsDraft()
        {
            // Lighter checks than Save: only berth/unberth dates, the event's own rules and the
            // draft rules of the fuel grid.
            bool isValid = true;
            if (_portEventDetails != null)
            {
                _portEventDetails.ResetValidation();
                _portEventDetails.ValidateDatesForBerthUnberth();
                isValid = _portEventDetails.Validate() && isValid;
                if (FuelConsumptions != null)
                {
                    isValid = FuelConsumptions.ValidateSaveAsDraft()
                        && isValid;
                }

            }
            if (isValid)
            {
                SetSave();
                if (this.PortEventDetails != null)
                {
                    // Keeps the event incomplete so it can be completed later.
                    this.PortEventDetails.PsfIsInCompleteEvent = true;
                }
                var r=  SaveAsync();
            }
        }

        private void SetSave()
        {
            if (PortEventDetails != null && this.PortEventDetails.Entity != null)
            {
                // Event type is chosen by comparing the name with the literal "Berthed All Fast";
                // any other name gives Unberthed.
                this.PortEventDetails.Entity.PpfId = string.IsNullOrWhiteSpace(_eventName) || !_eventName.Equals("Berthed All Fast") ? EnumsHelper.GetKeyValue(PortEventType.Unberthed) : EnumsHelper.GetKeyValue(PortEventType.Berthed);
                this.PortEventDetails.Entity.FuelConsumption = GetFuelRobList();
                this.PortEventDetails.Entity.NewTanks = GetNewTanks();
                this.PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
                // Tells the save whether the berthed date update applies, following delay-detail
                // visibility.
                this.PortEventDetails.Entity.IsUpdateBerthedDate = _isVisibleDelayDetails;
            }
        }

        /// <summary>
        /// Method to get the fuel consumption value
        /// </summary>
        /// <returns></returns>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            // Null when the fuel grid was never built.
            return _fuelConsumptions != null ? _fuelConsumptions.GetCellData() : null;
        }
        private List<PortEventAttributeDetail> GetNewTanks()
        {
            return _fuelConsumptions != null ? _fuelConsumptions.GetNewTanks() : null;
        }
        /// <summary>
        /// Method to get the running hour value
        /// </summary>
        /// <returns></returns>
        public List<PortEngineRunningHours> GetRunningHours()
        {
            var isGriddataExists = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any();
            List<PortEngineRunningHours> portEngineRunningHoursList = null;
            if (isGriddataExists)
            {
                // Sends only rows never saved (no PrhId) or edited since loading. Returns null
                // when the grid is empty.
                portEngineRunningHoursList = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }
            return portEngineRunningHoursList;
        }
        /// <summary>
        /// Method to Save the Entity
        /// and then infform the Port Summary to Refresh.
        /// </summary>
        private async Task SaveAsync()
        {
            // Completion continues in PortEventDetailsSaveExecuted, which the child raises after
            // its save.
            AddIsBusy();
            if (this._portEventDetails != null)
            {
                if (this._parameter != null)
                {
                    this._portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }
                await this._portEventDetails.Save();
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// Method to fetch the Rob Summary for FAOP
        /// </summary>
        /// <returns></returns>
        private async Task SetROBSummaryForFaopPortEventAsync(DateTime lastEventDate, CancellationToken token)
        {
            // Summary request for the event's port call at the given date. PpfId follows the same
            // "Berthed All Fast" rule as SetSave.
            Contracts.Custom.VoyageReporting.PortEventRobSummaryRequest request = new Contracts.Custom.VoyageReporting.PortEventRobSummaryRequest
            {
                PosId = _posId,
                PsfId = _psfId,
                PpfId = string.IsNullOrWhiteSpace(_eventName) || !_eventName.Equals("Berthed All Fast") ? EnumsHelper.GetKeyValue(PortEventType.Unberthed) : EnumsHelper.GetKeyValue(PortEventType.Berthed),
                VesselId = _vesselId,
                LatestEventDate = lastEventDate,
                IncludeAdditionalConsumptions = true,
            };
            // A fresh summary object is created before the two parallel loads, which each write a
            // different property under a lock on it.
            _portRobDetailSummary = new Contracts.Custom.VoyageReporting.PortEventROBSummary();

            await Task.WhenAll(SetPrevRunningHrsForPortEventAsync(token), SetFuelSummaryForPortEventAsync(request, token));
        }

        /// <summary>
        /// Method to Previous Running hours based on the event selected.
        /// </summary>
        private async Task SetPrevRunningHrsForPortEventAsync(CancellationToken token)
        {
            List<PortEngineRunningHours> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(new Framework.Common.Model.VesselDetails.GetPrevRunningHrsForPortEventRequest
                {
                    PosId = _posId,
                    PsfId = _psfId,
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // With no result the new summary keeps no running hours.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    response = FilterDuplicatePrevRunningHrs(response);
                    _portRobDetailSummary.RunningHours = response;
                }
            }
        }

        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            // Keeps one row per PartName: the first with previous hours above zero, else the first
            // row. Example: ME1 rows with 0 and 120 keep the 120 row. Groups stay in order of
            // first appearance.
            return prevRunningHrs
                .GroupBy(obj => obj.PartName)
                .SelectMany(obj => new List<PortEngineRunningHours>()
                {
                    obj.FirstOrDefault(runHrs => runHrs.PreviousHours.GetValueOrDefault() > 0) ?? obj.FirstOrDefault()
                }).ToList();
        }

        /// <summary>
        /// Method to Fuel Consumption  values based on the event.
        /// </summary>
        private async Task SetFuelSummaryForPortEventAsync(Contracts.Custom.VoyageReporting.PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or a null result the summary keeps no breakdown, and
            // InitialiseFuelConsumptions skips the BoilerDe handling.
            if (response != null && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.FuelRobBreakDown = response;
                }
            }
        }
        private async Task GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            // Asks only for the delay-reason-mandatory attribute of this vessel. No call is made
            // without a vessel id.
            AddIsBusy();
            List<VesselSpecificAttributeType> permissionList = new List<VesselSpecificAttributeType>() { VesselSpecificAttributeType.IsDelayReasonMandatory };
            List<Contracts.Custom.Common.VesselSpecificAttribute> attributeList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new Framework.Common.Model.VesselDetails.GetVesselSpecificAttributesRequest
                    {
                        VesselId = vesselId,
                        AttributeType = permissionList
                    }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsDelayReasonMandatory)))
            {
                Contracts.Custom.Common.VesselSpecificAttribute specificAttribute = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsDelayReasonMandatory));
                // Only turns delay details on; a false or missing value leaves the flag as it was.
                if (specificAttribute != null && specificAttribute.ValueBit.HasValue && specificAttribute.ValueBit.Value)
                {
                    IsVisibleDelayDetails = true;
                }
            }
        }

        /// <summary>
        /// Second source for the delay-reason flag, consulted only when the vessel attribute left
        /// it off.
        /// </summary>
        public async Task GetVesAttributeLookupAsnc(CancellationToken token)
        {
            AddIsBusy();
            List<string> enumList = new List<string>() { EnumsHelper.GetKeyValue(VesselAttributeLookup.IsDelayReasonMandatoryInPortEvents) };

            List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.IsDelayReasonMandatoryInPortEvents)))
            {
                VesselAttributeLookupResponse item = response.FirstOrDefault(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.IsDelayReasonMandatoryInPortEvents));
                // Requires the name "true" in any letter case and an active entry; anything else
                // leaves the flag unchanged.
                if (item != null && !String.IsNullOrWhiteSpace(item.Name) && item.Name.ToLower() == "true" && item.IsActive.HasValue && item.IsActive.Value)
                {
                    IsVisibleDelayDetails = true;
                }
            }
        }

        private async Task GetRequiredEvents(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Loads the settings for the single lookup id given below; RefreshAsync reads the
                // Sailed rule from the first result.
                vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest
                {
                    VlkIds = new List<string>() { "GLAS00000588" }
                }, token);
                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion
        /// <summary>
        /// Re-evaluates command state on any child property change.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private void SetDelayDescription()
        {
            if (_isVisibleDelayDetails && PortEventDetails != null && PortEventDetails.EstimateDate.HasValue && PortEventDetails.FromDateTime.HasValue)
            {

                // Example: estimate 10:00 and actual 11:45 give 105 minutes, "1 Hr 45 mins", and a
                // mandatory reason because 105 > 30. Early and late events count alike because the
                // absolute value is used.
                TimeSpan diff = PortEventDetails.EstimateDate.Value - PortEventDetails.FromDateTime.Value;
                double minute = Math.Abs(diff.TotalMinutes);
                PortEventDetails.DelayDuration = Convert.ToDecimal(minute);
                PortEventDetails.DelayDescription = GetDelayDescription(diff);
                PortEventDetails.IsMandatoryDelayReason = minute > 30 ? true : false;
            }
            else if (PortEventDetails != null)
            {
                // Without delay details or either date, the delay is reset so no reason is
                // required.
                PortEventDetails.DelayDuration = 0;
                PortEventDetails.DelayDescription = string.Empty;
                PortEventDetails.IsMandatoryDelayReason = false;
            }
        }
        private string GetDelayDescription(TimeSpan diff)
        {
            // Only whole hours and minutes are shown. Example: 61 minutes gives "1 Hr 1 min", and
            // 0.5 minutes gives an empty string because both parts truncate to 0.
            double minutes = Math.Abs(diff.TotalMinutes);
            if (minutes <= 0)
                return string.Empty;
            int hours = (int)(minutes / 60);
            int mins = (int)(minutes % 60);
            string result = "";
            if (hours > 0)
                result += hours + (hours == 1 ? " Hr " : " Hrs ");
            if (mins > 0)
                result += mins + (mins == 1 ? " min" : " mins");
            return result.Trim();
        }
        #region Port Event Save Action
        /// <summary>
        /// Runs when the child reports its save result and acts only on success. The handler is
        /// async void, so its exceptions are not returned to the caller.
        /// </summary>
        private async void PortEventDetailsSaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                PortEventDetailsViewModel portcallEventDetails = sender as PortEventDetailsViewModel;
                // After a data correction, later events of the port call are updated from the
                // corrected date. Any failure is swallowed and closing still follows.
                if (this._isDataCorrectionView && portcallEventDetails != null)
                {
                    AddIsBusy();
                    try
                    {
                        await PortEventDetails.UpdateFutureEventsForPortNoonAsync(new Framework.Common.DataServiceContracts.Custom.VoyageReporting.UpdateFutureEventsForPortCallRequest
                        {
                            VesselId = portcallEventDetails.VesId,
                            PosId = portcallEventDetails.PosId,
                            PsfId = portcallEventDetails.PsfId,
                            PpfId = portcallEventDetails.PpfId,
                            FromDate = portcallEventDetails.FromDate
                        });
                    }
                    catch (Exception) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                // An event with a PsfId uploads attachments first, and the dialog closes once the
                // upload finishes; without one it closes at once.
                if (portcallEventDetails != null && !string.IsNullOrWhiteSpace(portcallEventDetails.PsfId))
                {
                    var task = UploadAttachments(portcallEventDetails.PsfId);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Handed to PortEventDetails through its GetEventName event so it can read the current
        /// event name.
        /// </summary>
        private string GetEventName()
        {
            return _eventName;
        }

        #endregion

        /// <summary>
        /// Called by PortEventDetails through ValidateEngineDetails; it validates the running-hour
        /// rows.
        /// </summary>
        public bool ValidateChildObjects()
        {
            bool isValid = true;
            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                isValid = RunningHours.RunningHoursList.ValidateRunningHoursItems() && isValid;
            }
            return isValid;
        }

        /// <summary>
        /// A date change redates the running hours, reloads ROB data with a new token without
        /// awaiting it, and recomputes the delay from the new date.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            var portevent = sender as PortEventDetailsViewModel;
            if (portevent != null)
            {
                UpdateRunningHrsDate(portevent.FromDate);
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var task = ResetRobDetailsAsync(portevent, token);
                SetDelayDescription();
            }
        }

        /// <summary>
        /// Order matters: tanks and categories are rebuilt first, then the summary for the new
        /// date, then the grid and its cells.
        /// </summary>
        public async Task ResetRobDetailsAsync(PortEventDetailsViewModel portEventDetails, CancellationToken token)
        {
            await GetPortCallFuelCosumptionDetails(token);
            await SetROBSummaryForFaopPortEventAsync(portEventDetails.FromDate, token);
            if (portEventDetails != null && portEventDetails.Entity != null && _portRobDetailSummary != null)
            {
                InitialiseFuelConsumptions();
                if (this._portEventDetails != null && this._portEventDetails.Entity != null)
                {
                    SetCellData(this._portEventDetails.Entity.FuelConsumption);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Every row takes the new event date, as does the grid's current event date.
        /// </summary>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                //value will get changed on every fromdate changes
                RunningHours.CurrentEventDate = fromDate;
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }

        /// <summary>
        /// Method to upload the attachments
        /// </summary>
        /// <returns></returns>
        private async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();
            try
            {
                // Uploads only when some attachment is dirty or not yet stored (no EttId), and
                // points SourceId at the saved event first.
                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && Items.Parameters != null && _parameter != null && !String.IsNullOrWhiteSpace(portEventId))
                {
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_parameter.VesselId, portEventId, DocumentCategory.POPPort, null);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Runs whether or not an upload happened.
            ClosingActions();
        }

        private void ClosingActions()
        {
            ClearDirtyItems();
            if (RefreshPendingReview != null)
            {
                RefreshPendingReview();
            }
            else
            {
                // The second argument is true when the dialog was opened for a new event (no PsfId
                // in the parameter).
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new ViewModel.Data.PortCallEventEntityResult(_parameter.PpfId, String.IsNullOrWhiteSpace(_parameter.PsfId), this.PortEventDetails != null ? this.PortEventDetails.IsCargoAddedFromService : false, false), "PortCallEventCreatedOrUpdated");
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Method to save the data correction reason
        /// </summary>
        /// <param name="reason"></param>
        private void SaveDataCorrectionReason(string reason)
        {
            // A blank reason saves nothing and leaves the dialog open.
            if (!string.IsNullOrWhiteSpace(reason))
            {
                var task = SaveDetails(reason);
            }
        }

        /// <summary>
        /// Method to save the data correction details for port noon
        /// </summary>
        /// <param name="reason"></param>
        /// <returns></returns>
        private async Task SaveDetails(string reason)
        {
            AddIsBusy();
            if (_portEventDetails != null)
            {
                // The reason and the correction flag are set on the child before it saves; its
                // SaveExecuted event then continues the closing path.
                _portEventDetails.DataCorrectionReason = reason;
                _portEventDetails.IsDataCorrected = true;
                await this._portEventDetails.Save();
            }

            RemoveIsBusy();
        }

        private async Task GetVoyageAuditLogs(CancellationToken token)
        {
            AddIsBusy();
            // Requests port event audit logs for the POS id of this port call.
            PosAuditLogDetailRequest request = new Contracts.Custom.VoyageReporting.PosAuditLogDetailRequest()
            {
                LogTableNameId = EnumsHelper.GetKeyValue(PosLogTableName.PortEvents),
                RecordId = _parameter?.PosId,
                VesselId = _vesselId
            };
            List<PosAuditLogDetail> logs = new List<PosAuditLogDetail>();
            try
            {
                if (request != null && !String.IsNullOrWhiteSpace(request.RecordId) && !String.IsNullOrWhiteSpace(request.VesselId))
                {
                    logs = await VMService.DataService.VesselServiceCoreAPI.GetVoyageEventAuditLog(request, token);
                }
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if (logs != null && logs.Any())
            {
                // Sorted newest first. When nothing is returned, _logs keeps its previous value.
                _logs = logs.OrderByDescending(x => x.LogDateLocal).ToList();
            }
        }

        #region Cleanup
        public override void Cleanup()
        {
            // Drops loaded data and cleans up child view models. Handlers are detached before each
            // child is cleaned up, and the base cleanup runs last.
            _portRobDetailSummary = null;
            _parameter = null;
            _tankList = null;
            _consumptionList = null;
            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.Cleanup();
                _fuelConsumptions = null;
            }
            if (PortEventDetails != null)
            {
                PortEventDetails.GetEventName -= GetEventName;
                PortEventDetails.ValidateEngineDetails -= ValidateChildObjects;
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (RunningHours != null)
            {
                RunningHours.PropertyChanged -= OnPropertyChanged;
                RunningHours.Cleanup();
                RunningHours = null;
            }
            HeaderDates = null;
            if (_securityList != null)
            {
                _securityList.Clear();
                _securityList = null;
            }
            if (_offHireTypes != null)
            {
                _offHireTypes.Clear();
                _offHireTypes = null;
            }
            if (_items != null)
            {
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }
            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }
            if (_logs != null)
            {
                _logs = null;
            }
            if (_delayReasonsList != null)
            {
                _delayReasonsList = null;
            }
            if (vesAttribute != null)
            {
                vesAttribute = null;
            }
            _saveCommand = null;
            _saveAsDraftCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup
        #endregion
    }
}
