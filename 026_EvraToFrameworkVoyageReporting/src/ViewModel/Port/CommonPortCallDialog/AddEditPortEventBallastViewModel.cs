/*
 * Runs a dialog that adds, edits or views a ballast port event and its grid of ballast quantities,
 * with one row per ballast type. RefreshAsync reads a VoyageListParameter and loads the vessel
 * header, security levels, ballast lookups and off-hire types in parallel. It then builds
 * PortEvent in edit mode (all four ids present) or add mode (psf id blank) and merges the ballast
 * template with any stored ballast details into FuelRobList. Each service call is wrapped in
 * AddIsBusy/RemoveIsBusy. Save copies changed grid rows onto PortEvent.Entity and lets PortEvent
 * save. After a successful save, attachments are uploaded, a message is sent and the dialog
 * closes.
 */
#region Imports

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

#endregion Imports

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    public class AddEditPortEventBallastViewModel : BaseNavigationViewModel
    {
        #region private variable
        /// <summary>
        /// Copied from the refresh parameter. Which of these are blank decides whether RefreshAsync
        /// runs edit mode, add mode or neither.
        /// </summary>
        private string _vesselId;
        private string _posId;
        private string _ppfId;
        private string _psfId;
        /// <summary>
        /// Previous-ROB attribute rows from the service, used as the template that SetChildObject
        /// fills with stored values. It is replaced only when a response has rows, so a cancelled
        /// or empty fetch keeps the earlier template.
        /// </summary>
        private List<PortEventAttributeDetail> _ballastTemplate;
        /// <summary>
        /// Set only by SetHeaderDetailsAsync. When it is non-null, edit mode copies the header
        /// dates onto the loaded PortEvent.
        /// </summary>
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// Draft from the previous port call. CreateNewPortEventDetails uses it to prefill the
        /// fore, mid, aft and mean drafts of a new event.
        /// </summary>
        private PortDraftDetail _portDraftDetailForAdd;
        /// <summary>
        /// Reset to null before each fetch, so a cancelled fetch leaves null rather than a stale
        /// value. It is narrowed to float when copied to PortEvent.MaxVesselDraft.
        /// </summary>
        private double? _maxDraftValue;
        /// <summary>
        /// Kept from the last refresh. ClosingActions reads PpfId and PsfId from it, and the FAOP
        /// message and TemplateId also come from here.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Ballast type lookup. Its identifiers decide which grid rows exist and in what order, and
        /// its descriptions become the row titles.
        /// </summary>
        private List<Lookup> _ballastTypes;
        /// <summary>
        /// Breakdown attribute lookup. It supplies the column header text for each attribute id.
        /// </summary>
        private List<Lookup> _ballastBreakDowns;
        private List<Lookup> _offHireTypes;
        private List<Lookup> _securityList;
        private bool _canEditView;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortEventDetailsViewModel _portEvent;
        private PortActivityDetailsViewModel _portDetails;
        private string _eventName;
        /// <summary>
        /// One PortCallBallastDetailsViewModel per ballast type. Each holds that type's attribute
        /// rows, ordered by SortIndex.
        /// </summary>
        private SpecialisedObservableCollection<PortCallBallastDetailsViewModel> _fuelRobList;
        /// <summary>
        /// Column headers for the grid. The first entry is an empty string, followed by one
        /// description per attribute of the first row.
        /// </summary>
        private List<string> _attributeNameList;
        private VesselDraftViewModel _vesselDraft;
        private DocumentDetailCollectionViewModel _items;
        private PortCallHeaderDetailViewModel _headerDates;
        private RelayCommand _saveCommand;
        #endregion private variable
        #region [Public Variables]

        public List<Lookup> OffHireTypes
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

        /// <summary> Gets data for SecurityList
        /// </summary>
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

        /// <summary> Gets data for CanEditView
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

        /// <summary> Gets data for VesselHeaderDetail
        /// </summary>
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

        /// <summary> Gets data for PortEvent
        /// </summary>
        public PortEventDetailsViewModel PortEvent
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

        /// <summary> Gets data for PortDetails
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

        /// <summary> Gets data for EventName
        /// </summary>
        public string EventName
        {
            get
            {
                return _eventName;
            }
            set
            {
                Set(() => EventName, ref _eventName, value);
            }
        }

        /// <summary> Gets data for FuelRobList
        /// </summary>
        public SpecialisedObservableCollection<PortCallBallastDetailsViewModel> FuelRobList
        {
            get
            {
                return _fuelRobList;
            }
            set
            {
                Set(() => FuelRobList,  ref _fuelRobList, value);
            }
        }

        /// <summary> Gets data for AttributeNameList
        /// </summary>
        public List<string> AttributeNameList
        {
            get
            {
                return _attributeNameList;
            }
            set
            {
                Set(() => AttributeNameList,  ref _attributeNameList, value);
            }
        }

        /// <summary> Gets data for VesselDraft
        /// </summary>
        public VesselDraftViewModel VesselDraft
        {
            get
            {
                return _vesselDraft;
            }
            set
            {
                Set(() => VesselDraft,  ref _vesselDraft, value);
            }
        }

        /// <summary> Gets data for HeaderDates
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

        /// <summary> Gets data for Items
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

        /// <summary> Gets data for save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access. Its CanSave result is rechecked only when
                // RaiseCommandChanges is called.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion [Public Variables]

        /// <summary>
        /// Builds sample data only in design mode. Each template row gets the value 100 and a
        /// SortIndex that restarts for every ballast type.
        /// </summary>
        public AddEditPortEventBallastViewModel() : base(null)
        {
            var defaultBallastQuantity = 100;
            if (IsInDesignMode)
            {
                CanEditView = false;
                HookContext(NavigationContext.DesignContext());

                // SetChildObject replaces this list only when rows get built. At design time no
                // rows are built, so this enum-based list is what remains.
                AttributeNameList = Enum.GetValues(typeof(BallastBreakDownAttribute)).OfType<BallastBreakDownAttribute>().Select(attribute => attribute.GetDescription()).ToList();

                var templates = new List<PortEventAttributeDetail>();

                foreach (var type in Enum.GetValues(typeof(BallastType)).OfType<BallastType>().Select(attribute => attribute.GetKeyValue()))
                {
                    // Resets per ballast type. For example, with three attributes each type's rows
                    // get SortIndex 0, 1 and 2.
                    var counter = 0;
                    foreach (var attribute in Enum.GetValues(typeof(BallastBreakDownAttribute)).OfType<BallastBreakDownAttribute>().Select(value => value.GetKeyValue()).ToList())
                    {
                        templates.Add(new PortEventAttributeDetail()
                        {
                            RobTypeId = type,
                            AttributeId = attribute,
                            Value = defaultBallastQuantity,
                            SortIndex = counter++,
                            IsReadOnly = !CanEditView
                        });
                    }
                }

                VesselDraft = new VesselDraftViewModel();
                VesselDraft.CanEditView = CanEditView;

                PortEvent = new PortEventDetailsViewModel(new PortEventDetails()
                {
                    Comment = "Ballast is ready.",
                    FromDate = DateTime.Now,
                    ToDate = DateTime.Now.AddDays(20),
                }, NavigationContext);
                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails()
                {
                    ChtCompany = "ABC Ltd.",
                    ChtCompanyCode = "PI2043",
                    EOSP =  DateTime.Now,
                }, NavigationContext);
                EventName = "Ballast Commenced/Completed";
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail() {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                }, NavigationContext);
                
                // No stored details are passed, so the template-only branch runs. _ballastTypes is
                // still null here, so the lookup dictionary is empty, no rows are added and
                // FuelRobList stays empty.
                SetChildObject(templates);
                Items = new DocumentDetailCollectionViewModel();
            }
        }

        /// <summary>
        /// Creates VesselDraft. RefreshAsync sets VesselDraft.CanEditView without a null check
        /// whenever it gets a parameter.
        /// </summary>
        protected override void Initialise()
        {
            VesselDraft = new VesselDraftViewModel(NavigationContext);
        }

        /// <summary>
        /// Does nothing with the ids when the parameter is not a VoyageListParameter. Even then, it
        /// still rebuilds the grid from the current PortEvent and rebinds VesselDraft.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null)
            {
                CanEditView = _parameter.CanEditView;
                VesselDraft.CanEditView = CanEditView;
                _vesselId = _parameter.VesselId;
                _posId = _parameter.PosId;
                _ppfId = _parameter.PpfId;
                _psfId = _parameter.PsfId;
                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
                // If CanEditView is false the prefix is "View", whatever the PsfId. If CanEditView
                // is true, a blank PsfId gives "Add" and any other value gives "Edit".
                Title = string.Format("{0} {1}", CanEditView ? string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Add" : "Edit" : "View", _parameter.EventName);
                Description = Title;

                // Reads the HeaderDates just rebuilt above. If it has no validation date, it falls
                // back to today's date with an Unspecified kind. In add mode this becomes the new
                // event's FromDateTime.
                DateTime currentDate = (_headerDates != null && _headerDates.EventDateForValidation.HasValue) ? _headerDates.EventDateForValidation.Value : DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                
                EventName = _parameter.EventName;

                // Releases the previous refresh's token before creating the one that this refresh
                // passes to its loads.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // All four loads must finish before the mode setup, because
                // CreateNewPortEventDetails reads SecurityList and SetChildObject reads both
                // ballast lookups. GetOffHireTypes fetches the current token itself instead of
                // taking one as an argument.
                await Task.WhenAll(GetVesselHeaderDetail(_vesselId),
                                 GetSecurityLevel(token),
                                 InitRobLooupsAsync(token),
                                 GetOffHireTypes());

                // Edit mode needs all four ids; add mode runs when only the psf id is blank. If
                // any of the vessel, pos or ppf ids is blank, neither branch runs and PortEvent
                // keeps its earlier value.
                if (!string.IsNullOrWhiteSpace(_psfId) && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_ppfId))
                {
                    await InitForEditModeAsync(currentDate, token);
                }
                else if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_ppfId))
                {
                    await InitForAddModeAsync(currentDate, token);
                }

                // In add mode the source id is blank here. UploadAttachments sets it to the new
                // event id after the save.
                InitialiseItems(_psfId, _vesselId);
            }

            // When the entity carries no stored ballast details, SetChildObject takes its
            // template-only branch.
            if (PortEvent != null && PortEvent.Entity != null)
            {
                SetChildObject(_ballastTemplate, PortEvent.Entity.BallastDetails);
            }

            if (VesselDraft != null)
            {
                VesselDraft.SetChildObject(PortEvent);
            }
        }

        /// <summary>
        /// Attached to PortEvent property changes, grid value changes and attachment collection
        /// changes, so any edit rechecks whether Save is enabled.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Prevents closing while PortEvent reports busy. When there is no PortEvent, closing is
        /// allowed.
        /// </summary>
        public override bool CanClose()
        {
            return PortEvent == null || !PortEvent.IsBusy;
        }

        #region AsyncCalls 

        /// <summary>
        /// If cancelled, OffHireTypes keeps its earlier value because the exception is swallowed
        /// before any assignment.
        /// </summary>
        private async Task GetOffHireTypes()
        {
            AddIsBusy();

            try
            {
                OffHireTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
                {       PosAttributeLookupCode.OffHireType },
                                 GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The maximum draft is awaited first because SetPortEventDetailsAsync copies
        /// _maxDraftValue into the PortEvent it builds.
        /// </summary>
        private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
        {
            await SetMaxDraftValueForValidationAsync(_vesselId, token);
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest()
            {
                PosId = _posId,
                PpfId = _ppfId,
                PsfId = _psfId,
                VesselId = _vesselId
            };

            // Loads the stored event and the previous-ROB template at the same time. They write
            // different state: PortEvent and _ballastTemplate.
            await Task.WhenAll(SetPortEventDetailsAsync(_psfId, token),
                               SetPreviousRobForBallastEventAsync(request, token));

            // If the stored event did not load (for example a cancelled or empty response), a
            // blank event is created so the dialog still has a PortEvent.
            if(PortEvent == null && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_ppfId))
            {
                CreateNewPortEventDetails(_vesselId, _posId, _ppfId, currentDate);
            }
            else if(_portCallHeaderDetailForEdit != null)
            {
                // Copies header dates onto the loaded event only when a header detail was fetched
                // for edit.
                PortEvent.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEvent.FaopOrMaxDate = HeaderDates?.FaopDate;
                // Falls back to the literal "current" when no parameter was given.
                PortEvent.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEvent.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEvent.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEvent.LastNoonReportId = HeaderDates?.LatestNoonReportId;
            }
        }

        /// <summary>
        /// All three fetches run concurrently. The event is created only after all of them finish,
        /// because CreateNewPortEventDetails reads _maxDraftValue, _portDraftDetailForAdd and
        /// HeaderDates.
        /// </summary>
        private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
        {
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest()
            {
                PosId = _posId,
                PpfId = _ppfId,
                VesselId = _vesselId
            };

            await Task.WhenAll(SetPreviousRobForBallastEventAsync(request, token),
                               SetPreviousDraftDetailForPortAsync(_posId, _vesselId, token),
                               SetMaxDraftValueForValidationAsync(_vesselId, token));

            CreateNewPortEventDetails(_vesselId, _posId, _ppfId, currentDate);
        }

        /// <summary>
        /// Creates the attachment collection once, with the source id known at that moment. Later
        /// refreshes reuse it and only call Refresh.
        /// </summary>
        private void InitialiseItems(string portEventId, string vesselId)
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = portEventId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.VoyageReporting,
                    Category = DocumentCategory.VesselReportEvents,
                    EtxId = "GLAS00000075"
                });
                // Any change to the attachments rechecks whether Save is enabled.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }

        /// <summary>
        /// Cleared first so a cancelled call cannot leave the previous vessel's limit in place.
        /// </summary>
        private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
        {
            _maxDraftValue = null;
            AddIsBusy();

            try
            {
                _maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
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
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// response stays null on cancellation. A non-empty result becomes the template, and all
        /// its rows are forced read-only when the view cannot be edited.
        /// </summary>
        private async Task SetPreviousRobForBallastEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPreviousRobForBallastEvent(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                _ballastTemplate = response;
            }
        }            
            
        /// <summary>
        /// Cleared before the fetch, so a cancelled call means the new event gets no prefilled
        /// drafts.
        /// </summary>
        private async Task SetPreviousDraftDetailForPortAsync(string posId, string vesId, CancellationToken token)
        {
            _portDraftDetailForAdd = null;
            AddIsBusy();

            try
            {
                _portDraftDetailForAdd = await VMService.DataService.VesselServiceCoreAPI.GetPreviousDraftDetailForPort(new GetPreviousDraftDetailForPortRequest()
                {
                    PosId = posId,
                    VesId = vesId,
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Does nothing unless all three ids are present. It prefills a new event from the fetched
        /// drafts and HeaderDates, then wires the event's callbacks to this view model.
        /// </summary>
        private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId))
            {
                PortEvent = new PortEventDetailsViewModel(NavigationContext, false);
                PortEvent.VesId = vesselId;
                PortEvent.PpfId = ppfId;
                PortEvent.PosId = posId;
                PortEvent.FromDateTime = fromDate;
                PortEvent.MaxVesselDraft = _maxDraftValue == null ? (float?)null : (float?)_maxDraftValue;

                if (_portDraftDetailForAdd != null)
                {
                    PortEvent.ForwardDraft = _portDraftDetailForAdd.ForeDraft;
                    PortEvent.MidDraft = _portDraftDetailForAdd.MidDraft;
                    PortEvent.AftDraft = _portDraftDetailForAdd.AfterDraft;
                    // Only the fore and aft drafts are used; the mid draft is ignored. Fore 8.2
                    // and aft 9.0 give (8.2 + 9.0) / 2 = 8.6. Fore 8.2 with a null aft gives (8.2
                    // + 0) / 2 = 4.1. Both null gives null.
                    PortEvent.MeanDraft = (_portDraftDetailForAdd.AfterDraft ?? _portDraftDetailForAdd.ForeDraft) == null ? (decimal?)null : ((_portDraftDetailForAdd.ForeDraft ?? 0) + (_portDraftDetailForAdd.AfterDraft ?? 0)) / 2;
                }
                PortEvent.FaopOrMaxDate = HeaderDates?.FaopDate;
                PortEvent.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEvent.LastUpdatedEventDate = HeaderDates?.EOSP;
                // When EOSP is null, the latest ROB event date is used instead.
                PortEvent.EOSPDate = HeaderDates?.EOSP ?? HeaderDates?.LatestRobEventDate;
                PortEvent.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
               
                PortEvent.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEvent.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEvent.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;

                // Defaults the security level to the first lookup entry, but only while the event
                // has no PsfId and the list has entries.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEvent.PsfId))
                {
                    PortEvent.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }


                // Called after every prefill assignment. The handlers below are attached only
                // afterwards, so the prefill itself never reaches OnPropertyChanged.
                PortEvent.SetStartMarkDirty();

                PortEvent.AddPOrtEventBallastValidations();

                PortEvent.PropertyChanged += OnPropertyChanged;

                // PortEvent's ValidateEngineDetails hook is answered by ValidateChildObjects,
                // which checks the grid rows. GetEventName supplies EventName, and SaveExecuted
                // leads to the attachment upload and closing.
                PortEvent.ValidateEngineDetails += ValidateChildObjects;

                PortEvent.GetEventName += GetEventName;

                PortEvent.SaveExecuted += PortEventSaved;
            }
        }

        /// <summary>
        /// Builds PortEvent from the stored event when the service returns one. It applies the
        /// view-mode flags and header dates, then wires the same callbacks as
        /// CreateNewPortEventDetails.
        /// </summary>
        private async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
        {
            PortEventDetails response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if(response.EngineRunningHours != null)
                {
                    // Engine running hours are dropped from the loaded entity before it is
                    // wrapped.
                    response.EngineRunningHours = null;
                }
                // Off-hire type stays disabled when the view is read-only or the event is not
                // off-hire.
                PortEvent = new PortEventDetailsViewModel(response, NavigationContext, false)
                {
                    IsViewMode = !CanEditView,
                    IsOffHireTypeEnabled = CanEditView && response.IsOffHire,
                    LastUpdatedEventDate = HeaderDates?.EOSP,
                    FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current",
                    FaopOrMaxDate = HeaderDates?.FaopDate,
                    MaxVesselDraft = _maxDraftValue == null ? (float?)null : (float?)_maxDraftValue
                };
                PortEvent.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEvent.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEvent.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEvent.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;

                PortEvent.SetStartMarkDirty();

                PortEvent.AddPOrtEventBallastValidations();

                PortEvent.PropertyChanged += OnPropertyChanged;

                PortEvent.ValidateEngineDetails += ValidateChildObjects;

                PortEvent.GetEventName += GetEventName;

                PortEvent.SaveExecuted += PortEventSaved;
            }
        }

        void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private string GetEventName()
        {
            return EventName;
        }

        /// <summary>
        /// Does nothing when the save did not succeed, so the dialog stays open. On success with a
        /// PsfId, attachments are uploaded and ClosingActions runs afterwards. On success without a
        /// PsfId, the dialog closes straight away.
        /// </summary>
        private void PortEventSaved(object sender, Framework.Common.Events.EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                if (sender is PortEventDetailsViewModel eveWrapper && !string.IsNullOrWhiteSpace(eveWrapper.PsfId))
                {
                    // Not awaited. UploadAttachments calls ClosingActions itself once its upload
                    // step has finished.
                    _ = UploadAttachments(eveWrapper.PsfId);

                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Runs only when the view can be edited and both ids are present. Before storing the
        /// result, it fills in the FAOP date and rebuilds HeaderDates from it.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
        {
            if (CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
            {
                PortCallHeaderDetail response = null;
                AddIsBusy();

                GetPortCallHeaderDetailRequest request = new GetPortCallHeaderDetailRequest()
                {
                    PosId = posId,
                    PsfId = psfId
                };
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(request, token);
                }
                catch (OperationCanceledException)
                { }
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

        /// <summary>
        /// Changes only a header that has no FAOP date, and only when the parameter carries a
        /// condition response. If FutureActivityAlreadyStarted is true and ActivityDate is null,
        /// the result is default(DateTime). If it is false or null, FaopDate stays null.
        /// </summary>
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if(headerDetail != null && headerDetail.FaopDate == null && _parameter?.PortEventConditionResponse != null)
            {
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true ? _parameter.PortEventConditionResponse.ActivityDate ?? default(DateTime) : (DateTime?)null;
            }
        }

        /// <summary>
        /// Uploads only when some attachment is dirty or has no EttId, and it first points SourceId
        /// at the saved event. ClosingActions runs after the finally block even when nothing was
        /// uploaded or the upload was cancelled.
        /// </summary>
        private async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();

            try
            {
                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && Items.Parameters != null && !string.IsNullOrWhiteSpace(portEventId))
                {
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_vesselId, portEventId, DocumentCategory.VesselReportEvents);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            ClosingActions();
        }
        #endregion

        /// <summary>
        /// Reads _parameter and FuelRobList without null checks, so a VoyageListParameter must have
        /// been given to RefreshAsync. The message carries the ppf id, whether this was an add
        /// (blank PsfId in the parameter), and the cargo flag. Every row's dirty state is cleared
        /// before CloseAfterSave.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();

            // Listeners must register with this exact token string to receive the result.
            Messenger.Default.Send(new Data.PortCallEventEntityResult(_parameter.PpfId, string.IsNullOrWhiteSpace(_parameter.PsfId), PortEvent?.IsCargoAddedFromService ?? false ,false), "PortCallEventCreatedOrUpdated");

            foreach (PortCallBallastDetailsViewModel item in FuelRobList)
            {
                item.RobDetails.ForEach(obj => obj.ClearIsDirty());
            }

            ClearIsDirty();

            CloseAfterSave();
        }

        private void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(delegate (DocumentDetailViewModel item){ item.ClearIsDirty(); });
            }
        }

        /// <summary>
        /// In the merge branch, each template row takes the PpeId and value of the stored row with
        /// the same AttributeId and RobTypeId. A null ballast quantity becomes 0, whether or not a
        /// stored row matched. The grouped rows are then turned into one FuelRobList entry per
        /// ballast type, and the column headers are rebuilt.
        /// </summary>
        private void SetChildObject(List<PortEventAttributeDetail> eventDetailsTemplate, List<PortEventAttributeDetail> eventListDetails = null)
        {
            List<IGrouping<string, PortEventAttributeDetail>> lstEventAttributesDetailsByRobType = null;

            //There is already data stored in the system. Bind the data received from the system and the template data.
            if (eventDetailsTemplate != null && eventDetailsTemplate.Any() && eventListDetails != null && eventListDetails.Any())
            {
                //Bind current data and template data on attribute and rob type.
                eventDetailsTemplate.ForEach(template =>
                {
                    PortEventAttributeDetail eventAttributesDetailsByRobType = eventListDetails.FirstOrDefault(currentDetail => template.AttributeId == currentDetail.AttributeId && template.RobTypeId == currentDetail.RobTypeId);
                    if (eventAttributesDetailsByRobType != null)
                    {
                        template.PpeId = eventAttributesDetailsByRobType.PpeId;
                        template.Value = template.AttributeId == BallastBreakDownAttribute.BallastQuantity.GetKeyValue() ? eventAttributesDetailsByRobType.Value ?? 0 : eventAttributesDetailsByRobType.Value;

                    }
                    else
                    {
                        template.Value = template.AttributeId == BallastBreakDownAttribute.BallastQuantity.GetKeyValue() ? template.Value ?? 0 : template.Value;
                    }
                });

                //Group them by rob type id.
                lstEventAttributesDetailsByRobType = eventDetailsTemplate.GroupBy(obj => obj.RobTypeId).ToList();
            }

            //No data present in the system, display the template data only.
            else
            {
                // This branch also runs when the template is null, and then no rows are built.
                lstEventAttributesDetailsByRobType = eventDetailsTemplate?.GroupBy(obj => obj.RobTypeId).ToList();

                lstEventAttributesDetailsByRobType?.ForEach(obj =>
                {
                    PortEventAttributeDetail ballastQtyTemplate = obj.FirstOrDefault(entity => entity.AttributeId == BallastBreakDownAttribute.BallastQuantity.GetKeyValue());
                    PortEventAttributeDetail sittingInTankTemplate = obj.FirstOrDefault(entity => entity.AttributeId == BallastBreakDownAttribute.SlushInTank.GetKeyValue());
                    if (sittingInTankTemplate != null && ballastQtyTemplate != null)
                    {
                        // Read-only rows copy the quantity, with null becoming 0. Editable rows
                        // copy it except when it is null or 0, which leaves slush null. For
                        // example, an editable quantity of 0 gives slush null and quantity 0,
                        // while 50 gives slush 50.
                        sittingInTankTemplate.Value = sittingInTankTemplate.IsReadOnly ? ballastQtyTemplate.Value ?? 0 : ballastQtyTemplate.Value == null || ballastQtyTemplate.Value == 0 ? null : ballastQtyTemplate.Value;
                        ballastQtyTemplate.Value = ballastQtyTemplate.Value ?? 0;
                    }
                });
            }

            // Maps ballast type id to description. ToDictionary throws if the lookup holds a
            // duplicate identifier, and a null lookup gives an empty map, so no rows are built.
            var lstBallastTypes = _ballastTypes != null ? _ballastTypes.ToDictionary(fwType => fwType.Identifier, fwType => fwType.Description) : new Dictionary<string, string>();

            // Always replaced with a new collection, so rows from an earlier call are dropped.
            FuelRobList = new SpecialisedObservableCollection<PortCallBallastDetailsViewModel>(NavigationContext);

            if (lstEventAttributesDetailsByRobType != null)
            {
                // Rows follow the lookup order of ballast types. A lookup type with no group in
                // the template is skipped.
                foreach (var robTypeId in lstBallastTypes.Keys)
                {
                    IGrouping<string, PortEventAttributeDetail> _robType = lstEventAttributesDetailsByRobType.FirstOrDefault(obj => obj.Key == robTypeId);
                    if (_robType == null)
                    {
                        continue;
                    }
                    // Sorting by SortIndex keeps each type's attribute cells in the same column
                    // order.
                    FuelRobList.Add(new PortCallBallastDetailsViewModel(_robType.OrderBy(x => x.SortIndex).ToList(), NavigationContext)
                    {
                        Title = lstBallastTypes.ContainsKey(_robType.Key) ? lstBallastTypes[_robType.Key] : null
                    });
                }
            }

            if (FuelRobList != null && FuelRobList.Any())
            {
                // Headers come from the first row's attribute order only. An attribute id missing
                // from the breakdown lookup gives a null header.
                var list = new List<string>{ string.Empty };
                list.AddRange(FuelRobList.First().RobDetails.Select(obj => GetBallastBreakDownAttributeDescription(obj.AttributeId)).ToList());
                AttributeNameList = list;
                // Editing any grid cell rechecks whether Save is enabled.
                FuelRobList.ToList().ForEach(obj => obj.ValueChanged += OnValueChanged);
            }
        }

        /// <summary>
        /// Returns null when the breakdown lookup has not loaded or has no entry with this
        /// identifier.
        /// </summary>
        private string GetBallastBreakDownAttributeDescription(string attributeId)
        {
            return _ballastBreakDowns != null && _ballastBreakDowns.Any(breakDown => object.Equals(breakDown.Identifier, attributeId)) ? _ballastBreakDowns.First(breakDown => object.Equals(breakDown.Identifier, attributeId)).Description : null;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns false when there are no rows. Because Validate() is placed before &amp;&amp;
        /// isValid, it still runs on every entity after an earlier one has failed.
        /// </summary>
        public bool ValidateChildObjects()
        {
            bool isValid = FuelRobList != null && FuelRobList.Any();

            if (isValid)
            {
                FuelRobList.ToList().ForEach(obj =>
                {
                    if (obj.RobDetails != null)
                    {
                        obj.RobDetails.ForEach(entity =>
                        {
                            isValid = entity.Validate() && isValid;
                        });
                    }
                });
            }

            return isValid;
        }

        /// <summary>
        /// Sends only rows that are not view-only and are either dirty or new (blank PpeId). For
        /// example, if three of six rows are unchanged and already stored, only the other three are
        /// sent. With no grid rows, BallastDetails becomes null.
        /// </summary>
        private void SetBallastDetails()
        {
            bool result = FuelRobList != null && FuelRobList.Any();

            List<PortEventAttributeDetail> ballastDetails = null;

            if (result)
            {
                ballastDetails = FuelRobList
                                    .SelectMany(obj => obj.RobDetails
                                            .Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId)))
                                            .Select(innerObj => innerObj.Entity))
                                    .ToList();
            }

            if (PortEvent != null && PortEvent.Entity != null)
            {
                PortEvent.Entity.BallastDetails = ballastDetails;
            }
        }

        #region Save Command

        private bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Must run before the save so that PortEvent.Entity carries the grid edits. The save
            // itself is not awaited.
            SetBallastDetails();

            _ = SaveAsync();
        }

        private async Task SaveAsync()
        {
            AddIsBusy();

            try
            {
                if (_parameter != null)
                {
                    // PortEvent is used without a null check. PortEventSaved, attached to
                    // SaveExecuted, handles what happens after a save.
                    PortEvent.Entity.TemplateId = _parameter.TemplateId;
                }

                await PortEvent.Save();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Both lookups load concurrently. SetChildObject needs both, for row titles and column
        /// headers.
        /// </summary>
        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            await Task.WhenAll(SetBallastTypesAsync(token),
                               SetBallastBreakDownsAsync(token));
        }

        private async Task SetBallastTypesAsync(CancellationToken token)
        {
            // Cleared first, so a cancelled fetch leaves null and SetChildObject then builds no
            // rows.
            _ballastTypes = null;
            AddIsBusy();

            try
            {
                _ballastTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
                {       PosAttributeLookupCode.RobType },
                                 token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetBallastBreakDownsAsync(CancellationToken token)
        {
            // Cleared first, so a cancelled fetch leaves null and every column header then comes
            // out null.
            _ballastBreakDowns = null;
            AddIsBusy();

            try
            {
                _ballastBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
                {       PosAttributeLookupCode.RobBreakDown },
                                 token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
       
        /// <summary>
        /// Reuses the existing header view model on later refreshes and only changes its vessel id.
        /// This load does not take the refresh token.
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
        /// Detaches the handlers from PortEvent and the attachment collection, cleans up the child
        /// view models and clears the lookups before the base cleanup. _saveCommand is nulled, so a
        /// later SaveCommand access builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            #region private variable

            _saveCommand = null;

            _portCallHeaderDetailForEdit = null;

            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }

            if (FuelRobList != null)
            {
                FuelRobList.Cleanup();
                FuelRobList = null;
            }

            if (AttributeNameList != null)
            {
                AttributeNameList.Clear();
                AttributeNameList = null;
            }

            if (PortEvent != null)
            {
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

            if (HeaderDates != null)
            {
                HeaderDates.Cleanup();
                HeaderDates = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if(_ballastBreakDowns != null)
            {
                _ballastBreakDowns.Clear();
                _ballastBreakDowns = null;
            }

            if (_ballastTypes != null)
            {
                _ballastTypes.Clear();
                _ballastTypes = null;
            }

            if (_items != null)
            {
                ClearDirtyItems();
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }

            #endregion

            base.Cleanup();
        }
    }
}
