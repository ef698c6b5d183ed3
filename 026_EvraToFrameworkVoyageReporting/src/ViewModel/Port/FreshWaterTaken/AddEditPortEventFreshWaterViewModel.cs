/*
 * Drives an add, edit or view screen for a fresh-water port event. RefreshAsync reads a
 * VoyageListParameter and builds the header child view models. It then loads the vessel header,
 * security levels, ROB lookups and off-hire types in parallel, and picks edit mode when PsfId,
 * VesselId and PosId are all set, or add mode when only VesselId and PosId are. Last, it wires the
 * ROB summary and lookups into FreshWater, which Initialise creates and the later steps call into
 * without creating it. Saving copies the editable fresh-water rows into PortEventDetails.Entity
 * and calls PortEventDetails.Save; its SaveExecuted event then uploads pending attachments, sends
 * a PortCallEventCreatedOrUpdated message and closes the view.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FreshWaterTaken
{
    /// <summary>
    /// Holds the state of one port-event screen. The header child view models are rebuilt on each
    /// RefreshAsync, and Cleanup releases all of them.
    /// </summary>
    public class AddEditPortEventFreshWaterViewModel : BaseNavigationViewModel
    {
        #region Property in lookup

        /// <summary>
        /// Lookup lists filled by InitRobLooupsAsync. Each loader sets its field to null before its
        /// request, so a cancelled load leaves null rather than the list from an earlier refresh.
        /// </summary>
        private List<Lookup> _fuelTypes;
        private List<Lookup> _freshWaterTypes;
        private List<Lookup> _consumptionCategoryAttributes;
        private List<Lookup> _freshWaterRobBreakDowns;        
        private List<Lookup> _offHireTypes;
        private List<Lookup> _securityList;
        #endregion

        #region Parameter
        /// <summary>
        /// Header detail for edit mode. When it is non-null, InitForEditModeAsync copies the
        /// header-derived dates onto an already loaded PortEventDetails.
        /// </summary>
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// SetROBSummaryPortEventAsync recreates this empty, then two parallel loads fill it under
        /// a lock. SetChildObject hands its FreshWaterRob to FreshWater, and while it is null
        /// SetChildObject does nothing.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;
        /// <summary>
        /// Navigation parameter from the last RefreshAsync. It is null when the parameter was not a
        /// VoyageListParameter; RefreshAsync then does nothing, and later handlers use their null
        /// fallbacks.
        /// </summary>
        private VoyageListParameter _parameter;
        #endregion

        /// <summary>
        /// Off-hire lookup filled by GetOffHireTypes during RefreshAsync. A cancelled load leaves
        /// the previous value in place.
        /// </summary>
        public List<Lookup> OffHireTypes
        {
            get { return _offHireTypes; }
            set
            {
                Set(() => OffHireTypes, ref _offHireTypes, value);
            }
        }

        /// <summary>
        /// Security levels for the dropdown. CreateNewPortEventDetails takes the first entry as the
        /// default level of a new event.
        /// </summary>
        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set
            {
                Set(() => SecurityList, ref _securityList, value);
            }
        }

        #region Boolean properties
        private bool _canEditView;
        /// <summary>
        /// Copied from the parameter at the very start of RefreshAsync, before any load, because
        /// the loaders read it to mark ROB rows read-only and to set IsViewMode. False also makes
        /// the title start with "View".
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }
        #endregion

        #region First group box
        private VoyageActivityReportViewModel _portCallActivity;
        public VoyageActivityReportViewModel PortCallActivity
        {
            get { return _portCallActivity; }
            set
            {
                Set(() => PortCallActivity, ref _portCallActivity, value);
            }
        }
        #endregion

        #region Second group box
        private PortActivityDetailsViewModel _portDetails;
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }

        #endregion

        #region Third group box
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        #endregion

        #region Fourth group box

        private PortEventDetailsViewModel _portEventDetails;
        /// <summary>
        /// Replacing this child re-raises command state, so SaveCommand and the base commands
        /// re-query CanExecute against the new instance.
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails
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
        #endregion

        #region Fourth group box event offhire

        private FreshWaterDetailsViewModel _freshWater;
        public FreshWaterDetailsViewModel FreshWater
        {
            get { return _freshWater; }
            set
            {
                Set(() => FreshWater, ref _freshWater, value);
            }
        }
        #endregion

        #region First and third group box
        private PortCallHeaderDetailViewModel _headerDates;
        /// <summary>
        /// Supplies FaopDate, EOSP, the noon report dates and id, and IsNoonReportMandatory, all of
        /// which are copied onto PortEventDetails. Each copy falls back to null or false when
        /// HeaderDates is null.
        /// </summary>
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set
            {
                Set(() => HeaderDates, ref _headerDates, value);
            }
        }

        #endregion

        #region Document Detail
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Attachment collection, created once per view model and refreshed on every RefreshAsync.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        #endregion

        #region Command

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls the field, so a later access would
                // build a new command. Its CanExecute is CanSaveFreshWater, so the button follows
                // NavigationContext.IsDirty.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveFreshWater, CanSaveFreshWater));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The base receives empty strings and null. At run time the constructor does nothing more,
        /// and the children come from Initialise and RefreshAsync. In design mode it hooks a design
        /// navigation context and fills the group boxes with fixed sample values.
        /// </summary>
        public AddEditPortEventFreshWaterViewModel() : base(string.Empty, string.Empty, null)
        {
            if (IsInDesignMode)
            {
                base.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());                
                FreshWater = new FreshWaterDetailsViewModel();
                // CanEditView still holds its default false here, so this branch always runs in
                // design mode and passes false.
                if (!CanEditView)
                {
                    FreshWater.SetDesignTimeDate(false, CanEditView);
                }                
                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails()
                {
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Harbour Freight Co",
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
                PortCallActivity = new VoyageActivityReportViewModel(NavigationContext)
                {
                    ActivityDescription = "Anchored"
                };
                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails()
                {
                    PpfId = "005"
                }, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(NavigationContext)
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                };
            }
        }

        /// <summary>
        /// Creates FreshWater with fixed flags. RefreshAsync never creates it, so
        /// UpdateRobLookupsInSubViews, SetChildObject and AttachPropertyChange depend on this
        /// having run.
        /// </summary>
        protected override void Initialise()
        {
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext, false, false, true);
        }

        public async override Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                CanEditView = _parameter.CanEditView;
                // Every refresh builds new activity, port and header children from the parameter,
                // replacing any from an earlier refresh.
                PortCallActivity = new VoyageActivityReportViewModel(_parameter.VoyageActivity, NavigationContext);
                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);

                // Example with EventName "Fresh Water": CanEditView true and a non-blank PsfId
                // gives "Edit Fresh Water"; CanEditView true and a blank PsfId gives "Add Fresh
                // Water"; CanEditView false gives "View Fresh Water" whatever PsfId holds.
                Title = string.Format("{0} {1}", CanEditView ? (!string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Edit" : "Add") : "View", _parameter.EventName);
                Description = Title;
                // FromDateTime for a new event. It is the header's EventDateForValidation, or,
                // when HeaderDates or that value is null, today's date at midnight with its kind
                // set to Unspecified.
                var currentDate = HeaderDates?.EventDateForValidation ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);                

                // The previous refresh's token is released before a new one is made. The new token
                // goes to the security, ROB lookup and mode-specific loads; GetOffHireTypes
                // fetches the current token itself.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The four loads run together. Every loader but GetVesselHeaderDetail catches
                // OperationCanceledException, so a cancelled load still lets WhenAll finish, and
                // the code below works with whatever did load. The lookups and SecurityList are
                // ready before add or edit mode starts.
                await Task.WhenAll(
                        GetVesselHeaderDetail(_parameter.VesselId),
                        GetSecurityLevel(token),                        
                        InitRobLooupsAsync(token),
                        GetOffHireTypes()
                    );                

                // Mode choice: PsfId, VesselId and PosId all set means edit. VesselId and PosId
                // without PsfId means add. If VesselId or PosId is blank, neither runs, and
                // PortEventDetails and the ROB summary keep their earlier values, null on a first
                // refresh.
                if (!string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId)
                    && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForEditModeAsync(currentDate, token);
                }
                else if (!string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForAddModeAsync(currentDate, token);
                }
                //set all properties
                UpdateRobLookupsInSubViews();
                SetChildObject(PortEventDetails, _portRobDetailSummary);
                InitialiseItems(_parameter.PsfId, _parameter.VesselId);
                AttachPropertyChange();
            }
        }

        /// <summary>
        /// Loads the off-hire lookup with the token from GetCurrentCancellationToken. AddIsBusy and
        /// RemoveIsBusy bracket the call through try/finally, so they stay paired even when the
        /// call is cancelled, and cancellation leaves OffHireTypes unchanged.
        /// </summary>
        private async Task GetOffHireTypes()
        {
            AddIsBusy();
            try
            {
                OffHireTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                                    new List<PosAttributeLookupCode>
                                    {
                                        PosAttributeLookupCode.OffHireTypes
                                    },
                                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        

        /// <summary>
        /// SaveCommand is refreshed first, then the base commands. The null-conditional covers a
        /// command that has never been read and so was never created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is blocked only while the port event child reports busy. With no
        /// PortEventDetails the view can always close.
        /// </summary>
        public override bool CanClose()
        {
            return PortEventDetails == null || !PortEventDetails.IsBusy;
        }
        #endregion

        #region Loads
        /// <summary>
        /// Loads the stored event and its ROB summary in parallel. If no event came back, a blank
        /// one is created as in add mode, which also needs PpfId. Otherwise the header limits are
        /// re-applied, but only when _portCallHeaderDetailForEdit is set.
        /// </summary>
        private async Task InitForEditModeAsync(DateTime currentDate, System.Threading.CancellationToken token)
        {
            await Task.WhenAll(
                        SetPortEventDetailsAsync(_parameter.PsfId, token),
                        SetROBSummaryPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token)
                    );
            if (PortEventDetails == null)
            {
                CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
            else if (_portCallHeaderDetailForEdit != null)
            {
                // Same header-derived values that CreateNewPortEventDetails sets on a new event,
                // so both modes validate against the same limits.
                PortEventDetails.FaopOrMaxDate = HeaderDates != null ? HeaderDates.FaopDate : (DateTime?)null;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.LastUpdatedEventDate = HeaderDates != null ? HeaderDates.EOSP : (DateTime?) null;
                PortEventDetails.LastPortCallNoonDate = HeaderDates != null ? HeaderDates.LatestNoonReportDate : (DateTime?)null;
                PortEventDetails.NextPortNoonDate = HeaderDates != null ? HeaderDates.NextNoonReportDate : (DateTime?)null;

                PortEventDetails.LastNoonReportId = HeaderDates != null ? HeaderDates.LatestNoonReportId : null;
                PortEventDetails.IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false;                
            }
        }

        /// <summary>
        /// There is no stored event here, so only the ROB summary is loaded, with PsfId passed as
        /// the parameter holds it. The new event is created after the summary, so both exist before
        /// SetChildObject runs.
        /// </summary>
        private async Task InitForAddModeAsync(DateTime currentDate, System.Threading.CancellationToken token)
        {
            await Task.WhenAll(                        
                        SetROBSummaryPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token)
                    );
            CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
        }

        /// <summary>
        /// Attachments are keyed by the port event id, which is blank in add mode;
        /// UploadAttachments later writes the saved id into Parameters.SourceId. The collection and
        /// its event subscription are set up once, while Refresh runs on every call.
        /// </summary>
        private void InitialiseItems(string portEventId, string vesselId)
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = portEventId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.VesselReporting,
                    Category = DocumentCategory.PortEvent,
                    EtxId = "GLAS00000075"
                });
                // Adding or removing an attachment re-evaluates SaveCommand and the base commands.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
            Items.Refresh();
        }

        /// <summary>
        /// Fills SecurityList. CreateNewPortEventDetails reads it for the default level, and
        /// RefreshAsync awaits this load before add or edit mode runs.
        /// </summary>
        private async Task GetSecurityLevel(System.Threading.CancellationToken token)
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
        #region child load
        /// <summary>
        /// Does nothing unless the event, its Entity and the summary all exist. MvvmLight's Set
        /// raises no change when the same instance is assigned again. FreshWater receives the
        /// loaded fresh-water ROB rows together with the event's own stored breakdown.
        /// </summary>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary)
        {
            if (portEventDetails != null && portEventDetails.Entity != null && portEventROBSummary != null)
            {
                PortEventDetails = portEventDetails;
                FreshWater.SetChildOject(portEventROBSummary.FreshWaterRob
                    , portEventDetails.Entity.FreshWaterRobBreakDown);
            }
        }

        /// <summary>
        /// To validate the fresh water details
        /// </summary>
        /// <returns></returns>
        public bool ValidateChildObjects()
        {
            var result = FreshWater != null;
            if (result)
            {
                result = FreshWater.Validate() && result;
            }

            return result;
        }
        #endregion

        #region building child object

        /// <summary>
        /// To get the fresh water list from Fresh water view model
        /// </summary>
        /// <returns></returns>
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            // Returns null rather than an empty list when FreshWater or its FuelRobList is null or
            // empty. SetOtherDetailsBeforeSave then stores that null in the entity.
            var isValidFreshWater = FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any();

            List<PortEventAttributeDetail> detailList = null;
            if (isValidFreshWater)
            {                
                // Flattens every ROB group into its detail rows and keeps only the editable ones
                // that are changed or new, where new means a blank PpeId. Example: rows A (dirty),
                // B (clean, with a PpeId) and C (blank PpeId but view-only) yield only A's entity.
                detailList = FreshWater.FuelRobList.SelectMany(obj => obj.RobDetails.Where(
                                                                                        innerObj => 
                                                                                            !innerObj.IsViewOnly
                                                                                            && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))
                                                                                            ).Select(innerObj => innerObj.Entity)).ToList();
            }
            return detailList;
        }

        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            List<PortEventAttributeDetail> detailList = null;
            return detailList;
        }

        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Needs VesselId, PosId and PpfId. If any is blank, PortEventDetails is left as it was and
        /// no handlers are attached. The new child takes its header limits from HeaderDates and its
        /// start date from fromDate.
        /// </summary>
        private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            if (!string.IsNullOrWhiteSpace(vesselId)
                && !string.IsNullOrWhiteSpace(posId)
                && !string.IsNullOrWhiteSpace(ppfId)
                )
            {
                PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false)
                {
                    VesId = vesselId,
                    PpfId = ppfId,
                    PosId = posId,
                    FromDateTime = fromDate,
                    FaopOrMaxDate = HeaderDates != null ? HeaderDates.FaopDate : (DateTime?)null,
                    LastPortCallNoonDate = HeaderDates != null ? HeaderDates.LatestNoonReportDate : (DateTime?)null,
                    NextPortNoonDate = HeaderDates != null ? HeaderDates.NextNoonReportDate : (DateTime?)null,
                    LastNoonReportId = HeaderDates != null ? HeaderDates.LatestNoonReportId : null,
                    IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false,
                    FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current",
                    LastUpdatedEventDate = HeaderDates != null ? HeaderDates.EOSP : (DateTime?)null
                };
                // A freshly built event has no PsfId, so whenever SecurityList is non-empty its
                // first entry becomes the default security level.
                if(SecurityList != null  && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }
                PortEventDetails.AddPortConsumptionValidations();
                PortEventDetails.SetStartMarkDirty();
                // These handlers let the child ask this view model for the event name, hand
                // fresh-water validation to ValidateChildObjects, and report the save outcome
                // back.
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;                
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            }
        }

        private string GetEventName()
        {
            return _parameter?.EventName;
        }

        /// <summary>
        /// Acts only when Data is true, meaning a successful save. If the saved child has a PsfId,
        /// the attachment upload runs and closes the view when it finishes; otherwise the view
        /// closes at once.
        /// </summary>
        private void PortEventDetailsSaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                var response = sender as PortEventDetailsViewModel;
                if (response != null && !string.IsNullOrWhiteSpace(response.PsfId))
                {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                    // Not awaited, so this handler returns immediately. UploadAttachments calls
                    // ClosingActions itself once it completes.
                    UploadAttachments(response.PsfId);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Uploads only when some attachment is dirty or unsaved (blank EttId), the collection has
        /// parameters and the event id is known. The id is written into Parameters.SourceId first,
        /// so a new event's attachments point at it. ClosingActions runs after the finally block
        /// whether or not an upload happened, and also after a cancelled upload.
        /// </summary>
        private async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();
            try
            {

                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && Items.Parameters != null && !string.IsNullOrWhiteSpace(portEventId))
                {
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_parameter.VesselId, portEventId, DocumentCategory.PortEvent);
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
        /// Clears attachment dirty flags first, so the collection no longer reports unsaved
        /// changes. Then, if a parameter exists, it sends a PortCallEventEntityResult on the
        /// PortCallEventCreatedOrUpdated token. The result carries PpfId, whether the event was new
        /// (the parameter's PsfId was blank) and the child's IsCargoAddedFromService flag.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();
            if (_parameter != null)
            {
                Messenger.Default.Send(new PortCallEventEntityResult(_parameter.PpfId,
                    string.IsNullOrWhiteSpace(_parameter.PsfId), PortEventDetails != null ? PortEventDetails.IsCargoAddedFromService : false, false), "PortCallEventCreatedOrUpdated");
            }
            CloseAfterSave();
        }

        private void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
            {
                // ToList takes a snapshot, so ClearIsDirty runs over a copy rather than the live
                // collection.
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        /// <summary>
        /// If the call is cancelled or returns nothing, PortEventDetails is not replaced. On a
        /// first refresh it is then still null, and InitForEditModeAsync creates a blank event
        /// instead.
        /// </summary>
        private async Task SetPortEventDetailsAsync(string psfId, System.Threading.CancellationToken token)
        {
            PortEventDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.EngineRunningHours != null)
                {
                    response.EngineRunningHours = null;
                }
                // IsViewMode mirrors !CanEditView. The off-hire type is editable only when the
                // view is editable and the stored event is off-hire.
                PortEventDetails = new PortEventDetailsViewModel(response, NavigationContext, false)
                {
                    IsViewMode = !CanEditView
                };
                PortEventDetails.IsOffHireTypeEnabled = CanEditView && response.IsOffHire;
                PortEventDetails.LastUpdatedEventDate = HeaderDates != null ? HeaderDates.EOSP : (DateTime?)null;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.FaopOrMaxDate = HeaderDates != null ? HeaderDates.FaopDate : (DateTime?)null;
                PortEventDetails.LastPortCallNoonDate = HeaderDates != null ? HeaderDates.LatestNoonReportDate : (DateTime?)null;
                PortEventDetails.NextPortNoonDate = HeaderDates != null ? HeaderDates.NextNoonReportDate : (DateTime?)null;
                PortEventDetails.LastNoonReportId = HeaderDates != null ? HeaderDates.LatestNoonReportId : null;
                PortEventDetails.IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false;                
                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddPortConsumptionValidations();
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;                
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            }
        }

        /// <summary>
        /// A new empty summary replaces the old one before the loads, so results from an earlier
        /// refresh never mix in. The two loads then fill FreshWaterRob and FuelRobBreakDown
        /// independently, and each catches its own cancellation.
        /// </summary>
        private async Task SetROBSummaryPortEventAsync(string vesselId, string posId, string psfId, string ppfId, System.Threading.CancellationToken token)
        {
            var request = new PortEventRobSummaryRequest()
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId
            };
            _portRobDetailSummary = new PortEventROBSummary();

            AddIsBusy();
            try
            {                
                await Task.WhenAll(
                        SetFeshWaterRobForPortEventAsync(request, token),
                        SetFuelSummaryForPortEventAsync(request, token)
                    );
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The summary keeps its empty default when the service returns no rows. In view mode
            // every row is marked read-only before it is stored. The lock guards the summary
            // object that both parallel loaders write to.
            if ((response != null && response.Any()) && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.FreshWaterRob = response;
                }
            }
        }

        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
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

            if ((response != null && response.Any()) && _portRobDetailSummary != null)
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

        private async Task SetHeaderDetailsAsync(string posId, string psfId, System.Threading.CancellationToken token)
        {
            if (CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
            {
                PortCallHeaderDetail response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(new GetPortCallHeaderDetailRequest()
                    {
                        PosId = posId,
                        PsfId = psfId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    // ignore back dated voyages for the core services to return faop date , hence setting it here
                    UpdateHeaderDatesFaopDate(response);
                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = new PortCallHeaderDetailViewModel(response, NavigationContext);
                }
            }
        }

        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if (headerDetail != null && !(headerDetail.FaopDate != null) && _parameter != null && _parameter.PortEventConditionResponse != null)
            {
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true ? _parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : (DateTime?)null;
            }
        }

        #region Property changes handled
        /// <summary>
        /// Any property change on FreshWater or PortEventDetails re-evaluates command state, so
        /// SaveCommand follows edits. DettachPropertyChange in Cleanup removes the same handler
        /// from the same properties.
        /// </summary>
        private void AttachPropertyChange()
        {
            if (FreshWater != null)
            {
                FreshWater.PropertyChanged += OnPropertyChanged;
            }
            if (PortEventDetails != null)
            {
                PortEventDetails.PropertyChanged += OnPropertyChanged;
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion
        #endregion

        #region Commands       

        /// <summary>
        /// Save is enabled only when a navigation context exists and reports unsaved changes.
        /// Validation is not checked here.
        /// </summary>
        private bool CanSaveFreshWater()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// The fresh-water rows must be copied into the entity before the save starts. The save
        /// itself runs unawaited, and its outcome arrives through PortEventDetailsSaveExecuted.
        /// </summary>
        private void SaveFreshWater()
        {
            SetOtherDetailsBeforeSave();
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            SaveEospAsync();
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
        }

        /// <summary>
        /// Stamps the parameter's TemplateId on the entity, then calls Save. Cancellation is
        /// caught, and RemoveIsBusy runs in the finally block.
        /// </summary>
        private async Task SaveEospAsync()
        {
            if (PortEventDetails != null)
            {
                AddIsBusy();
                try
                {
                    if (_parameter != null)
                    {
                        _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                    }
                    await PortEventDetails.Save();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Replaces the entity's breakdown with the filtered list from GetFreshWaterList, which may
        /// be null.
        /// </summary>
        private void SetOtherDetailsBeforeSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.FreshWaterRobBreakDown = GetFreshWaterList();
            }
        }
        #endregion

        #region ROB
        /// <summary>
        /// Passes the loaded lookups into FreshWater. Either list may be null if its load was
        /// cancelled.
        /// </summary>
        private void UpdateRobLookupsInSubViews()
        {
            if (FreshWater != null)
            {
                FreshWater.SetFreshWaterTypes(_freshWaterTypes);                
                FreshWater.SetFreshWaterRobBreakDowns(_freshWaterRobBreakDowns);
            }
        }

        /// <summary>
        /// The four lookup loads share one token and run in parallel. Each writes only its own
        /// field.
        /// </summary>
        private async Task InitRobLooupsAsync(System.Threading.CancellationToken token)
        {
            await Task.WhenAll(
                    SetFuelTypesAsync(token),                    
                    SetFreshWaterTypesAsync(token),
                    SetConsumptionCategoryAttributesAsync(token),
                    SetFreshWaterRobBreakDownsAsync(token)
                );
        }
        private async Task SetFuelTypesAsync(System.Threading.CancellationToken token)
        {
            _fuelTypes = null;
            AddIsBusy();
            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.FuelTypes
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task SetFreshWaterTypesAsync(System.Threading.CancellationToken token)
        {
            _freshWaterTypes = null;
            AddIsBusy();
            try
            {
                _freshWaterTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.FreshWaterTypes
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task SetConsumptionCategoryAttributesAsync(System.Threading.CancellationToken token)
        {
            _consumptionCategoryAttributes = null;
            AddIsBusy();
            try
            {
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.ConsumptionCategoryAttributes
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetFreshWaterRobBreakDownsAsync(System.Threading.CancellationToken token)
        {
            _freshWaterRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _freshWaterRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.FreshWaterRobBreakDowns
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Runs after the finally block, so the tank capacity entry is added even when the load
            // was cancelled.
            AddTankCapacityLookup(_freshWaterRobBreakDowns);
        }

        /// <summary>
        /// Prepends a lookup built from the TankCapacity member's key value and description, so it
        /// appears first in the list passed in.
        /// </summary>
        private void AddTankCapacityLookup(List<Lookup> source)
        {
            if (source == null)
            {
                source = new List<Lookup>();
            }
            var tankCapacity = new Lookup()
            {
                Identifier = ConsumptionCategoryAttribute.TankCapacity.GetKeyValue(),
                Description = ConsumptionCategoryAttribute.TankCapacity.GetDescription()
            };
            source.Insert(0, tankCapacity);
        }

        #endregion

        #region Vessle Details

        /// <summary>
        /// Reuses the header child across refreshes, pointing it at the new vessel id before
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
        #endregion

        #region Cleanup
        private void DettachPropertyChange()
        {
            if (FreshWater != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
            }
            if (PortEventDetails != null)
            {
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
            }
        }
        /// <summary>
        /// Handlers are detached first, while FreshWater and PortEventDetails are still set,
        /// because DettachPropertyChange reads those properties. Each child is cleaned up before
        /// its property is nulled, lookup lists are cleared before they are released, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            DettachPropertyChange();

            _saveCommand = null;

            _portRobDetailSummary = null;
            _portCallHeaderDetailForEdit = null;
            HeaderDates = null;

            if(SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }

            if (PortCallActivity != null)
            {
                PortCallActivity.Cleanup();
                PortCallActivity = null;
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
            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (PortEventDetails != null)
            {
                // With SaveExecuted removed, a save that completes later no longer reaches
                // PortEventDetailsSaveExecuted.
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }            

            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }
            if (_freshWaterTypes != null)
            {
                _freshWaterTypes.Clear();
                _freshWaterTypes = null;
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
            if (Items != null)
            {
                ClearDirtyItems();
                Items.OnSelectedItemsChanged -= RaiseCommandChanges;
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
