/*
 * Drives the dialog that adds, edits or views one port-call consumption event. RefreshAsync loads
 * lookups, vessel settings and header data in parallel. It then either loads the saved event by
 * its id (edit) or builds a new one (add), and feeds the fuel and lube-oil ROB figures into the
 * fuel-consumption collection and the LubeOil child view model. Saving validates, copies the fuel
 * and lube rows into the event entity and saves it through PortEventDetails. Its SaveExecuted
 * event then uploads dirty attachments under the saved event id, broadcasts a
 * PortCallEventCreatedOrUpdated message and closes the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    public class AddEditPortConsumptionViewModel : BaseNavigationViewModel
    {
        #region Fields
		/// <summary>
		/// Navigation parameter from the last RefreshAsync. It supplies the vessel, POS, PSF and
		/// PPF ids, the edit right and the FAOP message, and ClosingActions reads it again after
		/// saving.
		/// </summary>
		VoyageListParameter _parameter;
        /// <summary>
        /// Fuel and lube-oil ROB rows for the event. Two parallel loads fill it, and it is passed
        /// to GetFinalTankList and LubeOil. It is replaced with a fresh instance before each load,
        /// so a cancelled load leaves empty lists rather than stale ones.
        /// </summary>
        PortEventROBSummary _portRobDetailSummary;
        PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// Maximum draft fetched for the vessel; copied into MaxVesselDraft whenever an event view
        /// model is built, so it must be loaded before that happens.
        /// </summary>
        double? _maxDraftValue;
        List<Lookup> _fuelTypes;
        List<Lookup> _lubeOilTypes;
        List<Lookup> _consumptionCategoryAttributes;
        List<Lookup> _lubeOilRobBreakDowns;
        /// <summary>
        /// Vessel configuration flag read by GetPortCallFuelCosumptionDetailsAsync. When false, a
        /// Tank Heating Fuel row may be added to the tank list.
        /// </summary>
        bool _enableCargoBoilOffForConsumption;
        DateTime? _electronicLockDate;
        string _cutOffDateMessage;
        List<Lookup> _offHireTypes;
        bool _isBoundVisible;
        Dictionary<bool?, string> _manoeuvringTypes;
        List<Lookup> _securityList;
        bool _canEditView;
        LubeOilDetailsViewModel _lubeOil;
        VesselHeaderDetailViewModel _vesselHeaderDetail;
        PortEventDetailsViewModel _portEventDetails;
        PortActivityDetailsViewModel _portDetails;
        PortCallHeaderDetailViewModel _headerDates;
        DocumentDetailCollectionViewModel _items;
        bool _isAnchorageCommencedOrCompleted;
        bool _canShowSaveAsDraftButton;
        string _saveButtonContent;
        bool _isAnchorageIncomplete;

		/// <summary>
		/// Editable fuel consumption grid. It is null when the service returns no consumption
		/// categories, and Validate and GetFuelConsumtionList both allow for that.
		/// </summary>
		PortCallFuelCosumptionEditableCollection _fuelConsumptionCollection;
        RelayCommand _saveCommand;
        RelayCommand _saveAsDraftCommand;
        #endregion

        #region Properties
        public List<Lookup> OffHireTypes { get => _offHireTypes; set => Set(() => OffHireTypes, ref _offHireTypes, value); }
        public bool IsBoundVisible { get => _isBoundVisible; set => Set(() => IsBoundVisible, ref _isBoundVisible, value); }
        public Dictionary<bool?, string> ManoeuvringTypes { get => _manoeuvringTypes; set => Set(() => ManoeuvringTypes, ref _manoeuvringTypes, value); }
        public List<Lookup> SecurityList { get => _securityList; set => Set(() => SecurityList, ref _securityList, value); }
        public bool CanEditView { get => _canEditView; set => Set(() => CanEditView, ref _canEditView, value); }
        public LubeOilDetailsViewModel LubeOil { get => _lubeOil; set => Set(() => LubeOil, ref _lubeOil, value); }
        public VesselHeaderDetailViewModel VesselHeaderDetail { get => _vesselHeaderDetail; set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        /// <summary>
        /// Replacing the event view model changes what CanSave and CanSaveAsDraft read, so both
        /// commands are re-queried.
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails { get => _portEventDetails; set { if (Set(() => PortEventDetails, ref _portEventDetails, value)) { RaiseCommandChanges(); } } }
        public PortActivityDetailsViewModel PortDetails { get => _portDetails; set => Set(() => PortDetails, ref _portDetails, value); }
        public PortCallHeaderDetailViewModel HeaderDates { get => _headerDates; set => Set(() => HeaderDates, ref _headerDates, value); }
        public DocumentDetailCollectionViewModel Items { get => _items; set => Set(() => Items, ref _items, value); }
        /// <summary>
        /// True only for AnchorageCommenced events. It decides which of the two commands is
        /// enabled, so a change re-queries them.
        /// </summary>
        public bool IsAnchorageCommencedOrCompleted { get => _isAnchorageCommencedOrCompleted; set { if (Set(() => IsAnchorageCommencedOrCompleted, ref _isAnchorageCommencedOrCompleted, value)) { RaiseCommandChanges(); } } }
        public bool CanShowSaveAsDraftButton { get => _canShowSaveAsDraftButton; set => Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value); }
        public string SaveButtonContent { get => _saveButtonContent; set => Set(() => SaveButtonContent, ref _saveButtonContent, value); }
        public bool IsAnchorageIncomplete { get => _isAnchorageIncomplete; set => Set(() => IsAnchorageIncomplete, ref _isAnchorageIncomplete, value); }
		public PortCallFuelCosumptionEditableCollection FuelConsumptionCollection { get => _fuelConsumptionCollection; set => Set(() => FuelConsumptionCollection, ref _fuelConsumptionCollection, value); }

		/// <summary>
		/// Both commands run the same Save; only their CanExecute differs. Each is created lazily
		/// on first access, which is why RaiseCommandChanges uses null-conditional calls.
		/// </summary>
		public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        public RelayCommand SaveAsDraftCommand => _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(Save,CanSaveAsDraft));
        #endregion
		
		#region Constructor
        public AddEditPortConsumptionViewModel() : base(string.Empty, string.Empty)
        {
            // Design-time data only, so the designer can render the dialog without services. At
            // runtime Initialise and RefreshAsync build the child view models instead.
            if (IsInDesignMode)
            {
                CanEditView = true;
                IsBoundVisible = true;
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                LubeOil = new LubeOilDetailsViewModel();

                if (!CanEditView)
                {
                    LubeOil.SetDesignTimeDate(false, CanEditView);
                }

                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails() { PpfId = "006", IsInBound = true }, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail() { EOSP = DateTime.Now, LastUpdatedDate = DateTime.Now.AddDays(20) }, NavigationContext);
                PortEventDetails.PpfId = EnumsHelper.GetKeyValue(PortEventType.Berthing);
                Items = new DocumentDetailCollectionViewModel();
                Items.Add(new DocumentDetailViewModel(new DocumentDetail() { Title = "Test" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
                InitialiseManoeuvringTypes();
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Runtime setup that runs before any refresh: an editable LubeOil child and the
        /// Inbound/Outbound choices. The ROB rows are attached later in RefreshAsync.
        /// </summary>
        protected override void Initialise()
        {
            LubeOil = new LubeOilDetailsViewModel(NavigationContext, false, true);
            InitialiseManoeuvringTypes();
        }
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of any other type leaves _parameter null, and the whole refresh is
            // skipped.
            _parameter = parameter as VoyageListParameter;
            if (_parameter is not null)
            {
                CanEditView = _parameter.CanEditView;
                IsBoundVisible = _parameter.IsInboundOutboundEvent;
                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);

                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);

                // Worked example: with CanEditView false the title is "View <event>". When
                // editable, a blank PsfId gives "Add <event>" and any PsfId gives "Edit <event>".
                Title = $"{(!CanEditView ? "View" : string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Add" : "Edit")} {_parameter.EventName}";
                Description = Title;

                // Reference date for a new event: the header's validation date if present,
                // otherwise today at midnight with Unspecified kind, so that it compares like the
                // other dialog dates.
                DateTime currentDate = _headerDates is not null && _headerDates.EventDateForValidation.HasValue ? _headerDates.EventDateForValidation.Value : DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                // Cancels any refresh still running before a new token is made. Loads from an
                // earlier parameter then stop rather than overwrite this refresh's fields.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // These loads do not depend on each other, but all must finish first. The vessel
                // configuration flag and the fuel-type lookup are read later when the fuel
                // consumption grid is built.
                await Task.WhenAll(GetSecurityLevel(token),
                    InitRobLooupsAsync(token),
                     GetOffHireTypes(), GetVesselHeaderDetail(_parameter.VesselId),
                    GetVesselConfigurationAsync(_parameter.VesselId, token));

                // Edit mode needs PsfId, VesselId and PosId; add mode needs only VesselId and
                // PosId. If neither set of ids is present, no event view model is built here.
                if (_parameter is not null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                    await InitForEditModeAsync(currentDate, token);
                else if (_parameter is not null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                    await InitForAddModeAsync(currentDate, token);

                // Wiring of ROB rows into the children only happens once an event entity and the
                // ROB summary both exist.
                if (PortEventDetails is not null && PortEventDetails.Entity is not null && _portRobDetailSummary is not null)
                {
                    // An anchorage commenced but not yet marked completed may not change ROB
                    // figures, so every fuel and lube row is made read-only before it reaches the
                    // grids.
                    if (_portRobDetailSummary is not null && IsAnchorageCommencedOrCompleted && !PortEventDetails.IsCompleted)
                    {
                        if (_portRobDetailSummary.FuelRobBreakDown is not null)
                        {
                            _portRobDetailSummary.FuelRobBreakDown.ForEach(obj => obj.IsReadOnly = true);
                        }

                        if (_portRobDetailSummary.LubOilRob is not null)
                        {
                            _portRobDetailSummary.LubOilRob.ForEach(obj => obj.IsReadOnly = true);
                        }
                    }

                    // Lookups must be pushed before SetChildOject, so that the lube rows get their
                    // types and breakdown lists when they are attached.
                    UpdateRobLookupsInSubViews();
                    LubeOil.SetChildOject(_portRobDetailSummary.LubOilRob, PortEventDetails.Entity.LubOilBreakDown);

                    // Any property change in the lube or event child re-evaluates the save
                    // commands, for example when the dirty state flips.
                    LubeOil.PropertyChanged += OnPropertyChanged;
                    PortEventDetails.PropertyChanged += OnPropertyChanged;
                }

                if (_parameter is not null)
                {
                    InitialiseAttachments(_parameter.PsfId, _parameter.VesselId);
                }

                // Only an editable, not-yet-completed anchorage-commenced event offers a separate
                // draft save. In that case the main button is labelled "Complete"; otherwise it
                // reads "Save".
                CanShowSaveAsDraftButton = CanEditView && IsAnchorageCommencedOrCompleted && !PortEventDetails.IsCompleted;
                SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";

                // For an existing anchorage-commenced event, the incomplete flag mirrors the
                // event's completed state. New events leave the flag as it was.
                if (PortEventDetails is not null && !PortEventDetails.IsNew && IsAnchorageCommencedOrCompleted)
                {
                    IsAnchorageIncomplete = !PortEventDetails.IsCompleted;
                }
            }
        }
        /// <summary>
        /// Re-queries both save commands before the base class refreshes its own commands. Property
        /// setters, child events and the document collection all route here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _saveAsDraftCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Blocks closing while the event view model reports itself busy, for example during its
        /// save.
        /// </summary>
        public override bool CanClose()
        {
            return PortEventDetails is null || !PortEventDetails.IsBusy;
        }
        /// <summary>
        /// The density check on the fuel grid runs only when the grid has rows. The base validation
        /// still decides the final result.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (FuelConsumptionCollection is not null && FuelConsumptionCollection.Any())
            {
                isValid = isValid && FuelConsumptionCollection.ValidateForDensity();
            }

            return isValid && base.Validate();
        }
        /// <summary>
        /// The configuration flag keeps its previous value if the call is cancelled or returns
        /// null.
        /// </summary>
        async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            // Each service call below pairs AddIsBusy with RemoveIsBusy in finally. The busy
            // indicator is then released on both cancellation and success.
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

            if (response is not null)
            {
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }
        /// <summary>
        /// Loads the off-hire type list with the current cancellation token rather than a passed
        /// one. A cancellation leaves the previous list in place.
        /// </summary>
        async Task GetOffHireTypes()
        {
            AddIsBusy();

            try
            {
                OffHireTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.OffHireTypes }, GetCurrentCancellationToken());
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
        /// The order matters. The draft limit must exist before the event view model copies it. The
        /// event's dates feed the ROB summary request. The ROB summary and the saved fuel breakdown
        /// are both inputs to the fuel grid.
        /// </summary>
        async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
        {
            await SetMaxDraftValueForValidationAsync(_parameter.VesselId, token);
            await SetPortEventDetailsAsync(_parameter.PsfId, token);
            await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token);
            await GetPortCallFuelCosumptionDetailsAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, token);


            // No saved event came back for the PSF id (for example, the load was cancelled), so a
            // new event is built with the given PPF id and reference date.
            if (_parameter is not null && PortEventDetails is null)
            {
                CreateNewPortConsumptionObject(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
            else if (_parameter is not null && PortEventDetails is not null && _portCallHeaderDetailForEdit is not null)
            {
                PortEventDetails.FaopOrMaxDate = HeaderDates is not null ? HeaderDates.FaopDate : default;
                PortEventDetails.FaopValidationMessage = _parameter is not null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.LastUpdatedEventDate = HeaderDates is not null ? HeaderDates.EOSP : default;
                PortEventDetails.LastPortCallNoonDate = HeaderDates is not null ? HeaderDates.LatestNoonReportDate : default;
                PortEventDetails.NextPortNoonDate = HeaderDates is not null ? HeaderDates.NextNoonReportDate : default;
                PortEventDetails.LastNoonReportId = HeaderDates is not null ? HeaderDates.LatestNoonReportId : null;
            }
        }
        /// <summary>
        /// The ROB summary is loaded first, because CreateNewPortConsumptionObject requires a
        /// non-null summary. The draft limit and fuel grid then load in parallel, before the new
        /// event is built from them.
        /// </summary>
        async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
        {
            await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token);
            // The PSF id is usually blank here, so the fuel details request carries only the
            // vessel and POS.
            await Task.WhenAll(SetMaxDraftValueForValidationAsync(_parameter.VesselId, token), GetPortCallFuelCosumptionDetailsAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, token));

            if (_parameter is not null)
            {
                CreateNewPortConsumptionObject(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
        }
        /// <summary>
        /// Nullable bool keys let the view bind the event's inbound flag directly: true shows
        /// Inbound and false shows Outbound.
        /// </summary>
        void InitialiseManoeuvringTypes()
        {
            ManoeuvringTypes = new Dictionary<bool?, string>() { { true, "Inbound" }, { false, "Outbound" } };
        }
        /// <summary>
        /// The attachment collection is created once per dialog and tied to the port consumption
        /// document category. Later refreshes only reload it. In add mode the source id is blank
        /// until the event is saved.
        /// </summary>
        void InitialiseAttachments(string portEventId, string vesselId)
        {
            if (Items is null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = portEventId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.VoyageRecordingAndReporting,
                    Category = DocumentCategory.PortConsumptionAttachments,
                    EtxId = "GLAS00000075" //Port call consumption Event Documents
                });

                // Adding or removing documents makes the dialog dirty, so the save commands must
                // be re-queried.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }
        /// <summary>
        /// Called after saving so the attachment list no longer counts as pending changes.
        /// </summary>
        void ClearDirtyItems()
        {
            if (Items is not null && Items.Any())
            {
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }
        /// <summary>
        /// Reset to null first, so that a cancelled call does not leave the previous vessel's draft
        /// limit in use.
        /// </summary>
        async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
        {
            _maxDraftValue = null;

            AddIsBusy();

            try
            {
                _maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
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
        /// Security levels feed the dropdown. CreateNewPortConsumptionObject also uses the first
        /// entry as the default for a new event.
        /// </summary>
        async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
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
        /// Fetches header details only for an editable dialog with both ids set. It stores the
        /// response and rebuilds HeaderDates from it, which the event's date limits are taken from.
        /// </summary>
        async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
        {
            if (CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
            {
                PortCallHeaderDetail response = null;
                AddIsBusy();

                try
                {
                    var request = new GetPortCallHeaderDetailRequest()
                    {
                        PosId = posId,
                        PsfId = psfId
                    };

                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response is not null)
                {
                    // The missing FAOP date is filled in before the view model is built, so the
                    // new HeaderDates shows the derived date.
                    UpdateHeaderDatesFaopDate(response);

                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = new PortCallHeaderDetailViewModel(response, NavigationContext);
                }
            }
        }
        /// <summary>
        /// When the header has no FAOP date, it takes the parameter's activity date, but only if a
        /// later activity has already started. Otherwise it stays null.
        /// </summary>
        void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if (headerDetail is not null && headerDetail.FaopDate is null && _parameter is not null && _parameter.PortEventConditionResponse is not null)
            {
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? _parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : null;
            }
        }
        /// <summary>
        /// Worked example: for a dirty anchorage-commenced event, Save is enabled only once
        /// IsCompleted is true. Every other dirty event can always be saved.
        /// </summary>
        bool CanSave()
        {
            return NavigationContext is not null && NavigationContext.IsDirty && (!IsAnchorageCommencedOrCompleted || (!(PortEventDetails is not null) || PortEventDetails.IsCompleted));
        }
        /// <summary>
        /// The mirror of CanSave: a dirty anchorage-commenced event can be saved as a draft only
        /// while it is not completed. Other dirty events enable both commands.
        /// </summary>
        bool CanSaveAsDraft()
        {
            return NavigationContext is not null && NavigationContext.IsDirty && (!IsAnchorageCommencedOrCompleted || !(PortEventDetails is not null) || !PortEventDetails.IsCompleted);
        }
        /// <summary>
        /// Nothing is saved when validation fails. An event with no end date is flagged incomplete
        /// before the fuel and lube rows are copied into its entity.
        /// </summary>
        void Save()
        {
            if (Validate())
            {
                if (PortEventDetails is not null)
                {
                    PortEventDetails.PsfIsInCompleteEvent = PortEventDetails.ToDate.HasValue ? false : true;
                }

                SetOtherDetailsBeforeSave();
                // Fire-and-forget: the dialog reacts to the result through
                // PortEventDetails.SaveExecuted, not through this task.
                _ = SaveAsync();
            }
        }
        /// <summary>
        /// Stamps the template id from the parameter onto the entity, then awaits the child's own
        /// save while the dialog shows as busy.
        /// </summary>
        async Task SaveAsync()
        {
            if (PortEventDetails is not null)
            {
                AddIsBusy();
                if (_parameter is not null)
                {
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }

                await PortEventDetails.Save();
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Replaces the entity's fuel and lube breakdowns with the rows gathered from the grids,
        /// and drops any fresh water breakdown so it is not sent with this event.
        /// </summary>
        void SetOtherDetailsBeforeSave()
        {
            if (PortEventDetails is not null && PortEventDetails.Entity is not null)
            {
                PortEventDetails.Entity.FuelRobBreakDown = GetFuelConsumtionList();
                PortEventDetails.Entity.LubOilBreakDown = GetLubeOilList();

                if (PortEventDetails.Entity.FreshWaterRobBreakDown is not null)
                {
                    PortEventDetails.Entity.FreshWaterRobBreakDown = null;
                }
            }
        }
        /// <summary>
        /// Only rows that are editable and either changed or not yet stored (no PpeId) are sent.
        /// Unchanged saved rows are left out, and the result is null when no lube groups exist.
        /// </summary>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            var conditionMeet = LubeOil is not null && LubeOil.FuelRobList is not null && LubeOil.FuelRobList.Any();

            List<PortEventAttributeDetail> result = null;

            if (conditionMeet)
            {
                result = LubeOil.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }

            return result;
        }
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            List<PortEventAttributeDetail> result = null;
            return result;
        }
        /// <summary>
        /// The fuel grid builds its own save list. The result is null when the grid was not created
        /// because there were no consumption categories.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelConsumtionList()
        {
            return FuelConsumptionCollection?.SetSave();
        }
        void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// The summary date is the event's end time if set, otherwise its start time. With no event
        /// yet, for example in add mode, the current time is used.
        /// </summary>
        async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, CancellationToken token)
        {
            var request = new PortEventRobSummaryRequest()
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = PortEventDetails is not null ? (PortEventDetails.ToDate.HasValue ? PortEventDetails.ToDate.Value : PortEventDetails.FromDate) : DateTime.Now
            };

            // A new summary replaces any earlier one before the two loads write their lists into
            // it.
            _portRobDetailSummary = new PortEventROBSummary();

            AddIsBusy();

            try
            {
                // Lube-oil and fuel ROB rows are fetched in parallel into the same summary object.
                await Task.WhenAll(
                    SetLubOilRobForPortEventAsync(request, token),
                    SetFuelSummaryForPortEventAsync(request, token));
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Lube rows are kept only when the call returns some. For a view-only dialog, every
            // row is made read-only before being stored.
            if (response is not null && response.Any() && _portRobDetailSummary is not null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }

                // Both parallel loads write into the shared summary, so the assignment is done
                // under a lock on that object.
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.LubOilRob = response;
                }
            }
        }
        async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Same handling as the lube rows, but for the fuel ROB breakdown.
            if (response is not null && response.Any())
            {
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
        /// <summary>
        /// Loads the saved event with its ROB details and wraps it in an editable or view-only
        /// event view model. It copies in the header date limits and draft limit, picks the
        /// validation set, and subscribes the dialog's handlers.
        /// </summary>
        async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
        {
            PortEventDetails response = default;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response is not null)
            {
                // Engine running hours are cleared from the loaded event before it is wrapped.
                if (response.EngineRunningHours is not null)
                {
                    response.EngineRunningHours = null;
                }

                PortEventDetails = new PortEventDetailsViewModel(response, NavigationContext, false)
                {
                    IsViewMode = !CanEditView
                };
                // The off-hire type can be edited only when the dialog is editable and the event
                // is already off-hire.
                PortEventDetails.IsOffHireTypeEnabled = CanEditView && response.IsOffHire;
                PortEventDetails.IsInBoundMandatory = IsBoundVisible;
                PortEventDetails.LastUpdatedEventDate = HeaderDates is not null ? HeaderDates.EOSP : default;
                PortEventDetails.FaopValidationMessage = _parameter is not null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.FaopOrMaxDate = HeaderDates is not null ? HeaderDates.FaopDate : default;
                PortEventDetails.MaxVesselDraft = (float?)_maxDraftValue;
                PortEventDetails.LastPortCallNoonDate = HeaderDates is not null ? HeaderDates.LatestNoonReportDate : default;
                PortEventDetails.NextPortNoonDate = HeaderDates is not null ? HeaderDates.NextNoonReportDate : default;
                PortEventDetails.LastNoonReportId = HeaderDates is not null ? HeaderDates.LatestNoonReportId : null;
                PortEventDetails.IsNoonReportMandatory = HeaderDates is not null ? HeaderDates.IsNoonReportMandatory : false;
                // Called after all initial values are assigned.
                PortEventDetails.SetStartMarkDirty();

                // Sets the anchorage flag, which the command setters react to by re-querying Save
                // and SaveAsDraft.
                IsAnchorageCommencedOrCompleted = PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.AnchorageCommenced);

                // Berthing and AnchorageDropped events get the berth validation set; every other
                // event type gets the consumption validations.
                if (PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.Berthing) || PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.AnchorageDropped))
                {
                    PortEventDetails.AddPortBerthValidations();
                }
                else
                {
                    PortEventDetails.AddPortConsumptionValidations();
                }

                // The event view model calls back into this dialog: to validate the lube child, to
                // get the event name, when its completed state toggles, and after it saves.
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.IsCompletedChanged += OnIsCompletedChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            }
        }
        /// <summary>
        /// Builds a new event only when the vessel, POS and PPF ids are present and a ROB summary
        /// exists. Otherwise PortEventDetails stays as it was.
        /// </summary>
        void CreateNewPortConsumptionObject(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && _portRobDetailSummary is not null)
            {
                PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false)
                {
                    VesId = vesselId,
                    PpfId = ppfId,
                    FromDateTime = fromDate,
                    PosId = posId,
                    LastUpdatedEventDate = HeaderDates is not null ? HeaderDates.EOSP : default,
                    FaopValidationMessage = _parameter is not null ? _parameter.FaopValidationMessage : "current",
                    FaopOrMaxDate = HeaderDates is not null ? HeaderDates.FaopDate : default,
                    LastPortCallNoonDate = HeaderDates is not null ? HeaderDates.LatestNoonReportDate : default,
                    NextPortNoonDate = HeaderDates is not null ? HeaderDates.NextNoonReportDate : default,
                    LastNoonReportId = HeaderDates is not null ? HeaderDates.LatestNoonReportId : null,
                    MaxVesselDraft = (float?)_maxDraftValue,
                    IsNoonReportMandatory = HeaderDates is not null ? HeaderDates.IsNoonReportMandatory : false,
                    IsInBoundMandatory = IsBoundVisible
                };

                IsAnchorageCommencedOrCompleted = PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.AnchorageCommenced);
                // A new anchorage-commenced event starts as not completed, so only the draft save
                // is offered until the user marks it complete. Every other event type starts
                // completed.
                PortEventDetails.IsCompleted = !IsAnchorageCommencedOrCompleted;

                PortEventDetails.CanModifyCompleted = true;

                // A new event defaults to the first security level in the list.
                if (SecurityList is not null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }

                PortEventDetails.SetStartMarkDirty();

                if (PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.Berthing) || PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.AnchorageDropped))
                {
                    PortEventDetails.AddPortBerthValidations();
                }
                else
                {
                    PortEventDetails.AddPortConsumptionValidations();
                }
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.IsCompletedChanged += OnIsCompletedChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            }
        }
        /// <summary>
        /// Toggling completion resets every lube ROB value to zero. The rows become editable only
        /// when the event is completed, matching the read-only rule applied in RefreshAsync.
        /// </summary>
        void OnIsCompletedChanged(object sender, EventArgs e)
        {
            if (PortEventDetails is not null && LubeOil is not null && LubeOil.FuelRobList is not null)
            {
                LubeOil.FuelRobList.ToList().SelectMany(obj => obj.RobDetails)
                        .ToList()
                        .ForEach(obj =>
                        {
                            obj.IsReadOnly = !PortEventDetails.IsCompleted;
                            obj.Value = default(decimal);
                        });
            }

            RaiseCommandChanges();
        }
        /// <summary>
        /// Called back by the event view model during its validation. It fails when the lube child
        /// is missing or invalid.
        /// </summary>
        public bool ValidateChildObjects()
        {
            bool isValid = true;

            return (LubeOil is not null && LubeOil.Validate()) && isValid;
        }
        string GetEventName()
        {
            return _parameter?.EventName;
        }
        /// <summary>
        /// Only a successful save continues. A saved event with a PSF id gets its attachments
        /// uploaded under that id before closing; without an id, the dialog closes straight away.
        /// </summary>
        void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            if (eventOccurred is not null && eventOccurred.Data && _parameter is not null)
            {
                var result = sender as PortEventDetailsViewModel;

                if (result is not null && !string.IsNullOrWhiteSpace(result.PsfId))
                {
                    _ = UploadAttachments(result.PsfId);
                }
                else
                {
                    ClosingActions();
                }
            }
        }
        /// <summary>
        /// Uploads only when at least one document is changed or not yet stored. The collection's
        /// source id is pointed at the saved event first, which in add mode was blank.
        /// </summary>
        async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();

            try
            {
                if (Items is not null &&
                    Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) &&
                    Items.Parameters is not null &&
                    _parameter is not null &&
                    !string.IsNullOrWhiteSpace(portEventId))
                {
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_parameter.VesselId, portEventId, DocumentCategory.PortConsumptionAttachments);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the upload whether it finished or was cancelled.
            ClosingActions();
        }
        /// <summary>
        /// Clears dirty attachments, then notifies listeners under the
        /// PortCallEventCreatedOrUpdated token and closes. The message tells whether the dialog
        /// began without a PSF id, and whether cargo came from the service.
        /// </summary>
        async void ClosingActions()
        {
            ClearDirtyItems();
            Messenger.Default.Send<PortCallEventEntityResult>(new PortCallEventEntityResult(_parameter.PpfId, string.IsNullOrWhiteSpace(_parameter.PsfId), PortEventDetails != null ? PortEventDetails.IsCargoAddedFromService : false, false), "PortCallEventCreatedOrUpdated");
            CloseAfterSave();
        }
        /// <summary>
        /// Fetches the lock date of the published oil record book for the vessel and builds a
        /// cut-off message from it. Without a lock date, both fields are cleared.
        /// </summary>
        async Task GetElectronicLogbookLockDate(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                // Cancels any running token before fetching the current one for this call.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                var request = new EnvironmentalLogbookDetail()
                {
                    VesselId = vesselId,
                    StatusId = EnumsHelper.GetKeyValue(EnvironmentalStatus.Published),
                    LogbookTypeId = EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.OilRecordBook)
                };

                EnvironmentalLogbookDetail response = null;
                AddIsBusy();

                try
                {
                    response = await VMService.DataService.VesselEnvManService.GetEnvironmentalLogbookLockDate(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response is not null && response.LogbookLockDate.HasValue)
                {
                    _electronicLockDate = response.LogbookLockDate.Value;
                    _cutOffDateMessage = $"The {EnumsHelper.GetDescription(EnvironmentalManagerLogbookType.OilRecordBook)} has been approved till {_electronicLockDate.Value.ToLongDateString()}. No past dated entries can be added.";
                }
                else
                {
                    _electronicLockDate = null;
                    _cutOffDateMessage = null;
                }
            }
        }
        /// <summary>
        /// Hands the lube-oil type and ROB breakdown lookups to the LubeOil child. Either list may
        /// be null if its load was cancelled.
        /// </summary>
        void UpdateRobLookupsInSubViews()
        {
            if (LubeOil is not null)
            {
                LubeOil.SetLubeOilTypes(_lubeOilTypes);
                LubeOil.SetLubeOilRobBreakDowns(_lubeOilRobBreakDowns);
            }
        }
        /// <summary>
        /// The four lookup loads are independent and run in parallel. Each resets its field to null
        /// first, so a cancelled load leaves null rather than an old list.
        /// </summary>
        async Task InitRobLooupsAsync(CancellationToken token)
        {
            await Task.WhenAll(
                SetFuelTypesAsync(token),
                SetLubeOilTypesAsync(token),
                SetConsumptionCategoryAttributesAsync(token),
                SetLubeOilRobBreakDownsAsync(token));
        }
        async Task SetFuelTypesAsync(CancellationToken token)
        {
            _fuelTypes = null;
            AddIsBusy();

            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FuelType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        async Task SetLubeOilTypesAsync(CancellationToken token)
        {
            _lubeOilTypes = null;
            AddIsBusy();

            try
            {
                _lubeOilTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LubeTypes }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
        {
            _consumptionCategoryAttributes = null;
            AddIsBusy();

            try
            {
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FuelServiceCategory }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;
            AddIsBusy();

            try
            {
                _lubeOilRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LubeOilRobBreakdown }, token);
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
        /// Loads consumption data for port consumption events only, then builds the fuel grid from
        /// the tanks, categories and current values.
        /// </summary>
        async Task GetPortCallFuelCosumptionDetailsAsync(string vesselId, string posId, string psfId, CancellationToken token)
        {
            PortCallFuelCosumptionResponse response = null;

            var request = new PortCallFuelCosumptionRequest
            {
                PosId = posId,
                PsfId = psfId,
                VesselId = vesselId,
                ConsumptionEvents = new List<string> { EnumsHelper.GetKeyValue(FuelConsumptionEvent.PortConsumption) }
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response is not null && response.ConsumptionCategoryList is not null && response.ConsumptionCategoryList.Any())
            {
                // A null tank list is replaced with an empty one, so the Tank Heating Fuel check
                // and the merge below can run.
                if (response.TankList == null)
                {
                    response.TankList = new List<PortEventAttributeDetail>();
                }

                //Add Tank Heating Fuel if cargo boil off is disabled and none exists in the fuel rob list as we will need to modify as calculated and it cannot be done by user.
                if (!_enableCargoBoilOffForConsumption && 
                    (response.CurrentEventAttributeDetails == null || !response.CurrentEventAttributeDetails.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.TankHeatingFuel) && x.Value.HasValue && x.Value.Value > decimal.Zero)) &&
                    !response.TankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.TankHeatingFuel)))
                {
                    response.TankList.Add(new PortEventAttributeDetail() { PsfId = psfId, RobTypeId = EnumsHelper.GetKeyValue(FuelType.TankHeatingFuel), FuelTypeName = EnumsHelper.GetDescription(FuelType.TankHeatingFuel) });
                }  

                // The grid gets RaiseCommandChanges as its callback, so edits in it re-query the
                // save commands.
                FuelConsumptionCollection = new PortCallFuelCosumptionEditableCollection(NavigationContext, RaiseCommandChanges, false);
                // The final tank list merges the service tanks with the ROB summary, the saved
                // fuel breakdown of an edited event, and the fuel-type lookup.
                response.TankList = FuelConsumptionCollection.GetFinalTankList(response.TankList, _portRobDetailSummary, PortEventDetails != null && PortEventDetails.Entity != null ? PortEventDetails.Entity.FuelRobBreakDown : null, _fuelTypes);
                FuelConsumptionCollection.InitialiseData(response.TankList, response.ConsumptionCategoryList, response.CurrentEventAttributeDetails);
            }
            else
            {
                // No consumption categories means no grid. Validate then skips the density check,
                // and no fuel rows are copied on save.
                FuelConsumptionCollection = null;
            }
        }
        /// <summary>
        /// The vessel header child is created on first use and reused afterwards; only its vessel
        /// id changes before each reload.
        /// </summary>
        async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail is null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }
        /// <summary>
        /// Unsubscribes the dialog's handlers from the children, cleans up each child and drops the
        /// lookup lists. The base class cleans up last.
        /// </summary>
        public override void Cleanup()
        {
            _portRobDetailSummary = null;
			_parameter = null;
            _portCallHeaderDetailForEdit = null;

            if (SecurityList is not null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }

            if (LubeOil is not null)
            {
                LubeOil.PropertyChanged -= OnPropertyChanged;
                LubeOil.Cleanup();
                LubeOil = null;
            }

            if (VesselHeaderDetail is not null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (PortDetails is not null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }

            if (PortEventDetails is not null)
            {
                PortEventDetails.GetEventName -= GetEventName;
                PortEventDetails.ValidateEngineDetails -= ValidateChildObjects;
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;

                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }

            #region Lookups

            if (_fuelTypes is not null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }

            if (_lubeOilTypes is not null)
            {
                _lubeOilTypes.Clear();
                _lubeOilTypes = null;
            }

            if (_consumptionCategoryAttributes is not null)
            {
                _consumptionCategoryAttributes.Clear();
                _consumptionCategoryAttributes = null;
            }

            if (_lubeOilRobBreakDowns is not null)
            {
                _lubeOilRobBreakDowns.Clear();
                _lubeOilRobBreakDowns = null;
            }

            #endregion

            #region Attachments

            // The attachment collection is cleaned up and dropped; a later refresh recreates it.
            if (_items is not null)
            {
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }

            #endregion

            if (_fuelConsumptionCollection is not null)
            {
                _fuelConsumptionCollection.Cleanup();
                _fuelConsumptionCollection = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
