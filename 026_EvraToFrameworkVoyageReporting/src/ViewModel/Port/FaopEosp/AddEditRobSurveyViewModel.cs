/*
 * Runs the add, edit and view screen for a ROB survey event of a port call. RefreshAsync reads a
 * VoyageListParameter and loads lookups, vessel header, bunker events and FAOP/EOSP attributes in
 * parallel. It then builds a PortEventDetailsViewModel, either from the stored event when a PsfId
 * is given or as a new one, and fills RobGradeFuels with tank rows that each hold a current ROB
 * value and a previous survey quantity. On Save, dirty or new rows are turned back into attribute
 * pairs before the event saves itself. Its SaveExecuted event then triggers the attachment upload,
 * a PortCallEventCreatedOrUpdated message and closing.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Views;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Resource.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.ComponentModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>
    /// The commands, loaders and save chain below share the fields in the first region, so the
    /// loaders must finish before the init methods read those fields.
    /// </summary>
    public class AddEditRobSurveyViewModel : BaseNavigationViewModel
    {
        #region fields
        /// <summary>
        /// Attribute rows of the port call's EOSP and FAOP events, told apart by SrvPpfId and
        /// grouped by SrvROBTypeId. Read by SetROBMismatchNote. Null until GetFAOPEOSPDetailsForPOS
        /// completes, and still null if that load is cancelled.
        /// </summary>
        private List<VoyageActivityReport> _eospFaopDetails;
        /// <summary>
        /// Navigation parameter stored by RefreshAsync. Its PsfId decides between edit and add
        /// mode, and most loaders read VesselId and PosId from it, so it must be set before they
        /// start. Cleanup sets it to null.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Fuel type lookup. Its Description fills FuelType on seeded and loaded ROB rows, matched
        /// by Identifier against RobTypeId. A null lookup or a missing match leaves FuelType null.
        /// </summary>
        private List<Lookup> _fuelTypes;
        /// <summary>
        /// This and the next two lookups are filled by InitRobLooupsAsync and released in Cleanup.
        /// </summary>
        private List<Lookup> _lubeOilTypes;
        private List<Lookup> _consumptionCategoryAttributes;
        private List<Lookup> _lubeOilRobBreakDowns;
        /// <summary>
        /// Holds the fuel and lube oil ROB lists. SetROBSummaryForFaopPortEventAsync replaces it
        /// with a fresh instance before loading, and both parallel loaders lock on it while
        /// writing.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;
        /// <summary>
        /// Set only when SetHeaderDetailsAsync gets a response. InitForEditModeAsync copies header
        /// dates onto the loaded event only while this is non-null.
        /// </summary>
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// Vessel draft limit passed to the event as MaxVesselDraft. It is reset to null at the
        /// start of each load, so a cancelled call leaves null rather than an older value.
        /// </summary>
        private double? _maxDraftValue = null;

        #endregion

        #region properties      
        /// <summary>
        /// RefreshAsync sets this to the same value as CanEditView.
        /// </summary>
        private bool _canEditRobs;
        /// <summary>
        /// EOSP event of the same position. It is used only in add mode, to seed tank rows.
        /// </summary>
        private PortEventDetails _currentPositionEospDetails;
        public bool CanEditRobs
        {
            get { return _canEditRobs; }
            set { Set(() => CanEditRobs, ref _canEditRobs, value); }
        }

        /// <summary>
        /// Fuel identifiers or grade names that have bunker events for this PosId.
        /// CheckBunkerDetailExists searches this list.
        /// </summary>
        private List<string> _listOfFuel;
        public List<string> ListOfFuel
        {
            get { return _listOfFuel; }
            set { Set(() => ListOfFuel, ref _listOfFuel, value); }
        }

        /// <summary>
        /// SetROBMismatchNote sets this to true when a fuel recorded at FAOP is missing at EOSP, or
        /// when its FAOP ROB exceeds its EOSP ROB without a bunker event.
        /// </summary>
        private bool _showROBMismatchNotes;
        public bool ShowROBMismatchNotes
        {
            get { return _showROBMismatchNotes; }
            set { Set(() => ShowROBMismatchNotes, ref _showROBMismatchNotes, value); }
        }

        private string _robMismatchNote;
        public string RobMismatchNote
        {
            get { return _robMismatchNote; }
            set { Set(() => RobMismatchNote, ref _robMismatchNote, value); }
        }

        private List<Lookup> _offHireTypes;
        public List<Lookup> OffHireTypes
        {
            get { return _offHireTypes; }
            set { Set(() => OffHireTypes, ref _offHireTypes, value); }
        }

        /// <summary>
        /// Security level lookup. CreateNewPortConsumptionObject takes its first entry as the
        /// default for a new event.
        /// </summary>
        private List<Lookup> _securityList;
        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }

        private bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private PortEventDetailsViewModel _portEventDetails;
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set
            {
                // Set returns true only when the instance actually changes, so the command states
                // are re-evaluated once per new event, for example after the edit-mode load or
                // after CreateNewPortConsumptionObject.
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private PortActivityDetailsViewModel _portDetails;
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        /// <summary>
        /// Replaced in RefreshAsync from the parameter, and again by SetHeaderDetailsAsync. The
        /// FAOP, EOSP and noon report fields of PortEventDetails are copied from it when the event
        /// is built.
        /// </summary>
        private PortCallHeaderDetailViewModel _headerDates;
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        /// <summary>
        /// Attachments of the event. Created by InitialiseAttachments and uploaded by
        /// UploadAttachments after a successful save.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// RefreshAsync sets this to false, so the draft button is hidden even though
        /// SaveAsDraftCommand exists.
        /// </summary>
        private bool _canShowSaveAsDraftButton;
        public bool CanShowSaveAsDraftButton
        {
            get { return _canShowSaveAsDraftButton; }
            set { Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value); }
        }

        private string _saveButtonContent;
        public string SaveButtonContent
        {
            get { return _saveButtonContent; }
            set { Set(() => SaveButtonContent, ref _saveButtonContent, value); }
        }

        private bool _isAnchorageIncomplete;
        public bool IsAnchorageIncomplete
        {
            get { return _isAnchorageIncomplete; }
            set { Set(() => IsAnchorageIncomplete, ref _isAnchorageIncomplete, value); }
        }

        /// <summary>
        /// Editable tank rows. Each row carries the ROB value as current and the survey quantity as
        /// previous for one tank or fuel type. Every place that creates this collection also
        /// attaches RobGradeFuelsCollectionChanged.
        /// </summary>
        private PortCallFuelTankEditableCollectionViewModel _robGradeFuels;
        public PortCallFuelTankEditableCollectionViewModel RobGradeFuels
        {
            get { return _robGradeFuels; }
            set { Set(() => RobGradeFuels, ref _robGradeFuels, value); }
        }

        #endregion

        #region commands
        private RelayCommand _addFuelTankCommand;
        public RelayCommand AddFuelTankCommand
        {
            get
            {
                // Created lazily. CanAddFuelTank returns true, so this command is enabled in every
                // state.
                return _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(AddFuelTank, CanAddFuelTank));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _saveAsDraftCommand;
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                // SaveCommand and SaveAsDraftCommand both run Save; they differ only in their
                // CanExecute checks.
                return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(Save, CanSaveAsDraft));
            }
        }

        #endregion

        #region methods
        public AddEditRobSurveyViewModel()
            : base()
        {
            // Registered before the design-mode branch, so each instance listens for tank lists
            // sent with its own ID as token. GetNewFuelData turns those lists into new rows.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);

            // Design-time sample data only: a ROB survey event, header dates twenty days apart and
            // one dummy attachment.
            if (IsInDesignMode)
            {
                CanEditView = true;
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails(), NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail()
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                }, NavigationContext);

                PortEventDetails.PpfId = EnumsHelper.GetKeyValue(PortEventType.RobSurvey);

                // using for Request of approvel with attachment.
                Items = new DocumentDetailCollectionViewModel();
                Items.Add(new DocumentDetailViewModel(new DocumentDetail { Title = "Test" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        protected override void Initialise()
        {
            // RobGradeFuels exists before any loader runs, so the collection handler is already
            // attached when rows are added.
            RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);

            RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
        }

        public override bool Validate()
        {
            // Short-circuits left to right. A missing parameter stops the check before
            // PortEventDetails.Validate runs, and the tank rows are validated last through
            // ValidateChildObjects.
            return base.Validate()
                && _parameter != null
                && PortEventDetails.Validate()
                && ValidateChildObjects();
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Any parameter that is not a VoyageListParameter leaves the view empty, since every
            // later step sits inside the null check.
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                //Workaround to open this in view mode from presources
                CanEditView = _parameter.CanEditView;
                CanEditRobs = CanEditView;


                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);

                // Example: CanEditView false gives "View <EventName>". An editable page with an
                // empty PsfId gives "Add <EventName>", and an editable page with a PsfId gives
                // "Edit <EventName>".
                Title = $"{(!CanEditView ? "View" : string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Add" : "Edit")} {_parameter.EventName}";

                Description = Title;

                // Start date for a new event. It uses the header's EventDateForValidation when
                // present, otherwise today at midnight with DateTimeKind.Unspecified. It reads the
                // HeaderDates that were set just above.
                var currentDate = this._headerDates == null || false == this._headerDates.EventDateForValidation.HasValue ? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified) : this._headerDates.EventDateForValidation.Value;


                // Cancels any earlier load that is still running and creates the token shared by
                // this refresh's loaders.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // These independent loads run together, and the token-based ones catch their own
                // cancellation, so a cancelled load leaves its field null or unchanged instead of
                // failing the whole wait. SecurityList, _fuelTypes, ListOfFuel and
                // _eospFaopDetails must be ready before the init methods and SetROBMismatchNote
                // use them.
                await Task.WhenAll(
                    GetVesselHeaderDetail(_parameter.VesselId),
                    GetSecurityLevel(token),
                    InitRobLooupsAsync(token),
                    GetOffHireTypes(),
                    GetFAOPEOSPDetailsForPOS(token),
                    CheckBunkerEventDetails(token)
                    );

                // Edit mode needs PsfId, VesselId and PosId; add mode needs only VesselId and
                // PosId. Without VesselId or PosId, neither branch runs and no event is created.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForEditModeAsync(currentDate, token);
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                 {
                    await InitForAddModeAsync(currentDate, token);
                }

                // Runs only once an event and a ROB summary exist. A completed event makes every
                // fuel and lube ROB row in the summary read-only. Then the mismatch note is
                // computed, and property changes on the event start re-evaluating the commands.
                if (PortEventDetails != null && PortEventDetails.Entity != null && _portRobDetailSummary != null)
                {
                    if (_portRobDetailSummary != null && PortEventDetails.IsCompleted)
                    {
                        if (_portRobDetailSummary.FuelRobBreakDown != null)
                        {
                            _portRobDetailSummary.FuelRobBreakDown.ForEach(obj => obj.IsReadOnly = true);
                        }

                        if (_portRobDetailSummary.LubOilRob != null)
                        {
                            _portRobDetailSummary.LubOilRob.ForEach(obj => obj.IsReadOnly = true);
                        }
                    }

                    UpdateRobLookupsInSubViews();

                    SetROBMismatchNote();

                    PortEventDetails.PropertyChanged += OnPropertyChanged;
                }


                if (_parameter != null)
                {
                    // Attachments are keyed by PsfId, which is empty in add mode.
                    // UploadAttachments later swaps in the saved id.
                    InitialiseAttachments(_parameter.PsfId, _parameter.VesselId);
                }
                // The draft button stays hidden and the main button reads Save in every mode.
                CanShowSaveAsDraftButton = false;
                SaveButtonContent = "Save";

            }
        }

        /// <summary>
        /// Fetches the fuels that have bunker events for this PosId into ListOfFuel. A cancelled
        /// fetch leaves the previous list.
        /// </summary>
        private async Task CheckBunkerEventDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ListOfFuel = await VMService.DataService.VesselServiceCoreAPI.CheckBunkerEventsExistsForPos(_parameter.PosId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// For each distinct ROB type, this takes the first EOSP row and the first FAOP row.
        /// Missing values count as 0. Example: HFO at FAOP 120 and at EOSP 100, with no HFO bunker
        /// event, is a mismatch, and the note lists HFO in both places.
        /// </summary>
        private void SetROBMismatchNote()
        {
            if (_eospFaopDetails != null)
            {
                List<string> mismacthFuelTypes = new List<string>();
                // Distinct ids, so each fuel type is checked once even though it has rows for both
                // events.
                var uniqueFuelTypes = _eospFaopDetails.Select(x => x.SrvROBTypeId).Distinct().ToList();
                if (uniqueFuelTypes != null && uniqueFuelTypes.Any())
                {
                    uniqueFuelTypes.ForEach((f) =>
                    {
                        var EOSPrecord = _eospFaopDetails.FirstOrDefault(x => x.SrvROBTypeId == f && x.SrvPpfId == EnumsHelper.GetKeyValue(PortEventType.EOSP));
                        var FAOPrecord = _eospFaopDetails.FirstOrDefault(x => x.SrvROBTypeId == f && x.SrvPpfId == EnumsHelper.GetKeyValue(PortEventType.FAOP));

                        // Only fuels recorded at FAOP can mismatch; a fuel recorded only at EOSP
                        // is ignored.
                        if (FAOPrecord != null)
                        {
                            if (EOSPrecord == null)
                            {
                                mismacthFuelTypes.Add(f);
                            }
                            else if (FAOPrecord.SrvPpeValue.GetValueOrDefault() > EOSPrecord.SrvPpeValue.GetValueOrDefault() && !CheckBunkerDetailExists(FAOPrecord.SrvROBTypeId))
                            {
                                mismacthFuelTypes.Add(f);
                            }
                        }

                    });
                }

                if (mismacthFuelTypes != null && mismacthFuelTypes.Any())
                {
                    List<string> fuels = new List<string>();
                    // Names come from GetFuelTypeById. An id it does not know maps to null, which
                    // string.Join writes as an empty entry.
                    mismacthFuelTypes.Distinct().ToList().ForEach(x => fuels.Add(GetFuelTypeById(x)));

                    ShowROBMismatchNotes = true;
                    RobMismatchNote = $"FAOP {string.Join(", ", fuels)} ROB is more than EOSP ROB. It is recommended to add Survey quantity in {string.Join(", ", fuels)}";
                }
            }

        }

        /// <summary>
        /// Maps a FuelType key value to its short label. Any other id returns null.
        /// </summary>
        private string GetFuelTypeById(string fuelId)
        {
            if (fuelId == EnumsHelper.GetKeyValue(FuelType.HFO))
            {
                return "HFO";
            }
            else if (fuelId == EnumsHelper.GetKeyValue(FuelType.LFO))
            {
                return "LFO";
            }
            else if (fuelId == EnumsHelper.GetKeyValue(FuelType.GO))
            {
                return "GO";
            }
            else if (fuelId == EnumsHelper.GetKeyValue(FuelType.DO))
            {
                return "DO";
            }
            else if (fuelId == EnumsHelper.GetKeyValue(FuelType.LNG))
            {
                return "LNG";
            }
            else if (fuelId == EnumsHelper.GetKeyValue(FuelType.LNGCargo))
            {
                return "LNG Cargo";
            }

            return null;
        }

        /// <summary>
        /// Returns true when ListOfFuel holds the ROB type id itself. Otherwise HFO and LFO are
        /// compared against the OillGradeTypeSpecificationForVoyage description, and DO, GO and LNG
        /// against its key value. Other types, and a null list, give false.
        /// </summary>
        private bool CheckBunkerDetailExists(string robTypeId)
        {
            if (ListOfFuel == null)
            {
                return false;
            }
            else if (ListOfFuel.Any(x => x == robTypeId))
            {
                return true;
            }
            else
            {
                //As CII Bunker Calculator also uses the Bunker Calculator tables and creates a record for "HFO With Scrubber" or similar for all types of HFO Scrubber options
                if (robTypeId == EnumsHelper.GetKeyValue(FuelType.HFO))
                {
                    return ListOfFuel.Any(x => x == EnumsHelper.GetDescription(OillGradeTypeSpecificationForVoyage.HFO));
                }
                else if (robTypeId == EnumsHelper.GetKeyValue(FuelType.LFO))
                {
                    return ListOfFuel.Any(x => x == EnumsHelper.GetDescription(OillGradeTypeSpecificationForVoyage.LFO));
                }
                else if (robTypeId == EnumsHelper.GetKeyValue(FuelType.DO))
                {
                    return ListOfFuel.Any(x => x == EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.DO));
                }
                else if (robTypeId == EnumsHelper.GetKeyValue(FuelType.GO))
                {
                    return ListOfFuel.Any(x => x == EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.GO));
                }
                else if (robTypeId == EnumsHelper.GetKeyValue(FuelType.LNG))
                {
                    return ListOfFuel.Any(x => x == EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.LNGBunker));
                }
                else
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// Maps a FuelType or LubOilType description to its short or enum name. "LNG Bunker (mt)"
        /// is matched literally to "LNG Bunker", and any other title returns null.
        /// </summary>
        private string GetFuelType(string title)
        {
            if (title == EnumsHelper.GetDescription(FuelType.HFO))
            {
                return "HFO";
            }
            else if (title == EnumsHelper.GetDescription(FuelType.LFO))
            {
                return "LFO";
            }
            else if (title == EnumsHelper.GetDescription(FuelType.GO))
            {
                return FuelType.GO.ToString();
            }
            else if (title == EnumsHelper.GetDescription(FuelType.DO))
            {
                return FuelType.DO.ToString();
            }
            else if (title == "LNG Bunker (mt)")
            {
                return "LNG Bunker";
            }
            else if (title == EnumsHelper.GetDescription(LubOilType.LubDummyType))
            {
                return LubOilType.LubDummyType.ToString();
            }
            else if (title == EnumsHelper.GetDescription(LubOilType.LubSysOil))
            {
                return LubOilType.LubSysOil.ToString();
            }
            else if (title == EnumsHelper.GetDescription(LubOilType.LubCylOil))
            {
                return LubOilType.LubCylOil.ToString();
            }
            else if (title == EnumsHelper.GetDescription(LubOilType.LubGenOil))
            {
                return LubOilType.LubGenOil.ToString();
            }

            return null;
        }

        /// <summary>
        /// Loads the EOSP and FAOP attribute rows of the PosId that SetROBMismatchNote compares.
        /// </summary>
        private async Task GetFAOPEOSPDetailsForPOS(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _eospFaopDetails = await VMService.DataService.VesselServiceCoreAPI.GetEOSPFAOPAttributesForPosId(_parameter.PosId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Commands are created lazily, so only the ones already created are raised; the base class
        /// then raises its own.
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

        public override bool CanClose()
        {
            // Closing is refused while the event view model reports busy. With no event, the page
            // can close.
            return PortEventDetails == null || !PortEventDetails.IsBusy;
        }

        /// <summary>
        /// Adds one new ROB row per tank in the message. Each row gets the ROB attribute, a
        /// FuelType taken from the FuelType enum name of its RobTypeId, IsNew set, and the
        /// duplicate check. It is initialised and hooked before it is added. A null or empty list
        /// is ignored.
        /// </summary>
        private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails)
        {
            if (tankDetails != null && tankDetails.Any())
            {
                if (RobGradeFuels == null)
                {
                    RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                    RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
                }
                tankDetails.ForEach(x =>
                {
                    // These rows get CheckForDuplicateTank by assignment, because they arrive
                    // after SetRobFuelGradeData has already hooked the rows it built.
                    PortCallFuelTankDetailViewModel portCallFuelTank = new PortCallFuelTankDetailViewModel(NavigationContext)
                    {
                        RobTypeId = x.RobTypeId,
                        FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB),
                        TankId = x.TankId,
                        TankName = x.TankName,
                        TankCapacity = x.TankCapacity,
                        VesselId = _parameter?.VesselId,
                        IsNew = true,
                        CheckForDuplicateTank = OnCheckForDuplicateTank,
                    };

                    portCallFuelTank.OnInitailise();
                    portCallFuelTank.PropertyChanged += OnPropertyChanged;
                    RobGradeFuels.Add(portCallFuelTank);
                });
            }
        }
        private bool CanAddFuelTank()
        {
            return true;
        }

        /// <summary>
        /// Opens the tank picker with the vessel id, this view model's ID as ParentId (the same ID
        /// the Messenger registration uses as token) and the TankIds of non-deleted rows as
        /// SelectedStatusIds. Nothing happens before RefreshAsync has set the parameter.
        /// </summary>
        private void AddFuelTank()
        {
           
            if (_parameter != null)
            {
               

                List<string> selectedFuelTanks = new List<string>();

                // Only rows that are not deleted count as already selected.
                if (RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted))
                {
                    selectedFuelTanks = RobGradeFuels.Where(x => !x.IsDeleted).Select(x => x.TankId).ToList();
                }

                Dictionary<string, Object> parameter = new Dictionary<string, object>()
                {
                    { "VesselId", _parameter.VesselId },
                    { "ParentId", ID },
                    { "SelectedStatusIds", selectedFuelTanks }

                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Takes its token from GetCurrentCancellationToken instead of a parameter.
        /// </summary>
        private async Task GetOffHireTypes()
        {
            AddIsBusy();
            try
            {
                this.OffHireTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.OffhireType }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        /// <summary>
        /// The draft value is awaited first because SetPortEventDetailsAsync copies _maxDraftValue
        /// into MaxVesselDraft; the event and its ROB summary then load together. If no event comes
        /// back, a new one is built as in add mode. SetRobFuelGradeData runs last because it reads
        /// the loaded FuelRobBreakDown.
        /// </summary>
        private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
        {
            await SetMaxDraftValueForValidationAsync(_parameter.VesselId, token);

            await Task.WhenAll(
                SetPortEventDetailsAsync(_parameter.PsfId, token),
                 SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token)
                );

            if (_parameter != null && PortEventDetails == null)
            {
                CreateNewPortConsumptionObject(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
            else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
            {
                // Copies the header's FAOP, EOSP and noon report data onto the loaded event,
                // matching the initialiser in SetPortEventDetailsAsync.
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? null;

                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";

                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? null;

                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? null;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false;

            }

            SetRobFuelGradeData();
        }

        /// <summary>
        /// The draft value, ROB summary and position EOSP load together, and the event is created
        /// only afterwards, so MaxVesselDraft is filled. SetRobFuelGradeDataForAddOtherEvents must
        /// run before SetRobFuelGradeData, which initialises and hooks every row already in
        /// RobGradeFuels, including the rows seeded from EOSP.
        /// </summary>
        private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
        {

            await Task.WhenAll(
                 SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, token),
                GetEospDetailsForPosAsync(token),
                SetMaxDraftValueForValidationAsync(_parameter.VesselId, token)
                );

            if (_parameter != null)
            {
                CreateNewPortConsumptionObject(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
            SetRobFuelGradeDataForAddOtherEvents();
            SetRobFuelGradeData();
        }



        /// <summary>
        /// Creates the attachment collection once, with the event id as SourceId, and re-reads it
        /// on every call.
        /// </summary>
        private void InitialiseAttachments(string portEventId, string vesselId)
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = portEventId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.VoyageReporting,
                    Category = DocumentCategory.VoyageReporting,
                    EtxId = "GLAS00000075"
                });

                // Any change in the attachments re-evaluates the commands.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }

        /// <summary>
        /// Called from ClosingActions after a save; clears the dirty flag of each attachment.
        /// </summary>
        private void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        /// <summary>
        /// Sets the draft limit to null first, so a cancelled call leaves it null.
        /// </summary>
        private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
        {
            _maxDraftValue = null;
            AddIsBusy();
            try
            {
                _maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Loads the security levels whose first entry becomes a new event's default. A cancelled
        /// load leaves the list unchanged.
        /// </summary>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Runs only in edit view with both ids. It fetches the header, fills a missing FaopDate,
        /// keeps the header for InitForEditModeAsync and replaces HeaderDates. A cancelled or empty
        /// fetch changes nothing.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
        {
            if (CanEditView && !String.IsNullOrWhiteSpace(posId) && !String.IsNullOrWhiteSpace(psfId))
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
                finally { RemoveIsBusy(); }

                if (response != null)
                {
                    UpdateHeaderDatesFaopDate(response);

                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = new PortCallHeaderDetailViewModel(response, NavigationContext);
                }
            }
        }

        /// <summary>
        /// Fills FaopDate only when it is null and a condition response exists. It uses
        /// ActivityDate when FutureActivityAlreadyStarted is true, or DateTime.MinValue if that
        /// date is null; otherwise FaopDate stays null.
        /// </summary>
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            if (headerDetail != null && headerDetail.FaopDate == null && _parameter?.PortEventConditionResponse != null)
            {
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? (DateTime?)_parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : null;
            }
        }

        private bool CanSave()
        {
            // Save needs pending changes in the navigation context.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private bool CanSaveAsDraft()
        {
            // A draft additionally needs an event that is not completed.
            return NavigationContext != null && NavigationContext.IsDirty && PortEventDetails != null && !PortEventDetails.IsCompleted;
        }

        /// <summary>
        /// Validates, copies the tank rows into the entity, then starts SaveAsync without awaiting
        /// it. The outcome arrives through PortEventDetailsSaveExecuted.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                SetOtherDetailsBeforeSave();
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Sets TemplateId from the parameter and awaits the event's own save, keeping the page
        /// busy meanwhile.
        /// </summary>
        private async Task SaveAsync()
        {
            if (PortEventDetails != null)
            {
                AddIsBusy();
                if (_parameter != null)
                {
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }
                await PortEventDetails.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Replaces the entity's FuelRobBreakDown with the output of GetRobGradeList, which is null
        /// when no row is dirty or new.
        /// </summary>
        private void SetOtherDetailsBeforeSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.FuelRobBreakDown = GetRobGradeList();
            }
        }

        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            List<PortEventAttributeDetail> fuelRob = null;
            return fuelRob;
        }

        /// <summary>
        /// Builds two details per chosen row: the ROB value under CurrentPpeId and the SurveyQty
        /// value under PreviousPpeId. A row is chosen when it has a CurrentPpeId and is dirty, or
        /// has none and is not deleted. Example: tank A saved and edited, tank B saved and
        /// unchanged, and new tank C give four details; a new row deleted before saving is skipped.
        /// </summary>
        private List<PortEventAttributeDetail> GetRobGradeList()
        {
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            if (RobGradeFuels != null && RobGradeFuels.Any(x => x.IsDirty || x.IsNew))
            {
                fuelRobListForSave = new List<PortEventAttributeDetail>();

                RobGradeFuels
                    .Where(x => (!string.IsNullOrEmpty(x.CurrentPpeId) && x.IsDirty) || (string.IsNullOrEmpty(x.CurrentPpeId) && !x.IsDeleted))
                    .ToList()
                    .ForEach(x =>
                    {
                        fuelRobListForSave.Add(new PortEventAttributeDetail
                        {
                            PpeId = x.CurrentPpeId,
                            AttributeId = x.AttributeId,
                            RobTypeId = x.RobTypeId,
                            Value = x.CurrentValue,
                            TankId = x.TankId,
                            GrdId = x.GradeId,
                            IsDeleted = x.IsDeleted
                        });

                        fuelRobListForSave.Add(new PortEventAttributeDetail
                        {
                            PpeId = x.PreviousPpeId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SurveyQty),
                            RobTypeId = x.RobTypeId,
                            Value = x.PreviousValue,
                            TankId = x.TankId,
                            GrdId = x.GradeId,
                            IsDeleted = x.IsDeleted
                        });
                    });
            }
            return fuelRobListForSave;
        }



        /// <summary>
        /// Any property change on the event or on a tank row re-evaluates the commands.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each call starts from an empty summary, then loads lube oil and fuel ROB together; each
        /// half writes its own list.
        /// </summary>
        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, CancellationToken token)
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
                        SetLubOilRobForPortEventAsync(request, token),
                        SetFuelSummaryForPortEventAsync(request, token)
                        );
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// In view mode, each returned row is made read-only before it is stored. An empty or
        /// cancelled response leaves LubOilRob unset.
        /// </summary>
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }

                // Both loaders write to the shared summary from parallel tasks, so each write
                // happens under a lock on it.
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.LubOilRob = response;
                }
            }
        }

        /// <summary>
        /// Works like the lube oil loader, but fills FuelRobBreakDown.
        /// </summary>
        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.Any())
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
        /// Fetches the event with its ROB rows by PsfId. EngineRunningHours is cleared before the
        /// event is wrapped. IsOffHireTypeEnabled follows the stored IsOffHire only when the page
        /// is editable, and the date fields come from HeaderDates.
        /// </summary>
        private async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
        {
            PortEventDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null)
            {
                if (response.EngineRunningHours != null)
                {
                    response.EngineRunningHours = null;
                }

                PortEventDetails = new PortEventDetailsViewModel(response, NavigationContext)
                {
                    IsViewMode = !CanEditView,
                    IsOffHireTypeEnabled = CanEditView ? response.IsOffHire : false,
                    LastUpdatedEventDate = HeaderDates?.EOSP ?? null,
                    FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current",
                    FaopOrMaxDate = HeaderDates?.FaopDate ?? null,
                    LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? null,
                    NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? null,
                    LastNoonReportId = HeaderDates?.LatestNoonReportId,
                    IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false,

                    MaxVesselDraft = _maxDraftValue != null ? (float?)_maxDraftValue : null,
                };

                // Marks the start state, adds the ROB survey validations, then hooks the
                // validation, event name, completion and save callbacks.
                // CreateNewPortConsumptionObject repeats the same steps for a new event.
                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddRobSurveyValidations();

                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.GetEventName += GetEventName;

                PortEventDetails.IsCompletedChanged += OnIsCompletedChanged;

                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;

            }
        }

        /// <summary>
        /// Builds an unsaved, uncompleted event starting at fromDate, but only when all three ids
        /// are present and the ROB summary exists; otherwise PortEventDetails stays as it was.
        /// </summary>
        private void CreateNewPortConsumptionObject(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && _portRobDetailSummary != null)
            {
                PortEventDetails = new PortEventDetailsViewModel(NavigationContext)
                {
                    VesId = vesselId,
                    PpfId = ppfId,
                    FromDateTime = fromDate,
                    PosId = posId,
                    LastUpdatedEventDate = HeaderDates?.EOSP ?? null,
                    FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current",
                    FaopOrMaxDate = HeaderDates?.FaopDate ?? null,
                    LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? null,
                    NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? null,
                    IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false,
                    LastNoonReportId = HeaderDates?.LatestNoonReportId,

                    MaxVesselDraft = _maxDraftValue != null ? (float?)_maxDraftValue : null,

                    IsCompleted = false,
                    CanModifyCompleted = true,
                };

                // A new event defaults to the first security level loaded in RefreshAsync.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }

                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddRobSurveyValidations();

                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.GetEventName += GetEventName;

                PortEventDetails.IsCompletedChanged += OnIsCompletedChanged;

                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;


            }
        }

        /// <summary>
        /// Completing or reopening the event changes whether SaveAsDraft can run.
        /// </summary>
        private void OnIsCompletedChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Also used by the event as its ValidateEngineDetails callback. A null tank collection
        /// counts as valid.
        /// </summary>
        public bool ValidateChildObjects()
        {
            return RobGradeFuels == null || RobGradeFuels.Validate();
        }

        private string GetEventName()
        {
            return _parameter != null ? _parameter.EventName : null;
        }

        /// <summary>
        /// Runs after the event saves. On success with a PsfId, attachments upload first and
        /// closing follows from there; a success without a PsfId closes at once. A failed save
        /// keeps the page open.
        /// </summary>
        private void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {

            if (eventOccurred != null && eventOccurred.Data && _parameter != null)
            {
                PortEventDetailsViewModel obj = sender as PortEventDetailsViewModel;

                if (obj != null && !string.IsNullOrWhiteSpace(obj.PsfId))
                {
                    _ = UploadAttachments(obj.PsfId);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Uploads only when some attachment is dirty or has no EttId. Closing follows even if the
        /// upload was cancelled.
        /// </summary>
        private async Task UploadAttachments(string portEventId)
        {
            AddIsBusy();
            try
            {
                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && Items.Parameters != null && _parameter != null && !string.IsNullOrWhiteSpace(portEventId))
                {
                    // Points the upload at the id just saved, in place of the empty PsfId used in
                    // add mode.
                    Items.Parameters.SourceId = portEventId;
                    await Items.UploadAttachments(_parameter.VesselId, portEventId, DocumentCategory.VoyageReporting, null);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            ClosingActions();
        }

        private void ClosingActions()
        {
            ClearDirtyItems();

            // The second argument is true when the page was opened without a PsfId, that is, when
            // a new event was added.
            Messenger.Default.Send(new PortCallEventEntityResult(_parameter.PpfId, string.IsNullOrWhiteSpace(_parameter.PsfId), PortEventDetails != null ? PortEventDetails.IsCargoAddedFromService : false, false), "PortCallEventCreatedOrUpdated");
            CloseAfterSave();
        }

        private void UpdateRobLookupsInSubViews()
        {
        }

        /// <summary>
        /// Loads the four ROB lookups in parallel. Each loader sets its field to null first, so a
        /// cancelled load leaves that field null.
        /// </summary>
        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            await Task.WhenAll(
                SetFuelTypesAsync(token),
                SetLubeOilTypesAsync(token),
                SetConsumptionCategoryAttributesAsync(token),
                SetLubeOilRobBreakDownsAsync(token)
                );
        }

        private async Task SetFuelTypesAsync(CancellationToken token)
        {
            _fuelTypes = null;

            AddIsBusy();
            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.FuelType }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task SetLubeOilTypesAsync(CancellationToken token)
        {
            _lubeOilTypes = null;

            AddIsBusy();
            try
            {
                _lubeOilTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.LubType }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
        {
            _consumptionCategoryAttributes = null;

            AddIsBusy();
            try
            {
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.ConProfilePpfAttributeType }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;

            AddIsBusy();
            try
            {
                _lubeOilRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.RobBreakDownLubType }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Whenever rows are added or removed, recomputes grade and tank editability for the
        /// current view mode, then re-evaluates the commands.
        /// </summary>
        private void RobGradeFuelsCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventOccurred)
        {
            if (RobGradeFuels != null)
            {
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditView);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditView);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// A tank is a duplicate when more than one non-deleted row, the checked row included, uses
        /// its TankId. Example: two live rows on the same tank give a count of 2, so the result is
        /// true; a deleted copy is not counted.
        /// </summary>
        private bool OnCheckForDuplicateTank(PortCallFuelTankDetailViewModel obj)
        {
            if (RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted) && obj != null)
            {
                return RobGradeFuels.Count(x => !x.IsDeleted && string.Equals(obj.TankId, x.TankId)) > 1;
            }

            return false;
        }

        /// <summary>
        /// Turns the event's FuelRobBreakDown into one row per ROB entry. When any entry has a
        /// TankId, only ROB entries with a TankId are used, matched to their non-deleted ROB and
        /// SurveyQty entries by type and tank; otherwise entries are matched by RobTypeId alone. A
        /// missing match gives a null id and a value of 0.
        /// </summary>
        private void SetRobFuelGradeData()
        {
            if (RobGradeFuels == null)
            {
                RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            }


            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
            {
                if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => !string.IsNullOrWhiteSpace(x.TankId)))
                {
                    PortEventDetails.Entity.FuelRobBreakDown.Where(x => !string.IsNullOrWhiteSpace(x.TankId) && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB))
                       .ToList()
                       .ForEach(x =>
                       {

                           PortCallFuelTankDetailViewModel portCallFuelTank = new PortCallFuelTankDetailViewModel(NavigationContext);
                           if (portCallFuelTank != null)
                           {
                               Lookup lookUp = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                               // SurveyQty becomes the row's previous value and ROB its current
                               // one; GetRobGradeList writes them back under the same attributes.
                               PortEventAttributeDetail previousDetail = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SurveyQty)) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && !f.IsDeleted);
                               PortEventAttributeDetail currentDetail = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB)) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && !f.IsDeleted);
                               
                               portCallFuelTank.RobTypeId = x.RobTypeId;
                               portCallFuelTank.TankId = x.TankId;
                               portCallFuelTank.TankCapacity = x.TankCapacity != null ? (decimal?)x.TankCapacity : null;
                               portCallFuelTank.FuelType = lookUp != null ? lookUp.Description : null;
                               portCallFuelTank.CurrentPpeId = currentDetail != null ? currentDetail.PpeId : null;
                               portCallFuelTank.CurrentValue = currentDetail != null ? currentDetail.Value : 0;
                               portCallFuelTank.PreviousPpeId = previousDetail != null ? previousDetail.PpeId : null;
                               portCallFuelTank.PreviousValue = previousDetail != null ? previousDetail.Value : 0;
                               portCallFuelTank.GradeId = x.GrdId;
                               portCallFuelTank.IsDeleted = x.IsDeleted;
                               portCallFuelTank.VesselId = _parameter != null ? _parameter.VesselId : null;
                               portCallFuelTank.AttributeId = x.AttributeId;
                           }

                           RobGradeFuels.Add(portCallFuelTank);
                       });
                }
                else
                {
                    PortEventDetails.Entity.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB))
                      .ToList()
                      .ForEach(x =>
                      {

                          PortCallFuelTankDetailViewModel portCallFuelTank = new PortCallFuelTankDetailViewModel(NavigationContext);

                          if (portCallFuelTank != null)
                          {
                              Lookup lookUp = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                              // Several ROB entries of one type all pick up the first matching
                              // entry. CurrentDetail matches at least x itself, so it is not null
                              // here.
                              PortEventAttributeDetail CurrentDetail = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB)) && f.RobTypeId == x.RobTypeId);
                              PortEventAttributeDetail PreviousDetail = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SurveyQty)) && f.RobTypeId == x.RobTypeId);
                              portCallFuelTank.RobTypeId = CurrentDetail.RobTypeId;
                              portCallFuelTank.TankId = x.TankId;
                              portCallFuelTank.TankCapacity = x.TankCapacity!=null? (decimal?)x.TankCapacity: null;
                              portCallFuelTank.FuelType = lookUp != null ? lookUp.Description : null;
                              portCallFuelTank.CurrentPpeId = CurrentDetail != null ? CurrentDetail.PpeId : null;
                              portCallFuelTank.CurrentValue = CurrentDetail!=null? CurrentDetail.Value:0;
                              portCallFuelTank.PreviousPpeId = PreviousDetail != null ? PreviousDetail.PpeId : null;
                              portCallFuelTank.PreviousValue = PreviousDetail != null ? PreviousDetail.Value : 0;
                              portCallFuelTank.GradeId = x.GrdId;
                              portCallFuelTank.IsDeleted = x.IsDeleted;
                              portCallFuelTank.VesselId =_parameter != null ?_parameter.VesselId:null;
                              portCallFuelTank.AttributeId =x.AttributeId;
                          }

                          RobGradeFuels.Add(portCallFuelTank);
                      });

                }
            }

            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                // Rows are hooked here rather than at creation, which also covers rows seeded by
                // SetRobFuelGradeDataForAddOtherEvents.
                RobGradeFuels.ToList().ForEach(x =>
                {
                    x.OnInitailise();
                    x.PropertyChanged += OnPropertyChanged;
                    x.CheckForDuplicateTank += OnCheckForDuplicateTank;
                });

                RobGradeFuels.CheckIsAnyGradeEditable(CanEditView);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditView);
            }
        }

        /// <summary>
        /// Loads this position's EOSP event for seeding add-mode rows. The load is skipped without
        /// PosId or VesselId.
        /// </summary>
        private async Task GetEospDetailsForPosAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PosId) && !string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    _currentPositionEospDetails = await VMService.DataService.VesselServiceCoreAPI.GetEOSPDetailsForFAOP(new GetEOSPDetailsForFAOPRequest()
                    {
                        PosId = _parameter.PosId,
                        VesId = _parameter.VesselId
                    }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Seeds one new ROB row per EOSP entry: TankRob entries when any exist, otherwise
        /// SoundingQty entries above 0. Rows carry type, tank and grade, but no values or ids.
        /// Example: no TankRob entries, with soundings of 50 and 0 for two tanks, yields one row.
        /// </summary>
        private void SetRobFuelGradeDataForAddOtherEvents()
        {
            if (RobGradeFuels == null)
            {
                RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            }

            if (RobGradeFuels != null && _currentPositionEospDetails != null && _currentPositionEospDetails.FuelRobBreakDown != null && _currentPositionEospDetails.FuelRobBreakDown.Any())
            {



                if (_currentPositionEospDetails.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TankRob)))
                {

                    _currentPositionEospDetails.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TankRob))
                        .ToList()
                        .ForEach(x =>
                        {
                            Lookup lookUp = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;

                            RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext)
                            {
                                RobTypeId = x.RobTypeId,
                                FuelType = lookUp != null ? lookUp.Description : null,
                                VesselId = _parameter != null ? _parameter.VesselId : null,
                                TankId = x.TankId,
                                GradeId = x.GrdId,
                                AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB),
                                IsDeleted = x.IsDeleted,


                            });

                        });
                }

                else if (_currentPositionEospDetails.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SoundingQty) && x.Value > 0))
                {


                    _currentPositionEospDetails.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SoundingQty)) && x.Value > 0)
                        .ToList()
                        .ForEach(x =>
                        {
                            Lookup lookUp = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                            RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext)
                            {
                                RobTypeId = x.RobTypeId,
                                FuelType = lookUp != null ? lookUp.Description : null,
                                VesselId = _parameter != null ? _parameter.VesselId : null,
                                TankId = x.TankId,
                                GradeId = x.GrdId,
                                AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB),
                                IsDeleted = x.IsDeleted
                            });

                        });
                }

            }
        }

        /// <summary>
        /// Creates the header view model once with this ID, then sets the vessel and refreshes it
        /// on every call.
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
        /// Drops the loaded data and detaches this instance's handlers from the event before
        /// cleaning it up. It then cleans up the child view models and lookups, and finally the
        /// base.
        /// </summary>
        public override void Cleanup()
        {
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

            if (_items != null)
            {
                _items.OnSelectedItemsChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }


            if (_robGradeFuels != null)
            {
                _robGradeFuels.Cleanup();
                _robGradeFuels = null;
            }

            if (_currentPositionEospDetails != null)
            {
                _currentPositionEospDetails = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
