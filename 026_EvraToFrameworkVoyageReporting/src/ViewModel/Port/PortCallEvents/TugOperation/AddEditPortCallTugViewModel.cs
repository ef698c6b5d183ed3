using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.TugOperation
{
    /// <summary>
    /// This is responsible for Managing the Tug Events
    /// </summary>
    public class AddEditPortCallTugViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// The vessel id
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The port port call operation identifier
        /// </summary>
        private string _posId;

        /// <summary>
        /// The port port folio activity identifier
        /// </summary>
        private string _ppfId;

        /// <summary>
        /// The port sheet folio activity identifier
        /// </summary>
        private string _psfId;

        /// <summary>
        /// The type of the tug event.
        /// </summary>
        private string _tugEventType;

        /// <summary>
        /// Flag for cargo tab refresh
        /// </summary>
        private bool _isCargoTabRefresh = false;

        /// <summary>
        /// The is bound visible
        /// </summary>
        private bool _isBoundVisible;

        /// <summary>
        /// The manoeuvring types
        /// </summary>
        private Dictionary<bool?, string> _manoeuvringTypes;

        /// <summary>
        /// The security list
        /// </summary>
        private List<Lookup> _securityList;

        /// <summary>
        /// The can edit view
        /// </summary>
        private bool _canEditView;

        /// <summary>
        /// The view model classis hader details
        /// </summary>
        private PortActivityDetailsViewModel _portDetails;

        /// <summary>
        /// The vessel header detail
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Used to manage the header dates
        /// </summary>
        private PortCallHeaderDetailViewModel _headerDates;

        /// <summary>
        /// The view model classis holds tug list
        /// </summary>
        private PortTugCollectionViewModel _tugList;

        /// <summary>
        /// The view model classis holds attachments
        /// </summary>
        private DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// The save command varible
        /// </summary>
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is bound visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is bound visible; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets the manoeuvring types.
        /// </summary>
        /// <value>
        /// The manoeuvring types.
        /// </value>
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

        /// <summary>
        /// Gets or sets the security list.
        /// </summary>
        /// <value>
        /// The security list.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AddEditPortCallTugViewModel" /> is commandabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if commandabled; otherwise, <c>false</c>.
        /// </value>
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
        /// This is a Viewmodel for Port Details which uses contract PortActivityDetails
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
        /// Gets or sets the vessel header detail.
        /// </summary>
        /// <value>
        /// The vessel header detail.
        /// </value>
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

        /// <summary>
        /// Gets or sets the vessel route header details.
        /// </summary>
        /// <value>
        /// The vessel route header details.
        /// </value>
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
        /// This is a Viewmodel for Tug List which uses Contract PortTug
        /// </summary>
        public PortTugCollectionViewModel TugList
        {
            get
            {
                return _tugList;
            }
            set
            {
                Set(() => TugList, ref _tugList, value);
            }
        }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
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
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditPortCallTugViewModel"/> class.
        /// </summary>
        public AddEditPortCallTugViewModel() : base("Tugs Out On Departure", "Tugs out on departure", null)
        {
            // Sample data is loaded only for the designer. At run time, everything is filled in by
            // RefreshAsync.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        /// <summary>
        /// Initialises this instance. Override this for actions that should only be performed the one time the ViewModel is being activated.
        /// </summary>
        protected override void Initialise()
        {
            InitialiseManoeuvringTypes();
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async override Task RefreshAsync(object parameter)
        {
            VoyageListParameter voyageParameter = parameter as VoyageListParameter;
            if (voyageParameter != null)
            {
                IsBoundVisible = voyageParameter.IsInboundOutboundEvent;
                _vesselId = voyageParameter.VesselId;
                _posId = voyageParameter.PosId;
                _ppfId = voyageParameter.PpfId;
                _psfId = voyageParameter.PsfId;
                CanEditView = voyageParameter.CanEditView;
                PortDetails = new PortActivityDetailsViewModel(voyageParameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(voyageParameter.HeaderDates, NavigationContext);
                // A read-only screen shows "View". Otherwise the title shows "Edit" when an event
                // identifier is supplied, and "Add" when it is not.
                Title = string.Format("{0} {1}", !CanEditView ? "View" : !string.IsNullOrWhiteSpace(voyageParameter.PsfId) ?
                                        "Edit" : "Add", voyageParameter.EventName);
                // Used as the reference date for tug validation. When the header gives no event
                // date, it falls back to today's date with an unspecified kind, so it matches
                // dates entered in the grid.
                DateTime currentDate = _headerDates?.EventDateForValidation ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                // Any lookup still running from an earlier refresh is cancelled before a new token
                // is issued, so a late reply cannot overwrite this parameter's data.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // The security levels must be loaded before the tug collection is built, because
                // their first identifier is passed in as the default level.
                await GetSecurityLevel(token);
                await GetVesselHeaderDetail(_vesselId);
                TugList = new PortTugCollectionViewModel(NavigationContext, _vesselId, _posId, _ppfId, _psfId, SecurityList?.FirstOrDefault()?.Identifier, IsBoundVisible, currentDate, HeaderDates?.EOSP, HeaderDates?.FaopDate, voyageParameter.FaopValidationMessage, CanEditView);
                TugList.TugChanged += SelectedTugChanged;

                // An existing event loads its tugs from the service. A new event only selects the
                // first row, if the collection starts with any rows.
                if (!string.IsNullOrWhiteSpace(_psfId))
                {
                    // Fetch the list if PsfId has value
                    TugList.Refresh();
                }
                else
                {
                    if (TugList != null && TugList.Any()) // Select first item by Default
                        TugList.SelectedItem = TugList.FirstOrDefault();
                }

                // Attachments use _psfId as their source. On an add this is empty until the save
                // returns a real identifier.
                InitialiseAttachments(_psfId, _vesselId);
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Nothing is raised until the command has been created, so calling this early does not
            // build the command as a side effect.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        #region Private Methods

        /// <summary>
        /// Initialises the manoeuvring types.
        /// </summary>
        private void InitialiseManoeuvringTypes()
        {
            // Keys are nullable bools, so a value bound to a nullable property can look up its
            // label. A null direction has no entry.
            ManoeuvringTypes = new Dictionary<bool?, string>
            {
                { true, "Inbound" },
                { false, "Outbound" }
            };
        }

        /// <summary>
        /// Initialises the Attachments
        /// </summary>
        /// <param name="portEventId">The port event pse identifier.</param>
        /// <param name="vesselId">The vessel id.</param>
        private void InitialiseAttachments(string portEventId, string vesselId)
        {
            // The collection is created and subscribed to only once, so later refreshes reload the
            // same instance instead of adding duplicate handlers.
            if (Items == null)
            {
                AttachmentParameters attachmentParameters = new AttachmentParameters
                {
                    SourceId = portEventId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.Voyages,
                    Category = DocumentCategory.TugEvent,
                    EtxId = "GLAS00000075"
                };
                Items = new DocumentDetailCollectionViewModel(NavigationContext, attachmentParameters);
                // Adding or removing a document changes whether Save is allowed, so the command
                // state is refreshed.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
            Items.Refresh();
        }

        /// <summary>
        /// Gets the security level.
        /// </summary>
        /// <param name="token">Cancellation context</param>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                this.SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Selecteds the tug changed.
        /// </summary>
        private void SelectedTugChanged()
        {
            // Selecting or changing a tug can change the dirty state, so the Save command is asked
            // to check again.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>Flag indicating whether save is allowed</returns>
        private bool CanSave()
        {
            // Save is enabled only when the navigation context reports unsaved changes. A null
            // context disables it.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save operation on Save Button
        /// </summary>
        private void Save()
        {
            bool isValid = true;
            if (TugList != null && TugList.Any() && TugList.TugEvent != null)
            {
                // The event's From is the earliest FromDate across all tug rows and its To is the
                // latest ToDate. Rows with a null date are skipped. For example, rows running
                // 08:00–09:30 and 07:45–10:10 give PsfFrom 07:45 and PsfTo 10:10. If every row has
                // a null date, Min and Max return null and the event dates become null.
                DateTime? fromDateTime = TugList.Where(obj => obj.FromDate != null).Min(x => x.FromDate);
                DateTime? toDateTime = TugList.Where(obj => obj.ToDate != null).Max(x => x.ToDate);
                // The derived dates are written to the event before it is validated, so Validate
                // checks the range taken from the rows rather than the values last typed.
                TugList.TugEvent.PsfFrom = fromDateTime;
                TugList.TugEvent.PsfTo = toDateTime;
                // The non-short-circuit & makes Validate run on the event and on every row, even
                // after one has failed, so all invalid fields are flagged in a single pass.
                isValid = TugList.TugEvent.Validate() & isValid;
                TugList.ForEach(x => isValid = x.Validate() & isValid);
            }
            // The attachment rule runs only after the date and field checks pass, so an attachment
            // alert never appears on top of field errors. When PsfLop is 1, at least one
            // attachment that is not marked deleted must remain. Items flagged IsDeleted do not
            // count, so removing the last document in the grid still blocks the save.
            if (isValid && (TugList?.TugEvent.PsfLop == 1 && Items != null && !Items.Any(item => !item.IsDeleted)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Attachment cannot be blank.");
                isValid = false;
            }
            if (isValid)
            {
                // Tugs under the NOR event are marked "A" and tugs under the pilotage departure
                // event are marked "D". Any other event identifier leaves PtgAD null.
                _tugEventType = !string.IsNullOrWhiteSpace(_ppfId) && _ppfId == EnumsHelper.GetKeyValue(PortEventType.NOR) ? "A" : !string.IsNullOrWhiteSpace(_ppfId) && _ppfId == EnumsHelper.GetKeyValue(PortEventType.PilotageDepartureTime) ? "D" : null;
                PortTugEventDetail saveEntity = new PortTugEventDetail
                {
                    PortEventDetail = TugList.TugEvent.Entity,
                    TugDetail = TugList.Select(x => x.Entity).ToList()
                };
                // Each tug row is stamped with the identifiers held by this screen, so rows added
                // in the grid carry the same port call, event and vessel keys as the header. On an
                // add, _psfId is still empty at this point.
                saveEntity.TugDetail.ForEach(x =>
                {
                    x.PosId = _posId;
                    x.PsfId = _psfId;
                    x.VesId = _vesselId;
                    x.PtgAD = _tugEventType;
                });

                // Save operation
                SaveAsync(saveEntity);
            }
        }

        /// <summary>
        /// Save operation
        /// </summary>
        /// <param name="saveEntity">Save entity object</param>
        private async Task SaveAsync(PortTugEventDetail saveEntity)
        {
            UpdateResponse<PortTugEventDetail> result = null;

            // Release Current Cancellation token and create a new one
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Save changes
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.SavePortTugEvent(saveEntity, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Check whether the result is null or false
            if (result?.Result != null && result.OperationSuccess)
            {
                // The cargo refresh flag is taken from the service's reply and passed on in the
                // message sent when the screen closes.
                _isCargoTabRefresh = result.Result.IsCargoAddedFromService;
                // Attachments are uploaded against the PsfId the service returns, not _psfId,
                // because a new event gets its identifier only when it is saved. The upload closes
                // the screen itself, so that call is not awaited here.
                _ = UploadAttachments(result.Result.PortEventDetail?.PsfId);
            }
            else
            {
                // A failed or cancelled save shows the error and then closes the screen anyway.
                // The success message and the notification are sent only on the success path.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Tug details did not save.");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Uploads the attachments
        /// </summary>
        /// <param name="portEventId">The port event pse identifier.</param>
        private async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();
            try
            {
                // If the service returns no PsfId, the upload is skipped, but the closing actions
                // still run.
                if (!string.IsNullOrWhiteSpace(portEventId))
                {
                    // Upload Attachments              
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_vesselId, portEventId, DocumentCategory.TugEvent, null);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            ClosingActions();
        }

        /// <summary>
        /// Closings the actions.
        /// </summary>
        private void ClosingActions()
        {
            // Attachment dirty flags are cleared before closing so the close is not treated as
            // leaving unsaved changes.
            ClearDirtyItems();
            VMService.DialogService.AlertOnUI(MessageType.Success, "Tug details saved successfully.");
            // Other screens listen on this token. The second argument is true when the event was
            // new, judged by _psfId being empty when the screen opened.
            Messenger.Default.Send(new PortCallEventEntityResult(_ppfId, string.IsNullOrWhiteSpace(_psfId), _isCargoTabRefresh, false), "PortCallEventCreatedOrUpdated");
            CloseAfterSave();
        }

        /// <summary>
        /// Clears the dirty items.
        /// </summary>
        private void ClearDirtyItems()
        {
            // Clear if there is anything dirty
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        /// <summary>
        /// Gets the design time data.
        /// </summary>
        private void GetDesignTimeData()
        {
            TugList = new PortTugCollectionViewModel(NavigationContext);
            TugList.Add(new PortTugDetailViewModel(new PortTugDetail { FromDate = DateTime.Now, ToDate = DateTime.Now, TugName = "TestTugName TestTugName TestTugName TestTugName T" }, NavigationContext, false));
            TugList.TugEvent = new PortEventViewModel(new EvraTo.Contracts.DtoClasses.PortEvent() { PsfLop = 1, PsfComment = "Test comments. \n\n\n\n\n\n\n\n\n\n\n\n\n\n\nTest Comments." }, NavigationContext);
            TugList.TugCount = 1;

            HeaderDates = new PortCallHeaderDetailViewModel(NavigationContext) { EOSP = DateTime.Now, LastUpdatedDate = DateTime.Now };
            PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
            {
                Berthed = DateTime.Now,
                BerthTime = new TimeSpan(23, 45, 21),
                CargoOperationTime = new TimeSpan(23, 45, 21),
                ChtCompany = "Sample Charter Lines",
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
                UnBerthed = DateTime.Now,
            }, NavigationContext);
            Items = new DocumentDetailCollectionViewModel();

            CanEditView = true;
            PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
            {
                Berthed = DateTime.Now,
                BerthTime = new TimeSpan(23, 45, 21),
                CargoOperationTime = new TimeSpan(23, 45, 21),
                ChtCompany = "Sample Charter Lines",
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
                UnBerthed = DateTime.Now,
            }, NavigationContext);
            IsBoundVisible = true;
            InitialiseManoeuvringTypes();
        }

        /// <summary>
        /// Ports the event saved.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">event argument.</param>
        private void PortEventSaved(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                Messenger.Default.Send<PortCallEventEntityResult>(null, "PortCallEventCreatedOrUpdated");
                ClearIsDirty();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Gets the vessel header details.
        /// </summary>
        /// <param name="vesselId">The vessel id.</param>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused, and only its vessel is reset on
            // each refresh.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Release all managed and unmanaged resources
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            // The list is cleared before the reference is dropped, so any binding still holding
            // the same instance sees it empty.
            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }
            if (TugList != null)
            {
                // The handler is detached before cleanup so that the collection no longer holds a
                // reference to this view model.
                TugList.TugChanged -= SelectedTugChanged;
                TugList.Cleanup();
                TugList = null;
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
            if (HeaderDates != null)
            {
                HeaderDates = null;
            }
            if (_items != null)
            {
                ClearDirtyItems();
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
