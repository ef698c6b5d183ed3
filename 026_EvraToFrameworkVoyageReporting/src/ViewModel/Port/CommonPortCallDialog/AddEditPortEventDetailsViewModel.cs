/*
 * Drives a dialog that adds, edits or views one port event of a vessel's port call. RefreshAsync
 * reads a VoyageListParameter, builds the port activity and header-date child view models, loads
 * the security-level list, and then either loads the existing event by its PsfId or creates a new
 * one, before setting up attachments and the vessel header. The port event view model does the
 * save itself; this class listens for its SaveExecuted event, uploads pending attachments once a
 * PsfId exists, broadcasts a PortCallEventCreatedOrUpdated message and closes. SaveCommand is
 * enabled only while the navigation context is dirty, and event property changes and document
 * changes re-query it.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module.ViewModel.Attachments;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.Common;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;

    public class AddEditPortEventDetailsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Ids copied from the VoyageListParameter on each refresh. A blank _psfId means a new
        /// event is being added rather than an existing one edited.
        /// </summary>
        private string _vesselId;
        private string _posId;
        private string _ppfId;
        private string _psfId;
        /// <summary>
        /// Assigned only by SetHeaderDetailsAsync. RefreshAsync re-applies the header dates to a
        /// loaded event only when this is non-null.
        /// </summary>
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// Kept after the refresh because ClosingActions reads PpfId and PsfId from it, and each
        /// new or loaded event takes its FAOP validation message.
        /// </summary>
        private VoyageListParameter _parameter;
        private bool _isBoundVisible;

        /// <summary>
        /// Maps the inbound flag to display text: true to "Inbound", false to "Outbound". Filled by
        /// InitialiseManoeuvringTypes.
        /// </summary>
        private Dictionary<bool?, string> _manoeuvringTypes;
        private List<Lookup> _securityList;
        private bool _canEditView;

        private PortActivityDetailsViewModel _portDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortCallHeaderDetailViewModel _headerDates;
        private PortEventViewModel _portEvent;
        private DocumentDetailCollectionViewModel _items;

        private RelayCommand _saveCommand;

        /// <summary>
        /// Besides showing the bound selector, this value is copied into each event's
        /// IsInBoundMandatory when the event is built.
        /// </summary>
        public bool IsBoundVisible
        {
            get
            {
                return _isBoundVisible;
            }

            set
            {
                Set(() => IsBoundVisible, ref _isBoundVisible, value);
            }
        }

        public Dictionary<bool?, string> ManoeuvringTypes
        {
            get
            {
                return _manoeuvringTypes;
            }

            set
            {
                Set(() => ManoeuvringTypes, ref _manoeuvringTypes, value);
            }
        }

        public List<Lookup> SecurityList
        {
            get
            {
                return _securityList;
            }

            set
            {
                Set(() => SecurityList, ref _securityList, value);
            }
        }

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

        public string EventName { get; private set; }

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

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }

            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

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

        public PortEventViewModel PortEvent
        {
            get
            {
                return _portEvent;
            }

            set
            {
                Set(() => PortEvent, ref _portEvent, value);
            }
        }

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
        /// Built lazily with CanSave as its guard. RaiseCommandChanges skips the refresh while the
        /// field is still null, that is, before anything has read this property.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public AddEditPortEventDetailsViewModel()
            : base("Inspection Commenced and Completed", "Inspection commenced and completed", null)
        {
            // Sample data is built only for the designer; at runtime the constructor does nothing
            // beyond the base call.
            const int distance = 100;
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
                IsBoundVisible = true;
                PortEvent = new PortEventViewModel(NavigationContext);
                PortEvent.PsfFrom = DateTime.Today;
                PortEvent.PsfTo = DateTime.Today.AddDays(1);
                PortEvent.PsfDistance = distance;
                PortEvent.PsfComment = "Test comments";
                PortEvent.IsPsfLop = true;
                PortEvent.PsfIsInBound = false;
                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
                {
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Example Shipping Co",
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

                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail() { EOSP = DateTime.Now, LastUpdatedDate = DateTime.Now.AddDays(20) }, NavigationContext);
                Items = new DocumentDetailCollectionViewModel();
                CanEditView = true;

                InitialiseManoeuvringTypes();
            }
        }

        /// <summary>
        /// At runtime the manoeuvring types are filled here, because the constructor fills them
        /// only in design mode.
        /// </summary>
        protected override void Initialise()
        {
            InitialiseManoeuvringTypes();
        }

        public override async Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null)
            {
                IsBoundVisible = _parameter.IsInboundOutboundEvent;
                _vesselId = _parameter.VesselId;
                _posId = _parameter.PosId;
                _ppfId = _parameter.PpfId;
                _psfId = _parameter.PsfId;
                EventName = _parameter.EventName;
                CanEditView = _parameter.CanEditView;

                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);

                // Example: CanEditView false gives "View <EventName>"; editable with a PsfId of
                // "P1" gives "Edit <EventName>"; editable with a blank PsfId gives "Add
                // <EventName>".
                Title = $"{(!CanEditView ? "View" : (!string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Edit" : "Add"))} {_parameter.EventName}";
                Description = Title;

                // Used as PsfFrom for a new event. Falls back to today's date with an unspecified
                // kind when HeaderDates or its validation date is null.
                var currentDate = HeaderDates?.EventDateForValidation ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);

                // The same token is passed to both service fetches below, so both belong to this
                // refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Awaited before any event is created, because CreateNewPortEvent picks its
                // default security level from SecurityList.
                await GetSecurityLevel(token);

                if (!string.IsNullOrWhiteSpace(_psfId))
                {
                    await SetPortEventAsync(_psfId, token);

                    // When an edit id was given but the fetch returned nothing (not found or
                    // cancelled), a new event is created instead, but only if all three parent ids
                    // are present.
                    if (PortEvent == null && !string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_ppfId))
                    {
                        CreateNewPortEvent(_vesselId, _ppfId, _posId, currentDate);
                    }
                    else
                    {
                        // Re-applies the header dates to a loaded event only when header details
                        // for editing have been kept.
                        if (PortEvent != null && _portCallHeaderDetailForEdit != null)
                        {
                            PortEvent.LastUpdatedEventDate = HeaderDates?.EOSP;
                            PortEvent.FaopOrMaxDate = HeaderDates?.FaopDate;
                            PortEvent.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                        }
                    }
                }
                else
                {
                    // Add mode: without all of PosId, VesselId and PpfId no event is created and
                    // PortEvent stays as it was.
                    if (!string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_ppfId))
                    {
                        CreateNewPortEvent(_vesselId, _ppfId, _posId, currentDate);
                    }
                }

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // _psfId may be null here for a new event; UploadAttachments sets the real
                    // source id after the first save.
                    InitialiseAttachments(_psfId, _vesselId);

                    await GetVesselHeaderDetail(_parameter.VesselId);
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        public override bool CanClose()
        {
            // Closing is refused while the port event is busy, such as during its save. With no
            // event, closing is always allowed.
            var response = PortEvent == null || !PortEvent.IsBusy;
            return response;
        }

        private void InitialiseManoeuvringTypes()
        {
            ManoeuvringTypes = new Dictionary<bool?, string>
                                   {
                                       { true, "Inbound" },
                                       { false, "Outbound" }
                                   };
        }

        /// <summary>
        /// Only the first call creates the collection, so later calls reuse the existing collection
        /// with its original parameters and just refresh it.
        /// </summary>
        private void InitialiseAttachments(string portEventId, string vesselId)
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(
                    NavigationContext, new AttachmentParameters
                    {
                        SourceId = portEventId,
                        VesselId = vesselId,
                        DocumentSubModule = SubModule.VesselEvents,
                        Category = DocumentCategory.PORT_ACTIVITY_REPORTS,
                        EtxId = "GLAS00000075"
                    });
                // Any change to the attached documents re-queries SaveCommand.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }

        /// <summary>
        /// A cancelled request is swallowed and leaves SecurityList at its previous value. The busy
        /// count is released in finally, so each AddIsBusy is matched.
        /// </summary>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// When the fetch is cancelled or returns null, PortEvent is not replaced, and RefreshAsync
        /// may then fall back to creating a new event.
        /// </summary>
        private async Task SetPortEventAsync(string psfId, CancellationToken token)
        {
            PortEvent response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventById(psfId, token);
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                PortEvent = new PortEventViewModel(response, NavigationContext, false)
                {
                    IsInBoundMandatory = IsBoundVisible,
                    LastUpdatedEventDate = HeaderDates?.EOSP,
                    FaopOrMaxDate = HeaderDates?.FaopDate,
                    FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current"
                };
                // Handlers are attached only after the initializer has set the starting values, so
                // those assignments do not trigger RaiseCommandChanges.
                PortEvent.SetStartMarkDirty();
                PortEvent.AddOneDateValidations();
                PortEvent.GetEventName += GetEventName;
                PortEvent.PropertyChanged += OnPropertyChanged;
                PortEvent.SaveExecuted += PortEventSaved;
            }
        }

        private void CreateNewPortEvent(string vesId, string ppfId, string posId, DateTime fromDate)
        {
            PortEvent = new PortEventViewModel(NavigationContext, false)
            {
                VesId = vesId,
                PpfId = ppfId,
                PosId = posId,
                PsfFrom = fromDate,
                LastUpdatedEventDate = HeaderDates?.EOSP,
                FaopOrMaxDate = HeaderDates?.FaopDate,
                FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current",
                IsInBoundMandatory = IsBoundVisible
            };

            // Only a new event, with no PsfId, gets a default security level, and only when the
            // list is non-empty; a loaded event keeps its stored value.
            if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEvent.PsfId))
            {
                PortEvent.PsfSecurity = SecurityList.FirstOrDefault().Identifier;
            }

            PortEvent.SetStartMarkDirty();
            PortEvent.AddOneDateValidations();
            PortEvent.GetEventName += GetEventName;
            PortEvent.PropertyChanged += OnPropertyChanged;
            PortEvent.SaveExecuted += PortEventSaved;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private string GetEventName()
        {
            return EventName;
        }

        /// <summary>
        /// Runs after the event view model saves. Only a successful result (Data true) leads
        /// anywhere: with a PsfId, attachments are uploaded and that path closes the dialog;
        /// without one, the dialog closes at once.
        /// </summary>
        private void PortEventSaved(object sender, Common.Events.EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                var portEvent = sender as PortEventViewModel;
                if (portEvent != null && !string.IsNullOrWhiteSpace(portEvent.PsfId))
                {
                    // Not awaited; UploadAttachments calls ClosingActions itself when it finishes.
                    var _ = UploadAttachments(portEvent.PsfId);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        private async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();
            try
            {
                // Uploads only when a document has been changed or has no EttId (not yet stored),
                // the collection has parameters, and the event id is known.
                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && Items.Parameters != null && !string.IsNullOrWhiteSpace(portEventId))
                {
                    // The collection may have been created with an empty source id for a new
                    // event, so it is pointed at the saved event's id first.
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_vesselId, portEventId, DocumentCategory.PORT_ACTIVITY_REPORTS);
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached even when the upload is cancelled, so the dialog still closes.
            ClosingActions();
        }

        /// <summary>
        /// Requires RefreshAsync to have stored a VoyageListParameter, since _parameter is
        /// dereferenced without a null check.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();

            // This clears so that we can close without it asking if we want to save
            ClearIsDirty();

            // The second argument is true when the dialog was opened without a PsfId, telling
            // listeners the event was created rather than updated.
            Messenger.Default.Send(new PortCallEventEntityResult(_parameter.PpfId, string.IsNullOrWhiteSpace(_parameter.PsfId), PortEvent != null && PortEvent.IsCargoAddedFromService, false), "PortCallEventCreatedOrUpdated");
            CloseAfterSave();
        }

        private void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        private void PropertyChangedCommand(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The save is enabled only when the navigation context exists and holds unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            var _ = SaveAsync();
        }

        /// <summary>
        /// Closes directly only if, after saving, neither the event nor this view model is busy and
        /// the event is valid. The save-event handler may also close the dialog.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            if (PortEvent != null)
            {
                await PortEvent.Save();
            }

            RemoveIsBusy();
            if (PortEvent != null && !PortEvent.IsBusy && PortEvent.IsValid && !IsBusy)
            {
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Fetches header details for a specific event only when the view is editable and both ids
        /// are given. A cancelled or empty response leaves the current HeaderDates in place.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
        {
            if (CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
            {
                PortCallHeaderDetail response = null;

                // Is used while editing
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(new GetPortCallHeaderDetailRequest { PosId = posId, PsfId = psfId }, token);
                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    // The missing FAOP date is filled in before the response is kept and wrapped,
                    // so both copies carry it.
                    UpdateHeaderDatesFaopDate(response);
                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = new PortCallHeaderDetailViewModel(response, NavigationContext);
                }
            }
        }

        /// <summary>
        /// Fills FaopDate only when it is missing and condition data exists. Example:
        /// FutureActivityAlreadyStarted true sets the ActivityDate, or DateTime.MinValue if that is
        /// null; false or null leaves FaopDate null.
        /// </summary>
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if (headerDetail != null && headerDetail.FaopDate == null && _parameter?.PortEventConditionResponse != null)
            {
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? _parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : (DateTime?)null;
            }
        }

        /// <summary>
        /// The header view model is created once and reused; each refresh just sets the new vessel
        /// id and reloads it, with the busy count raised around the reload.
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
        /// Clears the ids and releases the child view models so that a later refresh starts from
        /// nothing.
        /// </summary>
        public override void Cleanup()
        {
            _vesselId = null;
            _psfId = null;
            _ppfId = null;
            _posId = null;

            _saveCommand = null;
            _portCallHeaderDetailForEdit = null;

            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }

            if (PortEvent != null)
            {
                // Handlers are detached before the child is cleaned up, so a late notification
                // cannot reach this view model.
                PortEvent.PropertyChanged -= OnPropertyChanged;
                PortEvent.SaveExecuted -= PortEventSaved;
                PortEvent.Cleanup();
                PortEvent = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            // The backing field is used directly, so no property-change notification is raised
            // while tearing down.
            if (_items != null)
            {
                // Dirty flags on the documents are cleared before the collection itself is cleaned
                // up.
                ClearDirtyItems();
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }
    }
}
