/*
 * Backs an add, edit or view screen for a single port event report. It combines the event's own
 * details with child view models for fuel, lube oil, fresh water and waste ROB breakdowns, engine
 * running hours, draft, port activity and the vessel header. RefreshAsync drives loading: it reads
 * a VoyageListParameter and fetches lookups, security levels and the vessel header in parallel. It
 * then either loads an existing event or builds a new one from previous ROB and draft data, and
 * binds the results into the children. The shared _portRobDetailSummary is filled by several
 * concurrent service calls and read afterwards by SetChildObject and GetRunningHourListAsync.
 * Child PropertyChanged events funnel into RaiseCommandChanges so SaveCommand re-evaluates; saving
 * copies child lists back into the event entity before PortEventDetails.Save.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>
    /// Parent view model with one child per report section. Every child is built with the same
    /// NavigationContext, and that context's IsDirty flag is what enables saving.
    /// </summary>
    public class AddEditPortNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Vessel's maximum draft from the service, copied as float? into MaxVesselDraft of each
        /// new or loaded event details instance. It is null until loaded, and stays null when the
        /// call is cancelled.
        /// </summary>
        private double? _maxDraftValue;
        /// <summary>
        /// Cached lookup lists, fetched in parallel by InitRobLooupsAsync and pushed into the ROB
        /// children by UpdateRobLookupsInSubViews. Each is reset to null before its fetch, so a
        /// cancelled fetch leaves null rather than an older list.
        /// </summary>
        private List<Lookup> _fuelTypes;
        private List<Lookup> _wasteTypes;
        private List<Lookup> _freshWaterTypes;
        private List<Lookup> _lubeOilTypes;
        private List<Lookup> _consumptionCategoryAttributes;
        private List<Lookup> _freshWaterRobBreakDowns;
        private List<Lookup> _lubeOilRobBreakDowns;
        private List<Lookup> _wasteRobBreakDowns;
        /// <summary>
        /// Previous draft readings, fetched only in add mode. CreateNewPortEventDetails copies them
        /// into the new event and derives the mean draft from them.
        /// </summary>
        private PortDraftDetail _portDraftDetailForAdd;
        private bool _isBoundVisible;
        /// <summary>
        /// Maps the nullable inbound flag to its display label; built by
        /// InitialiseManoeuvringTypes.
        /// </summary>
        private Dictionary<bool?, string> _manoeuvringTypes;
        private List<Lookup> _securityList;
        /// <summary>
        /// Header detail kept for edit mode. InitForEditModeAsync copies the FAOP and EOSP
        /// validation dates into a loaded event only when this is non-null.
        /// </summary>
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        /// <summary>
        /// ROB summary written by the concurrent loaders in SetROBSummaryForFaopPortEventAsync. It
        /// is replaced by a fresh instance on each load, so categories the service returns nothing
        /// for stay at their default instead of keeping values from a previous event.
        /// </summary>
        private PortEventROBSummary _portRobDetailSummary;
        /// <summary>
        /// Parameter stored by RefreshAsync. GetEventName, the add/edit helpers and SaveEospAsync
        /// read it later, so it has to be set before any event details are created.
        /// </summary>
        private VoyageListParameter _parameter;
        private bool _canEditView;
        private PortActivityDetailsViewModel _portDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortEventDetailsViewModel _portEventDetails;
        private VesselDraftViewModel _vesselDraft;
        private FreshWaterDetailsViewModel _freshWater;
        private LubeOilDetailsViewModel _lubeOil;
        private WasteRobDetailsViewModel _wasteRob;
        private FuelRobDetailsViewModel _fuelRob;
        private RunningHourDetailsViewModel _runningHours;
        private PortCallHeaderDetail _headerDates;
        /// <summary>
        /// Backing field for the lazily created SaveCommand; Cleanup sets it to null.
        /// </summary>
        private RelayCommand _saveCommand;

        #region Properties

        /// <summary>
        /// Taken from IsInboundOutboundEvent. It is also copied as IsInBoundMandatory into every
        /// event details instance created after it is set.
        /// </summary>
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

        /// <summary>
        /// False puts the screen in view mode. The title starts with View, every loaded ROB row
        /// gets IsReadOnly, and RunningHours and VesselDraft receive the same flag.
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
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

        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set
            {
                // Set returns true only when a different instance is assigned, so the save command
                // is re-queried only when the event details object is replaced.
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                {
                    RaiseCommandChanges();
                }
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

        public FuelRobDetailsViewModel FuelRob
        {
            get { return _fuelRob; }
            set { Set(() => FuelRob, ref _fuelRob, value); }
        }

        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }

        /// <summary>
        /// Dates for the Port Header
        /// </summary>
        public PortCallHeaderDetail HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        /// <summary>
        /// Created on first access. CanSaveEosp is checked again each time RaiseCommandChanges
        /// calls RaiseCanExecuteChanged.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveEosp, CanSaveEosp));

        #endregion Properties

        /// <summary>
        /// Outside a designer the body does nothing. Runtime setup happens in Initialise and
        /// RefreshAsync instead.
        /// </summary>
        public AddEditPortNoonReportViewModel() : base(string.Empty, string.Empty, null)
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
                IsBoundVisible = true;
                // The design context is hooked first because the child constructors below read
                // NavigationContext.
                HookContext(NavigationContext.DesignContext());

                FreshWater = new FreshWaterDetailsViewModel();
                WasteRob = new WasteRobDetailsViewModel();
                RunningHours = new RunningHourDetailsViewModel();
                FuelRob = new FuelRobDetailsViewModel();
                LubeOil = new LubeOilDetailsViewModel();
                VesselDraft = new VesselDraftViewModel();

                if (!CanEditView)
                {
                    FreshWater.SetDesignTimeDate(false, CanEditView);
                    WasteRob.SetDesignTimeDate(false, CanEditView);
                    FuelRob.SetDesignTimeDate(false, CanEditView);
                    LubeOil.SetDesignTimeDate(false, CanEditView);
                }

                RunningHours.CanEditView = CanEditView;
                VesselDraft.CanEditView = CanEditView;
                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails()
                {
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Sample Carrier Lines",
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
        /// Creates the section children with the live navigation context. PortDetails,
        /// PortEventDetails and the vessel header depend on the parameter, so RefreshAsync creates
        /// them instead.
        /// </summary>
        protected override void Initialise()
        {
            FuelRob = new FuelRobDetailsViewModel(NavigationContext);
            LubeOil = new LubeOilDetailsViewModel(NavigationContext);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext);
            RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
            VesselDraft = new VesselDraftViewModel(NavigationContext);
            InitialiseManoeuvringTypes();
        }

        /// <summary>
        /// Does nothing when the parameter is not a VoyageListParameter. The steps are ordered
        /// because the lookups and security list must exist before event details are created, and
        /// the ROB summary must be loaded before SetChildObject binds it.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                IsBoundVisible = _parameter.IsInboundOutboundEvent;
                CanEditView = _parameter.CanEditView;
                // Children are null after Cleanup, so the flag is pushed only into the ones that
                // exist.
                if (RunningHours != null)
                {
                    RunningHours.CanEditView = CanEditView;
                }
                if (VesselDraft != null)
                {
                    VesselDraft.CanEditView = CanEditView;
                }

                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = _parameter.HeaderDates;
                // Example: CanEditView false gives "View " plus the event name. Editable with a
                // blank PsfId gives "Add ...", and editable with a PsfId gives "Edit ...".
                Title = string.Format("{0} {1}", (!CanEditView) ? "View" : (string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Add" : "Edit"), _parameter.EventName);
                Description = Title;
                // Today at 12:00 with an unspecified kind. A refresh at 08:30 or at 23:10 gives
                // the same noon value, which is used as the new event's start and as the summary
                // cut-off date in add mode.
                var currentDate = DateTime.SpecifyKind(DateTime.Now.Date.AddHours(12), DateTimeKind.Unspecified);
                // The previous refresh's token is released before a new one is made. Service calls
                // from an earlier refresh that observe their token then end with
                // OperationCanceledException, and each loader swallows that and leaves its target
                // null.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Vessel header, security levels and all eight ROB lookups load at the same time.
                // The header call does not take the token.
                await Task.WhenAll(GetVesselHeaderDetail(_parameter.VesselId),
                    GetSecurityLevel(token),
                    InitRobLooupsAsync(token));

                // A PsfId together with vessel and position ids means an existing event, so edit
                // mode runs. Vessel and position ids without a PsfId mean add mode. Any other
                // combination runs neither, and PortEventDetails keeps whatever it held.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId)
                    && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForEditModeAsync(currentDate, token);
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId)
                    && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForAddModeAsync(currentDate, token);
                }

                // Running hours need the event's FromDate and the loaded summary, so this call
                // waits for the mode-specific load to finish.
                var runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, token);
                // Lookups are applied here, after both the cached lists and any replaced children
                // exist.
                UpdateRobLookupsInSubViews();
                SetChildObject(PortEventDetails, _portRobDetailSummary, runningHourList);
                AttachPropertyChange();
            }
        }

        /// <summary>
        /// The save command is re-queried before the base notification. If SaveCommand was never
        /// accessed there is nothing to refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is refused while the event details report IsBusy; with no event details loaded,
        /// closing is allowed.
        /// </summary>
        public override bool CanClose()
        {
            return (this.PortEventDetails == null || !this.PortEventDetails.IsBusy);
        }

        /// <summary>
        /// Runs strictly in sequence. The max draft must be known before SetPortEventDetailsAsync
        /// copies it into the loaded event, and the event's FromDate must be known before the ROB
        /// summary is requested for that date.
        /// </summary>
        private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
        {
            await SetMaxDraftValueForValidationAsync(_parameter.VesselId, token);

            await SetPortEventDetailsAsync(_parameter.PsfId, token);

            // When the service returns no event, a new one is built instead.
            // CreateNewPortEventDetails does nothing unless _portRobDetailSummary already holds an
            // instance.
            if (_parameter != null && PortEventDetails == null)
            {
                CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
            else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
            {
                // Both dates come from HeaderDates; a null header leaves both null.
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? null;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
            }

            if (PortEventDetails != null)
            {
                // The summary is requested with the event's own PsfId and its FromDate as the
                // cut-off.
                await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, PortEventDetails.FromDate, token);
            }
        }

        /// <summary>
        /// ROB summary, previous draft and max draft are fetched in parallel, and all three finish
        /// before CreateNewPortEventDetails. That method needs the summary to be non-null and
        /// copies the draft values. PsfId is passed as null because the event does not exist yet.
        /// </summary>
        private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
        {
            await Task.WhenAll(SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, null, _parameter.PpfId, currentDate, token),
                SetPreviousDraftDetailForPortAsync(_parameter.PosId, _parameter.VesselId, token),
                SetMaxDraftValueForValidationAsync(_parameter.VesselId, token));

            if (_parameter != null)
            {
                CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
        }

        /// <summary>
        /// Key true means inbound and false means outbound; the dictionary is rebuilt on each call.
        /// </summary>
        private void InitialiseManoeuvringTypes()
        {
            ManoeuvringTypes = new Dictionary<bool?, string>
            {
                {true, "Inbound"},
                {false, "Outbound"}
            };
        }

        /// <summary>
        /// Reset first, so a cancelled call leaves null instead of a value from a previous vessel.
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
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The first entry of this list becomes the default security level of a newly built event.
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
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Binds only when the event entity, the summary and all six section children exist.
        /// Otherwise it skips the binding but still attaches property handlers and the shared
        /// comment logic. Each ROB child gets two lists: the previous summary for its category and
        /// the event's own saved breakdown.
        /// </summary>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails,
            PortEventROBSummary portEventROBSummary,
            List<PortEngineRunningHours> runningHourList)
        {
            if (portEventDetails != null && portEventDetails.Entity != null && portEventROBSummary != null && FuelRob != null &&
                LubeOil != null && FreshWater != null && WasteRob != null && RunningHours != null && VesselDraft != null)
            {
                // Assigning through the property re-queries the save command when a different
                // instance is passed in.
                PortEventDetails = portEventDetails;

                VesselDraft.SetChildObject(portEventDetails);

                FuelRob.SetChildOject(portEventROBSummary.FuelRobBreakDown, portEventDetails.Entity.FuelRobBreakDown);
                FreshWater.SetChildOject(portEventROBSummary.FreshWaterRob, portEventDetails.Entity.FreshWaterRobBreakDown);
                LubeOil.SetChildOject(portEventROBSummary.LubOilRob, portEventDetails.Entity.LubOilBreakDown);
                WasteRob.SetChildOject(portEventROBSummary.WasteRob, portEventDetails.Entity.WasteRobBreakDown);
                RunningHours.SetChildOject(runningHourList);
            }
            AttachPropertyChange();
            BindSharedProperty();
        }

        /// <summary>
        /// Chooses one of three sources. For a saved event with stored hours, those rows are merged
        /// with previous hours from the summary. For a new event, the summary rows themselves are
        /// used. When both give nothing, rows are built from the vessel's engine counts. Returns
        /// null only if that last step also fails.
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary,
            CancellationToken token)
        {
            List<PortEngineRunningHours> runningHrsList = null;

            if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId)
                    && portEventDetails.Entity != null && portEventDetails.Entity.EngineRunningHours != null && portEventDetails.Entity.EngineRunningHours.Any())
            {
                // Example: a stored row for part X has Total null and the summary holds X with
                // PreviousHours 340. The row ends with PreviousHours 340, Total 0 and the event's
                // FromDate.
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    // Matching is by PartName only. The first summary entry with that name wins,
                    // and a missing match or null previous hours gives 0.
                    var matchingPrevRunningHrsObj = portEventROBSummary?.RunningHours != null && portEventROBSummary.RunningHours.Any()
                        ? portEventROBSummary.RunningHours.FirstOrDefault(prevHrs => prevHrs.PartName == obj.PartName)
                        : null;

                    //Populate previous hours from backend if were found
                    obj.PreviousHours = matchingPrevRunningHrsObj != null ? matchingPrevRunningHrsObj.PreviousHours ?? 0 : 0;
                    obj.Total = obj.Total ?? 0;
                    // Each row takes the event's FromDate; UpdateRunningHrsDate keeps the dates in
                    // step when the start date changes later.
                    obj.Date = portEventDetails.FromDate;
                });

                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventROBSummary.RunningHours != null
                && portEventROBSummary.RunningHours.Any())
            {
                // These are the same objects held in _portRobDetailSummary.RunningHours, so the
                // changes here also show in the summary.
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = obj.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                });

                runningHrsList = portEventROBSummary.RunningHours;
            }

            // The fallback runs when the chosen list is null or empty, including a saved event
            // with no stored hours and no summary rows.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                //Populate hours for add mode
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }
            return runningHrsList;
        }

        /// <summary>
        /// Returns null when the count call is cancelled or returns nothing; otherwise it returns
        /// one zeroed row per engine or generator.
        /// </summary>
        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            EnginesAndGeneratorCount response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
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
                var runningHrsList = new List<PortEngineRunningHours>();
                // Prefixes and counts are parallel arrays: index i of one pairs with index i of
                // the other. Adding an engine type means inserting into both at the same position.
                var partNamePrefixs = new string[] {
                                                        EnumsHelper.GetKeyValue(VoyageEngineType.Main),
                                                        EnumsHelper.GetKeyValue(VoyageEngineType.Diesel),
                                                        EnumsHelper.GetKeyValue(VoyageEngineType.Shaft),
                                                        EnumsHelper.GetKeyValue(VoyageEngineType.Turbo),
                                                        EnumsHelper.GetKeyValue(VoyageEngineType.FreshWater),
                                                        EnumsHelper.GetKeyValue(VoyageEngineType.Boiler),
                                                        EnumsHelper.GetKeyValue(VoyageEngineType.Incineration)
                };

                var counts = new int[] { response.MainEngineCount, response.DieselGeneratorCount, response.ShaftGeneratorCount, response.TurboGeneratorCount, response.FreshWaterGeneratorCount,
                                         response.BoilerGeneratorCount, response.IncinerationGeneratorCount };

                // Example: MainEngineCount 2 and DieselGeneratorCount 1 give the Main key plus
                // "1", the Main key plus "2" and the Diesel key plus "1". A count of zero adds no
                // rows for that type.
                for (int i = 0; i < counts.Length; i++)
                {
                    for (int j = 0; j < counts[i]; j++)
                    {
                        // Date reads the PortEventDetails property, not a parameter, so the
                        // current event has to be assigned before this runs.
                        runningHrsList.Add(new PortEngineRunningHours
                        {
                            PartName = partNamePrefixs[i] + (j + 1),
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
        /// Rebuilds only the four ROB children; RunningHours and VesselDraft are kept. It then
        /// reloads the summary for the given event and binds it.
        /// </summary>
        public async Task ResetRobDetailsAsync(PortEventDetailsViewModel portEventDetails, CancellationToken token)
        {
            // The old children are unsubscribed and cleaned first, so they no longer re-query the
            // save command.
            CleanUpRobDetails();

            FuelRob = new FuelRobDetailsViewModel(NavigationContext);
            LubeOil = new LubeOilDetailsViewModel(NavigationContext);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext);
            // The cached lookup lists are reused; no lookup is fetched again here.
            UpdateRobLookupsInSubViews();
            // Subscribed right away so edits in the new children re-query the save command, since
            // AttachPropertyChange is not called on this path.
            FuelRob.PropertyChanged += OnPropertyChanged;
            LubeOil.PropertyChanged += OnPropertyChanged;
            FreshWater.PropertyChanged += OnPropertyChanged;
            WasteRob.PropertyChanged += OnPropertyChanged;

            // Replaces _portRobDetailSummary with data for the event's current FromDate.
            await SetROBSummaryForFaopPortEventAsync(portEventDetails.VesId, portEventDetails.PosId, portEventDetails.PsfId, portEventDetails.PpfId, portEventDetails.FromDate, token);

            if (portEventDetails != null && portEventDetails.Entity != null && _portRobDetailSummary != null && FuelRob != null &&
                LubeOil != null && FreshWater != null && WasteRob != null)
            {
                FuelRob.SetChildOject(_portRobDetailSummary.FuelRobBreakDown, portEventDetails.Entity.FuelRobBreakDown);
                FreshWater.SetChildOject(_portRobDetailSummary.FreshWaterRob, portEventDetails.Entity.FreshWaterRobBreakDown);
                LubeOil.SetChildOject(_portRobDetailSummary.LubOilRob, portEventDetails.Entity.LubOilBreakDown);
                WasteRob.SetChildOject(_portRobDetailSummary.WasteRob, portEventDetails.Entity.WasteRobBreakDown);
            }
        }

        /// <summary>
        /// Loads only when the screen is editable and both ids are present. A returned header first
        /// gets a FAOP date from the event condition if it has none, then becomes both the edit
        /// copy and HeaderDates.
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
                        new GetPortCallHeaderDetailRequest { PosId = posId, PsfId = psfId }, token);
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
                    UpdateHeaderDatesFaopDate(response);
                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = response;
                }
            }
        }

        /// <summary>
        /// Populate Faop from the activity date if Faop is null - Event condition from Vessel start service
        /// </summary>
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            // Example: with no FAOP date and FutureActivityAlreadyStarted true, FaopDate becomes
            // ActivityDate, or the default DateTime when ActivityDate is null. A false or null
            // flag leaves it null, and an existing FaopDate is never overwritten.
            if (headerDetail?.FaopDate == null && _parameter?.PortEventConditionResponse != null)
            {
                // Show activitydate as faop date only if activity till date condition is available
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true ? _parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault() : (DateTime?)null;
            }
        }

        /// <summary>
        /// Links the comment rules in both directions. A blank event comment enables the
        /// mandatory-comment check on the running hours, and the running hours' IsCommentsRequired
        /// is copied onto the event. Both values are set once now, and the handlers keep them in
        /// step.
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
                RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;
            }
            if (PortEventDetails != null)
            {
                PortEventDetails.CommentChanged += OnCommentChanged;
            }
        }

        /// <summary>
        /// Example: clearing the comment sets CanCheckForCommentsMandatory to true, and typing any
        /// non-blank text sets it to false.
        /// </summary>
        private void OnCommentChanged(object sender, EventArgs e)
        {
            var portEventDetails = sender as PortEventDetailsViewModel;
            if (portEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(portEventDetails.Comment);
            }
        }

        /// <summary>
        /// Mirrors the running hours' requirement onto the event details whenever the running hours
        /// report a change.
        /// </summary>
        private void OnIsCommentsRequiredChanged(object sender, EventArgs e)
        {
            var runHrsList = sender as PortRunningHourCollectionViewModel;
            if (runHrsList != null && PortEventDetails != null)
            {
                PortEventDetails.IsCommentsRequired = runHrsList.IsCommentsRequired;
            }
        }

        /// <summary>
        /// Returns false straight away when any section child or the running-hours list is missing.
        /// </summary>
        public bool ValidateChildObjects()
        {
            bool isAllChildValid = FuelRob != null && FreshWater != null && WasteRob != null && LubeOil != null && RunningHours != null && RunningHours.RunningHoursList != null;

            if (isAllChildValid)
            {
                // Validate is called before the && test, so every child runs its validation even
                // after an earlier one has failed.
                isAllChildValid = FuelRob.Validate() && isAllChildValid;
                isAllChildValid = FreshWater.Validate() && isAllChildValid;
                isAllChildValid = WasteRob.Validate() && isAllChildValid;
                isAllChildValid = LubeOil.Validate() && isAllChildValid;
                isAllChildValid = RunningHours.RunningHoursList.ValidateRunningHours() && isAllChildValid;
            }

            return isAllChildValid;
        }

        /// <summary>
        /// Flattens the entities of every group's RobDetails into one list. It returns null rather
        /// than an empty list, so an empty section is saved as a null breakdown.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            var robList = new List<PortEventAttributeDetail>();

            if (FuelRob != null && FuelRob.FuelRobList != null && FuelRob.FuelRobList.Any())
            {
                foreach (var childViewModel in FuelRob.FuelRobList)
                {
                    if (childViewModel.RobDetails != null && childViewModel.RobDetails.Any())
                    {
                        robList.AddRange(childViewModel.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }

            return (robList != null && robList.Any()) ? robList : null;
        }

        public List<PortEventAttributeDetail> GetWasteRobList()
        {
            var robList = new List<PortEventAttributeDetail>();

            // The waste child also exposes its groups through a property named FuelRobList; the
            // flattening is the same as for fuel.
            if (WasteRob != null && WasteRob.FuelRobList != null && WasteRob.FuelRobList.Any())
            {
                foreach (var childViewModel in WasteRob.FuelRobList)
                {
                    if (childViewModel.RobDetails != null && childViewModel.RobDetails.Any())
                    {
                        robList.AddRange(childViewModel.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }

            return (robList != null && robList.Any()) ? robList : null;
        }

        /// <summary>
        /// Same flattening as for fuel, over the lube oil child's groups.
        /// </summary>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            var robList = new List<PortEventAttributeDetail>();

            if (LubeOil != null && LubeOil.FuelRobList != null && LubeOil.FuelRobList.Any())
            {
                foreach (var childViewModel in LubeOil.FuelRobList)
                {
                    if (childViewModel.RobDetails != null && childViewModel.RobDetails.Any())
                    {
                        robList.AddRange(childViewModel.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }

            return (robList != null && robList.Any()) ? robList : null;
        }

        /// <summary>
        /// Same flattening as for fuel, over the fresh water child's groups.
        /// </summary>
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            var robList = new List<PortEventAttributeDetail>();

            if (FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any())
            {
                foreach (var childViewModel in FreshWater.FuelRobList)
                {
                    if (childViewModel.RobDetails != null && childViewModel.RobDetails.Any())
                    {
                        robList.AddRange(childViewModel.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }

            return (robList != null && robList.Any()) ? robList : null;
        }

        /// <summary>
        /// Returns the entity behind each running-hours row, or null when there are no rows.
        /// </summary>
        public List<PortEngineRunningHours> GetRunningHours()
        {
            return (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
                ? RunningHours.RunningHoursList.Select(obj => obj.Entity).ToList()
                : null;
        }

        /// <summary>
        /// ToList gives a List so ForEach can stamp every row with the new start date.
        /// </summary>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }

        #region Port Event

        /// <summary>
        /// Does nothing unless all three ids are non-blank and a ROB summary is loaded. Otherwise
        /// it builds an unsaved event with drafts, validation dates and defaults, then subscribes
        /// the parent's handlers.
        /// </summary>
        private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId)
                && _portRobDetailSummary != null)
            {
                PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false);
                PortEventDetails.VesId = vesselId;
                PortEventDetails.PpfId = ppfId;
                PortEventDetails.PosId = posId;
                PortEventDetails.FromDateTime = fromDate;

                if (_portDraftDetailForAdd != null)
                {
                    PortEventDetails.ForwardDraft = _portDraftDetailForAdd.ForeDraft;
                    PortEventDetails.MidDraft = _portDraftDetailForAdd.MidDraft;
                    PortEventDetails.AftDraft = _portDraftDetailForAdd.AfterDraft;
                    // Mean draft is the average of fore and aft, and mid draft plays no part.
                    // Example: fore 8.2 and aft 9.0 give 8.6; both null give null.
                    PortEventDetails.MeanDraft = (_portDraftDetailForAdd.AfterDraft ?? _portDraftDetailForAdd.ForeDraft) == null ? (decimal?)null :
                        (((_portDraftDetailForAdd.ForeDraft ?? 0) + (_portDraftDetailForAdd.AfterDraft ?? 0)) / 2);
                }

                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? null;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
                PortEventDetails.MaxVesselDraft = (float?)_maxDraftValue;
                PortEventDetails.IsInBoundMandatory = IsBoundVisible;

                // A new event has no PsfId, so it defaults to the first security level when the
                // list has any entries.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }

                // Values are assigned first, then SetStartMarkDirty and AddFaopValidations run,
                // and handlers are subscribed last. SetPortEventDetailsAsync uses the same order.
                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddFaopValidations();
                // These hooks let the event details ask this parent for the event name and for
                // child validation, and report start-date changes and save results back to it.
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Null when no parameter has been stored yet.
        /// </summary>
        private string GetEventName()
        {
            return _parameter?.EventName;
        }

        /// <summary>
        /// Ignores senders that are not event details; otherwise every running-hours row follows
        /// the new start date.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            var currPortEventDetails = sender as PortEventDetailsViewModel;

            if (currPortEventDetails != null)
            {
                UpdateRunningHrsDate(currPortEventDetails.FromDate);
            }
        }

        /// <summary>
        /// Reacts only to a successful save. It broadcasts the result under a fixed token string so
        /// other views can refresh, then closes this screen.
        /// </summary>
        private void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                // IsCargoAddedFromService falls back to false when PortEventDetails is null.
                Messenger.Default.Send(new PortCallEventEntityResult(PortEventDetails?.PpfId, false,
                    PortEventDetails?.IsCargoAddedFromService ?? false, false), "PortCallEventCreatedOrUpdated");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Builds the event details from the service response. A cancelled or empty response leaves
        /// PortEventDetails unchanged, and InitForEditModeAsync checks for that case.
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
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // The new instance is configured fully before it is assigned, so the property
                // setter's command re-query sees finished values.
                var newPortEventDetails = new PortEventDetailsViewModel(response, NavigationContext, false);
                newPortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
                newPortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                newPortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? null;
                newPortEventDetails.MaxVesselDraft = (float?)_maxDraftValue;
                newPortEventDetails.IsInBoundMandatory = IsBoundVisible;
                PortEventDetails = newPortEventDetails;

                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.AddFaopValidations();
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
            }
        }

        #endregion Port Event

        #region Port Call ROB

        /// <summary>
        /// Starts with a new summary and fills its five parts at the same time from one shared
        /// request. lastEventDate is sent as LatestEventDate.
        /// </summary>
        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, DateTime lastEventDate, CancellationToken token)
        {
            var request = new PortEventRobSummaryRequest
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = lastEventDate
            };

            // A new instance on every call, so categories the service returns nothing for stay at
            // their default.
            _portRobDetailSummary = new PortEventROBSummary();

            AddIsBusy();
            try
            {
                // Each loader catches its own cancellation and writes a different property of the
                // summary.
                await Task.WhenAll(SetPrevRunningHrsForPortEventAsync(posId, psfId, token),
                    SetWasteRobForPortEventAsync(request, token),
                    SetFeshWaterRobForPortEventAsync(request, token),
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

        private async Task SetPrevRunningHrsForPortEventAsync(string posId, string psfId, CancellationToken token)
        {
            List<PortEngineRunningHours> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(
                    new GetPrevRunningHrsForPortEventRequest { PosId = posId, PsfId = psfId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // The loaders run concurrently and all write to this one object, so each write
                // happens under a lock on it.
                lock (_portRobDetailSummary)
                {
                    response = FilterDuplicatePrevRunningHrs(response);
                    _portRobDetailSummary.RunningHours = response;
                }
            }
        }

        /// <summary>
        /// Keeps one row per PartName, in order of first appearance. Example: A with PreviousHours
        /// null, A with 120, and B with 0 give A with 120 and B with 0. When no row in a group is
        /// above zero, the first row is kept.
        /// </summary>
        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            return prevRunningHrs.GroupBy(obj => obj.PartName)
                .SelectMany(obj => new List<PortEngineRunningHours> { obj.FirstOrDefault(runHrs => runHrs.PreviousHours.GetValueOrDefault() > 0) ?? obj.FirstOrDefault() }).ToList();
        }

        /// <summary>
        /// Stores the waste rows in WasteRob. An empty or cancelled response leaves that part of
        /// the summary untouched.
        /// </summary>
        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // In view mode every row is flagged read-only before the child view models receive
                // it.
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }

                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.WasteRob = response;
                }
            }
        }

        /// <summary>
        /// Same pattern as the waste loader, storing the rows in FreshWaterRob.
        /// </summary>
        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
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

        /// <summary>
        /// Same pattern as the waste loader, storing the rows in LubOilRob.
        /// </summary>
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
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

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }

                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.LubOilRob = response;
                }
            }
        }

        /// <summary>
        /// Same pattern as the waste loader, storing the fuel rows in FuelRobBreakDown.
        /// </summary>
        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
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

            if (response != null && response.Any() && _portRobDetailSummary != null)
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

        #endregion Port Call ROB

        /// <summary>
        /// Reset to null first, so a cancelled call leaves no draft and the new event gets no draft
        /// values.
        /// </summary>
        private async Task SetPreviousDraftDetailForPortAsync(string posId, string vesId, CancellationToken token)
        {
            _portDraftDetailForAdd = null;
            AddIsBusy();
            try
            {
                _portDraftDetailForAdd = await VMService.DataService.VesselServiceCoreAPI.GetPreviousDraftDetailForPort(new GetPreviousDraftDetailForPortRequest
                { PosId = posId, VesId = vesId }, token);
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
        /// Subscribes only when all five children exist; if any one is missing, none of them is
        /// subscribed.
        /// </summary>
        private void AttachPropertyChange()
        {
            if (FuelRob != null && FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FuelRob.PropertyChanged += OnPropertyChanged;
                FreshWater.PropertyChanged += OnPropertyChanged;
                LubeOil.PropertyChanged += OnPropertyChanged;
                WasteRob.PropertyChanged += OnPropertyChanged;
                RunningHours.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Any property change in a child or in the event details re-queries whether saving is
        /// allowed.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #region Save

        /// <summary>
        /// Saving is enabled only once the shared navigation context reports unsaved changes.
        /// </summary>
        private bool CanSaveEosp()
        {
            return (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }

        /// <summary>
        /// Copies child data into the entity synchronously, then starts the async save. The command
        /// returns before the save completes, and the outcome arrives through SaveExecuted.
        /// </summary>
        private void SaveEosp()
        {
            SetOtherDetailsBeforeSave();
            var result = SaveEospAsync();
        }

        /// <summary>
        /// Does nothing without event details. TemplateId from the parameter is set on the entity
        /// before Save, and the busy count is released in finally even if Save throws.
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
        /// Overwrites all five collections on the entity with the current child data. Sections with
        /// no rows become null.
        /// </summary>
        private void SetOtherDetailsBeforeSave()
        {
            if (this.PortEventDetails != null && this.PortEventDetails.Entity != null)
            {
                this.PortEventDetails.Entity.FuelRobBreakDown = GetFuelRobList();
                this.PortEventDetails.Entity.WasteRobBreakDown = GetWasteRobList();
                this.PortEventDetails.Entity.LubOilBreakDown = GetLubeOilList();
                this.PortEventDetails.Entity.FreshWaterRobBreakDown = GetFreshWaterList();
                this.PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
            }
        }

        #endregion Save

        /// <summary>
        /// Update all RobLookups after ROB summary and lookups are fetched
        /// </summary>
        private void UpdateRobLookupsInSubViews()
        {
            // Each child that exists gets its two cached lists; null lists are passed on as they
            // are.
            if (FuelRob != null)
            {
                FuelRob.SetFuelTypes(_fuelTypes);
                FuelRob.SetConsumptionCategoryAttributes(_consumptionCategoryAttributes);
            }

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
        /// Get all RobLookups
        /// </summary>
        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            // Eight lookups run in parallel. Each one writes its own field, so no lock is needed
            // here.
            await Task.WhenAll(SetFuelTypesAsync(token),
                SetWasteTypesAsync(token),
                SetFreshWaterTypesAsync(token),
                SetLubeOilTypesAsync(token),
                SetConsumptionCategoryAttributesAsync(token),
                SetFreshWaterRobBreakDownsAsync(token),
                SetLubeOilRobBreakDownsAsync(token),
                SetWasteRobBreakDownsAsync(token));
        }

        #region Rob Lookups

        /// <summary>
        /// Each lookup method requests one PosAttributeLookupCode and follows the same pattern:
        /// reset to null, mark busy, swallow cancellation, then clear busy.
        /// </summary>
        private async Task SetFuelTypesAsync(CancellationToken token)
        {
            _fuelTypes = null;
            AddIsBusy();
            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FuelTypes }, token);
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
                // Waste types use the WasteDestinations code.
                _wasteTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.WasteDestinations }, token);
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
                // Fresh water types use the FreshWaterAmeventFor code.
                _freshWaterTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FreshWaterAmeventFor }, token);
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
                // Lube oil types use the LubeOilAmeventFor code.
                _lubeOilTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LubeOilAmeventFor }, token);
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
                // Consumption categories are passed to the fuel child together with the fuel
                // types.
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FuelConsumptionCategory }, token);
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
                _freshWaterRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FreshWaterRobBreakDown }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _lubeOilRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LubeOilRobBreakDown }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetWasteRobBreakDownsAsync(CancellationToken token)
        {
            _wasteRobBreakDowns = null;
            AddIsBusy();
            try
            {
                // Waste breakdowns use the WasteHold code.
                _wasteRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>() { PosAttributeLookupCode.WasteHold }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Rob Lookups

        /// <summary>
        /// The header view model is created once and reused by later refreshes; only its VesselId
        /// changes before each reload.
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

        #region Clean Up

        /// <summary>
        /// Removes the handlers only when all five children exist, which matches the condition in
        /// AttachPropertyChange.
        /// </summary>
        private void DettachPropertyChange()
        {
            if (FuelRob != null && FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FuelRob.PropertyChanged -= OnPropertyChanged;
                FreshWater.PropertyChanged -= OnPropertyChanged;
                LubeOil.PropertyChanged -= OnPropertyChanged;
                WasteRob.PropertyChanged -= OnPropertyChanged;
                RunningHours.PropertyChanged -= OnPropertyChanged;
            }
        }

        /// <summary>
        /// Unlike DettachPropertyChange, each of the four ROB children is handled on its own here.
        /// RunningHours and VesselDraft are left in place.
        /// </summary>
        private void CleanUpRobDetails()
        {
            if (FuelRob != null)
            {
                FuelRob.PropertyChanged -= OnPropertyChanged;
                FuelRob.Cleanup();
                FuelRob = null;
            }

            if (FreshWater != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                FreshWater.Cleanup();
                FreshWater = null;
            }

            if (LubeOil != null)
            {
                LubeOil.PropertyChanged -= OnPropertyChanged;
                LubeOil.Cleanup();
                LubeOil = null;
            }

            if (WasteRob != null)
            {
                WasteRob.PropertyChanged -= OnPropertyChanged;
                WasteRob.Cleanup();
                WasteRob = null;
            }
        }

        /// <summary>
        /// Detaches the handlers, cleans up and nulls every child, empties and nulls every lookup
        /// list, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            DettachPropertyChange();

            _saveCommand = null;
            _portRobDetailSummary = null;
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

            if (FuelRob != null)
            {
                FuelRob.Cleanup();
                FuelRob = null;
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

            // The save and property handlers are removed from the event details before its own
            // Cleanup runs.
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

            // The header dates are cleared just before base.Cleanup runs.
            HeaderDates = null;
            base.Cleanup();
        }

        #endregion Clean Up
    }
}
