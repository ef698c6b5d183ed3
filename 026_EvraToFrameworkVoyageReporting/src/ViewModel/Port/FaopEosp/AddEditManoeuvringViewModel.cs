/*
 * Drives the screen for adding, editing or viewing a manoeuvring port event, including river and
 * canal passages, which can be saved incomplete and completed later. RefreshAsync reads the
 * VoyageListParameter and loads the vessel header and configuration. It then loads lookups,
 * security levels, off-hire types and fuel consumption data in parallel before running either edit
 * or add initialisation, which fills PortEventDetails and the shared ROB summary. The fuel grid,
 * the running hours and the fresh water, lube oil, waste and draft child view models are then
 * filled from that state and wired to events that keep comments, dates, completion and command
 * state in step. Save copies the child grids' changed rows into PortEventDetails.Entity and
 * validates, then either sends the entity by messenger in NRS mode or saves through
 * PortEventDetails, whose SaveExecuted event broadcasts the result and closes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>
    ///     The AddEditManoeuvringViewModel view model.
    /// </summary>
    public class AddEditManoeuvringViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Editable fuel grid, built at most once per instance by InitialiseFuelConsumptions from
        /// _tankList and _consumptionList; SetSave reads its rows and its new tanks back into the
        /// entity.
        /// </summary>
        private ManeuveringFuelROBEditableCollection _fuelConsumptions;
        /// <summary>
        /// Tanks offered in the fuel grid. GetPortCallFuelCosumptionDetails fills it and replaces
        /// null with an empty list, and InitialiseFuelConsumptions then trims and extends it, so
        /// that load must finish before the grid is built.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList = null;
        private List<Lookup> _offHireTypes;
        /// <summary>
        /// Previous draft readings used to pre-fill the drafts of a new event. Only loaded in add
        /// mode outside NRS mode, and reset to null before each load, so a cancelled load leaves
        /// the drafts empty.
        /// </summary>
        private PortDraftDetail _portDraftDetailForAdd;
        /// <summary>
        /// Consumption categories from the fuel consumption response, handed unchanged to the fuel
        /// grid's constructor.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList = null;
        private bool _isBoundVisible;
        /// <summary>
        /// Labels for the bound direction; only the true and false keys are added, so a null key
        /// has no label.
        /// </summary>
        private Dictionary<bool?, string> _manoeuvringTypes;
        private List<Lookup> _securityList;
        /// <summary>
        /// True only while RefreshAsync runs. Save checks it so that the validation run on open in
        /// NRS mode neither sends the entity nor closes the view.
        /// </summary>
        private bool _isInitialised;
        /// <summary>
        /// Header detail stored by SetHeaderDetailsAsync; InitForEditModeAsync copies header dates
        /// into an existing event only when this is set.
        /// </summary>
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// ROB summary shared by the fuel grid, the child grids and running hours.
        /// SetROBSummaryForFaopPortEventAsync replaces it with a fresh object, and its concurrent
        /// loads then each fill one of its lists under a lock on it.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;
        /// <summary>
        /// Navigation parameter from the last refresh; null when the refresh argument is of another
        /// type, in which case RefreshAsync only rebuilds the bookmarks and refreshes the
        /// indicators.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Maximum draft from the vessel service, reset to null before each load; converted to
        /// float when copied into MaxVesselDraft, and null leaves that limit unset.
        /// </summary>
        private double? _maxDraftValue;
        private bool _canEditView;
        private PortActivityDetailsViewModel _portDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortEventDetailsViewModel _portEventDetails;
        private VesselDraftViewModel _vesselDraft;
        private FreshWaterDetailsViewModel _freshWater;
        private LubeOilDetailsViewModel _lubeOil;
        private WasteRobDetailsViewModel _wasteRob;
        private RunningHourDetailsViewModel _runningHours;
        /// <summary>
        /// Header dates whose EOSP, FAOP and noon report values are copied into PortEventDetails as
        /// date limits each time an event view model is built.
        /// </summary>
        private PortCallHeaderDetail _headerDates;
        private List<Lookup> _fuelTypes;
        private List<Lookup> _wasteTypes;
        private List<Lookup> _freshWaterTypes;
        private List<Lookup> _lubeOilTypes;
        private List<Lookup> _consumptionCategoryAttributes;
        private List<Lookup> _freshWaterRobBreakDowns;
        private List<Lookup> _lubeOilRobBreakDowns;
        private List<Lookup> _wasteRobBreakDowns;
        /// <summary>
        /// True when the event's PpfId is the key of RiverPassage or CanalPassage; it decides which
        /// of the two save commands can run.
        /// </summary>
        private bool _isRiverOrCanalEvent;
        private string _completedCheckBoxContent;
        private bool _canShowSaveAsDraftButton;
        private string _saveButtonContent;
        /// <summary>
        /// Vessel configuration flag; when it is set, GetPortCallFuelCosumptionDetails always adds
        /// a PilotProcessingArea tank to the fuel grid.
        /// </summary>
        private bool _enableCargoBoilOffForConsumption;
        private bool _isRiverOrCanalEventIncomplete;
        /// <summary>
        /// Bookmark tree rebuilt on every refresh; SetValidationIndication finds nodes by their
        /// exact header text.
        /// </summary>
        private SpecialisedObservableCollection<BookmarkItem> _bookmarkItems;
        /// <summary>
        /// Both commands are created lazily on first access, so RaiseCommandChanges must tolerate
        /// them still being null.
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _saveAsDraftCommand;

        #endregion


        #region Public Properties
        public ManeuveringFuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => FuelConsumptions, ref _fuelConsumptions, value); }
        }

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

        public Dictionary<bool?, string> ManoeuvringTypes
        {
            get { return _manoeuvringTypes; }
            set { Set(() => ManoeuvringTypes, ref _manoeuvringTypes, value); }
        }

        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }

        public bool CanEditView
        {
            get { return _canEditView; }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Command availability is re-evaluated only when a different instance is assigned, because
        /// CanSave and CanSaveAsDraft read _portEventDetails and its IsCompleted flag.
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set
            {
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                    RaiseCommandChanges();
            }
        }


        public VesselDraftViewModel VesselDraft
        {
            get { return _vesselDraft; }
            set { Set(() => VesselDraft, ref _vesselDraft, value); }
        }

        public FreshWaterDetailsViewModel FreshWater
        {
            get { return _freshWater; }
            set { Set(() => FreshWater, ref _freshWater, value); }
        }

        public LubeOilDetailsViewModel LubeOil
        {
            get { return _lubeOil; }
            set { Set(() => LubeOil, ref _lubeOil, value); }
        }

        public WasteRobDetailsViewModel WasteRob
        {
            get { return _wasteRob; }
            set { Set(() => WasteRob, ref _wasteRob, value); }
        }

        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }

        public PortCallHeaderDetail HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        /// <summary>
        /// Changing between a regular and a river or canal event flips which save command is
        /// allowed, so commands are re-evaluated on a real change.
        /// </summary>
        public bool IsRiverOrCanalEvent
        {
            get { return _isRiverOrCanalEvent; }
            set
            {
                if (Set(() => IsRiverOrCanalEvent, ref _isRiverOrCanalEvent, value))
                    RaiseCommandChanges();
            }
        }

        public string CompletedCheckBoxContent
        {
            get { return _completedCheckBoxContent; }
            set { Set(() => CompletedCheckBoxContent, ref _completedCheckBoxContent, value); }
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

        public bool IsRiverOrCanalEventIncomplete
        {
            get { return _isRiverOrCanalEventIncomplete; }
            set { Set(() => IsRiverOrCanalEventIncomplete, ref _isRiverOrCanalEventIncomplete, value); }
        }

        public SpecialisedObservableCollection<BookmarkItem> BookmarkItems
        {
            get { return _bookmarkItems; }
            set { Set(() => BookmarkItems, ref _bookmarkItems, value); }
        }

        /// <summary>
        /// SaveCommand and SaveAsDraftCommand both run Save and differ only in their can-execute
        /// rule; for a dirty river or canal event exactly one of them is enabled, and for any other
        /// dirty event both are.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand SaveAsDraftCommand
        {
            get { return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(Save, CanSaveAsDraft)); }
        }
        #endregion

      

        #region Public Method
        /// <summary>
        ///     Initializes a new instance of the <see cref="AddEditManoeuvringViewModel"/> class.
        /// </summary>
        public AddEditManoeuvringViewModel()
            : base(string.Empty, string.Empty)
        {
            // Only the designer takes this branch, filling child view models and sample port data;
            // at run time the constructor sets nothing, and Initialise and RefreshAsync do the
            // setup.
            if (IsInDesignMode)
            {
                CanEditView = true;
                IsBoundVisible = true;
                HookContext(NavigationContext.DesignContext());

                #region SharedGroup
                FreshWater = new FreshWaterDetailsViewModel();
                WasteRob = new WasteRobDetailsViewModel();
                RunningHours = new RunningHourDetailsViewModel();
                LubeOil = new LubeOilDetailsViewModel();
                VesselDraft = new VesselDraftViewModel();

                // CanEditView was just set to true, so the design-time calls inside this block are
                // not reached with the values above.
                if (!CanEditView)
                {
                    FreshWater.SetDesignTimeDate(false, CanEditView);
                    WasteRob.SetDesignTimeDate(false, CanEditView);
                    LubeOil.SetDesignTimeDate(false, CanEditView);
                }
                RunningHours.CanEditView = CanEditView;
                VesselDraft.CanEditView = CanEditView;

                #endregion

                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
                {
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Example Marine Co",
                    ChtCompanyCode = "4220",
                    ChtNum = "123",
                    ChtType = "VC",
                    ChtVessel = "TEXTR",
                    ChtVoycode = "054",
                    EOSP = DateTime.Now,
                    Faop = DateTime.Now,
                    OutofserviceTime = new TimeSpan(23, 45, 21),
                    Port = "Durban, South Africa",
                    PortTime = new TimeSpan(23, 45, 21),
                    TotalTime = new TimeSpan(23, 45, 21),
                    UnBerthed = DateTime.Now
                }, NavigationContext);

                // Sample event with IsInBound set so the direction selector shows a value in the
                // designer.
                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails
                {
                    PpfId = "005",
                    IsInBound = true
                }, NavigationContext);
                HeaderDates = new PortCallHeaderDetail
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                };
                InitialiseManoeuvringTypes();
            }
        }

        /// <summary>
        /// Creates the five child view models on the navigation context. RefreshAsync only
        /// configures children that already exist and checks each for null, so this must run before
        /// a refresh fills them.
        /// </summary>
        protected override void Initialise()
        {
            LubeOil = new LubeOilDetailsViewModel(NavigationContext, false, true);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext, false, true, false);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext, false, true);
            RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
            VesselDraft = new VesselDraftViewModel(NavigationContext);
            InitialiseManoeuvringTypes();
        }

        /// <summary>
        ///     Refreshes the async.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Marks the refresh as running; it is cleared at the very end, after the optional
            // validation run on open.
            _isInitialised = true;
            _parameter = parameter as VoyageListParameter;
            // Bookmarks are rebuilt first so the validation indications set later in this refresh
            // have nodes to update, even when the parameter is missing.
            InitialiseBookmarkItems();
            if (_parameter != null)
            {
                IsBoundVisible = _parameter.IsInboundOutboundEvent;
                CanEditView = _parameter.CanEditView;

                // Children may not exist yet if Initialise has not run, hence the null checks
                // before copying the edit flag down.
                if (RunningHours != null)
                {
                    RunningHours.CanEditView = CanEditView;
                }
                if (VesselDraft != null)
                {
                    VesselDraft.CanEditView = CanEditView;
                }

                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);

                // The vessel header is awaited on its own before any cancellation token is
                // created, so it is loaded outside this refresh's token.
                await GetVesselHeaderDetail(_parameter.VesselId);

                HeaderDates = _parameter.HeaderDates;
                // Builds the title from the edit flag and PsfId: a read-only view gives "View"
                // plus the event name, an editable view with a PsfId gives "Edit" plus the name,
                // and an editable view without one gives "Add" plus the name.
                Title = string.Format("{0} {1}", !CanEditView ? "View" : !string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Edit" : "Add", _parameter.EventName);
                Description = Title;
                _portRobDetailSummary = _parameter.ROBSummary;

                // The date used to seed a new event: the header's EventDateForValidation when
                // present, otherwise today's date at midnight with an unspecified kind, so no
                // local or UTC conversion is applied later.
                DateTime currentDate = _headerDates != null && _headerDates.EventDateForValidation.HasValue ? _headerDates.EventDateForValidation.Value : DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                // The previous token is released and a new one is created; every load below is
                // given this token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Awaited before the parallel loads because GetPortCallFuelCosumptionDetails reads
                // _enableCargoBoilOffForConsumption, which this call sets.
                await GetVesselConfigurationAsync(_parameter.VesselId, token);
                // These loads write separate fields, so they run concurrently; all of them must
                // finish before the edit or add branch and before the fuel grid is built from
                // their results.
                await Task.WhenAll(GetSecurityLevel(token), InitRobLooupsAsync(token), GetOffHireTypes(),
                GetPortCallFuelCosumptionDetails(token));
                // Edit mode needs PsfId, VesselId and PosId; add mode needs only VesselId and
                // PosId. With neither, PortEventDetails keeps its previous value, and the child
                // objects below are not filled while it is null.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                  
                    await InitForEditModeAsync(currentDate, token);

                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    
                    await InitForAddModeAsync(currentDate, token);

                }
                // Runs after both branches so the ROB summary, the tank list and any existing fuel
                // breakdown are in place; it does nothing once a grid already exists.
                InitialiseFuelConsumptions();
                // Running hours are chosen after PortEventDetails exists, because every branch of
                // GetRunningHourListAsync needs it and stamps its FromDate on the rows.
                var runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, token);


                #region subgroup

                // For a river or canal passage that is not yet completed, all summary ROB rows are
                // made read-only before SetChildObject hands them to the child grids. Entering ROB
                // values is therefore only possible once the passage is marked complete.
                if (PortEventDetails != null && PortEventDetails.Entity != null && _portRobDetailSummary != null && _portRobDetailSummary != null && (IsRiverOrCanalEvent && !PortEventDetails.IsCompleted))

                {

                    if (_portRobDetailSummary.FuelRobBreakDown != null)
                    {

                        _portRobDetailSummary.FuelRobBreakDown.ForEach(obj => obj.IsReadOnly = true);

                    }

                    if (_portRobDetailSummary.WasteRob != null)
                    {

                        _portRobDetailSummary.WasteRob.ForEach(obj => obj.IsReadOnly = true);

                    }

                    if (_portRobDetailSummary.FreshWaterRob != null)
                    {

                        _portRobDetailSummary.FreshWaterRob.ForEach(obj => obj.IsReadOnly = true);

                    }


                    if (_portRobDetailSummary.LubOilRob != null)
                    {

                        _portRobDetailSummary.LubOilRob.ForEach(obj => obj.IsReadOnly = true);

                    }

                }



                #endregion




                // River passages get "Completing River Passage" and canal passages get "Completing
                // Canal Passage" as the checkbox label; any other PpfId leaves the label null.
                if(PortEventDetails != null && !string.IsNullOrWhiteSpace(PortEventDetails.PpfId))
                    CompletedCheckBoxContent = PortEventDetails.PpfId.Equals(EnumsHelper.GetKeyValue(PortEventType.RiverPassage)) ? "Completing River Passage" :
                    PortEventDetails.PpfId.Equals(EnumsHelper.GetKeyValue(PortEventType.CanalPassage)) ? "Completing Canal Passage" : null;

                // Lookups are pushed into the children before SetChildObject so their rows can
                // resolve types and breakdown names when they are filled.
                UpdateRobLookupsInSubViews();

                // Fills the fuel grid, draft, fresh water, lube oil, waste and running hours from
                // the event and summary; it returns without doing anything if any of these is
                // missing.
                SetChildObject(PortEventDetails, _portRobDetailSummary, runningHourList);

                // Shared comment rules and change handlers are attached only after the children
                // hold their data, so the filling above does not trigger them.
                BindSharedProperty();
                AttachPropertyChange();

                // Example: an editable, incomplete canal passage shows the draft button and labels
                // the main button "Complete"; an editable regular event hides the draft button and
                // shows "Save". PortEventDetails is only dereferenced when both earlier conditions
                // hold.
                CanShowSaveAsDraftButton = CanEditView && IsRiverOrCanalEvent && !PortEventDetails.IsCompleted;
                SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";

                // Only saved events report being incomplete; a new river or canal event starts
                // incomplete but leaves this flag false.
                if (PortEventDetails != null && !PortEventDetails.IsNew && IsRiverOrCanalEvent)
                {
                    IsRiverOrCanalEventIncomplete = !PortEventDetails.IsCompleted;
                }

                // Runs Save while _isInitialised is still true. In NRS mode this validates and
                // updates the indicators but neither sends nor closes, because Save's NRS branch
                // needs _isInitialised to be false.
                if (_parameter.IsNrsMode && _parameter.OnOpenValidate)
                {
                    Save();
                }
            }

            SetValidationIndication();
            _isInitialised = false;
        }

        /// <summary>
        /// Either command may still be null if the view has never requested it, so only existing
        /// commands are told to re-query their can-execute rule.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            if (_saveAsDraftCommand != null)
                _saveAsDraftCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        ///     Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Every check is evaluated before the running result is combined with it, so all
            // validators run and show their messages even after an earlier one has failed.
            var isValidate = true;
            if (_portEventDetails != null)
            {
                // The event's rules are reset and the manoeuvring set is added again, because
                // SetValidationIndication leaves the draft and comment rule sets added on the same
                // object.
                _portEventDetails.ResetValidation();
                _portEventDetails.AddManeuveringValidations();
                isValidate = _portEventDetails.Validate() && isValidate;
            }

            if (FuelConsumptions != null)
                isValidate = FuelConsumptions.Validate() && isValidate;

            // Bookmark indicators are refreshed after the checks above so they reflect this run's
            // results.
            SetValidationIndication();

            return base.Validate() && isValidate;
        }

        public override bool CanClose()
        {

            // Closing is refused while the event view model reports busy; with no event loaded the
            // view can always close.
            if (PortEventDetails != null && PortEventDetails.IsBusy)
                return false;

            return true;
        }

        public void UpdateBookMarkValidation(string headername, bool isValid)
        {

            if (isValid)
            {
                // The predicate assigns the flag and returns it; with true, the search stops at
                // the first item with this header, which is the one that gets set.
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = true);
            }

            else if (!isValid)
            {
                // Here the predicate assigns false and returns false, so every top-level item with
                // this header is visited and set, and the result is discarded.
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = false);
            }
        }

        public void UpdateChildBookMarkValidation(string parentname, string childname, bool isValid)
        {


            // Every child with the given name under every parent with the given name is updated;
            // when no names match, nothing changes.
            foreach (var item in BookmarkItems)
            {
                if (item.HeaderName == parentname)
                {
                    foreach (var child in item.ChildItems)
                    {
                        if (child.HeaderName == childname)
                        {
                            if (isValid)
                            {
                                child.IsValidItem = true;
                            }
                            else if (!isValid)
                            {
                                child.IsValidItem = false;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Recomputes the bookmark flags from the current state of each section; it is called at
        /// the end of each refresh and after each Validate.
        /// </summary>
        private void SetValidationIndication()
        {

            var isValidVesselDraft = false;

            if (_portEventDetails != null)
            {
                // Adding the draft rule set and reading the indication reports the draft state on
                // the event view model, which the Consumptions parent node also depends on below.
                _portEventDetails.AddVesselDraftValidations();
                if (_portEventDetails.ValidationIndicationIsVisible())
                {
                    isValidVesselDraft = true;
                    UpdateChildBookMarkValidation("Consumptions", "Vessel Draft (m)", true);
                }
                else
                {
                    UpdateChildBookMarkValidation("Consumptions", "Vessel Draft (m)", false);
                }

                // The comment rule set is added to the same event view model, and the indication
                // read next is used for the Comments node.
                _portEventDetails.AddCommentValidations();
                if (_portEventDetails.ValidationIndicationIsVisible())
                {

                    UpdateBookMarkValidation("Comments", true);
                }
                else
                {
                    UpdateBookMarkValidation("Comments", false);
                }
            }

            //--------------------------- CONSUMPTiON --------------------
            if (LubeOil != null && LubeOil.ValidationIndicationIsVisible())
            {
                UpdateChildBookMarkValidation("Consumptions", "Lube Oil Details", true);
            }
            else
            {
                UpdateChildBookMarkValidation("Consumptions", "Lube Oil Details", false);
            }

            // The waste section's flag comes from a full Validate call rather than an indication
            // read, so computing indications also runs the waste checks.
            if (WasteRob != null && WasteRob.Validate())
            {
                UpdateChildBookMarkValidation("Consumptions", "Waste Consumption", true);
            }
            else
            {
                UpdateChildBookMarkValidation("Consumptions", "Waste Consumption", false);
            }

            if (FreshWater != null && FreshWater.ValidationIndicationIsVisible())
            {
                UpdateChildBookMarkValidation("Consumptions", "Fresh Water Details", true);
            }
            else
            {
                UpdateChildBookMarkValidation("Consumptions", "Fresh Water Details", false);
            }

            // The Consumptions parent is flagged true only when all four of its children's
            // conditions hold together and all three child view models exist.
            if (LubeOil != null && FreshWater != null && WasteRob != null && isValidVesselDraft && LubeOil.ValidationIndicationIsVisible() && FreshWater.ValidationIndicationIsVisible() && WasteRob.Validate())
            {
                UpdateBookMarkValidation("Consumptions", true);
            }
            else
            {
                UpdateBookMarkValidation("Consumptions", false);
            }
            //---------------------CONSUMPTIOM -----------------

            //-------------------RUNNING HOURS ----------------

            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.ValidationIndicationIsVisible())
            {
                UpdateBookMarkValidation("Running Hours", true);
            }
            else
            {
                UpdateBookMarkValidation("Running Hours", false);
            }
            



            //--------------- FUEL CONSUMPTION -----------

            if (FuelConsumptions != null && FuelConsumptions.ValidationIndicationIsVisible())
            {               
                UpdateBookMarkValidation("Fuel Consumption", true);
            }
            else
            {
                UpdateBookMarkValidation("Fuel Consumption", false);
            }
           

        }

        #region Initialise Methods

        /// <summary>
        ///     Initialises the bookmark items.
        /// </summary>
        private void InitialiseBookmarkItems()
        {
            // Header names here must match the literal strings used in SetValidationIndication and
            // the update methods, since nodes are found by text. ControlNameToNavigate names the
            // expander each node scrolls to; the four Consumptions children share one expander.
            BookmarkItems = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
            {
               new BookmarkItem
                    {
                        HeaderName = "Fuel Consumption",
                        ControlNameToNavigate = "ExpanderFuelConsumptions",
                        IsTopNode = true,
                        IsRequired =true
                    },

                new BookmarkItem
                {
                    HeaderName = "Consumptions",
                    ControlNameToNavigate = "ExpanderConsumptionDetail",
                    IsTopNode = true,
                    IsRequired =true,

                    ChildItems=new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                    {
                        new BookmarkItem
                        {
                            HeaderName = "Lube Oil Details",
                            ControlNameToNavigate = "ExpanderConsumptionDetail",
                            IsRequired=true
                        },
                        new BookmarkItem
                        {
                            HeaderName = "Waste Consumption",
                            ControlNameToNavigate = "ExpanderConsumptionDetail",
                            IsRequired=true
                        },
                        new BookmarkItem
                        {
                            HeaderName = "Fresh Water Details",
                            ControlNameToNavigate = "ExpanderConsumptionDetail",
                            IsRequired=true
                        },
                        new BookmarkItem
                        {
                            HeaderName = "Vessel Draft (m)",
                            ControlNameToNavigate = "ExpanderConsumptionDetail",
                            IsRequired=true
                        }
                   }
                },

                new BookmarkItem
                    {
                        HeaderName = "Running Hours",
                        ControlNameToNavigate = "ExpanderRunningHoursDetail",
                        IsTopNode = true,
                        IsRequired =true
                    },
                new BookmarkItem
                    {
                        HeaderName = "Comments",
                        ControlNameToNavigate = "ExpanderCommentsDetail",
                        IsTopNode = true,
                        IsRequired =true
                    },
            };
        }

        /// <summary>
        ///     Get a list of Off Hire types.
        /// </summary>
        /// <returns></returns>
        private async Task GetOffHireTypes()
        {
            // Unlike the other loads, this one takes the base class's current token rather than
            // the token passed into the refresh. AddIsBusy is matched by RemoveIsBusy in finally,
            // whether the call completes, is cancelled or throws.
            AddIsBusy();
            try
            {
                OffHireTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LOffHireType },
                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Order matters here. The max draft is read when the event view model is built, and the
        /// ROB summary request takes its LatestEventDate from that event's dates, so the three
        /// steps run in sequence.
        /// </summary>
        private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
        {
            await SetMaxDraftValueForValidationAsync(_parameter.VesselId, token);
            await SetPortEventDetailsAsync(_parameter.PsfId, token);
            await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token);
            // If the stored event could not be loaded, for example because the load was cancelled,
            // a new event is created from the parameter instead.
            if (_parameter != null && PortEventDetails == null)
                CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
            {
                // Reapplies the header date limits to the loaded event, but only when a header
                // detail has been stored for edit.
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";

                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
            }
        }

        /// <summary>
        /// Add mode loads the summary, the previous drafts and the max draft concurrently, then
        /// creates the new event. CreateNewPortEventDetails needs the summary and reads the drafts
        /// and the max draft.
        /// </summary>
        private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
        {
            if (_parameter != null)
            {
                // NRS mode skips the previous draft lookup, because its event entity comes from
                // the parameter's PortCallDetails.
                if (_parameter.IsNrsMode)
                {
                    await Task.WhenAll(SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, null, _parameter.PpfId, token),
                    SetMaxDraftValueForValidationAsync(_parameter.VesselId, token));
                }
                else
                {
                    await Task.WhenAll(SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, null, _parameter.PpfId, token),
                   SetPreviousDraftDetailForPortAsync(_parameter.PosId, _parameter.VesselId, token),
                   SetMaxDraftValueForValidationAsync(_parameter.VesselId, token));
                }
                CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
        }

        /// <summary>
        ///     Initialises the maneuvering types.
        /// </summary>
        private void InitialiseManoeuvringTypes()
        {
            ManoeuvringTypes = new Dictionary<bool?, string>
            {
                {true, "Inbound"},
                {false, "Outbound"}
            };
        }

        private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
        {
            // Cleared before the call, so a cancelled load leaves no draft limit rather than a
            // stale one.
            _maxDraftValue = null;
            AddIsBusy();
            try
            {
                _maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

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
        /// Public entry that pushes one event and one ROB summary into every child. It returns
        /// without doing anything unless the fuel grid, the event entity, the summary and all five
        /// children exist.
        /// </summary>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, List<PortEngineRunningHours> runningHourList)
        {
            if (_fuelConsumptions != null && portEventDetails != null && portEventDetails.Entity != null && portEventROBSummary != null &&
                LubeOil != null && FreshWater != null && WasteRob != null && RunningHours != null && VesselDraft != null)
            {
                PortEventDetails = portEventDetails;
                _fuelConsumptions.SetCellData(portEventDetails.Entity.FuelConsumption);
                VesselDraft.SetChildObject(portEventDetails);
                FreshWater.SetChildOject(portEventROBSummary.FreshWaterRob, portEventDetails.Entity.FreshWaterRobBreakDown);
                LubeOil.SetChildOject(portEventROBSummary.LubOilRob, portEventDetails.Entity.LubOilBreakDown);
                WasteRob.SetChildOject(portEventROBSummary.WasteRob, portEventDetails.Entity.WasteRobBreakDown);
                RunningHours.SetChildOject(runningHourList);

                // Running hours stay read-only for an incomplete event even when the view is
                // editable; OnIsCompletedChanged applies the same rule when completion is toggled.
                RunningHours.CanEditView = portEventDetails.IsCompleted && CanEditView;
            }
        }


        /// <summary>
        /// Chooses the running hours rows in priority order: the entity's rows in NRS mode, then
        /// the saved event's rows, then the summary's previous rows for a new event. If none of
        /// these gives rows, a generated default list is used. Every chosen row gets the event's
        /// FromDate.
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, CancellationToken token)
        {
            List<PortEngineRunningHours> runningHrsList = null;
            // NRS rows are used as they are apart from the date; their previous hours and totals
            // are not recalculated.
            if (_parameter != null && _parameter.IsNrsMode && portEventDetails != null)
            {
                portEventDetails.Entity?.EngineRunningHours?.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;

                });
                runningHrsList = portEventDetails.Entity?.EngineRunningHours;
            }
            else if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventDetails.Entity != null && portEventDetails.Entity.EngineRunningHours != null && portEventDetails.Entity.EngineRunningHours.Any())
            {
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    var prevHrsEntity = portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any() ?
                      portEventROBSummary.RunningHours.FirstOrDefault(prevHrs => prevHrs.PartName == obj.PartName) : null;
                    // Example: a summary row with the same PartName and 150 previous hours gives
                    // 150; no matching row, or a match whose value is null, gives 0.
                    obj.PreviousHours = ((prevHrsEntity != null) ? prevHrsEntity.PreviousHours : 0) ?? 0;


                    obj.Total = (obj.Total ?? 0);
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
            {
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = (obj.PreviousHours ?? 0);
                    obj.Total = (obj.Total ?? 0);
                });
                runningHrsList = portEventROBSummary.RunningHours;
            }

            // An empty list counts as missing, so a vessel with no recorded hours still gets one
            // row per engine and generator.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }
            return runningHrsList;
        }

        /// <summary>
        ///     Get the default running hours.
        /// </summary>
        /// <param name="vesselId"></param>
        /// <returns></returns>
        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            // Builds default rows from the vessel's engine and generator counts; it returns null
            // when the counts could not be loaded or the load was cancelled.
            EnginesAndGeneratorCount response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                var runningHrsList = new List<PortEngineRunningHours>();
                // Prefixes and counts are matched by position, so both arrays must keep the same
                // order.
                var partNamePrefixs = new[]
                {
                        EnumsHelper.GetKeyValue(VoyageEngineType.MainEngine),
                        EnumsHelper.GetKeyValue(VoyageEngineType.DieselGenerator),
                        EnumsHelper.GetKeyValue(VoyageEngineType.ShaftGenerator),
                        EnumsHelper.GetKeyValue(VoyageEngineType.TurboGenerator),
                        EnumsHelper.GetKeyValue(VoyageEngineType.FreshWaterGenerator),
                        EnumsHelper.GetKeyValue(VoyageEngineType.BoilerGenerator),
                        EnumsHelper.GetKeyValue(VoyageEngineType.IncinerationGenerator)
                    };

                var counts = new[]
                {
                        response.MainEngineCount,
                        response.DieselGeneratorCount,
                        response.ShaftGeneratorCount,
                        response.TurboGeneratorCount,
                        response.FreshWaterGeneratorCount,
                        response.BoilerGeneratorCount,
                        response.IncinerationGeneratorCount
                    };
                // Example: a MainEngineCount of 2 and a DieselGeneratorCount of 1 give three rows,
                // named with the MainEngine key plus 1 and 2 and the DieselGenerator key plus 1,
                // all starting at 0 hours. A count of 0 adds no rows.
                for (int index = 0; index < counts.Length; index++)
                {
                    for (int j = 0; j < counts[index]; j++)
                    {
                        // The date comes from the PortEventDetails property rather than a
                        // parameter, so the event view model must already be set when this runs.
                        runningHrsList.Add(new PortEngineRunningHours
                        {
                            PartName = partNamePrefixs[index] +
                            (j + 1).ToString(),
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
        /// Loads the header detail only for an editable view with both identifiers; the result
        /// becomes HeaderDates and is stored for the edit-mode date refresh.
        /// </summary>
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
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    // A missing FAOP date is filled before the response is stored, so every copy
                    // of HeaderDates sees the same value.
                    UpdateHeaderDatesFaopDate(response);
                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = response;
                }
            }
        }

        /// <summary>
        /// Fills FaopDate only when it is empty and the parameter holds a condition response; a
        /// date that is already set is never overwritten.
        /// </summary>
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if (headerDetail != null && !headerDetail.FaopDate.HasValue && _parameter != null &&
             _parameter.PortEventConditionResponse != null)
            {
                // Example: if the condition response says a future activity has already started,
                // FaopDate becomes its ActivityDate, or the default date if that is null;
                // otherwise it stays null.
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? _parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : (DateTime?)null;
            }
        }


        /// <summary>
        /// Links comments and running hours both ways. Running hours only check for mandatory
        /// comments while the comment is blank, and the event requires a comment whenever the
        /// running hours list says one is needed.
        /// </summary>
        private void BindSharedProperty()
        {
            if (PortEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(PortEventDetails.Comment);

            if (RunningHours != null && RunningHours.RunningHoursList != null && PortEventDetails != null)
                PortEventDetails.IsCommentsRequired = RunningHours.RunningHoursList.IsCommentsRequired;

            // The handlers below keep both rules current after later edits; the assignments above
            // set the starting state.
            if (RunningHours != null && RunningHours.RunningHoursList != null)
                RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;

            if (PortEventDetails != null)
                PortEventDetails.CommentChanged += OnCommentChanged;
        }

        /// <summary>
        /// Re-evaluates the running hours comment check each time the event's comment text changes;
        /// a blank comment switches the check on.
        /// </summary>
        private void OnCommentChanged(object sender, EventArgs e)
        {
            var portEventDetails = sender as PortEventDetailsViewModel;
            if (portEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(portEventDetails.Comment);
        }

        /// <summary>
        /// Copies the running hours list's comment requirement onto the event whenever that
        /// requirement changes.
        /// </summary>
        private void OnIsCommentsRequiredChanged(object sender, EventArgs e)
        {
            var runningHourList = sender as PortRunningHourCollectionViewModel;
            if (runningHourList != null && PortEventDetails != null)
                PortEventDetails.IsCommentsRequired = runningHourList.IsCommentsRequired;
        }

        /// <summary>
        /// Handed to PortEventDetails as its ValidateEngineDetails callback. It returns false
        /// straight away if any child or the running hours list is missing, and otherwise runs all
        /// four child validations without short-circuiting.
        /// </summary>
        public bool ValidateChildObjects()
        {
            var isVaild = _fuelConsumptions != null && FreshWater != null && WasteRob != null &&
            LubeOil != null && RunningHours != null && RunningHours.RunningHoursList != null;
            if (isVaild)
            {
                isVaild = FreshWater.Validate() && isVaild;
                isVaild = WasteRob.Validate() && isVaild;

                isVaild = LubeOil.Validate() && isVaild;

                isVaild = RunningHours.RunningHoursList.ValidateRunningHours() && isVaild;
            }
            return isVaild;
        }

        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            if (_fuelConsumptions != null)
            {
                return _fuelConsumptions.GetCellData();
            }
            return null;
        }

        /// <summary>
        /// Collects only editable waste rows that are either changed or new (no PpeId), so
        /// unchanged saved rows are not sent again. The result is null when the grid has no groups.
        /// </summary>
        public List<PortEventAttributeDetail> GetWasteRobList()
        {
            var isValid = WasteRob != null && WasteRob.FuelRobList != null && WasteRob.FuelRobList.Any();
            List<PortEventAttributeDetail> robList = null;
            if (isValid)
            {
                robList = WasteRob.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly &&
                (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return robList;
        }

        /// <summary>
        /// Same selection as the waste list: editable lube oil rows that are changed or have no
        /// PpeId.
        /// </summary>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            var isValid = LubeOil != null && LubeOil.FuelRobList != null && LubeOil.FuelRobList.Any();
            List<PortEventAttributeDetail> robList = null;
            if (isValid)
            {
                robList = LubeOil.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly &&
                (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return robList;
        }

        /// <summary>
        /// Same selection for fresh water: editable rows that are changed or have no PpeId.
        /// </summary>
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            var isValid = FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any();
            List<PortEventAttributeDetail> robList = null;
            if (isValid)
            {
                robList = FreshWater.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly &&
                (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return robList;
        }

        /// <summary>
        /// Returns running hours rows that are new (no PrhId) or changed; this replaces the
        /// entity's list on save, so unchanged saved rows are not sent.
        /// </summary>
        public List<PortEngineRunningHours> GetRunningHours()
        {
            var isValid = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any();
            List<PortEngineRunningHours> runningHrsList = null;
            if (isValid)
            {
                runningHrsList = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }
            return runningHrsList;
        }

        /// <summary>
        /// Gives every running hours row the event's new start date; the list is copied first so
        /// the loop does not enumerate the live collection.
        /// </summary>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }

        /// <summary>
        /// Builds a new event view model only when the vessel, position and port event IDs and the
        /// ROB summary are all present; otherwise PortEventDetails is left as it was.
        /// </summary>
        private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && _portRobDetailSummary != null)
            {
                // NRS mode wraps the parameter's PortCallDetails and marks it completed; off-hire
                // type stays disabled unless the view is editable and the details are flagged
                // off-hire.
                if (_parameter.IsNrsMode)
                {
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false)
                    {
                        Entity = _parameter.PortCallDetails,
                        FromDateTime = _parameter.PortCallDetails.FromDate,
                        IsViewMode = !CanEditView,
                        IsCompleted = true,
                        IsOffHireTypeEnabled = (CanEditView && _parameter.PortCallDetails.IsOffHire)
                    };
                }
                else
                {
                    // A blank event seeded with the IDs and the start date from RefreshAsync.
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false)
                    {
                        VesId = vesselId,
                        PpfId = ppfId,
                        PosId = posId,
                        FromDateTime = fromDate
                    };
                    // River and canal passages start incomplete and every other event starts
                    // completed, which decides which save command is available at first.
                    IsRiverOrCanalEvent = PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.RiverPassage) || PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.CanalPassage);
                    PortEventDetails.IsCompleted = !IsRiverOrCanalEvent;

                    // Drafts are copied from the previous port readings when they were loaded.
                    if (_portDraftDetailForAdd != null)
                    {
                        PortEventDetails.ForwardDraft = _portDraftDetailForAdd.ForeDraft;
                        PortEventDetails.MidDraft = _portDraftDetailForAdd.MidDraft;
                        PortEventDetails.AftDraft = _portDraftDetailForAdd.AfterDraft;
                        // The mean draft is null only when both the fore and aft drafts are null;
                        // otherwise it is half their sum, for example fore 7.2 and aft 8.0 give
                        // 7.6.
                        PortEventDetails.MeanDraft = (_portDraftDetailForAdd.AfterDraft ?? _portDraftDetailForAdd.ForeDraft)
                            == null ? (decimal?)null : ((_portDraftDetailForAdd.ForeDraft ?? 0) + (_portDraftDetailForAdd.AfterDraft ?? 0)) / 2;
                    }
                }

                // These limits are copied from HeaderDates and the parameter in the same way for
                // NRS and regular events; the event view model uses them for its date checks.
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEventDetails.EOSPDate = HeaderDates?.EOSP;
                PortEventDetails.MaxVesselDraft = _maxDraftValue == null ? (float?)null : Convert.ToSingle(_maxDraftValue.GetValueOrDefault());
                PortEventDetails.IsInBoundMandatory = IsBoundVisible;
                PortEventDetails.CanModifyCompleted = true;
                PortEventDetails.PsfIsInCompleteEvent = false;

                // New events default to the first security level; events that already have a PsfId
                // keep their own value.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;

                // Dirty tracking and the manoeuvring rules are set after all the seeding above, so
                // the seeded values do not count as user edits.
                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddManeuveringValidations();
                // Links the event to this view model: event name, engine validation, start date
                // changes, save results, property changes and completion toggles all call back
                // here.
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
                PortEventDetails.IsCompletedChanged += OnIsCompletedChanged;
            }
        }

        /// <summary>
        /// Toggling completion resets the ROB grids. Every fresh water, waste and lube oil value is
        /// set to 0 and becomes read-only while the event is incomplete; fresh water and lube oil
        /// also require validation only when the event is complete.
        /// </summary>
        private void OnIsCompletedChanged(object sender, EventArgs e)
        {
            if (PortEventDetails != null && FreshWater != null && FreshWater.FuelRobList != null)
            {
                FreshWater.IsValidationRequired = PortEventDetails.IsCompleted;
                FreshWater.FuelRobList.ToList().SelectMany(obj => obj.RobDetails).ToList().ForEach(obj =>
                {
                    obj.IsReadOnly = !PortEventDetails.IsCompleted;
                    obj.Value = 0;
                });
            }

            if (PortEventDetails != null && WasteRob != null && WasteRob.FuelRobList != null)
            {
                WasteRob.FuelRobList.ToList().SelectMany(obj => obj.RobDetails).ToList().ForEach(obj =>
                {
                    obj.IsReadOnly = !PortEventDetails.IsCompleted;
                    obj.Value = 0;
                });
            }

            if (PortEventDetails != null && LubeOil != null && LubeOil.FuelRobList != null)
            {
                LubeOil.IsValidationRequired = PortEventDetails.IsCompleted;
                LubeOil.FuelRobList.ToList().SelectMany(obj => obj.RobDetails).ToList().ForEach(obj =>
                {
                    obj.IsReadOnly = !PortEventDetails.IsCompleted;
                    obj.Value = 0;
                });
            }

            // Running hours become editable only for a completed event in an editable view, and
            // each total is reset to its previous hours. Example: a row with previous 1200 and
            // total 1250 returns to 1250 → 1200 on toggle.
            if (PortEventDetails != null && RunningHours != null)
            {
                RunningHours.CanEditView = PortEventDetails.IsCompleted && CanEditView;
                if (RunningHours.RunningHoursList != null)
                {
                    RunningHours.RunningHoursList.IsValidationRequired = RunningHours.CanEditView;
                    RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Total = obj.PreviousHours);
                }
            }
            // Completion decides which of the two save commands is enabled, so both are
            // re-evaluated.
            RaiseCommandChanges();
        }



        private string GetEventName()
        {
            return _parameter != null ? _parameter.EventName : null;
        }

        /// <summary>
        /// Keeps running hours dates equal to the event's start date whenever the event view model
        /// reports a change.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            var viewModel = sender as PortEventDetailsViewModel;
            if (viewModel != null)
            {
                UpdateRunningHrsDate(viewModel.FromDate);
            }
        }

        /// <summary>
        /// Runs only for a successful save. The message carries the PpfId, whether the event was
        /// new (blank PsfId) and the cargo flag, and is sent with the
        /// "PortCallEventCreatedOrUpdated" token before the view closes.
        /// </summary>
        private void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                Messenger.Default.Send(new PortCallEventEntityResult(_parameter.PpfId,
                       string.IsNullOrWhiteSpace(_parameter.PsfId), PortEventDetails != null ? PortEventDetails.IsCargoAddedFromService : false, false), "PortCallEventCreatedOrUpdated");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Builds the fuel grid once. It starts from the tanks returned with the fuel consumption
        /// details and adds tanks found in the ROB summary and in the event's saved fuel breakdown,
        /// filling FuelTypeName from the fuel type lookup when a row lacks one.
        /// </summary>
        private void InitialiseFuelConsumptions()
        {
            if (_fuelConsumptions == null && _parameter != null)
            {
                // When the summary has positive RemainingOnboardBeforeFOHL values, the tank list
                // is narrowed to PilotProcessingArea tanks and one tank per such summary row is
                // added.
                if (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingOnboardBeforeFOHL) && d.Value.GetValueOrDefault() > 0))
                {
                    if (_tankList != null && _tankList.Any(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.PilotProcessingArea)))
                        this._tankList.RemoveAll(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.PilotProcessingArea));
                    _portRobDetailSummary.FuelRobBreakDown.Where(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingOnboardBeforeFOHL) && d.Value.GetValueOrDefault() > 0).ToList().ForEach(x =>
                    {
                        _tankList.Add(new PortEventAttributeDetail
                        {
                            RobTypeId = x.RobTypeId,
                            FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName :
                                            (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ?
                                             _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                            TankName = x.TankName,
                            GrdId = x.GrdId,
                            GradeName = x.GradeName,
                            TankCapacity = x.TankCapacity,
                            TankId = x.TankId
                        });
                    });
                }

                // For a saved event, tanks with positive RemainingOnboardBeforeFOHL or
                // CompletingProcessingAreaDelay values are added once per RobTypeId and TankId
                // pair that is not already listed.
                if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(
                    d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingOnboardBeforeFOHL)
                    || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CompletingProcessingAreaDelay))
                  && d.Value.GetValueOrDefault() > 0))
                {
                    PortEventDetails.Entity.FuelRobBreakDown.Where(
                    d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RemainingOnboardBeforeFOHL)
                    || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CompletingProcessingAreaDelay))
                  && d.Value.GetValueOrDefault() > 0).ToList().ForEach(x =>
                  {
                      // The row x itself matches this search, so prevRunningRob is always found
                      // and its tank details are copied.
                      var prevRunningRob = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
                      if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
                      {
                          _tankList.Add(new PortEventAttributeDetail
                          {
                              RobTypeId = x.RobTypeId,
                              FuelTypeName = !string.IsNullOrWhiteSpace(prevRunningRob.FuelTypeName) ? prevRunningRob.FuelTypeName :
                                            (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ?
                                             _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                              TankName = prevRunningRob.TankName,
                              GrdId = prevRunningRob.GrdId,
                              GradeName = prevRunningRob.GradeName,
                              TankId = prevRunningRob.TankId,
                              TankCapacity = prevRunningRob.TankCapacity
                          });
                      }
                  });
                }

                // Positive CargoHeatBoilOffBalance or ReportedDaily values add one tank per
                // distinct RobTypeId not already listed, whatever its TankId.
                if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(
                   d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoHeatBoilOffBalance)
                    || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReportedDaily))
                  && d.Value.GetValueOrDefault() > 0))
                {
                    // Example: ReportedDaily rows for RobTypeIds A, A and B with positive values
                    // give the list [A, B], so at most two tanks are added.
                    var robTypeIdsList =
                    PortEventDetails.Entity.FuelRobBreakDown.Where(
                    d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoHeatBoilOffBalance)
                    || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReportedDaily))
                  && d.Value.GetValueOrDefault() > 0).Select(y => y.RobTypeId).Distinct().ToList();
                    robTypeIdsList.ForEach(x =>
                    {
                        var prevRunningRob = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x);
                        if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x))
                        {
                            _tankList.Add(new PortEventAttributeDetail
                            {
                                RobTypeId = x,
                                FuelTypeName = !string.IsNullOrWhiteSpace(prevRunningRob.FuelTypeName) ? prevRunningRob.FuelTypeName :
                                              (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x)) ?
                                               _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description : null,
                                TankName = prevRunningRob.TankName,
                                GrdId = prevRunningRob.GrdId,
                                GradeName = prevRunningRob.GradeName,
                                TankId = prevRunningRob.TankId,
                                TankCapacity = prevRunningRob.TankCapacity
                            });
                        }
                    });
                }

                // The grid reports its own edits through ExternalChanges, which re-evaluates the
                // save commands.
                FuelConsumptions = new ManeuveringFuelROBEditableCollection(NavigationContext, _parameter.PsfId, _parameter.VesselId, _tankList, _consumptionList)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Loads the consumption categories and tanks used by the fuel grid. The request is
        /// skipped, and the fields are left as they were, when VesselId or PosId is missing.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            PortCallFuelCosumptionRequest request = GetFuelConsumptionRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _consumptionList = response.ConsumptionCategoryList;

                // Example: tanks tagged RemainingOnboardBeforeFOHL and another attribute give a
                // list with only the first; if no tank has that attribute, the whole list is kept.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.RemainingOnboardBeforeFOHL)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.RemainingOnboardBeforeFOHL)).ToList();
                }
                else
                {
                    this._tankList = response.TankList;
                }
                // An empty list replaces null so InitialiseFuelConsumptions can add tanks without
                // creating the list itself.
                if (this._tankList == null)
                {
                    this._tankList = new List<PortEventAttributeDetail>();
                }
                // A PilotProcessingArea tank is added when the vessel configuration enables it or
                // the current event already has a positive value for it, unless such a tank is
                // already listed.
                if ((_enableCargoBoilOffForConsumption || (response.CurrentEventAttributeDetails != null && response.CurrentEventAttributeDetails.Any(
                                        x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.PilotProcessingArea) && x.Value.HasValue && x.Value.Value > 0))) && !this._tankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.PilotProcessingArea))
                                        && _parameter != null)
                {
                    this._tankList.Add(new PortEventAttributeDetail
                    {
                        PsfId = _parameter.PsfId,
                        RobTypeId = EnumsHelper.GetKeyValue(FuelType.PilotProcessingArea),
                        FuelTypeName = EnumsHelper.GetDescription(FuelType.PilotProcessingArea)
                    });
                }
            }
        }

        /// <summary>
        /// True when the attribute ID equals the enum's key value; the comparison is exact and
        /// case-sensitive.
        /// </summary>
        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == EnumsHelper.GetKeyValue(attribute);
        }


        /// <summary>
        /// Loads an existing event by PsfId and wraps it. If the request cannot be built, or the
        /// call returns null or is cancelled, PortEventDetails is left unchanged for
        /// InitForEditModeAsync to handle.
        /// </summary>
        private async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
        {
            PortEventDetails response = null;
            AddIsBusy();
            PortEventRequest request = GetRequest(psfId);
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // The river or canal flag is set before the event view model is assigned, and both
                // setters re-evaluate the commands.
                IsRiverOrCanalEvent = response.PpfId == EnumsHelper.GetKeyValue(PortEventType.RiverPassage) || response.PpfId == EnumsHelper.GetKeyValue(PortEventType.CanalPassage);
                PortEventDetails = new PortEventDetailsViewModel(response, NavigationContext, false)
                {
                    IsViewMode = !CanEditView,
                    IsOffHireTypeEnabled = (CanEditView && response.IsOffHire)
                };
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                // Needs SetMaxDraftValueForValidationAsync to have finished, which
                // InitForEditModeAsync ensures by awaiting it first.
                PortEventDetails.MaxVesselDraft = _maxDraftValue == null ? (float?)null : Convert.ToSingle(_maxDraftValue.GetValueOrDefault());
                PortEventDetails.IsInBoundMandatory = IsBoundVisible;
                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddManeuveringValidations();
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
                PortEventDetails.IsCompletedChanged += OnIsCompletedChanged;
            }
        }

        /// <summary>
        /// Returns null unless the parameter holds VesselId and PosId and a PsfId is given; the
        /// caller then skips the service call.
        /// </summary>
        private PortEventRequest GetRequest(string psfId)
        {
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId) && !string.IsNullOrWhiteSpace(psfId))
            {
                return new PortEventRequest
                {
                    VesselId = _parameter.VesselId,
                    PosId = _parameter.PosId,
                    PsfId = psfId
                };
            }
            return null;
        }

        /// <summary>
        /// Requests the EnterToLeaving consumption event only; returns null without VesselId or
        /// PosId.
        /// </summary>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId)
            && !string.IsNullOrWhiteSpace(_parameter.PosId))
                return new PortCallFuelCosumptionRequest
                {
                    VesselId = _parameter.VesselId,
                    ConsumptionEvents = new List<string>
                    {
                         EnumsHelper.GetKeyValue(FuelConsumptionEvent.EnterToLeaving),
                    },
                    PosId = _parameter.PosId
                };
            return null;
        }

        /// <summary>
        /// Replaces the ROB summary with a new object and fills its lists with concurrent loads;
        /// lists whose load fails or returns nothing stay unset.
        /// </summary>
        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, CancellationToken token)
        {
            var request = new PortEventRobSummaryRequest
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = PortEventDetails != null ? PortEventDetails.ToDate.HasValue ? PortEventDetails.ToDate.Value : PortEventDetails.FromDate : DateTime.Now
            };
            _portRobDetailSummary = new PortEventROBSummary();
            AddIsBusy();
            try
            {
                // Outside NRS mode the previous running hours are loaded as well; NRS mode takes
                // its running hours from the parameter's entity.
                if (!_parameter.IsNrsMode)
                {
                    await System.Threading.Tasks.Task.WhenAll(SetPrevRunningHrsForPortEventAsync(posId, psfId, token),
                    SetWasteRobForPortEventAsync(request, token),
                    SetFeshWaterRobForPortEventAsync(request, token),
                    SetLubOilRobForPortEventAsync(request, token),
                    SetFuelSummaryForPortEventAsync(request, token));
                }
                else
                {
                    await System.Threading.Tasks.Task.WhenAll(SetWasteRobForPortEventAsync(request, token),
                   SetFeshWaterRobForPortEventAsync(request, token),
                   SetLubOilRobForPortEventAsync(request, token),
                   SetFuelSummaryForPortEventAsync(request, token));
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetPrevRunningHrsForPortEventAsync(string posId, string psfId, CancellationToken token)
        {
            List<PortEngineRunningHours> response = null;
            AddIsBusy();
            try
            {
                response =
                    await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(
                    new GetPrevRunningHrsForPortEventRequest
                    {
                        PosId = posId,
                        PsfId = psfId
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Duplicates are removed before the list is stored; the lock on the shared summary is
            // taken by each of the concurrent loads before it writes.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    response = FilterDuplicatePrevRunningHrs(response);
                    _portRobDetailSummary.RunningHours = response;
                }
            }
        }


        /// <summary>
        /// Keeps one row per PartName, preferring the first with positive previous hours. Example:
        /// rows for one part with 0 and 340 hours keep the 340 row, and a part whose rows all have
        /// 0 keeps its first row.
        /// </summary>
        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            return
              (from engine in prevRunningHrs
               group engine by engine.PartName
                into engGroup
               let filterRunngingHrs = engGroup.FirstOrDefault(runHrs => runHrs.PreviousHours > 0)
               select filterRunngingHrs ?? engGroup.FirstOrDefault()).ToList();
        }

        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            var response = new List<PortEventAttributeDetail>();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // A read-only view marks every loaded row read-only before it reaches the summary;
                // the fresh water, lube oil and fuel loads below do the same.
                if (!CanEditView)
                    response.ForEach(obj => obj.IsReadOnly = true);
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.WasteRob = response;
                }
            }
        }

        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                    response.ForEach(obj => obj.IsReadOnly = true);
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.FreshWaterRob = response;
                }
            }
        }
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                    response.ForEach(obj => obj.IsReadOnly = true);
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.LubOilRob = response;
                }
            }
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
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                    response.ForEach(obj => obj.IsReadOnly = true);
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.FuelRobBreakDown = response;
                }
            }
        }

        /// <summary>
        /// Clears the previous drafts first, so a failed or cancelled load leaves a new event
        /// without pre-filled drafts.
        /// </summary>
        private async Task SetPreviousDraftDetailForPortAsync(string posId, string vesId, CancellationToken token)
        {
            _portDraftDetailForAdd = null;
            AddIsBusy();
            try
            {
                _portDraftDetailForAdd =
                    await VMService.DataService.VesselServiceCoreAPI.GetPreviousDraftDetailForPort(
                    new GetPreviousDraftDetailForPortRequest()
                    {
                        PosId = posId,
                        VesId = vesId
                    }, token);
            }

            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Any property change on these children re-evaluates the save commands. Nothing is
        /// attached unless all four children exist, and the detach in cleanup uses the same
        /// condition.
        /// </summary>
        private void AttachPropertyChange()
        {
            if (FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FreshWater.PropertyChanged += OnPropertyChanged;
                LubeOil.PropertyChanged += OnPropertyChanged;
                WasteRob.PropertyChanged += OnPropertyChanged;
                RunningHours.PropertyChanged += OnPropertyChanged;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Puts the CargoTanksOperationsConsumptionTotal entry at the front of a breakdown lookup
        /// list, so it appears first among the breakdown choices.
        /// </summary>
        private void AddTankCapacityLookup(List<Lookup> source)
        {
            if (source == null)
            {
                source = new List<Lookup>();
            }
            var lookup = new Lookup
            {
                Identifier = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoTanksOperationsConsumptionTotal),
                Description = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.CargoTanksOperationsConsumptionTotal)
            };
            source.Insert(0, lookup);
        }

        
        /// <summary>
        ///     Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Example: a dirty river passage can use Save only once completed; a dirty regular
            // event always can; nothing can be saved while the context is not dirty.
            return NavigationContext != null && NavigationContext.IsDirty && (!IsRiverOrCanalEvent || (_portEventDetails != null && _portEventDetails.IsCompleted));
        }

        /// <summary>
        ///     Determines whether this instance can save as draft.
        /// </summary>
        /// <returns></returns>
        private bool CanSaveAsDraft()
        {
            // The mirror of CanSave: a dirty river or canal event can be saved as a draft only
            // while it is incomplete, and a dirty regular event always can.
            return NavigationContext != null && NavigationContext.IsDirty && (!IsRiverOrCanalEvent || (_portEventDetails != null && !_portEventDetails.IsCompleted));
        }

        /// <summary>
        ///     Saves this instance.
        /// </summary>
        private void Save()
        {
            // Child grid data is copied into the entity before validation, so the checks and the
            // save both see the current edits.
            SetSave();
            if (PortEventDetails != null)
            {
                // The event is flagged incomplete exactly when ToDate has no value.
                PortEventDetails.PsfIsInCompleteEvent = !(PortEventDetails.ToDate.HasValue && PortEventDetails.ToDate.HasValue);
            }

            if (Validate())
            {
                // In NRS mode the entity is passed to the parent view by messenger instead of
                // being saved here, but only after the refresh has finished.
                if (this._parameter != null && this._parameter.IsNrsMode && !_isInitialised)
                {
                    var portEventDetails = new PortEventDetails();
                    portEventDetails = PortEventDetails.Entity;
                    // The local variable refers to the same entity as PortEventDetails.Entity, so
                    // this assignment changes that entity before it is sent with the parent ID as
                    // the messenger token.
                    portEventDetails.EventDetails = _parameter.PortCallDetails.EventDetails;
                    Messenger.Default.Send(portEventDetails, _parameter.ParentId);
                    this.CloseAfterSave();
                }
                else if (_parameter != null && !_parameter.IsNrsMode)
                {
                    // The returned task is not awaited, so Save returns while the save may still
                    // be running.
                    SaveEospAsync();
                }
            }
        }

        /// <summary>
        /// Sets the template on the entity and saves through the event view model; AddIsBusy is
        /// matched by RemoveIsBusy in finally, even if the save throws.
        /// </summary>
        private async Task SaveEospAsync()
        {
            if (PortEventDetails != null)
            {
                AddIsBusy();
                if (_parameter != null)
                {
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }
                try
                {
                    await PortEventDetails.Save();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Replaces each breakdown list on the entity with only the new or changed rows from the
        /// matching child, and the new tanks from the fuel grid.
        /// </summary>
        private void SetSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.FuelConsumption = GetFuelRobList();
                PortEventDetails.Entity.NewTanks = GetNewTanks();
                PortEventDetails.Entity.WasteRobBreakDown = GetWasteRobList();
                PortEventDetails.Entity.LubOilBreakDown = GetLubeOilList();
                PortEventDetails.Entity.FreshWaterRobBreakDown = GetFreshWaterList();
                PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
            }
        }

        private List<PortEventAttributeDetail> GetNewTanks()
        {
            if (this._fuelConsumptions != null)
            {
                return this._fuelConsumptions.GetNewTanks();
            }
            return null;
        }

        /// <summary>
        /// Pushes the eight lookup lists into the three ROB children; it must run after
        /// InitRobLooupsAsync has finished.
        /// </summary>
        private void UpdateRobLookupsInSubViews()
        {
            if (FreshWater != null)
            {
                FreshWater.SetFreshWaterTypes(_freshWaterTypes);
                FreshWater.SetFreshWaterRobBreakDowns(_freshWaterRobBreakDowns);
            }
            if (WasteRob != null)
            {
                WasteRob.SetWasteTypes(_wasteTypes);
                WasteRob.SetWasteRobBreakDowns(_wasteRobBreakDowns);
            }
            if (LubeOil != null)
            {
                LubeOil.SetLubeOilTypes(_lubeOilTypes);
                LubeOil.SetLubeOilRobBreakDowns(_lubeOilRobBreakDowns);
            }
        }

        /// <summary>
        /// All eight lookups load concurrently; each writes its own field, so no lock is needed.
        /// </summary>
        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            await Task.WhenAll(
             SetFuelTypesAsync(token),
            SetWasteTypesAsync(token),
            SetFreshWaterTypesAsync(token),
            SetLubeOilTypesAsync(token),
            SetConsumptionCategoryAttributesAsync(token),
            SetFreshWaterRobBreakDownsAsync(token),
            SetLubeOilRobBreakDownsAsync(token),
            SetWasteRobBreakDownsAsync(token));
        }

        /// <summary>
        /// Each lookup loader clears its field first, so a cancelled load leaves null rather than
        /// the previous refresh's list.
        /// </summary>
        private async Task SetFuelTypesAsync(CancellationToken token)
        {
            _fuelTypes = null;
            AddIsBusy();
            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LFuelType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetWasteTypesAsync(CancellationToken token)
        {
            _wasteTypes = null;
            AddIsBusy();
            try
            {
                _wasteTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LWasteType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetFreshWaterTypesAsync(CancellationToken token)
        {
            _freshWaterTypes = null;
            AddIsBusy();
            try
            {
                _freshWaterTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LFreshWaterType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetLubeOilTypesAsync(CancellationToken token)
        {
            _lubeOilTypes = null;
            AddIsBusy();
            try
            {
                _lubeOilTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LLubeOilType }, token);
            }
            catch (OperationCanceledException)
            {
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
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LConsumptionAttribute }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetFreshWaterRobBreakDownsAsync(CancellationToken token)
        {
            _freshWaterRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _freshWaterRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LFreshWaterROBBreakDown }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The tank capacity total entry is added to each breakdown lookup after it loads; the
            // lube oil and waste breakdowns below do the same.
            AddTankCapacityLookup(_freshWaterRobBreakDowns);
        }

        private async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _lubeOilRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LLubeOilROBBreakDown }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            AddTankCapacityLookup(_lubeOilRobBreakDowns);
        }

        private async Task SetWasteRobBreakDownsAsync(CancellationToken token)
        {
            _wasteRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _wasteRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LWasteTypeROBBreakDown }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            AddTankCapacityLookup(_wasteRobBreakDowns);
        }

        /// <summary>
        /// Creates the header view model on first use and refreshes it for the given vessel;
        /// RemoveIsBusy runs only if the refresh completes without throwing.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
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
        /// Only the cargo boil-off flag is read from the configuration; a failed or cancelled load
        /// leaves the previous value.
        /// </summary>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            VesselConfigurationDetails response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }
        #endregion

        #region Cleanups
        /// <summary>
        ///     Detaches the property changed handlers.
        /// </summary>
        private void DettachPropertyChange()
        {
            if (FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                LubeOil.PropertyChanged -= OnPropertyChanged;
                WasteRob.PropertyChanged -= OnPropertyChanged;
                RunningHours.PropertyChanged -= OnPropertyChanged;
            }
        }

        /// <summary>
        ///     Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Detaching comes first because its guard needs all four children to be non-null,
            // which stops being true once they are cleared below.
            DettachPropertyChange();
            _saveCommand = null;
            _portRobDetailSummary = null;
            _portCallHeaderDetailForEdit = null;
            if (_tankList != null)
            {
                _tankList.Clear();
                _tankList = null;
            }
            if (_consumptionList != null)
            {
                _consumptionList.Clear();
                _consumptionList = null;
            }
            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.Cleanup();
                _fuelConsumptions = null;
            }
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
            if (WasteRob != null)
            {
                WasteRob.Cleanup();
                WasteRob = null;
            }
            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (LubeOil != null)
            {
                LubeOil.Cleanup();
                LubeOil = null;
            }
            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
            }
            if (VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }
            // The save and property change handlers are removed before the event view model is
            // cleaned up, so it no longer calls back into this view model.
            if (PortEventDetails != null)
            {
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }
            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }
            if (_wasteTypes != null)
            {
                _wasteTypes.Clear();
                _wasteTypes = null;
            }
            if (_freshWaterTypes != null)
            {
                _freshWaterTypes.Clear();
                _freshWaterTypes = null;
            }
            if (_lubeOilTypes != null)
            {
                _lubeOilTypes.Clear();
                _lubeOilTypes = null;
            }
            if (_consumptionCategoryAttributes != null)
            {
                _consumptionCategoryAttributes.Clear();
                _consumptionCategoryAttributes = null;
            }
            if (_freshWaterRobBreakDowns != null)
            {
                _freshWaterRobBreakDowns.Clear();
                _freshWaterRobBreakDowns = null;
            }
            if (_lubeOilRobBreakDowns != null)
            {
                _lubeOilRobBreakDowns.Clear();
                _lubeOilRobBreakDowns = null;
            }
            if (_wasteRobBreakDowns != null)
            {
                _wasteRobBreakDowns.Clear();
                _wasteRobBreakDowns = null;
            }
            HeaderDates = null;

            // The base cleanup runs last, after every child and cached list has been released.
            base.Cleanup();
        }

          #endregion
        #endregion
    }
}
