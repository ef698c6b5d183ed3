/*
 * Drives a dialog that adds, edits or views one port-call event, including its off-hire delay
 * details, lube oil and fuel figures, attachments, and links to a hazardous occurrence, defect or
 * work order. RefreshAsync first loads lookups, vessel header and vessel configuration in
 * parallel. It then loads an existing event (edit mode) or builds a new one (add mode), together
 * with the ROB summary and fuel consumption data. Link and create choices open other dialogs,
 * whose results come back through Messenger tokens prefixed with this.ID. Save validates and
 * persists the event. Once the event reports a successful save, attachments and module
 * associations are written, a completion message is sent and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Module.ViewModel;

using Enums = EvraTo.DataServices.Shared.Enumerations;
using ModuleAssociationTable = EvraTo.Framework.Common.ViewModel.Data.Enumerations.VesselModuleAssociationTable;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;
using LinkedDefectWorkOrderDetail = EvraTo.Framework.Common.Model.Marine.PMSWorkBasket.LinkedDefectWorkOrderDetail;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
	/// <summary>
	/// View model for Add/Edit Port Event Activity.
	/// </summary>
	public class AddEditPortEventDelayDetailsViewModel : BaseNavigationViewModel
    {
        #region Member Variables

        /// <summary>
        /// Navigation parameter received in RefreshAsync. It supplies the vessel, port call
        /// (PosId), event (PsfId) and event type (PpfId) ids, and most later steps read it. Cleanup
        /// sets it to null.
        /// </summary>
        private VoyageListParameter _parameter;

        /// <summary>
        /// ROB summary for the event, filled by SetROBSummaryForFaopPortEventAsync. Several steps
        /// only run when it is non-null: creating a new event object, wiring the lube oil sub-view,
        /// and building the final fuel tank list.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;

        /// <summary>
        /// Header detail stored by SetHeaderDetailsAsync. InitForEditModeAsync copies header dates
        /// onto a loaded event only when this is non-null.
        /// </summary>
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;

        /// <summary>
        /// Voyage activity taken from the navigation parameter. The create-defect and
        /// create-work-order navigations read its charter dates, voyage number and activity
        /// description for the sea passage header, so it must be set before either runs.
        /// </summary>
        public VoyageActivityReport _voyageActivity { get; set; }

        /// <summary>
        /// Holds max vessel draft value
        /// </summary>
        private double? _maxDraftValue;

        /// <summary>
		/// Holds Fuel Types Lookup values
		/// </summary>
		private List<Lookup> _fuelTypes;

        /// <summary>
		/// Holds Lube Oil Types Lookup values
		/// </summary>
		private List<Lookup> _lubeOilTypes;

        /// <summary>
		/// Holds Consumption Category Lookup values
		/// </summary>
		private List<Lookup> _consumptionCategoryAttributes;

        /// <summary>
		/// Holds Lube Oil ROB Breakdown Lookup values
		/// </summary>
		private List<Lookup> _lubeOilRobBreakDowns;

        /// <summary>
        /// Support for Cargo Boil Off for consumption
        /// </summary>
        private bool _enableCargoBoilOffForConsumption;

        /// <summary>
        /// Holds the Damage Form Label from the Vessel Settings
        /// </summary>
        private string _damageFormLabel;

        /// <summary>
        /// Vessel id copied from the refreshed vessel header in GetVesselHeaderDetail. Link
        /// requests, association records and navigation parameters use it, so it is empty until
        /// that refresh finishes.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Vessel name copied from the vessel header detail, or null when the header has no
        /// VesselDetail. It is passed to the link and create dialogs.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// Component picked in the hierarchy explorer (AddComponents), or a placeholder that
        /// NavigateToCreateShipWorOrderDialog builds from the event's component fields. It is sent
        /// as the component list when creating a ship work order.
        /// </summary>
        private HierarchyExplorerMappingDetailViewModel _selectedComponent;

        #endregion

        #region Properties

        /// <summary>
		/// Gets and sets List of Offhire Types
		/// </summary>
		private List<Lookup> _offHireType;
        /// <summary>
        /// Off-hire type lookup items loaded by GetOffHireTypes. Code building a
        /// PortcallHeaderDetailResponse looks up the event's PlkIdOffHireType here to get its
        /// description.
        /// </summary>
        public List<Lookup> OffHireType
        {
            get
            {
                return _offHireType;
            }
            set
            {
                Set(() => OffHireType, ref _offHireType, value);
            }
        }
        /// <summary>
		/// Gets and sets a List of offhire types
		/// </summary>
		private Dictionary<bool, string> _offHireTypes;
        /// <summary>
        /// Yes/No choices keyed by bool, filled in Initialise, for the off-hire flag selector. This
        /// is separate from the OffHireType lookup list.
        /// </summary>
        public Dictionary<bool, string> OffHireTypes
        {
            get
            {
                return _offHireTypes;
            }
            set
            {
                Set(() => OffHireTypes, ref _offHireTypes, value);
            }
        }

        /// <summary>
        /// Gets or sets the security list from the reference data
        /// </summary>
        private List<Lookup> _securityList;
        /// <summary>
        /// Security level lookup items. When a new event is created, the first item's Identifier
        /// becomes the default SecurityLevel.
        /// </summary>
        public List<Lookup> SecurityList
        {
            get
            {
                return this._securityList;
            }

            set
            {
                Set(() => SecurityList, ref _securityList, value);
            }
        }

        /// <summary>
		/// Gets and sets the value whether the user has permission to edit the view
		/// </summary>
		private bool _canEditView;
        /// <summary>
        /// Taken from the navigation parameter. When false, the title starts with "View", loaded
        /// ROB rows are made read-only and the event opens in view mode.
        /// </summary>
        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }
        /// <summary>
		/// Gets or sets the lube oil details
		/// </summary>
		private LubeOilDetailsViewModel _lubeOil;

        /// <summary>
        /// Lube oil sub-view. It receives the ROB summary's lube oil rows in RefreshAsync and
        /// supplies the edited rows back through GetLubeOilList at save time.
        /// </summary>
        public LubeOilDetailsViewModel LubeOil
        {
            get
            {
                return _lubeOil;
            }
            set
            {
                Set(() => LubeOil, ref _lubeOil, value);
            }
        }
        /// <summary>
        /// Gets or sets vessel header detail
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return this._vesselHeaderDetail;
            }

            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        /// <summary>
        /// Gets and sets PortEventDetails
        /// </summary>
        private PortEventDetailsViewModel _portEventDetails;
        /// <summary>
        /// The event being edited or created. Replacing it calls RaiseCommandChanges so the save
        /// command re-checks whether it can run against the new object.
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails
        {
            get
            {
                return _portEventDetails;
            }
            set
            {
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Gets and sets Port Activity Details
        /// </summary>
        private PortActivityDetailsViewModel _portDetails;
        /// <summary>
        /// Port activity details built from the navigation parameter. The create-defect and
        /// create-work-order navigations read its charter company, charter voyage, EOSP and FAOP.
        /// </summary>
        public PortActivityDetailsViewModel PortDetails
        {
            get
            {
                return _portDetails;
            }
            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }
        /// <summary>
        /// Gets or sets HeaderDates
        /// </summary>
        private PortCallHeaderDetailViewModel _headerDates;
        /// <summary>
        /// Header dates for the port call, built from the parameter in RefreshAsync. Validation
        /// dates on the event (EOSP, FAOP, noon report dates) are copied from here, and it decides
        /// the default event date.
        /// </summary>
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get
            {
                return _headerDates;
            }
            set
            {
                Set(() => HeaderDates, ref _headerDates, value);
            }
        }
        /// <summary>
        /// Gets and sets selected Items
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Attachment collection for the event, created once by InitialiseItems. Its dirty or
        /// unsaved items are uploaded after a successful save.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        /// <summary>
		/// Properties to Fuel Consumption
		/// </summary>
		private PortCallFuelCosumptionEditableCollection _fuelConsumptionCollection;
        /// <summary>
        /// Fuel consumption grid. It is null when the service returns no consumption categories,
        /// and then density validation is skipped and no fuel breakdown is attached on save.
        /// </summary>
        public PortCallFuelCosumptionEditableCollection FuelConsumptionCollection
        {
            get
            {
                return _fuelConsumptionCollection;
            }
            set
            {
                Set(() => FuelConsumptionCollection, ref _fuelConsumptionCollection, value);
            }
        }
        /// <summary>
        /// Holds the value of whether the event has a link to the selected defect
        /// </summary>
        private bool _canLinkDefect;
        /// <summary>
        /// Checking this option sets the link-option flag on the event and opens the link-defect
        /// dialog, because both arguments to SetBreakInLinkSelected are true.
        /// </summary>
        public bool CanLinkDefect
        {
            get { return _canLinkDefect; }
            set
            {
                // Only a change to true acts. Unchecking just stores the value and does not clear
                // any link already chosen.
                if (Set(() => CanLinkDefect, ref _canLinkDefect, value))
                {
                    if (_canLinkDefect)
                        SetBreakInLinkSelected(_canLinkDefect, _canLinkDefect);
                }
            }
        }

        /// <summary>
        /// Holds the value of whether the event is going to create a new defect
        /// </summary>
        private bool _canCreateDefect;
        /// <summary>
        /// Marks that saving should first open the create-defect dialog. SaveAsync checks this
        /// before CanCreateWorkOrder.
        /// </summary>
        public bool CanCreateDefect
        {
            get { return _canCreateDefect; }
            set
            {
                // SetBreakInLinkSelected(false, true) only sets the link-option flag, since the
                // islink argument is false. No dialog opens here; the create-defect dialog opens
                // at save.
                if (Set(() => CanCreateDefect, ref _canCreateDefect, value))
                {
                    if (_canCreateDefect)
                        SetBreakInLinkSelected(false, _canCreateDefect);
                }
            }
        }

        /// <summary>
        /// Holds the value of whether the event has a link to the selected WO
        /// </summary>
        private bool _canLinkWorkOrder;
        /// <summary>
        /// Checking this option sets the link-option flag and opens the link-work-order dialog.
        /// Because isDefect is false, SetBreakInLinkSelected takes its work order branch.
        /// </summary>
        public bool CanLinkWorkOrder
        {
            get { return _canLinkWorkOrder; }
            set
            {
                // As with the other link options, only a change to true triggers the dialog.
                if (Set(() => CanLinkWorkOrder, ref _canLinkWorkOrder, value))
                {
                    if (_canLinkWorkOrder)
                        SetBreakInLinkSelected(_canLinkWorkOrder, false);
                }
            }
        }

        /// <summary>
        /// Holds the value of whether the event is going to create a new WO
        /// </summary>
        private bool _canCreateWorkOrder;
        /// <summary>
        /// Marks that saving should first open the create-ship-work-order dialog. It is used only
        /// when CanCreateDefect is false.
        /// </summary>
        public bool CanCreateWorkOrder
        {
            get { return _canCreateWorkOrder; }
            set
            {
                // With both arguments false, only the event's link-option flag is set. The dialog
                // opens later, in SaveAsync.
                if (Set(() => CanCreateWorkOrder, ref _canCreateWorkOrder, value))
                {
                    if (_canCreateWorkOrder)
                        SetBreakInLinkSelected(false, false);
                }
            }
        }
        /// <summary>
        /// Gets the command to save the dialog
        /// </summary>
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily. Whether it can run depends on CanSave, and RaiseCommandChanges asks the
        /// view to re-check it.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                        ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        private RelayCommand _mapEquipmentCommand;
        /// <summary>
        /// Opens the hierarchy explorer, whose picked component comes back through the Messenger
        /// token handled by AddComponents.
        /// </summary>
        public RelayCommand MapEquipmentCommand
        {
            get
            {
                return _mapEquipmentCommand ??
                        (_mapEquipmentCommand = new RelayCommand(MapComponent));
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initialises a new instance of the AddEditPortEventDelayDetailsViewModel class.
        /// </summary>
        public AddEditPortEventDelayDetailsViewModel()
            : base(string.Empty, string.Empty, null)
        {
            // Each registration uses a token starting with this.ID, so only results sent back for
            // this dialog instance reach it. Cleanup unregisters the same six token and handler
            // pairs.
            Messenger.Default.Register<object>(this, this.ID + EnumsHelper.GetDescription<HierarchySelection>(HierarchySelection.Component), this.AddComponents);
            Messenger.Default.Register<List<WorkBasketDetailResponse>>(this, this.ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Register<UnplannedWorkOrderDetail>(this, this.ID + "CreateShipWorkOrders", OnShipWorkOrderCreated);
            Messenger.Default.Register<List<DefectWorkBasketResponseViewModel>>(this, this.ID + "LinkDefect", OnDefectLinked);
            Messenger.Default.Register<DefectWorkOrderViewModel>(this, this.ID + "CreateDefect", OnDefectCreated);
            // A message on the bare ID token carries a dictionary used to open the add-defect
            // dialog (NavigateAddDefect).
            Messenger.Default.Register<Dictionary<string, object>>(this, this.ID, NavigateAddDefect);
            // Design mode fills in sample event, header and attachment data so the view can render
            // without services.
            if (this.IsInDesignMode)
            {
                CanEditView = true;
                base.HookContext(NavigationContext.DesignContext());

                this.PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails() { PpfId = "006" }, this.NavigationContext);
                this.HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail()
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                }, this.NavigationContext);
                this.PortEventDetails.PpfId = EnumsHelper.GetKeyValue<PortEventType>(PortEventType.Berthing);
                Items = new DocumentDetailCollectionViewModel();
                Items.Add(new DocumentDetailViewModel(new EvraTo.Contracts.Custom.Document.DocumentDetail()
                {
                    Title = "Test",
                }, NavigationContext.DesignContext()));
            }
        }
        #endregion

        #region Base Overrides
        /// <summary>
		/// Initialises the view model
		/// </summary>
		protected override void Initialise()
        {
            // The lube oil sub-view is created here, before RefreshAsync, which later fills it
            // with ROB rows and lookups.
            LubeOil = new LubeOilDetailsViewModel(this.NavigationContext, false, true);
            InitialiseOffHireTypes();
        }
        /// <summary>
        /// Initialise Offhire Types
        /// </summary>
        private void InitialiseOffHireTypes()
        {
            // Dictionary keyed by the flag value, so the view can bind the selected key straight
            // to a bool.
            OffHireTypes = new Dictionary<bool, string>
            {
                {true, "Yes"},
                {false, "No"}
            };
        }
        /// <summary>
		/// Causes the view model to refresh and update any properties etc
		/// </summary>
		/// <param name="parameter">An optional parameter passed if the view model has been navigated to from another</param>
		public override async Task RefreshAsync(object parameter)
        {
            // A parameter of any other type leaves the dialog unloaded, because the whole body is
            // skipped.
            this._parameter = parameter as VoyageListParameter;
            if (this._parameter != null)
            {
                this.CanEditView = this._parameter.CanEditView;
                this.PortDetails = new PortActivityDetailsViewModel(this._parameter.PortDetails, this.NavigationContext);
                this.HeaderDates = new PortCallHeaderDetailViewModel(this._parameter.HeaderDates, this.NavigationContext);
                _voyageActivity = _parameter.VoyageActivity;
                // Title rule: "View" when editing is not allowed, otherwise "Edit" when the
                // parameter has a PsfId and "Add" when it does not. For example, CanEditView true,
                // PsfId empty and EventName "Delay" gives "Add Delay".
                base.Title = string.Format("{0} {1}",
                    !this.CanEditView ? "View" : (!string.IsNullOrWhiteSpace(this._parameter.PsfId) ? "Edit" : "Add"),
                    this._parameter.EventName);
                base.Description = base.Title;
				// Default date for a new event: the header's EventDateForValidation if present,
				// else today's date at midnight with Unspecified kind. HeaderDates was set just
				// above, so the header from the parameter is the one read.
				DateTime currentDate = this._headerDates != null && this._headerDates.EventDateForValidation.HasValue ? this._headerDates.EventDateForValidation.Value : DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
				// Any earlier load's token is released and a new one created, so all loads below
				// share one cancellation scope. A cancelled call is caught inside each loader and
				// leaves its field null.
				base.ReleaseCurrentCancelationToken();
				var token = base.CreateCurrentCancelationToken();
				// These loads are independent of each other, so they run in parallel. All must
				// finish first because the mode-specific steps need the lookups, the vessel id and
				// the cargo boil-off setting.
				await Task.WhenAll(GetSecurityLevel(token), InitRobLooupsAsync(token), GetOffHireTypes(), GetVesselHeaderDetail(this._parameter.VesselId), GetVesselConfigurationAsync(_parameter.VesselId, token));
                // Edit mode needs a saved event id (PsfId) as well as vessel and port call ids.
                // Without a PsfId but with the other two, the add branch below runs instead;
                // otherwise no event object is built.
                if (this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.PsfId) && !string.IsNullOrWhiteSpace(this._parameter.VesselId) &&
                        !string.IsNullOrWhiteSpace(this._parameter.PosId))
                {
                    await InitForEditModeAsync(currentDate, token);
                }
                else if(this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.VesselId) &&
                        !string.IsNullOrWhiteSpace(this._parameter.PosId))
                { 
                    // Add mode builds a blank event rather than loading one.
                    await InitForAddModeAsync(currentDate, token);
                }
                // The lube oil view can only be wired once an event and a ROB summary both exist.
                // It then gets the lookups, the summary's lube oil rows and the event's saved lube
                // oil breakdown.
                if (PortEventDetails != null && PortEventDetails.Entity != null && this._portRobDetailSummary!=null && this.LubeOil != null)
                {
                    // Lookups go in before SetChildOject, so the child rows can resolve their
                    // types.
                    UpdateRobLookupsInSubViews();
                    LubeOil.SetChildOject(this._portRobDetailSummary.LubOilRob, PortEventDetails.Entity.LubOilBreakDown);
                    // Property changes in the lube oil view or the event re-run
                    // RaiseCommandChanges, so the save button tracks edits.
                    this.LubeOil.PropertyChanged += OnPropertyChanged;
                    if (PortEventDetails != null)
                    {
                        this.PortEventDetails.PropertyChanged += OnPropertyChanged;
                    }
                }
                // Existing links are loaded only for a saved event. The defect load runs after the
                // work order load, so when both exist the defect becomes ActiveLink.
                if (this.PortEventDetails != null)
                {
                    if (!string.IsNullOrWhiteSpace(_portEventDetails.PsfId))
                    {
                        await GetLinkedHazoccDetails(token);
                        await GetLinkedWorkOrderDetails(token);
                        await GetLinkedDefectDetails(token);
                    }
                    // Delay approval and equipment name validations are added in both modes. The
                    // vessel name and this.ID are passed to the event, presumably for its own
                    // dialogs.
                    this.PortEventDetails.AddDelayApproveHrsValidation();
                    this.PortEventDetails.AddEquipmentNameValidation();
                    this.PortEventDetails.SetInternalProperties(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Name : null, this.ID);
                }
                if (this._parameter != null)
                {
                    // Attachments are created or refreshed last, using the event id (possibly
                    // empty for a new event) and the vessel id.
                    this.InitialiseItems(this._parameter.PsfId, this._parameter.VesselId);
                }
            }
        }
     
        /// <summary>
        /// Asks the save command to re-check CanSave, then lets the base refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();


            base.RaiseCommandChanges();
        }
        /// <summary>
        /// The dialog cannot close while the event view model is busy saving. With no event it can
        /// always close.
        /// </summary>
        public override bool CanClose()
        {
            return PortEventDetails == null || !PortEventDetails.IsBusy;
        }

        /// <summary>
		/// Returns Offhire Types
		/// </summary>
		private async Task GetOffHireTypes()
        {
            // The busy count is increased before the call and decreased in finally, so a cancelled
            // or finished call leaves the count balanced. This uses the base's current token
            // rather than a passed-in one.
            base.AddIsBusy();
            try
            {
                OffHireType = await base.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.PortOffHireType,
                    }, base.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the hazardous occurrence already linked to this event and sets it as the event's
        /// LinkedOffhireIncident.
        /// </summary>
        private async Task GetLinkedHazoccDetails(CancellationToken token)
        {
            base.AddIsBusy();

            List<LinkedHazoccDetail> response = null;
            // The request asks for hazardous occurrence records linked to the port call schedule
            // entry whose id is the event's PsfId, using the LinkPerformed association type.
            LinkedModuleDetailRequest request = new LinkedModuleDetailRequest()
            {
                VesselId = _parameter != null ? _parameter.VesselId : null,
                RelatedId = _parameter.PsfId,
                RelatedToName = Enums.Common.VesselModuleAssociationTable.PortCallSchedule.GetKeyValue<Enums.Common.VesselModuleAssociationTable>(),
                SourceName = Enums.Common.VesselModuleAssociationTable.HazardousOccurrence.GetKeyValue<Enums.Common.VesselModuleAssociationTable>(),
                AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformed.GetKeyValue<Enums.Common.VesselModuleAssociationType>()
            };

            try
            {
                // The service is skipped when there is no vessel id, so response stays null and
                // nothing is linked.
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId))
                    response = await base.VMService.DataService.VesselHazoccService.GetLinkedHazoccDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Only the first record whose AssociationRelatedId equals this event's PsfId is
                // used. Its fields are copied into a new link view model.
                var sortedRes = response.FirstOrDefault(y => _parameter.PsfId == y.AssociationRelatedId);
                if (sortedRes != null)
                {
                    this.PortEventDetails.LinkedOffhireIncident = new HazoccLinkResponseViewModel(new HazoccLinkResponse()
                    {
                        VmaId = sortedRes.VmaId,
                        Description = sortedRes.Description,
                        ActualSeverityId = sortedRes.ActualSeverityId,
                        ActualSeverity = sortedRes.ActualSeverity,
                        AssociationRelatedId = sortedRes.AssociationRelatedId,
                        Category = sortedRes.Category,
                        CategoryId = sortedRes.CategoryId,
                        Class = sortedRes.Class,
                        ClassId = sortedRes.ClassId,
                        Identifier = sortedRes.Identifier,
                        IncidentDate = sortedRes.IncidentDate,
                        ParentCategory = sortedRes.ParentCategory,
                        ParentReportId = sortedRes.ParentReportId,
                        ParentShipReferenceNumber = sortedRes.ParentShipReferenceNumber,
                        ShipReferenceNumber = sortedRes.ShipReferenceNumber,
                        Status = sortedRes.Status,
                        StatusId = sortedRes.StatusId,
                        Type = sortedRes.Type,
                        TypeId = sortedRes.TypeId,
                        VesselId = sortedRes.VesselId,
                        VesselName = sortedRes.VesselName
                    }, this.NavigationContext);
                }
                // Deleting the linked incident is handed to the event's OnHazoccDeleted handler.
                if (this.PortEventDetails.LinkedOffhireIncident != null)
                    PortEventDetails.LinkedOffhireIncident.OnDeleted = PortEventDetails.OnHazoccDeleted;
                sortedRes = null;
            }
        }

        /// <summary>
        /// Loads the work order linked to the port event
        /// </summary>
        private async Task GetLinkedWorkOrderDetails(CancellationToken token)
        {
            // Loads the work order linked to this saved event and makes it the event's ActiveLink.
            // The response starts as an empty list, so a cancelled call just links nothing.
            base.AddIsBusy();
            List<LinkedWorkOrderDetailResponse> response = new List<LinkedWorkOrderDetailResponse>();
            VesModuleAssociationDetail request = GetVesModuleAssociationDetailRequestForWO();

            try
            {
                response = await base.VMService.DataService.SSMarineWorkBasketAPI.GetLinkedWorkOrderDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // Only the first record whose AssociationRelatedId matches the event's PsfId is used.
            if (response != null && response.Any())
            {
                var sortedRes = response.FirstOrDefault(y => this.PortEventDetails.PsfId == y.AssociationRelatedId);
                if (sortedRes != null)
                {
                    string linkType;
                    // A Proposed or Cancelled work order gets the Cancelled description as its
                    // link type; any other status gets Outstanding.
                    if (sortedRes.StatusId.Equals(Enums.Vessel.JobStatus.Proposed.GetKeyValue<Enums.Vessel.JobStatus>()) || sortedRes.StatusId.Equals(Enums.Vessel.JobStatus.Cancelled.GetKeyValue<Enums.Vessel.JobStatus>()))
                    {
                        linkType = Enums.Vessel.JobStatus.Cancelled.GetDescription<Enums.Vessel.JobStatus>();
                    }
                    else
                    {
                        linkType = Enums.Vessel.JobStatus.Outstanding.GetDescription<Enums.Vessel.JobStatus>();
                    }
                    // The link view model keeps enough header and parameter data to open the
                    // linked item in view mode. ToDate and DelayDuration must have values, and any
                    // PlkIdOffHireType must exist in OffHireType, because .Value and .Description
                    // are read directly. OnUnLink runs when the link is deleted.
                    this.PortEventDetails.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(this.NavigationContext, sortedRes.WorkOrderId, sortedRes.WorkOrderName, sortedRes.StatusShortCode,
                                       sortedRes.DueDate, sortedRes.ResponsibilityRankDescription, this.PortEventDetails.EquipmentName, sortedRes.VmaId)
                    {
                        ScheduledTaskId = sortedRes.PstId,
                        VesId = _vesselId,
                        PtrId = this.PortEventDetails.PtrId,
                        VesName = _vesselName,
                        SystemAreaId = sortedRes.PgrId,
                        DwoId = sortedRes.DwoId,
                        WorkorderIndicationTypeId = sortedRes.IndicationTypeId,
                        ParentPtrId = sortedRes.ParentPtrId,
                        LinkType = linkType,
                        OnIsDeletedChanged = OnUnLink,
                        IsFromPortCall = true,
                        PortCallHeader = new PortcallHeaderDetailResponse()
                        {
                            EventName = this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.EventName) ? this._parameter.EventName : "",
                            EndDate = this._portEventDetails.ToDate.Value,
                            StartDate = this._portEventDetails.FromDate,
                            OffHireType = !string.IsNullOrWhiteSpace(this._portEventDetails.PlkIdOffHireType) ? this.OffHireType.FirstOrDefault(x => x.Identifier == this._portEventDetails.PlkIdOffHireType).Description : null,
                            DelayHrs = this._portEventDetails.DelayDuration.Value
                        },
                        VoyageListParameter = new VoyageListParameter()
                        {
                            PosId = this._parameter.PosId,
                            VesselId = this._parameter.VesselId,
                            PsfId = this._parameter.PsfId,
                            PpfId = this._parameter.PpfId,
                            EventName = this._parameter.EventName,
                            EventViewName = this._parameter.EventViewName,
                            PortDetails = this.PortDetails != null ? this.PortDetails.Entity : null,
                            VoyageActivity = this._parameter.VoyageActivity,
                            HeaderDates = this._parameter.HeaderDates,
                            IsViewMode = true
                        }
                    };
                }
            }
        }
        /// <summary>
        /// Request for work orders linked to the event: source is the vessel work order table,
        /// related table is the port call schedule, and RelatedId is the event's PsfId. It needs
        /// _vesselId and the event to be set.
        /// </summary>
        private VesModuleAssociationDetail GetVesModuleAssociationDetailRequestForWO()
        {
            return new VesModuleAssociationDetail
            {
                VesId = _vesselId,
                SourceName = ModuleAssociationTable.VesselWorkOrder.GetKeyValue<ModuleAssociationTable>(),
                RelatedTo = Enums.Common.VesselModuleAssociationTable.PortCallSchedule.GetKeyValue<Enums.Common.VesselModuleAssociationTable>(),
                AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformedForWorkOrder.GetKeyValue<Enums.Common.VesselModuleAssociationType>(),
                RelatedId = _portEventDetails.PsfId,
                IsSource = true,
            };
        }

        /// <summary>
        /// Loads a defect linked to this saved event and makes it ActiveLink. Because it runs after
        /// GetLinkedWorkOrderDetails, it replaces a work order link if both are found.
        /// </summary>
        private async Task GetLinkedDefectDetails(CancellationToken token)
        {
            base.AddIsBusy();
            List<LinkedDefectWorkOrderDetail> response = new List<LinkedDefectWorkOrderDetail>();
            // This request type takes a list of related ids, built from the single event PsfId.
            EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest request = GetVesModuleAssociationDetailRequestForDefect();
            try
            {
                response = await base.VMService.DataService.SSMarineAPI.GetLinkedDefectWorkOrders(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Only the first record whose AssociationRelatedId equals the event's PsfId is
                // linked.
                var sortedRes = response.FirstOrDefault(y => this.PortEventDetails.PsfId == y.AssociationRelatedId);
                if (sortedRes != null)
                {
                    // Here the system area comes from the event's own PgrId rather than from the
                    // defect record. The same non-null ToDate and DelayDuration preconditions
                    // apply as for the work order link.
                    this.PortEventDetails.ActiveLink = new BreakInPassageDefectLinkViewModel(this.NavigationContext, sortedRes.DefectId, sortedRes.DefectTitle, sortedRes.DefectStatus,
                        sortedRes.CurrentDueDate, sortedRes.Responsibility, this.PortEventDetails.EquipmentName, sortedRes.VmaId)
                    {
                        VesId = _vesselId,
                        PtrId = this.PortEventDetails.PtrId,
                        VesName = _vesselName,
                        SystemAreaId = this.PortEventDetails.PgrId,
                        OnIsDeletedChanged = OnUnLink,
                        IsFromPortCall = true,
                        PortCallHeader = new PortcallHeaderDetailResponse()
                        {
                            EventName = this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.EventName) ? this._parameter.EventName : "",
                            EndDate = this._portEventDetails.ToDate.Value,
                            StartDate = this._portEventDetails.FromDate,
                            OffHireType = !string.IsNullOrWhiteSpace(this._portEventDetails.PlkIdOffHireType) ? this.OffHireType.FirstOrDefault(x => x.Identifier == this._portEventDetails.PlkIdOffHireType).Description : null,
                            DelayHrs = this._portEventDetails.DelayDuration.Value
                        }
                    };
                }
            }
        }
        /// <summary>
        /// Defect link query: source is the defects table, the association type is
        /// LinkPerformedInverse, and the related ids are the event's PsfId.
        /// </summary>
        private EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest GetVesModuleAssociationDetailRequestForDefect()
        {
            return new EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest
            {
                VesselId = _vesselId,
                SourceName = ModuleAssociationTable.Defects.GetKeyValue<ModuleAssociationTable>(),
                RelatedToName = Enums.Common.VesselModuleAssociationTable.PortCallSchedule.GetKeyValue<Enums.Common.VesselModuleAssociationTable>(),
                AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformedInverse.GetKeyValue<Enums.Common.VesselModuleAssociationType>(),
                RelatedIds = new List<string> { _portEventDetails.PsfId },
                IsSource = true,
            };
        }
        /// <summary>
        /// Initialise port event view when edit mode
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
        {
            // The order matters. The draft limit must exist before the event is built
            // (MaxVesselDraft reads it), and the event's dates feed the ROB summary request. Both
            // the summary and the event's fuel breakdown feed the fuel consumption grid.
            await SetMaxDraftValueForValidationAsync(_parameter.VesselId, token);
            await SetPortEventDetailsAsync(this._parameter.PsfId, token);
            await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token);
            await GetPortCallFuelCosumptionDetailsAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, token);
            // If loading the event returned nothing, a blank event is created instead, so the
            // dialog still has an object to edit.
            if (_parameter != null && this.PortEventDetails == null)
            {
                CreateNewPortConsumptionObject(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
            else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
            {
                // Runs only when _portCallHeaderDetailForEdit was stored by SetHeaderDetailsAsync.
                // It refreshes the loaded event's validation dates from the header.
                PortEventDetails.LastUpdatedEventDate = this._headerDates?.EOSP;
                this.PortEventDetails.FaopOrMaxDate = this._headerDates?.FaopDate;
                this.PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.LastPortCallNoonDate = this._headerDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = this._headerDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = this._headerDates?.LatestNoonReportId;
            }
        }
        /// <summary>
        /// Builds a new event. The ROB summary is loaded first (using DateTime.Now as the event
        /// date when no event exists yet), because the fuel grid and CreateNewPortConsumptionObject
        /// both need it.
        /// </summary>
        private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
        {
            await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token);

            // Draft limit and fuel consumption do not depend on each other, so they load in
            // parallel.
            await Task.WhenAll(SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
               GetPortCallFuelCosumptionDetailsAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, token));
            if (this._parameter != null)
            {
                // The new event is created only after the draft limit is known, so MaxVesselDraft
                // can be set on it.
                CreateNewPortConsumptionObject(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
        }
        /// <summary>
        /// Initialises the items.
        /// </summary>
        /// <param name="portEventId"></param>
        /// <param name="vesselId"></param>
        private void InitialiseItems(string portEventId, string vesselId)
        {
            // The attachment collection is created once and reused on later refreshes. SourceId is
            // the event id, which is empty for a new event until save.
            if (this.Items == null)
            {
                this.Items = new DocumentDetailCollectionViewModel(
                    this.NavigationContext,
                    new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters
                    {
                        SourceId = portEventId,
                        VesselId = vesselId,
                        DocumentSubModule = EvraTo.DataServices.Shared.Enumerations.Common.SubModule.VesselDocuments,
                        Category = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.BreakInPassage,
                        EtxId = "GLAS00000075"
                    });
                // Adding or removing documents re-runs the save button check.
                this.Items.OnDocumentCollectionChanged += this.RaiseCommandChanges;
            }
            // Refresh runs on every call, so reopening reloads the attachment list.
            this.Items.Refresh();
        }
        /// <summary>
        /// Clears item dirty after save
        /// </summary>
        private void ClearDirtyItems()
        {
            // Clears the dirty flag on each attachment so a later save does not upload it again.
            if (this.Items != null && this.Items.Any())
            {
                this.Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }
        /// <summary>
        /// Loads the vessel's maximum draft used to validate the event. The field is reset first,
        /// so a cancelled call leaves it null and MaxVesselDraft stays unset.
        /// </summary>
        private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
        {
            // Resetting here also stops a value from an earlier refresh from leaking into this
            // one.
            _maxDraftValue = null;
            base.AddIsBusy();

            try
            {
                _maxDraftValue = await base.VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fills SecurityList, whose first entry becomes the default security level for a new
        /// event.
        /// </summary>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            base.AddIsBusy();

            try
            {
                SecurityList = await base.VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        /// <summary>
		/// Sets line up to edit
		/// </summary>
		private async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
        {
            // Only fetched in editable mode with both ids present. Otherwise the header from the
            // navigation parameter stays in use.
            if (this.CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
            {
                PortCallHeaderDetail response = null;

                base.AddIsBusy();
                try
                {
                    response = await base.VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(
                        new GetPortCallHeaderDetailRequest()
                        {
                            PosId = posId,
                            PsfId = psfId
                        }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    base.RemoveIsBusy();
                }
                if (response != null)
                {
                    // The FAOP date is filled in before the header view model is built from the
                    // response.
                    UpdateHeaderDatesFaopDate(response);
                    this._portCallHeaderDetailForEdit = response;
                    HeaderDates = new PortCallHeaderDetailViewModel(response, this.NavigationContext);
                }
            }
        }
        /// <summary>
        /// Supplies a missing FAOP date from the event condition in the navigation parameter.
        /// </summary>
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if ((headerDetail != null && headerDetail.FaopDate == null) && (this._parameter != null && this._parameter.PortEventConditionResponse != null))
            {
                // If the future activity has already started, FAOP becomes its ActivityDate
                // (DateTime.MinValue if that is null). Otherwise FAOP stays null.
                headerDetail.FaopDate = this._parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true ? this._parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : (DateTime?)null;
            }
        }

        /// <summary>
        /// Opens the hierarchy explorer in component mode with this.ID as the reply key. Needs
        /// VesselHeaderDetail and its VesselDetail to be loaded, since both are dereferenced.
        /// </summary>
        private void MapComponent()
        {
            HierarchyExplorerParameter parameters = new HierarchyExplorerParameter(_vesselHeaderDetail.VesselId, _vesselHeaderDetail.VesselDetail.Name, this.ID, HierarchySelection.Component)
            {
                IsDisableComponent = true,
                PopupOriginModule = VesselModules.PortActivities.GetKeyValue<VesselModules>()
            };
            // The chosen component returns through the Messenger token registered for
            // AddComponents.
            base.VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(this.NavigationContext, parameters);
        }
        /// <summary>
		/// Add Components from Hierarchy Explorer
		/// </summary>
		/// <param name="obj"></param>
		private void AddComponents(object obj)
        {
            // Messages of any other type on this token are ignored.
            if (obj != null && obj is HierarchyExplorerMappingDetailViewModel)
            {
                HierarchyExplorerMappingDetailViewModel spareComponent = (HierarchyExplorerMappingDetailViewModel)obj;
                if (spareComponent != null)
                {
                    // A copy of the picked component is kept for the create-work-order dialog. The
                    // event's equipment name, component id (PtrId) and group id (PgrId) are
                    // updated for validation and linking.
                    this._selectedComponent = new HierarchyExplorerMappingDetailViewModel(spareComponent.Entity, this.NavigationContext);
                    PortEventDetails.EquipmentName = spareComponent != null ? spareComponent.ComponentName : null;
                    PortEventDetails.PtrId = spareComponent != null ? spareComponent.PtrId : null;
                    PortEventDetails.PgrId = spareComponent != null ? spareComponent.PgrId : null;
                }
            }
        }
        /// <summary>
        /// Handles a defect created from this dialog. SetWorkOrderDetails links it and, in create
        /// mode, saves the event.
        /// </summary>
        private void OnDefectCreated(DefectWorkOrderViewModel defect)
        {
            //Linking Defect 
            if (defect != null)
                SetWorkOrderDetails(defect);
        }

        /// <summary>
        /// Opens the add-defect dialog from a request dictionary sent on this dialog's ID token.
        /// </summary>
        private void NavigateAddDefect(Dictionary<string, object> parameterValue)
        {
            if (parameterValue != null)
            {
                // The dictionary must hold "ComponentTreeResponse", "ComponentSelectionMandatory"
                // (a non-null bool) and "HazOccId". A missing key throws.
                ComponentCategoryTreeResponseViewModel selectedComponent = parameterValue["ComponentTreeResponse"] as ComponentCategoryTreeResponseViewModel;
                bool isComponentSelectionMandatory = (bool)parameterValue["ComponentSelectionMandatory"];
                string hazOccId = (string)parameterValue["HazOccId"];
                // The defect form name from global settings is used as the damage label, falling
                // back to Constant.Tec01 when settings or the name are missing.
                string damageLabel = string.Empty;
                if (base.VMService != null && base.VMService.ModuleService != null && base.VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(base.VMService.ModuleService.GlobalSettings.DefectFormName))
                {
                    damageLabel = base.VMService.ModuleService.GlobalSettings.DefectFormName; 
                }
                else
                {
                    damageLabel = Constant.Tec01;
                }
                // Navigation only happens once the vessel id is known and a component is supplied.
                if (!string.IsNullOrWhiteSpace(this._vesselId) && selectedComponent != null)
                    base.VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(this.NavigationContext, this.ID, selectedComponent.CategoryId,
                        selectedComponent.ComponentId, this._vesselId, this._vesselName, null, damageLabel, selectedComponent.ParentComponentId,
                        isComponentSelectionMandatory, false, hazOccId, null, false, false, false);
            }
        }
        /// <summary>
        /// Save Port Event details activity
        /// </summary>
        private bool CanSave()
        {
            // The save button is enabled only when the navigation context has unsaved changes.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Fuel and lube oil breakdowns are copied onto the entity before validation, so the
        /// validation sees the edited values. The async save is started without being awaited.
        /// </summary>
        private void Save()
        {
            SetOtherDetailsBeforeSave();
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Validate())
                _ = SaveAsync();
        }
        /// <summary>
        /// Validation failures stop here. In create mode the defect or work order dialog opens
        /// first, and the event is saved later, in SetWorkOrderDetails, once the new item comes
        /// back.
        /// </summary>
        private async Task SaveAsync()
        {
            if (ValidatePortEvent())
            {
                // Create defect wins over create work order if both are set. With neither, the
                // event is saved directly.
                if (this.CanCreateDefect)
                    NavigateToCreateDefectDialog();
                else if (this.CanCreateWorkOrder)
                    NavigateToCreateShipWorOrderDialog();
                else
                    await SavePortEvent();
            }
        }

        /// <summary>
        /// Combines the incident date check and the fuel density check into one result.
        /// </summary>
        private bool ValidatePortEvent()
        {
            bool output = true;

            // The incident date check applies only to off-hire events that have a linked incident
            // with a date.
            if (PortEventDetails != null && PortEventDetails.LinkedOffhireIncident != null && PortEventDetails.LinkedOffhireIncident.IncidentDate.HasValue && PortEventDetails.IsOffHire)
            {

                // The range is inclusive. For example, From 10:00, To 14:00 and an incident at
                // 14:00 pass, while 14:01 fails and shows an alert.
                bool isValidDate = PortEventDetails.LinkedOffhireIncident.IncidentDate.HasValue
                    && PortEventDetails.LinkedOffhireIncident.IncidentDate >= PortEventDetails.FromDate
                    && PortEventDetails.LinkedOffhireIncident.IncidentDate <= PortEventDetails.ToDate;
                output = output && (isValidDate);
                if (!isValidDate)
                {
                    EvraTo.Framework.Common.Model.MessageType messageType = Framework.Common.Model.MessageType.Alert;
                    VMService.DialogService.AlertOnUI(messageType, "Incident report occurrence date must fall within or equal to the offhire start and end dates.");
                }
            }
            // Because of &&, the density check does not run when the incident date has already
            // failed.
            if (FuelConsumptionCollection != null && FuelConsumptionCollection.Any())
            {
                output = output && FuelConsumptionCollection.ValidateForDensity();
            }

            return output;
        }

        /// <summary>
        /// Saves the event through its view model, then closes the dialog if the save left it valid
        /// and nothing is busy.
        /// </summary>
        private async Task SavePortEvent()
        {
            base.AddIsBusy();

            try
            {
                if (_parameter != null)
                {
                    // The template id from the navigation parameter is copied onto the entity
                    // before saving.
                    PortEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }
                // After the save, the dialog closes only if the event is valid and neither it nor
                // this view model is busy. A successful save also triggers
                // PortEventDetailsSaveExecuted, which runs its own closing steps.
                await PortEventDetails.Save();

            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            //Close after save begins here
            if (PortEventDetails != null && !PortEventDetails.IsBusy && PortEventDetails.IsValid && !base.IsBusy)
                base.CloseAfterSave();
        }
        /// <summary>
        /// Set all other values to view model before save
        /// </summary>
        private void SetOtherDetailsBeforeSave()
        {
            // Without an event entity there is nothing to copy the breakdowns into.
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                this.PortEventDetails.Entity.FuelRobBreakDown = this.GetFuelConsumtionList();
                this.PortEventDetails.Entity.LubOilBreakDown = this.GetLubeOilList();
            }
        }
        /// <summary>
        /// Starts the async navigation without awaiting it, so SaveAsync returns at once.
        /// </summary>
        private void NavigateToCreateDefectDialog()
        {
            _ = this.NavigateToCreateDefectDialogAsync();
        }
        /// <summary>
        /// Sets _damageFormLabel from the user's global settings, falling back to Constant.Tec01
        /// when settings or the defect form name are missing.
        /// </summary>
        private async Task GetDamageFormLabel()
        {
            GlobalSettings globalSetting = null;
            base.AddIsBusy();

            try
            {
                globalSetting = await base.VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // A blank form name counts as missing.
            if (globalSetting != null && !string.IsNullOrWhiteSpace(globalSetting.DefectFormName))
            {
                _damageFormLabel = globalSetting.DefectFormName;
            }
            else
            {
                _damageFormLabel = Constant.Tec01;
            }
        }
        /// <summary>
        /// Opens the add-defect dialog pre-filled from this event. The defect comes back on the ID
        /// + "CreateDefect" token, handled by OnDefectCreated.
        /// </summary>
        private async Task NavigateToCreateDefectDialogAsync()
        {
            // The label must be loaded before the parameters are built, because it is read into
            // DamageFormLabel.
            await GetDamageFormLabel();
            // _voyageActivity, _portDetails, event ToDate and DelayDuration must all be set, since
            // they are dereferenced or read with .Value. Here the sea passage dates are the port's
            // EOSP and FAOP.
            AddDefectNavigationViewParameters parameters = new AddDefectNavigationViewParameters
            {
                ParentId = this.ID,
                SystemAreaId = this._portEventDetails.PgrId,
                ComponentId = this._portEventDetails.PtrId,
                VesselId = this._vesselId,
                VesselName = this._vesselName,
                DamageFormLabel = this._damageFormLabel,
                ParentComponentIdKey = null,
                IsGuaranteeClaim = false,
                IsFromPortCallEvent = true,
                OffHireIdentifier = this._portEventDetails.PlkIdOffHireType != null ? this._portEventDetails.PlkIdOffHireType : null,
                BreakInPassageTitle = this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.EventName) ? this._parameter.EventName : "",
                BreakInPassageStartTime = this._portEventDetails.FromDate,
                BreakInPassageEndTime = this._portEventDetails.ToDate,
                SeaPassageHeader = new SeaPassageHeaderDetailResponse()
                {
                    CharterFromDate = this._voyageActivity.Date1,
                    CharterToDate = this._voyageActivity.LastReportEventDate,
                    VoyNumber = this._voyageActivity.ShipVoyageNumber,
                    ChtId = this._voyageActivity.ChtId,
                    CharterName = this._portDetails.ChtCompany,
                    CharterCruiseNo = this._portDetails.ChtVoyage,
                    StartDate = this._portDetails.EOSP,
                    EndDate = this._portDetails.Faop,
                    IsVesselLoadedFlag = this._voyageActivity.IsVesselLoadedFlag,
                    ActivityName = this._voyageActivity.ActivityDescription
                },
                PortCallHeader = new PortcallHeaderDetailResponse()
                {
                    EventName = this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.EventName) ? this._parameter.EventName : "",
                    EndDate = this._portEventDetails.ToDate.Value,
                    StartDate = this._portEventDetails.FromDate,
                    OffHireType = !string.IsNullOrWhiteSpace(this._portEventDetails.PlkIdOffHireType) ? this.OffHireType.FirstOrDefault(x => x.Identifier == this._portEventDetails.PlkIdOffHireType).Description : null,
                    DelayHrs = this._portEventDetails.DelayDuration.Value
                },
                voyageListParameter = new VoyageListParameter()
                {
                    PosId = this._parameter.PosId,
                    VesselId = this._parameter.VesselId,
                    PsfId = this._parameter.PsfId,
                    PpfId = this._parameter.PpfId,
                    EventName = this._parameter.EventName,
                    EventViewName = this._parameter.EventViewName,
                    PortDetails = this.PortDetails != null ? this.PortDetails.Entity : null,
                    VoyageActivity = this._parameter.VoyageActivity,
                    HeaderDates = this._parameter.HeaderDates,
                }
            };
            base.VMService.ModuleNavigationService.DefectManager.NavigateToAddEditDefectDialog(this.NavigationContext, parameters);
        }

        /// <summary>
        /// Opens the defect picker filtered to this vessel and the event's component. The choice
        /// comes back on the ID + "LinkDefect" token handled by OnDefectLinked.
        /// </summary>
        private void NavigateToLinkDefectDialog()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "ParentId", this.ID},
                {"VesselId",this._vesselId },
                {"VesselName",this._vesselName },
                {"ComponentId",this._portEventDetails?.PtrId }
            };

            // ComponentId is null when no event exists, because of the ?. above.
            base.VMService.ModuleNavigationService.Common.NavigateLinkVesselDefectsDialog(this.NavigationContext, parameters);
        }
        //One defect link is allowed
        private void OnDefectLinked(List<DefectWorkBasketResponseViewModel> defects)
        {
            // Only the first defect in the list is used.
            if (defects != null && defects.Any())
            {
                var defect = defects.FirstOrDefault();
                if (defect != null)
                {
                    // A defect raised against a different component than the event's needs the
                    // user's confirmation before it is linked.
                    if (defect.PtrId != _portEventDetails.PtrId)
                    {
                        DialogParameters parameters = new DialogParameters
                        {
                            Header = "Alert",
                            Content = $"Selected {"Defect"} is created with different component than component selected in Break in passage. Do you wish to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (value) =>
                            {
                                // Only an explicit true result links the defect. "No" or closing
                                // the dialog leaves the current link unchanged.
                                if (object.Equals(value, true))
                                {
                                    SetWorkOrderDetails(defect);
                                }
                            }
                        };
                        base.VMService.DialogService.Confirm(parameters);
                    }
                    else
                    {
                        SetWorkOrderDetails(defect);
                    }
                }
            }
        }
        /// <summary>
        /// Handles the work order picker's result. As with defects, only the first entry is used.
        /// </summary>
        private void OnWorkOrderLinked(List<WorkBasketDetailResponse> workOrders)
        {
            //Linking Defect or WO
            if (workOrders != null && workOrders.Any())
            {
                WorkBasketDetailResponse workOrder = workOrders.FirstOrDefault();
                // A work order with no component id is ignored completely.
                if (workOrder != null && workOrder.ComponentId != null)
                {
                    // A different component from the event's asks for confirmation; a matching one
                    // links at once.
                    if (workOrder.ComponentId != _portEventDetails.PtrId)
                    {
                        DialogParameters parameters = new DialogParameters
                        {
                            Header = "Alert",
                            Content = $"Selected {"WO"} is created with different component than component selected in Break in passage. Do you wish to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (value) =>
                            {
                                if (object.Equals(value, true))
                                {
                                    SetWorkOrderDetails(workOrder);
                                }
                            }
                        };
                        base.VMService.DialogService.Confirm(parameters);
                    }
                    else
                    {
                        SetWorkOrderDetails(workOrder);
                    }
                }
            }
        }

        /// <summary>
        /// Handles a ship work order created from this dialog. SetWorkOrderDetails links it and
        /// then saves the event.
        /// </summary>
        private void OnShipWorkOrderCreated(UnplannedWorkOrderDetail workOrder)
        {
            if (workOrder != null)
            {
                SetWorkOrderDetails(workOrder);
            }
        }

        /// <summary>
        /// Opens the unplanned work order dialog in add mode. The created order comes back on the
        /// ID + "CreateShipWorkOrders" token.
        /// </summary>
        private void NavigateToCreateShipWorOrderDialog()
        {
            if (_portEventDetails != null)
            {
                // If no component was picked through the explorer but the event already has one, a
                // placeholder built from the event's component fields is sent instead.
                if (this._selectedComponent == null && !string.IsNullOrWhiteSpace(_portEventDetails.PtrId))
                {
                    this._selectedComponent = new HierarchyExplorerMappingDetailViewModel(this.NavigationContext, false)
                    {
                        PtrId = _portEventDetails.PtrId,
                        PgrId = _portEventDetails.PgrId,
                        ComponentName = _portEventDetails.EquipmentName
                    };
                }
                // The key names are what the work order dialog reads. Here the sea passage dates
                // are the event's own From and To dates, and ToDate and DelayDuration must have
                // values.
                Dictionary<string, object> dic = new Dictionary<string, object>
                {
                        {  "VesselId", this._vesselId },
                        { "ComponentId", PortEventDetails.PtrId},
                        {  "AddSWO", true },
                        {  "ViewSWO",  false },
                        {  "WorkOrderId", null },
                        {  "VesselName", this._vesselName },
                        {  "ComponentListKey", new List<HierarchyExplorerMappingDetailViewModel>{this._selectedComponent} },
                        {  "ParentId", this.ID },
                        { "WorkOrderName", this._parameter.EventName!=null ? this._parameter.EventName :""},
                        {  "IsFromPortCallEvent", true },
                        {  "PortCallHeader",new PortcallHeaderDetailResponse()
                            {
                                EventName = this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.EventName) ? this._parameter.EventName : "",
                                EndDate =this._portEventDetails.ToDate.Value,
                                StartDate =this._portEventDetails.FromDate,
                                OffHireType = !string.IsNullOrWhiteSpace(this._portEventDetails.PlkIdOffHireType)?this.OffHireType.FirstOrDefault(x => x.Identifier == this._portEventDetails.PlkIdOffHireType).Description:null,
                                DelayHrs = this._portEventDetails.DelayDuration.Value } },
		                {  "SeaPassageHeader", new SeaPassageHeaderDetailResponse()
                            {
                                CharterFromDate = this._voyageActivity.Date1,
                                CharterToDate = this._voyageActivity.LastReportEventDate,
                                VoyNumber = this._voyageActivity.ShipVoyageNumber,
                                ChtId = this._voyageActivity.ChtId,
                                CharterName = this._portDetails.ChtCompany,
                                CharterCruiseNo = this._portDetails.ChtVoyage,
                                StartDate = this._portEventDetails.FromDate,
                                EndDate = this._portEventDetails.ToDate,
                                IsVesselLoadedFlag = this._voyageActivity.IsVesselLoadedFlag,
                                ActivityName = this._voyageActivity.ActivityDescription
                            } }
                    };
                base.VMService.ModuleNavigationService.PlannedMaintenance.NavigateUnplannedWorkOrder(this.NavigationContext, dic);
            }
        }

        /// <summary>
        /// Opens a single-select work order picker for this vessel and the event's component. The
        /// choice comes back on the ID + "LinkWorkOrders" token.
        /// </summary>
        private void NavigateToLinkShipWorOrderDialog()
        {
            LinkWorkOrderNavigationParameter parameters = new LinkWorkOrderNavigationParameter
            {
                ParentId = this.ID,
                VesselId = this._vesselId,
                VesselName = this._vesselName,
                SaveButtonContent = "Select",
                PopupTitle = "Link Work Order",
                ComponentId = this._portEventDetails?.PtrId,
                IsMultiSelect = false
            };
            base.VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(this.NavigationContext, parameters);
        }

        /// <summary>
        /// Turns a picked or created item into the event's ActiveLink, replacing any previous one.
        /// Four item types are handled, and other types only go through the steps after the
        /// branches.
        /// </summary>
        private void SetWorkOrderDetails(object selectedObject)
        {
            //Check if the selected object is Ships WO / Ships Activity  
            if (selectedObject is WorkBasketDetailResponse)
            {
                var workOrder = (WorkBasketDetailResponse)selectedObject;
                if (workOrder != null)
                {
                    string linkType = null;
                    // Proposed or Cancelled status gives the Cancelled description as the link
                    // type; any other status gives Outstanding.
                    if (workOrder.WorkOrderStatusId.Equals(Enums.Vessel.JobStatus.Proposed.GetKeyValue<Enums.Vessel.JobStatus>()) || workOrder.WorkOrderStatusId.Equals(Enums.Vessel.JobStatus.Cancelled.GetKeyValue<Enums.Vessel.JobStatus>()))
                    {
                        linkType = Enums.Vessel.JobStatus.Cancelled.GetDescription<Enums.Vessel.JobStatus>();
                    }
                    else
                    {
                        linkType = Enums.Vessel.JobStatus.Outstanding.GetDescription<Enums.Vessel.JobStatus>();
                    }
                    // A new link has a null association id (VmaId). That is what makes
                    // GetVesselModuleAssociationRequest create an association for it on save.
                    this.PortEventDetails.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(this.NavigationContext, workOrder.WorkOrderId, workOrder.JobName, workOrder.Status,
                                    workOrder.DueDate, workOrder.ResponsibleRankDescription, _portEventDetails.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        ScheduledTaskId = workOrder.ScheduleTaskId,
                        VesId = _vesselId,
                        PtrId = _portEventDetails.PtrId,
                        DwoId = workOrder.DwoId,
                        WorkorderIndicationTypeId = workOrder.WorkOrderIndicationTypeId,
                        ParentPtrId = workOrder.ParentPtrId,
                        VesName = _vesselName,
                        SystemAreaId = workOrder.SystemAreaId,
                        LinkType = linkType
                    };
                }
            }
            else if (selectedObject is UnplannedWorkOrderDetail)
            {
                //Ships Activity
                var workOrder = (UnplannedWorkOrderDetail)selectedObject;
                // For a created work order, the computed link type is also passed as the status
                // shown on the link.
                if (workOrder != null)
                {
                    string linkType = null;
                    // The created work order's link type is worked out from its status. The
                    // LinkType property below is set from it.
                    if (workOrder.WorkOrderStatus.GetKeyValue<Enums.Vessel.JobStatus>().Equals(Enums.Vessel.JobStatus.Proposed.GetKeyValue<Enums.Vessel.JobStatus>()) || workOrder.WorkOrderStatus.GetKeyValue<Enums.Vessel.JobStatus>().Equals(Enums.Vessel.JobStatus.Cancelled.GetKeyValue<Enums.Vessel.JobStatus>()))
                    {
                        linkType = Enums.Vessel.JobStatus.Cancelled.GetDescription<Enums.Vessel.JobStatus>();
                    }
                    else
                    {
                        linkType = Enums.Vessel.JobStatus.Outstanding.GetDescription<Enums.Vessel.JobStatus>();
                    }
                    this.PortEventDetails.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(this.NavigationContext, workOrder.WorkOrderId, workOrder.WorkOrderName,
                                    linkType, workOrder.DueDate, workOrder.ResponsibleRankDescription, _portEventDetails.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesselId,
                        PtrId = _portEventDetails.PtrId,
                        VesName = _vesselName,
                        SystemAreaId = workOrder.SystemAreaId,
                        LinkType = linkType
                    };
                }
            }
            else if (selectedObject is DefectWorkBasketResponseViewModel)
            {
                //Check if the selected object is Defect  
                var defect = (DefectWorkBasketResponseViewModel)selectedObject;

                if (defect != null)
                {
                    // A picked defect is linked by its DwoId, and its PgrId becomes the system
                    // area.
                    this.PortEventDetails.ActiveLink = new BreakInPassageDefectLinkViewModel(this.NavigationContext, defect.DwoId, defect.DefectName, defect.Status,
                                    defect.EstimatedCompleteDate, defect.Responsibility, _portEventDetails.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesselId,
                        PtrId = _portEventDetails.PtrId,
                        VesName = _vesselName,
                        SystemAreaId = defect.PgrId
                    };
                }
            }
            else if (selectedObject is DefectWorkOrderViewModel)
            {
                //Check if the selected object is Defect  
                var defect = (DefectWorkOrderViewModel)selectedObject;
                if (defect != null)
                {
                    // A newly created defect is shown with Open status.
                    this.PortEventDetails.ActiveLink = new BreakInPassageDefectLinkViewModel(this.NavigationContext, defect.DwoId, defect.DefectName, Enums.Vessel.JobStatus.Open.GetDescription<Enums.Vessel.JobStatus>(),
                                    defect.EstimatedCompletionDate, defect.RankDescription, _portEventDetails.EquipmentName, null)
                    {
                        OnIsDeletedChanged = OnUnLink,
                        VesId = _vesselId,
                        PtrId = _portEventDetails.PtrId,
                        VesName = _vesselName,
                        SystemAreaId = defect.PgrId
                    };
                }
            }
            // this.ID must be a GUID string here, otherwise the Guid constructor throws.
            this.PortEventDetails.LinkedItemGuid = new Guid(this.ID);
            // In create mode the event is saved as soon as the created item is linked. This
            // completes the save that SaveAsync put off.
            if (this.CanCreateWorkOrder || this.CanCreateDefect)
                _ = SavePortEvent();
        }
        /// <summary>
        /// Runs when the active link is deleted. It moves the link into PreviousLinks so the save
        /// step can send a deletion for it, then marks the event dirty so saving is allowed.
        /// </summary>
        private void OnUnLink()
        {
            if (_portEventDetails != null && _portEventDetails.ActiveLink != null)
            {
                // PreviousLinks is created on the first unlink.
                if (_portEventDetails.PreviousLinks == null) {
                    _portEventDetails.PreviousLinks = new List<BreakInPassageLinksViewModel>();
                }
                PortEventDetails.PreviousLinks.Add( PortEventDetails.ActiveLink);
                PortEventDetails.ActiveLink = null;
                PortEventDetails.AddIsDirty();
            }
        }
        /// <summary>
        /// Collects lube oil ROB entries to save.
        /// </summary>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            // With no lube oil rows, null is returned rather than an empty list.
            var hasLubeOilRobDetails = this.LubeOil != null && this.LubeOil.FuelRobList != null && this.LubeOil.FuelRobList.Any();
            List<PortEventAttributeDetail> output = null;
            // Only editable entries that are dirty or new (blank PpeId) are kept. For example, of
            // three entries — one view-only, one dirty with a PpeId, one clean with a PpeId — only
            // the dirty one is returned.
            if (hasLubeOilRobDetails)
                output = this.LubeOil.FuelRobList.SelectMany(obj => obj.RobDetails
                                                            .Where(innerObj => innerObj.IsViewOnly == false && (innerObj.IsDirty == true || string.IsNullOrWhiteSpace(innerObj.PpeId)))
                                                            .Select(innerObj => innerObj.Entity)).ToList();
            return output;
        }

        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            List<PortEventAttributeDetail> output = null;

            return output;
        }

        /// <summary>
        /// Gets the fuel breakdown to save from the consumption grid.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelConsumtionList()
        {
            // Null when the grid was not built, which leaves FuelRobBreakDown null on the entity.
            return this.FuelConsumptionCollection != null ? this.FuelConsumptionCollection.SetSave() : null;
        }

        /// <summary>
        /// Shared handler for property changes in the lube oil view and the event. Any change
        /// re-checks the save command.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// Loads lube oil and fuel ROB data for the event into a new _portRobDetailSummary.
        /// </summary>
        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, CancellationToken token)
        {
            // The event date sent is ToDate when set, otherwise FromDate. With no event yet,
            // DateTime.Now is used.
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest()
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = PortEventDetails != null ? PortEventDetails.ToDate.HasValue ? PortEventDetails.ToDate.Value : PortEventDetails.FromDate : DateTime.Now,
            };
            // The summary is replaced before loading, so it is non-null even if both loads fail or
            // are cancelled. Later non-null checks on it still pass.
            _portRobDetailSummary = new PortEventROBSummary();
            base.AddIsBusy();

            try
            {
                // Both loaders write different fields of the same summary in parallel.
                await Task.WhenAll(SetLubOilRobForPortEventAsync(request, token), SetFuelSummaryForPortEventAsync(request, token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Loads lube oil ROB rows into the summary's LubOilRob. An empty or failed response leaves
        /// it unset.
        /// </summary>
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            base.AddIsBusy();
            try
            {
                response = await base.VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (response != null && response.Any() && this._portRobDetailSummary != null)
            {
                // In view-only mode every row is made read-only before it reaches the sub-view.
                if (!this.CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                // Locks on the shared summary because the fuel loader runs at the same time.
                lock (_portRobDetailSummary)
                    this._portRobDetailSummary.LubOilRob = response;
            }
        }
        /// <summary>
        /// Loads fuel ROB rows into the summary's FuelRobBreakDown, with the same read-only rule
        /// and locking as the lube oil loader.
        /// </summary>
        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            base.AddIsBusy();
            try
            {
                response = await base.VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                if (!this.CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (_portRobDetailSummary)
                    this._portRobDetailSummary.FuelRobBreakDown = response;
            }
        }
        /// <summary>
        /// Returns port event by port call header Id
        /// </summary>
        /// <returns></returns>
        private async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
        {
            // Loads the saved event by PsfId and builds the event view model with its validation
            // dates. If nothing is returned, PortEventDetails is left unchanged.
            PortEventDetails response = null;

            base.AddIsBusy();
            try
            {
                // A cancelled call leaves response null, so no event is built and
                // InitForEditModeAsync creates a blank one.
                response = await base.VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (response != null)
            {
                // Engine running hours from the service are dropped.
                if (response.EngineRunningHours != null)
                    response.EngineRunningHours = null;
                // Berthing and unberthing events use the latest ROB event date as their EOSP
                // reference and get berth validations. Other event types use the header EOSP and
                // consumption validations.
                var isBerthOrUnberthEvent = response.PpfId == Enums.VoyageReporting.PortEventType.Berthing.GetKeyValue<Enums.VoyageReporting.PortEventType>() || response.PpfId == Enums.VoyageReporting.PortEventType.UnBerthing.GetKeyValue<Enums.VoyageReporting.PortEventType>();
                // MaxVesselDraft is the draft limit narrowed from double to float, or null when no
                // limit was loaded. The off-hire type can be edited only when the dialog is
                // editable and the event is off-hire.
                PortEventDetails = new PortEventDetailsViewModel(response, this.NavigationContext, false)
                {
                    EOSPDate = isBerthOrUnberthEvent ? this._headerDates?.LatestRobEventDate : this._headerDates?.EOSP,
                    LastUpdatedEventDate = this._headerDates?.EOSP,
                    FaopOrMaxDate = this._headerDates?.FaopDate,
                    FaopValidationMessage = this._parameter != null ? this._parameter.FaopValidationMessage : "current",
                    MaxVesselDraft = _maxDraftValue == null ? (float?)null : (float)_maxDraftValue,
                    IsOffHireTypeEnabled = this.CanEditView && response.IsOffHire,
                    IsViewMode = !this.CanEditView//Lets make it dependent on whether this is in edit mode or not just like the other PortEvent
                };
                this.PortEventDetails.LastPortCallNoonDate = this._headerDates?.LatestNoonReportDate;
                this.PortEventDetails.NextPortNoonDate = this._headerDates?.NextNoonReportDate;
                this.PortEventDetails.LastNoonReportId = this._headerDates?.LatestNoonReportId;
                this.PortEventDetails.IsNoonReportMandatory = this._headerDates?.IsNoonReportMandatory ?? false;
                // The current state is marked as the clean starting point before validations and
                // handlers are attached.
                this.PortEventDetails.SetStartMarkDirty();
                if (isBerthOrUnberthEvent)
                {
                    PortEventDetails.AddPortBerthValidations();
                }
                else
                {
                    this.PortEventDetails.AddPortConsumptionValidations();
                }
                // The event calls back here to validate the lube oil view, to get the event name,
                // and to report that a save ran.
                this.PortEventDetails.ValidateEngineDetails += this.ValidateChildObjects;
                this.PortEventDetails.GetEventName += this.GetEventName;
                PortEventDetails.SaveExecuted += this.PortEventDetailsSaveExecuted;
            }
        }
        /// <summary>
        /// Create port event if not created
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="posId"></param>
        /// <param name="ppfId"></param>
        /// <param name="fromDate"></param>
        private void CreateNewPortConsumptionObject(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            // Needs vessel, port call and event type ids and a loaded ROB summary. If any is
            // missing, no event is created and PortEventDetails stays as it was.
            if (!string.IsNullOrWhiteSpace(vesselId) &&
                    !string.IsNullOrWhiteSpace(posId) &&
                    !string.IsNullOrWhiteSpace(ppfId) && this._portRobDetailSummary != null)
            {
                PortEventDetails = new PortEventDetailsViewModel(this.NavigationContext, false);
                PortEventDetails.VesId = vesselId;
                PortEventDetails.PpfId = ppfId;
                PortEventDetails.PosId = posId;
                PortEventDetails.FromDateTime = fromDate;
                PortEventDetails.LastUpdatedEventDate = this._headerDates?.EOSP;
                PortEventDetails.FaopOrMaxDate = this._headerDates?.FaopDate;
                PortEventDetails.LastPortCallNoonDate = this._headerDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = this._headerDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = this._headerDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = this._headerDates?.IsNoonReportMandatory ?? false;
                PortEventDetails.FaopValidationMessage = this._parameter != null ? this._parameter.FaopValidationMessage : "current";
                PortEventDetails.MaxVesselDraft = _maxDraftValue == null ? (float?)null : (float)_maxDraftValue.GetValueOrDefault();
                // A new event, one with no PsfId, gets the first security level as its default.
                if (this.SecurityList != null && this.SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = this.SecurityList.FirstOrDefault().Identifier;
                }

                PortEventDetails.SetStartMarkDirty();

                // Berthing and unberthing get berth validations; every other event type gets
                // consumption validations. This matches SetPortEventDetailsAsync.
                if (PortEventDetails.PpfId == Enums.VoyageReporting.PortEventType.Berthing.GetKeyValue<Enums.VoyageReporting.PortEventType>() || PortEventDetails.PpfId == Enums.VoyageReporting.PortEventType.UnBerthing.GetKeyValue<Enums.VoyageReporting.PortEventType>())
                {
                    PortEventDetails.AddPortBerthValidations();
                }
                else
                {
                    PortEventDetails.AddPortConsumptionValidations();
                }
                this.PortEventDetails.ValidateEngineDetails += this.ValidateChildObjects;
                this.PortEventDetails.GetEventName += this.GetEventName;
                PortEventDetails.SaveExecuted += this.PortEventDetailsSaveExecuted;
            }
        }
        /// <summary>
        /// Called by the event during validation.
        /// </summary>
        public bool ValidateChildObjects()
        {
            bool isSuccess = true;
            // Returns false when the lube oil view is missing; otherwise returns that view's own
            // validation result.
            return (this.LubeOil != null && this.LubeOil.Validate()) && isSuccess;
        }
        /// <summary>
        /// Lets the event read the event name from the navigation parameter.
        /// </summary>
        private string GetEventName()
        {
            return this._parameter != null ? this._parameter.EventName : null;
        }
        /// <summary>
        /// Runs after the event's save. Only a successful save (Data true) moves on to the closing
        /// steps.
        /// </summary>
        private void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            if (eventOccurred != null && eventOccurred.Data && this._parameter != null)
            {
                var obj = sender as PortEventDetailsViewModel;
                // With a saved event id, attachments and links are stored first and the dialog
                // then closes. Without one, the dialog closes at once.
                if (obj != null && !string.IsNullOrWhiteSpace(obj.PsfId))
                {
                    _ = SaveExecutedAsync(obj.PsfId);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Attachment upload and association save do not depend on each other, so they run in
        /// parallel before the dialog closes.
        /// </summary>
        private async Task SaveExecutedAsync(string psfId)
        {
            await Task.WhenAll(UploadAttachments(psfId), SaveVesselModuleAssociationMappingAsync(psfId));
            ClosingActions();
        }
        /// <summary>
        /// Builds the association changes for the saved event. These are the new or removed defect
        /// and work order links, and the new or removed hazardous occurrence link. Returns null
        /// when there is no event.
        /// </summary>
        private async Task<VesselModuleAssociationRequest> GetVesselModuleAssociationRequest(string psfId)
        {
            if (PortEventDetails != null)
            {
                VesselModuleAssociationRequest linkRequest = new VesselModuleAssociationRequest() { ModuleAssociations = new List<VesModuleAssociationDetail>() };
                // A non-null result means the active link is already tied to another activity. In
                // that case the defect and work order changes are left out, but the incident
                // changes below still go in.
                List<string> linkedItems = await CheckLinkIdAlreadyLinkedwoDefectAsync();
                // Link changes are added only when there was no conflict.
                if(linkedItems == null)
                {
                    // Only a link without a VmaId is new. A link loaded from the service already
                    // has its association.
                    if (PortEventDetails.ActiveLink != null && string.IsNullOrWhiteSpace(PortEventDetails.ActiveLink.VmaId))
                    {
                        var newActiveLinkAssociation = new VesModuleAssociationDetail
                        {
                            CoyId = _vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.CoyId : null,
                            VesId = _vesselId,
                            RelatedId = psfId,
                            SourceId = PortEventDetails.ActiveLink.LinkId,
                            RelatedTo = Enums.Common.VesselModuleAssociationTable.PortCallSchedule.GetKeyValue<Enums.Common.VesselModuleAssociationTable>()
                        };
                        // LinkType decides the source table and association type. With any value
                        // other than "WO", "SWO" or "Defect", both stay unset.
                        if (PortEventDetails.ActiveLink.LinkType == "WO" || PortEventDetails.ActiveLink.LinkType == "SWO")
                        {
                            newActiveLinkAssociation.SourceName = ModuleAssociationTable.VesselWorkOrder.GetKeyValue<ModuleAssociationTable>();
                            newActiveLinkAssociation.AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformedForWorkOrder.GetKeyValue<Enums.Common.VesselModuleAssociationType>();

                        }
                        else if (PortEventDetails.ActiveLink.LinkType == "Defect")
                        {
                            newActiveLinkAssociation.SourceName = ModuleAssociationTable.Defects.GetKeyValue<ModuleAssociationTable>();
                            newActiveLinkAssociation.AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformedInverse.GetKeyValue<Enums.Common.VesselModuleAssociationType>();
                        }
                        linkRequest.ModuleAssociations.Add(newActiveLinkAssociation);
                    }
                    // Previous links come from OnUnLink.
                    if (_portEventDetails.PreviousLinks != null && _portEventDetails.PreviousLinks.Any())
                    {
                        _portEventDetails.PreviousLinks.ForEach(x =>
                        {
                            // Only links that are marked deleted and were already stored (they
                            // have a VmaId) become deletion requests. A link added and removed
                            // before saving is simply dropped.
                            if (x.IsDeleted && !string.IsNullOrWhiteSpace(x.VmaId))
                            {
                                var previousLinkAssociationRequest = new VesModuleAssociationDetail
                                {
                                    VmaId = x.VmaId,
                                    CoyId = _vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.CoyId : null,
                                    VesId = _vesselId,
                                    RelatedId = psfId,
                                    SourceId = x.LinkId,
                                    RelatedTo = Enums.Common.VesselModuleAssociationTable.PortCallSchedule.GetKeyValue<Enums.Common.VesselModuleAssociationTable>(),
                                    IsDeleted = x.IsDeleted
                                };
                                if (x.LinkType == "WO" || x.LinkType == "SWO")
                                {
                                    previousLinkAssociationRequest.SourceName = ModuleAssociationTable.VesselWorkOrder.GetKeyValue<ModuleAssociationTable>();
                                    previousLinkAssociationRequest.AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformedForWorkOrder.GetKeyValue<Enums.Common.VesselModuleAssociationType>();
                                }
                                else if (x.LinkType == "Defect")
                                {
                                    previousLinkAssociationRequest.SourceName = ModuleAssociationTable.Defects.GetKeyValue<ModuleAssociationTable>();
                                    previousLinkAssociationRequest.AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformedInverse.GetKeyValue<Enums.Common.VesselModuleAssociationType>();
                                }
                                linkRequest.ModuleAssociations.Add(previousLinkAssociationRequest);
                            }
                        });
                    }
                }
                // A linked incident without a VmaId is new and needs an association record.
                if (PortEventDetails.LinkedOffhireIncident != null && string.IsNullOrWhiteSpace(PortEventDetails.LinkedOffhireIncident.VmaId))
                {
                    var newLinkedOffhireIncidentAssociation = new VesModuleAssociationDetail
                    {
                        VesId = _vesselId,
                        RelatedId = psfId,
                        SourceId = PortEventDetails.LinkedOffhireIncident.Identifier,
                        SourceName = ModuleAssociationTable.HazardousOccurrence.GetKeyValue<ModuleAssociationTable>(),
                        RelatedTo = Enums.Common.VesselModuleAssociationTable.PortCallSchedule.GetKeyValue<Enums.Common.VesselModuleAssociationTable>(),
                        AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformed.GetKeyValue<Enums.Common.VesselModuleAssociationType>()
                    };
                    linkRequest.ModuleAssociations.Add(newLinkedOffhireIncidentAssociation);
                }
                //handle break in passage hazocc delete
                if (_portEventDetails.AlreadyLinekedIncident != null && !string.IsNullOrWhiteSpace(PortEventDetails.AlreadyLinekedIncident.VmaId) && _portEventDetails.AlreadyLinekedIncident.IsDeleted)
                {
                    // A previously saved incident link that was marked deleted is sent with its
                    // own VmaId and related id so the service can remove it.
                    var newAlreadyLinekedIncidentAssociation = new VesModuleAssociationDetail
                    {
                        VesId = _vesselId,
                        SourceName = ModuleAssociationTable.HazardousOccurrence.GetKeyValue<ModuleAssociationTable>(),
                        RelatedTo = Enums.Common.VesselModuleAssociationTable.PortCallSchedule.GetKeyValue<Enums.Common.VesselModuleAssociationTable>(),
                        AssociationTypeId = Enums.Common.VesselModuleAssociationType.LinkPerformed.GetKeyValue<Enums.Common.VesselModuleAssociationType>(),
                        IsDeleted = _portEventDetails.AlreadyLinekedIncident.IsDeleted,
                        VmaId = _portEventDetails.AlreadyLinekedIncident.VmaId,
                        RelatedId = _portEventDetails.AlreadyLinekedIncident.AssociationRelatedId,
                        SourceId = _portEventDetails.AlreadyLinekedIncident.Identifier
                    };
                    linkRequest.ModuleAssociations.Add(newAlreadyLinekedIncidentAssociation);
                }
                return linkRequest;
            }
            return null;
        }
        /// <summary>
        /// Checks whether the active link's item is already linked to another activity. If so it
        /// alerts the user and returns the clashing ids; otherwise it returns null.
        /// </summary>
        private async Task<List<string>> CheckLinkIdAlreadyLinkedwoDefectAsync()
        {
            if (_portEventDetails != null)
            {
                // Only a live (not deleted) active link with an id is checked.
                if (_portEventDetails.ActiveLink != null && !_portEventDetails.ActiveLink.IsDeleted && !string.IsNullOrWhiteSpace(_portEventDetails.ActiveLink.LinkId))
                {
                    var linkedList = new List<BreakInPassageLinksViewModel>();
                    List<string> woResponse = null;
                    List<string> defectResponse = null;
                    // The same link id is checked as both a work order and a defect, so both
                    // requests always carry one id and both service calls run.
                    ShipWOActivityLinkRequest woRequest = SetShipWOActivityLinkRequest(_portEventDetails.ActiveLink);
                    DefectActivityLinkRequest defectRequest = SetDefectLinkRequest(_portEventDetails.ActiveLink);
                    base.AddIsBusy();
                    try
                    {
                        var token = base.GetCurrentCancellationToken();
                        // The base's current cancellation token is used because this runs during
                        // save, not refresh.
                        if (woRequest != null && woRequest.WorkOrderIds != null && woRequest.WorkOrderIds.Any())
                        {
                            woResponse = await base.VMService.DataService.SSMarineAPI.CheckShipWorkOrderActivityLinkExists(woRequest, token);
                        }
                        if (defectRequest != null && defectRequest.DefectWorkOrderIds != null && defectRequest.DefectWorkOrderIds.Any())
                        {
                            defectResponse = await base.VMService.DataService.SSMarineAPI.CheckDefectActivityLinkExists(defectRequest, token);
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        base.RemoveIsBusy();
                    }
                    // The link counts as clashing if either check returns its id.
                    if (woResponse != null && woResponse.Any(r => r == _portEventDetails.ActiveLink.LinkId))
                    {
                        linkedList.Add(_portEventDetails.ActiveLink);
                    }
                    if (defectResponse != null && defectResponse.Any(r => r == _portEventDetails.ActiveLink.LinkId))
                    {
                        linkedList.Add(_portEventDetails.ActiveLink);
                    }
                    // The alert lists the link names. Returning the ids tells the caller to skip
                    // the link changes.
                    if (linkedList != null && linkedList.Any())
                    {
                        base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, string.Format("Links are not saved. {0} already linked to other activity.", string.Join(", ", linkedList.Select(x => x.LinkName))));
                        return linkedList.Select(x => x.LinkId).ToList();
                    }

                }


            }
            // Null means no clash or no active link, and the caller then goes ahead with link
            // changes.
            return null;
        }

        /// <summary>
        /// Request to check a work order id against links for this vessel and port call.
        /// </summary>
        private ShipWOActivityLinkRequest SetShipWOActivityLinkRequest(BreakInPassageLinksViewModel activeLink)
        {
            return new ShipWOActivityLinkRequest
            {
                VesId = _vesselId,
                WorkOrderIds = new List<string> { activeLink.LinkId },
                PosId = _parameter != null ? _parameter.PosId : null
            };

        }
        /// <summary>
        /// Same check as the work order request, for a defect work order id.
        /// </summary>
        private DefectActivityLinkRequest SetDefectLinkRequest(BreakInPassageLinksViewModel activeLink)
        {
            return new DefectActivityLinkRequest
            {
                VesId = _vesselId,
                DefectWorkOrderIds = new List<string> { activeLink.LinkId },
                PosId = _parameter != null ? _parameter.PosId : null
            };

        }
        /// <summary>
        /// Saves the association changes for the event after its save.
        /// </summary>
        private async Task SaveVesselModuleAssociationMappingAsync(string psfId)
        {
            base.AddIsBusy();
            // The request is built after the busy count is increased, because building it may call
            // the clash check.
            VesselModuleAssociationRequest linkRequest = await GetVesselModuleAssociationRequest(psfId);
            UpdateResponse<bool> response = null;
            try
            {
                // The service is called only when there is at least one change.
                if (linkRequest != null && linkRequest.ModuleAssociations != null && linkRequest.ModuleAssociations.Any())
                {
                    var token = base.GetCurrentCancellationToken();
                    response = await base.VMService.DataService.SSMarineAPI.SaveVesselModuleAssociationMapping(linkRequest, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // A success message names the dialog title. A failed or cancelled call shows nothing.
            if (response != null && response.Result)
            {
                base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, $"Links mapped to {base.Title} successfully.");
            }
        }

        /// <summary>
        /// Uploads attachments under the event id now that it exists.
        /// </summary>
        private async Task UploadAttachments(string portEventId)
        {
            base.AddIsBusy();

            try
            {
                // Runs only if at least one attachment is dirty or has no EttId yet.
                if (this.Items != null && this.Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId))
                    && this.Items.Parameters != null && this._parameter != null && !string.IsNullOrWhiteSpace(portEventId))
                {
                    // SourceId is updated first because a new event had no id when the collection
                    // was created.
                    this.Items.Parameters.SourceId = portEventId;
                    await this.Items.UploadAttachments(this._parameter.VesselId,
                        portEventId, EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.BreakInPassage);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Ends the dialog after a successful save: clears attachment dirty flags, tells listeners
        /// the event was saved, and closes.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();
            // The second argument is true when the parameter had no PsfId, which means the event
            // was newly added. The message goes out on the "PortCallEventCreatedOrUpdated" token.
            Messenger.Default.Send(new VoyageReporting.ViewModel.Data.PortCallEventEntityResult(_parameter.PpfId,
                string.IsNullOrWhiteSpace(_parameter.PsfId),
                PortEventDetails != null ? PortEventDetails.IsCargoAddedFromService : false, false), "PortCallEventCreatedOrUpdated");
            base.CloseAfterSave();
        }
        /// <summary>
        /// Passes the lube oil type and breakdown lookups to the lube oil view. They may be null if
        /// their loads failed.
        /// </summary>
        private void UpdateRobLookupsInSubViews()
        {
            if (this.LubeOil != null)
            {
                this.LubeOil.SetLubeOilTypes(this._lubeOilTypes);
                this.LubeOil.SetLubeOilRobBreakDowns(this._lubeOilRobBreakDowns);
            }
        }
        /// <summary>
        /// Loads the four lookup lists in parallel. Each loader sets its field to null before its
        /// call.
        /// </summary>
        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            await Task.WhenAll(SetFuelTypesAsync(token), SetLubeOilTypesAsync(token),
                    SetConsumptionCategoryAttributesAsync(token), SetLubeOilRobBreakDownsAsync(token));
        }
        /// <summary>
        /// Loads fuel types. They are later passed to GetFinalTankList when the fuel grid is built.
        /// </summary>
        private async Task SetFuelTypesAsync(CancellationToken token)
        {
            // Resetting here also clears values from an earlier refresh, so a failed call leaves
            // null rather than stale data.
            _fuelTypes = null;

            base.AddIsBusy();

            try
            {
                _fuelTypes = await base.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.PortFuelType,
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        private async Task SetLubeOilTypesAsync(CancellationToken token)
        {
            _lubeOilTypes = null;

            base.AddIsBusy();

            try
            {
                _lubeOilTypes = await base.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.PortLubOilType,
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        private async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
        {
            _consumptionCategoryAttributes = null;

            base.AddIsBusy();

            try
            {
                _consumptionCategoryAttributes = await base.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.ConsumptionCategory,
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        private async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;

            base.AddIsBusy();

            try
            {
                _lubeOilRobBreakDowns = await base.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.PortLubOilRobBreakDown,
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Loads port consumption data and builds the fuel consumption grid, or sets it to null
        /// when there are no consumption categories.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetailsAsync(string vesselId, string posId, string psfId, CancellationToken token)
        {
            PortCallFuelCosumptionResponse response = null;
            // Only the port consumption event type is requested.
            PortCallFuelCosumptionRequest request = new PortCallFuelCosumptionRequest()
            {
                PosId = posId,
                PsfId = psfId,
                VesselId = vesselId,
                ConsumptionEvents = new List<string> { FuelConsumptionEvent.PortConsumption.GetKeyValue<FuelConsumptionEvent>() }
            };
            base.AddIsBusy();

            try
            {
                response = await base.VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // Without consumption categories the grid is not built.
            if (response != null && response.ConsumptionCategoryList != null && response.ConsumptionCategoryList.Any())
            {
                // A missing tank list becomes empty so the cargo boil-off check and add below can
                // run.
                if (response.TankList == null)
                {
                    response.TankList = new List<PortEventAttributeDetail>();
                }
                // A cargo boil-off row is added when the vessel setting enables it or the current
                // details hold a positive boil-off value, unless the list already has one. For
                // example, setting off and a boil-off value of 2.5 adds the row; a value of 0 does
                // not.
                if ((_enableCargoBoilOffForConsumption
                            || (response.CurrentEventAttributeDetails != null && response.CurrentEventAttributeDetails.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.CargoBoilOff) && x.Value.HasValue && x.Value.Value > 0)))
                            && !response.TankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.CargoBoilOff)))
                {
                    response.TankList.Add(new PortEventAttributeDetail
                    {
                        PsfId = psfId,
                        RobTypeId = EnumsHelper.GetKeyValue<FuelType>(FuelType.CargoBoilOff),
                        FuelTypeName = EnumsHelper.GetDescription<FuelType>(FuelType.CargoBoilOff),
                    });
                }
                // A new grid replaces any earlier one. Its edits call RaiseCommandChanges.
                FuelConsumptionCollection = new PortCallFuelCosumptionEditableCollection(this.NavigationContext, this.RaiseCommandChanges, false);
                // The final tank list combines the tanks with the ROB summary, the event's saved
                // fuel breakdown and the fuel type lookup. That is why the summary and the event
                // must be loaded before this runs.
                response.TankList = FuelConsumptionCollection.GetFinalTankList(response.TankList, _portRobDetailSummary, PortEventDetails != null && PortEventDetails.Entity != null ? PortEventDetails.Entity.FuelRobBreakDown : null, _fuelTypes);
                FuelConsumptionCollection.InitialiseData(response.TankList, response.ConsumptionCategoryList, response.CurrentEventAttributeDetails);
            }
            else
            {
                // A null grid means density validation is skipped and no fuel breakdown is
                // attached on save.
                FuelConsumptionCollection = null;
            }
        }
        /// <summary>
        /// Refreshes the vessel header and copies its id and name into _vesselId and _vesselName.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused on later refreshes.
            if (this._vesselHeaderDetail == null)
            {
                this.VesselHeaderDetail = new VesselHeaderDetailViewModel(base.NavigationContext, this.ID);
            }
            this._vesselHeaderDetail.VesselId = vesselId;
            base.AddIsBusy();
            await this._vesselHeaderDetail.RefreshDetail();
            base.RemoveIsBusy();
            // The stored id comes from the header after refresh, not directly from the parameter.
            if (this._vesselHeaderDetail != null)
            {
                this._vesselId = this._vesselHeaderDetail.VesselId;
                this._vesselName = this._vesselHeaderDetail.VesselDetail != null ? this._vesselHeaderDetail.VesselDetail.Name : null;
            }
        }
        /// <summary>
        /// Reads the vessel's cargo boil-off setting, which the fuel grid build uses later. It runs
        /// in RefreshAsync's first parallel batch so it is set before that build.
        /// </summary>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            base.AddIsBusy();
            VesselConfigurationDetails response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (response != null)
            {
                // A failed or cancelled call leaves the previous value, which starts as false.
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }

        /// <summary>
        /// Marks that a link option was chosen and, for the link options only, opens the matching
        /// picker.
        /// </summary>
        private void SetBreakInLinkSelected(bool islink = false, bool isDefect = false)
        {
            if (this.PortEventDetails != null)
                this.PortEventDetails.IsLinkOptionSelected = true;
            // islink with isDefect and CanLinkDefect opens the defect picker; islink alone with
            // CanLinkWorkOrder opens the work order picker. The create options pass islink false,
            // so they only set the flag.
            if (islink)
            {
                if (this.CanLinkDefect && isDefect)
                {
                    NavigateToLinkDefectDialog();
                }
                else if (this.CanLinkWorkOrder)
                {
                    NavigateToLinkShipWorOrderDialog();
                }
            }
        }
        /// <summary>
        /// Cleans up to allow garrbage collection
        /// </summary>
        public override void Cleanup()
        {
           
            // Releases loaded data, detaches the handlers added in RefreshAsync and the event
            // setup, and cleans up child view models.
            this._portRobDetailSummary = null;
            this._parameter = null;
            this._portCallHeaderDetailForEdit = null;
            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }
            if (this.LubeOil != null)
            {
                // Handlers are removed before child cleanup so those children no longer call back
                // into this dialog.
                this.LubeOil.PropertyChanged -= OnPropertyChanged;
                this.LubeOil.Cleanup();
                this.LubeOil = null;
            }
            if (this.VesselHeaderDetail != null)
            {
                this.VesselHeaderDetail.Cleanup();
                this.VesselHeaderDetail = null;
            }
            if (this.PortDetails != null)
            {
                this.PortDetails.Cleanup();
                this.PortDetails = null;
            }
            // Removes the four handlers that SetPortEventDetailsAsync or
            // CreateNewPortConsumptionObject attached.
            if (this.PortEventDetails != null)
            {
                this.PortEventDetails.GetEventName -= this.GetEventName;
                this.PortEventDetails.ValidateEngineDetails -= this.ValidateChildObjects;
                this.PortEventDetails.PropertyChanged -= OnPropertyChanged;
                this.PortEventDetails.SaveExecuted -= this.PortEventDetailsSaveExecuted;
                this.PortEventDetails.Cleanup();
                this.PortEventDetails = null;
            }
            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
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
            if (_lubeOilRobBreakDowns != null)
            {
                _lubeOilRobBreakDowns.Clear();
                _lubeOilRobBreakDowns = null;
            }
            // Attachment dirty flags are cleared before the collection is cleaned up and dropped.
            if (this._items != null)
            {
                ClearDirtyItems();
                this.Items.OnSelectedItemsChanged -= this.RaiseCommandChanges;
                this.Items.Cleanup();
                this._items = null;
            }
            if (this._fuelConsumptionCollection != null)
            {
                this._fuelConsumptionCollection.Cleanup();
                this._fuelConsumptionCollection = null;
            }
            if (this.OffHireType != null)
            {
                this._offHireType.Clear();
                this._offHireType = null;
            }
            if (this.OffHireTypes != null)
            {
                this.OffHireTypes.Clear();
                this.OffHireTypes = null;
            }
            if (_selectedComponent != null)
            {
                _selectedComponent.Cleanup();
                _selectedComponent = null;
            }
            if (_voyageActivity != null)
            {
                _voyageActivity = null;
            }
            if (_mapEquipmentCommand != null)
            {
                _mapEquipmentCommand = null;
            }
            // Unregisters with the same tokens and handlers used in the constructor, so later
            // messages for this ID no longer reach the disposed dialog.
            Messenger.Default.Unregister<object>(this, this.ID + EnumsHelper.GetDescription<HierarchySelection>(HierarchySelection.Component), this.AddComponents);
            Messenger.Default.Unregister<DefectWorkOrderViewModel>(this, this.ID + "CreateDefect", OnDefectCreated);
            Messenger.Default.Unregister<List<WorkBasketDetailResponse>>(this, this.ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Unregister<UnplannedWorkOrderDetail>(this, this.ID + "CreateShipWorkOrders", OnShipWorkOrderCreated);
            Messenger.Default.Unregister<List<DefectWorkBasketResponseViewModel>>(this, this.ID + "LinkDefect", OnDefectLinked);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, this.ID, NavigateAddDefect);
            base.Cleanup();
            
        }
        #endregion
    }
}
