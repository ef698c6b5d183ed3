/*
 * Drives a dialog that adds, edits or views one port-call event, with its person in charge, its
 * attachments and a vessel header. RefreshAsync reads a VoyageListParameter and either loads the
 * event by PsfId or builds a new one. It then wires the event's save, property and name callbacks
 * back into this view model. Saving runs through the event model's own Save, whose SaveExecuted
 * callback uploads pending attachments, broadcasts a PortCallEventCreatedOrUpdated message and
 * closes the dialog. The parameter captured at refresh is shared state that every later step
 * reads, so RefreshAsync must run first.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    public class AddEditPortBasicDetailsViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Navigation parameter captured by RefreshAsync; attachment upload, the event-name
        /// callback and the closing message all read it later, and Cleanup clears it.
        /// </summary>
        private VoyageListParameter _parameter;

        private bool _canEditView;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private PortEventViewModel _portEventDetails;

        private PortCallHeaderDetailViewModel _headerDates;

        private DocumentDetailCollectionViewModel _items;

        private bool _isEventIncomplete;

        private OnBoardCrewLookupControlViewModel _crewLookup;

        /// <summary>
        /// Created lazily by the SaveCommand getter; RaiseCommandChanges skips it while it is still
        /// null.
        /// </summary>
        RelayCommand _saveCommand;
        #endregion

        #region Properties

        public bool CanEditView
        {
            get { return _canEditView; }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// A new event instance changes what Save can act on, so replacing it re-queries the
        /// command state.
        /// </summary>
        public PortEventViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set
            {
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set
            {
                Set(() => HeaderDates, ref _headerDates, value);
            }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public bool IsEventIncomplete
        {
            get { return _isEventIncomplete; }
            set
            {
                Set(() => IsEventIncomplete, ref _isEventIncomplete, value);
            }
        }

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set
            {
                Set(() => CrewLookup, ref _crewLookup, value);
            }
        }

        #endregion Properties

        #region Commands

        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    _saveCommand = new RelayCommand(Save, CanSave);
                }

                return _saveCommand;
            }
        }

        #endregion Commands

        #region Constructor

        /// <summary>
        /// The title and description given here are replaced in RefreshAsync once the parameter is
        /// known.
        /// </summary>
        public AddEditPortBasicDetailsViewModel()
            : base("Crane operations commenced/completed", "Crane operations commenced/completed")
        {
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Does nothing unless the parameter is a VoyageListParameter; the remote calls are awaited
        /// in order, event first and vessel header last.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null)
            {
                CanEditView = _parameter.CanEditView;
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
                // View mode wins over add/edit; otherwise a blank PsfId means a new event, e.g.
                // CanEditView true, PsfId empty, EventName "Bunkering" gives "Add Bunkering", a
                // PsfId gives "Edit Bunkering", and CanEditView false gives "View Bunkering".
                Title = string.Format("{0} {1}", !CanEditView ? "View" : (string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Add" : "Edit"), _parameter.EventName);
                Description = Title;
                // Start date for a new event: the header's validation date, or today's date at
                // midnight with an unspecified kind when the header has none.
                DateTime currentDate = _headerDates?.EventDateForValidation ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                BindLookUps();
                // Drops any earlier token before a new one is made, so the fetch below is tied to
                // this refresh.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                if (!string.IsNullOrWhiteSpace(_parameter.PsfId))
                {
                    await SetPortEventAsync(_parameter.PsfId, token);
                    if (PortEventDetails != null)
                    {
                        // Prefills the crew lookup from the stored event when it holds either a
                        // crew id or a temporary crew id.
                        if (CrewLookup != null && (!string.IsNullOrEmpty(PortEventDetails.CrwId) || !string.IsNullOrWhiteSpace(PortEventDetails.CrwIdTp)))
                        {
                            CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(new Contracts.Custom.Vessel.OnboardCrewSearchResponse() { CrewId = PortEventDetails.CrwId, CrewTempId = PortEventDetails.CrwIdTp, RankId = PortEventDetails.RankId, LastName = PortEventDetails.CrewSurName, FirstName = PortEventDetails.CrewForeName, MiddleName = PortEventDetails.CrewMiddleName }, NavigationContext, false));
                        }
                    }
                    // If the fetch returned nothing (not found or cancelled), the dialog falls
                    // back to a new event, but only when position, vessel and port-call ids are
                    // all present.
                    if (PortEventDetails == null && !string.IsNullOrWhiteSpace(_parameter.PosId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PpfId))
                    {
                        CreateNewPortEvent(_parameter.VesselId, _parameter.PpfId, _parameter.PosId, currentDate);
                    }
                }
                else if (!string.IsNullOrWhiteSpace(_parameter.PosId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PpfId))
                {
                    CreateNewPortEvent(_parameter.VesselId, _parameter.PpfId, _parameter.PosId, currentDate);
                }
                // Applied again after both paths so the header's EOSP and FAOP bounds reach
                // whichever event ended up loaded.
                if (PortEventDetails != null)
                {
                    PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                    PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;
                    PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                }
                // Attachments and the vessel header both need a vessel id, so without one neither
                // is loaded.
                if (!string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    InitialiseAttachments(_parameter.PsfId, _parameter.VesselId);
                    await GetVesselHeaderDetail(_parameter.VesselId);
                }
            }
        }

        private void BindLookUps()
        {
            // Each refresh builds a new lookup, limited to the parameter's vessel, that reports
            // picks through SelectedCrewChanged.
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, SelectedCrewChanged, true) { VesselId = _parameter?.VesselId };
        }

        /// <summary>
        /// Copies the picked crew member's ids, rank and full name into the event, or clears all
        /// four when the pick is removed. It then re-evaluates Save.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            if (PortEventDetails != null)
            {
                if (selectedCrew != null && selectedCrew.Entity != null)
                {
                    PortEventDetails.CrwId = selectedCrew.Entity.CrewId;
                    PortEventDetails.CrwIdTp = selectedCrew.Entity.CrewTempId;
                    PortEventDetails.RankId = selectedCrew.Entity.RankId;
                    PortEventDetails.PersonInCharge = selectedCrew.Entity.CrewFullName;
                }
                else
                {
                    PortEventDetails.CrwId = null;
                    PortEventDetails.CrwIdTp = null;
                    PortEventDetails.RankId = null;
                    PortEventDetails.PersonInCharge = null;
                }
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Central point for refreshing command state; the event's property changes, crew picks and
        /// attachment list changes all route here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Blocks closing while the event model reports it is busy, e.g. during a save; with no
        /// event the dialog may close.
        /// </summary>
        public override bool CanClose()
        {
            return !(PortEventDetails?.IsBusy ?? false);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// A cancelled fetch is swallowed and leaves the response null, which the caller treats
        /// like a missing event. The busy counter is released in finally so it stays balanced on
        /// any outcome.
        /// </summary>
        private async Task SetPortEventAsync(string psfId, CancellationToken token)
        {
            Contracts.DtoClasses.PortEvent response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventById(psfId, token);
            }
            catch (OperationCanceledException)
            {
                //this exception is expected, just ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                PortEventDetails = new PortEventViewModel(response, NavigationContext, false)
                {
                    LastUpdatedEventDate = HeaderDates?.EOSP,
                    FaopOrMaxDate = HeaderDates?.FaopDate,
                    FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current",
                };
                // Sets the starting state used for dirty tracking and the two-date validation
                // rules, then hooks the callbacks Cleanup later removes.
                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddTwoDateBasicValidations();
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
                PortEventDetails.SaveExecuted += PortEventSaved;
            }
        }

        private string GetEventName()
        {
            return _parameter?.EventName;
        }

        /// <summary>
        /// Builds an unsaved event with no PsfId; PortEventSaved relies on the PsfId being filled
        /// in after a successful save.
        /// </summary>
        private void CreateNewPortEvent(string vesId, string ppfId, string posId, DateTime fromDate)
        {
            PortEventDetails = new PortEventViewModel(NavigationContext, false)
            {
                VesId = vesId,
                PpfId = ppfId,
                PosId = posId,
                PsfFrom = fromDate,
                LastUpdatedEventDate = HeaderDates?.EOSP,
                FaopOrMaxDate = HeaderDates?.FaopDate,
                FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current",
            };
            PortEventDetails.SetStartMarkDirty();
            PortEventDetails.AddTwoDateBasicValidations();
            PortEventDetails.GetEventName += GetEventName;
            PortEventDetails.PropertyChanged += OnPropertyChanged;
            PortEventDetails.SaveExecuted += PortEventSaved;
        }

        /// <summary>
        /// Reuses an existing header model across refreshes and only swaps its vessel id before
        /// reloading it.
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
        /// Save is enabled only when the navigation context reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Fire-and-forget: the command is synchronous, so the async save runs on without being
        /// awaited here.
        /// </summary>
        private void Save()
        {
            Task saveTask = SaveAsync();
        }

        /// <summary>
        /// Closing is not done here; it follows from the event model's SaveExecuted callback.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            if (PortEventDetails != null)
            {
                // Sets the incomplete flag before the event model saves.
                PortEventDetails.SetIsIncompleteFlag();
                await PortEventDetails.Save();
            }
            RemoveIsBusy();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Creates the attachment collection once, linked to the event id and vessel. Later calls
        /// only reload it, and any change to the list re-queries Save.
        /// </summary>
        private void InitialiseAttachments(string portEventId, string vesselId)
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters() { SourceId = portEventId, VesselId = vesselId, DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.Voyage, Category = DocumentCategory.Documents, EtxId = "GLAS00000075" });
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }

        /// <summary>
        /// Reacts only to a successful save. If the saved event has an id, attachments are uploaded
        /// before closing; otherwise the dialog closes at once.
        /// </summary>
        private void PortEventSaved(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                PortEventViewModel portEvent = sender as PortEventViewModel;
                if (portEvent != null && !string.IsNullOrWhiteSpace(portEvent.PsfId))
                {
                    Task uploadTask = UploadAttachments(portEvent.PsfId);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Uploads only when some attachment is dirty or has no EttId yet. SourceId is pointed at
        /// the saved id first, so attachments on a new event attach to the id it has just been
        /// given.
        /// </summary>
        private async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();
            try
            {
                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && Items.Parameters != null && !string.IsNullOrWhiteSpace(portEventId))
                {
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_parameter.VesselId, portEventId, DocumentCategory.Documents);
                }
            }
            catch (OperationCanceledException)
            {
                //this exception is expected, just ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after both success and cancellation, so the dialog closes even if the upload
            // was cancelled.
            ClosingActions();
        }

        /// <summary>
        /// Clears dirty state first so the close is not held up by pending changes. The broadcast
        /// carries the port-call id, whether the event was newly created (PsfId blank at open) and
        /// the cargo flag.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();
            ClearIsDirty();
            Messenger.Default.Send(new PortCallEventEntityResult(_parameter.PpfId, string.IsNullOrWhiteSpace(_parameter.PsfId), PortEventDetails != null ? PortEventDetails.IsCargoAddedFromService : false), "PortCallEventCreatedOrUpdated");
            CloseAfterSave();
        }

        private void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Callbacks are detached before the event model is cleaned up and dropped, so it no longer
        /// calls into this view model. Each child is cleaned once and nulled, and base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            _parameter = null;

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (PortEventDetails != null)
            {
                PortEventDetails.GetEventName -= GetEventName;
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventSaved;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }
            if (_items != null)
            {
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }
            if (_crewLookup != null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
