/*
 * Drives the screen that adds, views or edits one sea-passage FAOP record: drafts, ROB quantities,
 * engine running hours and a per-tank fuel consumption grid. RefreshAsync copies the navigation
 * parameter into fields and runs the independent service loads in parallel under one cancellation
 * token. It then loads the fuel tank lists, which need the previous FAOP's PosId, and branches
 * into NRS mode, where data comes from the parameter, or normal mode, where previous-FAOP values
 * are copied onto FaopDetails. In NRS mode, saving hands a SeaPassageDetail back to the parent
 * through the Messenger. Otherwise it validates, builds a SeaPassageDetailViewModel, may ask for
 * confirmation or a data-correction reason, and saves; its SaveExecuted event then either writes
 * the values into the originating port call event or refreshes the list and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// The title passed to the base constructor is only the starting value; SetTitle replaces it
    /// once the navigation parameter is known.
    /// </summary>
    public class AddEditSeaFaopConsumptionViewModel : BaseNavigationViewModel
    {
        #region ReferenceProperties

        /// <summary>
        /// Built in SetSave from the fuel grid, including deleted fuel rows.
        /// GetSavePortCallFAOPDetails reads it after a successful save to copy tank values into the
        /// port call event. Cleanup empties it but keeps the list instance.
        /// </summary>
        private List<PortEventAttributeDetail> _fuelAttributeListForSave;

        /// <summary>
        /// Taken from the navigation parameter. After a successful save it is invoked instead of
        /// broadcasting the "RefreshSeaPassage" message, so a caller that supplies it handles its
        /// own refresh.
        /// </summary>
        public Action RefreshPendingReview;

        #endregion ReferenceProperties

        #region PrivateMembers

        /// <summary>
        /// True only while RefreshAsync runs. ValidateAndSendFaopDetailsForNrsMode checks it, so an
        /// NRS validation triggered during loading shows its alerts but sends nothing and does not
        /// close the view.
        /// </summary>
        private bool _isInitialised;

        /// <summary>
        /// Loaded by GetBallastTankCapacity and reset to null before each load. It reaches
        /// FaopDetails.BallastTankCapacity only when a previous FAOP exists, because
        /// SetFaopPrevDetails copies it inside that branch.
        /// </summary>
        private decimal? _tankCapacityForBallast;

        /// <summary>
        /// Filled by LoadEcdis and uploaded by SetEcdisWaypoints at the start of SaveAsync; it
        /// stays set after upload.
        /// </summary>
        private List<EcdisWaypoint> _ecdisWaypoints;

        /// <summary>
        /// Starts as the global default on each refresh and is replaced only by a positive loaded
        /// charter speed; LoadEcdis passes it to the parser.
        /// </summary>
        private double _charterSpeed;

        /// <summary>
        /// Read from app settings in Initialise, falling back to 10.0 when the setting is missing
        /// or not a number.
        /// </summary>
        private double _globalDefaultVesselSpeed;

        #endregion PrivateMembers

        #region PrivateProperties

        /// <summary>
        /// Charterer id from the parameter's voyage activity; UpdateCharterSpeed skips the lookup
        /// when it is empty.
        /// </summary>
        private string _chtId;

        private string _vesselId;

        /// <summary>
        /// Position list id used as PosId in the FAOP, previous-FAOP and header requests.
        /// </summary>
        private string _posId;

        /// <summary>
        /// An empty value means a new record. The title stays "Add FAOP", no stored FAOP is loaded,
        /// previous ROBs and drafts are copied in, and PpeId values are cleared on save.
        /// </summary>
        private string _spaId;

        /// <summary>
        /// Tank rows for the fuel grid, narrowed to DayBunkerEntered rows when the response
        /// contains any.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;

        private List<PortEventAttributeMappingDetail> _consumptionList;

        /// <summary>
        /// True only when the parameter carries a port event condition response whose
        /// FutureActivityAlreadyStarted is true. It is passed on to the fuel grid.
        /// </summary>
        private bool _isFutureActivityAlreadyStarted;

        #endregion PrivateProperties 

        #region PublicProperties

        /// <summary>
        /// A new instance is created by every SetSave call; its SaveExecuted event drives
        /// everything that happens after the server save succeeds.
        /// </summary>
        private SeaPassageDetailViewModel _seaPassageEntity;

        public SeaPassageDetailViewModel SeaPassageEntity
        {
            get { return _seaPassageEntity; }
            set
            {
                Set(() => SeaPassageEntity, ref _seaPassageEntity, value);
            }
        }

        /// <summary>
        /// Fetched only for an editable, non-NRS view of an existing record. When present, its
        /// EventDateForValidation takes precedence over the parameter's.
        /// </summary>
        private SeaPassageHeaderDetail _headerDetailForEdit;

        /// <summary>
        /// In SetFaopPrevDetails, the first entry becomes the default SpaSecurity of a record that
        /// has no SpaId yet.
        /// </summary>
        private List<Lookup> _securityList;

        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set
            {
                Set(() => SecurityList, ref _securityList, value);
            }
        }

        private List<Lookup> _routeChangedReasonList;

        public List<Lookup> RouteChangedReasonList
        {
            get { return _routeChangedReasonList; }
            set
            {
                Set(() => RouteChangedReasonList, ref _routeChangedReasonList, value);
            }
        }

        /// <summary>
        /// The navigation parameter set by ExtractParameters. Most methods read the backing field
        /// _parameter directly, and Cleanup sets that field to null.
        /// </summary>
        private VoyageListParameter _parameter;

        public VoyageListParameter Parameter
        {
            get { return _parameter; }
            set
            {
                Set(() => Parameter, ref _parameter, value);
            }
        }

        /// <summary>
        /// Can be replaced several times during one refresh. GetFaopDetail loads a stored record,
        /// SetNrsModeData builds it from the parameter, and SetFaopPrevDetails creates an empty one
        /// if it is still null.
        /// </summary>
        private FaopDetailViewModel _faopDetails;

        public FaopDetailViewModel FaopDetails
        {
            get { return _faopDetails; }
            set
            {
                Set(() => FaopDetails, ref _faopDetails, value);
            }
        }

        private List<string> _latitudeDirectionList;

        public List<string> LatitudeDirectionList
        {
            get { return _latitudeDirectionList; }
            set
            {
                Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value);
            }
        }

        private List<string> _longitudeDirectionList;

        public List<string> LongitudeDirectionList
        {
            get { return _longitudeDirectionList; }
            set
            {
                Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value);
            }
        }

        /// <summary>
        /// IsVesselLoadedFlag decides whether save asks about the cargo quantity or the ballast
        /// quantity, and which of the two NRS mode validates.
        /// </summary>
        private VoyageActivityReport _voyageActivity;

        public VoyageActivityReport VoyageActivity
        {
            get { return _voyageActivity; }
            set
            {
                Set(() => VoyageActivity, ref _voyageActivity, value);
            }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// The previous FAOP. It is the source of previous ROBs, tank capacities and drafts for a
        /// new record; its IsFromPortFaop decides between CanEditRobs and EditROBVisible.
        /// </summary>
        private VoyageReportPrevFaopDetailViewModel _faopPrevDetails;

        public VoyageReportPrevFaopDetailViewModel FaopPrevDetails
        {
            get { return _faopPrevDetails; }
            set
            {
                Set(() => FaopPrevDetails, ref _faopPrevDetails, value);
            }
        }

        /// <summary>
        /// In the normal path, each item is marked as a starting state and hooked to
        /// OnPropertyChanged so edits re-evaluate the save command. Cleanup unhooks them.
        /// </summary>
        private SpecialisedObservableCollection<VoyageRunningHourViewModel> _runningHours;

        public SpecialisedObservableCollection<VoyageRunningHourViewModel> RunningHours
        {
            get { return _runningHours; }
            set
            {
                Set(() => RunningHours, ref _runningHours, value);
            }
        }


        /// <summary>
        /// Outside NRS mode this is true for an editable view whose previous FAOP is absent or not
        /// from a port FAOP; EditRObCommand can also switch it on.
        /// </summary>
        private bool _canEditRobs;

        public bool CanEditRobs
        {
            get { return _canEditRobs; }
            set
            {
                Set(() => CanEditRobs, ref _canEditRobs, value);
            }

        }

        /// <summary>
        /// Shown for an editable view whose previous FAOP came from a port FAOP. It also enables
        /// SaveCommand even when nothing is dirty, and together with CanEditRobs it routes the
        /// post-save step to the port call update.
        /// </summary>
        private bool _editROBVisible;

        public bool EditROBVisible
        {
            get { return _editROBVisible; }
            set
            {
                Set(() => EditROBVisible, ref _editROBVisible, value);
            }

        }

        /// <summary>
        /// Created once by InitialiseFuelConsumptions. Each row has a ConsumptionTypeId and Columns
        /// of cell values; Validate and SetOldFAOPData read these rows.
        /// </summary>
        private SeaPassageFuelROBEditableCollection _fuelConsumptions;

        public SeaPassageFuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set
            {
                Set(() => FuelConsumptions, ref _fuelConsumptions, value);
            }
        }

        private bool _isReadOnly;

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                Set(() => IsReadOnly, ref _isReadOnly, value);
            }
        }
        /// <summary>
        /// Copied from the parameter. It overrides the title, makes SaveFAOPAsync ask for a reason
        /// first, and triggers UpdateFutureEventsForSeaPassageAsync after a successful save.
        /// </summary>
        private bool _isDataCorrectionView;

        public bool IsDataCorrectionView
        {
            get { return _isDataCorrectionView; }
            set
            {
                Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value);
            }
        }

        /// <summary>
        /// Only the accessible vessel types. When the current vessel's VtyId is one of their
        /// identifiers, reefer counts are shown.
        /// </summary>
        private List<Lookup> _vesselTypes;

        public List<Lookup> VesselTypes
        {
            get
            {
                return _vesselTypes;
            }
            set
            {
                Set(() => VesselTypes, ref _vesselTypes, value);
            }
        }

        /// <summary>
        /// Set only by SetReeferCountAndCrewPassengerVisibility. When true, it also lifts the
        /// cargo-or-ballast requirement in IsValidCargoDetails and adds reefer validation to
        /// FaopDetails.
        /// </summary>
        private bool _showReeferCount;

        public bool ShowReeferCount
        {
            get
            {
                return _showReeferCount;
            }
            set
            {
                Set(() => ShowReeferCount, ref _showReeferCount, value);
            }
        }

        private bool _showCrewAndPassenger;

        public bool ShowCrewAndPassenger
        {
            get
            {
                return _showCrewAndPassenger;
            }
            set
            {
                Set(() => ShowCrewAndPassenger, ref _showCrewAndPassenger, value);
            }
        }
        #region Commands 

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access. Its enabled state is re-queried through RaiseCommandChanges
        /// whenever a hooked model changes.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        private RelayCommand _editROBCommand;
        /// <summary>
        /// Only unlocks ROB editing; it does not mark anything dirty, so saving still depends on
        /// CanSave.
        /// </summary>
        public RelayCommand EditRObCommand { get { return _editROBCommand ?? (_editROBCommand = new RelayCommand(() => CanEditRobs = true)); } }

        private RelayCommand _loadEcdisCommand;
        public RelayCommand LoadEcdisCommand { get { return _loadEcdisCommand ?? (_loadEcdisCommand = new RelayCommand(LoadEcdis)); } }



        #endregion Commands 
        #endregion PublicProperties

        #region Constructor & Destructor

        /// <summary>
        /// Outside design mode the constructor only passes the title, description and icon to the
        /// base class; all runtime data arrives through RefreshAsync.
        /// </summary>
        public AddEditSeaFaopConsumptionViewModel()
            : base("Add FAOP", "Displays the Noon Reports for a particular voyage activity", new ResourceIcon("ReportGeometry"))
        {
            int h = 43245;
            int i = 4643235;
            // Everything in this block exists only to give the designer sample values to display.
            if (IsInDesignMode)
            {
                var navConstext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                FaopDetails = new FaopDetailViewModel(new FaopDetail
                {
                    Aft = (float?)0.5,
                    Comments = "Comments",
                    CountFit = 34,
                    Fore = (float?)1.25,
                    MeanDraft = 423.234M,
                    Mid = 23.2342M,
                    PosId = "POS074543",
                    Poslist = new EvraTo.Contracts.DtoClasses.FaopDetailTypes.Poslist
                    {
                        PosDate2 = DateTime.Now,
                        PosId = "POS074543",
                        PosStatus2 = "Pos Status"
                    },
                    ReportType = "Report Type",
                    RobAuxLubeOil = 423.2342M,
                    RobClo = 324.2342M,
                    RobCrankCase = 34223.2342M,
                    RobDo = (float?)23423.223,
                    RobDomestic = 2342.2342M,
                    RobFo = (float?)232.23,
                    RobGo = (float?)43.3452,
                    RobLng = 23523.26452M,
                    RobLsfo = (float?)432.342,
                    RobTechnical = (float?)42.23412,
                    SpaDate = DateTime.Now.AddDays(-22),
                    SpaId = "SPA042342",
                    TotRev2 = (float?)32.234,
                    VesId = "VES042342",
                    SpaCargoQty = h,
                    SpaBallastQty = i,
                    MunIdUnit = EnumsHelper.GetKeyValue(MeasurementUnit.Metric)
                }, navConstext);

                Parameter = new VoyageListParameter
                {
                    CanEditView = true,
                };

                VoyageActivity = new VoyageActivityReport()
                {
                    IsVesselLoadedFlag = true
                };
                // Called here so the direction lists and default speed also exist in the designer.
                Initialise();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each check is written as check() &amp;&amp; isValid, so every check runs even after an
        /// earlier one fails and the user sees every alert at once.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;

            isValid = IsValidFaopDetails() && isValid;

            // A missing fuel grid makes the form invalid, with no alert.
            isValid = (FuelConsumptions != null && FuelConsumptions.Validate()) && isValid;

            // When a TotalConsumption row exists, at least one of its cells must parse as a
            // decimal above zero. For example, cells "0", empty and "abc" fail and show the
            // mandatory-consumption alert.
            if (_fuelConsumptions != null && _fuelConsumptions.Any(c => c.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.TotalConsumption)))
            {
                var additionalColumns = _fuelConsumptions.FirstOrDefault(c => c.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.TotalConsumption))?.Columns;
                if (additionalColumns == null || !additionalColumns.Any(x => x.CellValue !=null && decimal.TryParse(x.CellValue.ToString(), out decimal cellAmount) && cellAmount > 0))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Certainty, "Atleast one fuel consumption is mandatory.");
                }
            }

            // Cross-checks each consumption row against the running hours: consumption needs
            // matching hours, and hours need matching consumption.
            if (FuelConsumptions != null && FuelConsumptions.Any() && RunningHours != null && RunningHours != null)
            {
                FuelConsumptions.ForEach(x =>
                {
                    // The row total sums only the cells that parse as decimals; for example,
                    // "1.5", "x" and "2" give 3.5.
                    decimal totalConsumption = default(decimal);
                    x.Columns.ForEach(column => {
                        decimal val;
                        if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out val))
                        {
                            totalConsumption += decimal.Parse(column.CellValue.ToString());
                        }
                    });

                    if (totalConsumption > 0)
                    {
                        // All() is true on an empty set, so positive ME consumption also raises
                        // this alert when no running-hour part name contains "ME". The match is a
                        // case-sensitive substring test.
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.MainEngineConsumption) && RunningHours.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Certainty, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                            isValid = false;
                        }

                        if (x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.DieselGeneratorConsumption) && RunningHours.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Certainty, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                            isValid = false;
                        }

                        if (x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.BoilerConsumption) && RunningHours.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Certainty, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                            isValid = false;
                        }
                    }
                    else
                    {
                        // With zero consumption on the row, any ME running hour whose Daily value
                        // is above zero raises the reverse alert.
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.MainEngineConsumption) && RunningHours.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Certainty, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                            isValid = false;
                        }

                        if (x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.DieselGeneratorConsumption) && RunningHours.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Certainty, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                            isValid = false;
                        }

                        if (x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.BoilerConsumption) && RunningHours.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Certainty, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                            isValid = false;
                        }
                    }
                });
            }

            // base.Validate() is evaluated first and always runs, whatever the earlier checks
            // returned.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// Sets the direction choices offered for latitude and longitude and reads the fallback
        /// vessel speed.
        /// </summary>
        protected override void Initialise()
        {
            LatitudeDirectionList = new List<string>() { "N", "S" };
            LongitudeDirectionList = new List<string>() { "E", "W" };

            _globalDefaultVesselSpeed = 0.0;
            // Parsed with the invariant culture, so "12.5" gives 12.5. A value such as "12,5"
            // fails, and the failed TryParse leaves 0, which is why the fallback is assigned
            // explicitly.
            if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                _globalDefaultVesselSpeed = 10.0;
            }
        }

        /// <summary>
        /// Loads and arranges all data for the view. The order matters: parameters, parallel loads,
        /// fuel tank lists, mode-specific setup, then the fuel grid and visibility flags that
        /// depend on what came before.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _isInitialised = true;

            // Must come first, because every loader reads the ids and flags copied here.
            ExtractParameters(parameter);

            SetTitle();

            // Releases any earlier refresh's token and creates a new one, which all parallel loads
            // share.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // Each loader catches its own OperationCanceledException, so a cancelled refresh does
            // not make WhenAll throw for them.
            var tasks = new List<Task>
            {
                GetVesselHeaderDetail(),
                GetSecurityLevel(token),
                GetBallastTankCapacity(token),
                GetRouteChangedReasonList(token),
                UpdateCharterSpeed(token),
                GetPrevFaopDetails(token),
                GetSeaPassageHeaderDetail(token),
                GetFaopDetail(token),
                GetVesselTypes(token)
            };
            await Task.WhenAll(tasks);

            // Runs only after the parallel loads, because the request needs the PosId of the
            // previous FAOP that GetPrevFaopDetails has just loaded.
            await GetPortCallFuelCosumptionDetails(token);

            if(_parameter != null && !_parameter.IsNrsMode)
            {
                // Runs after GetFaopDetail has finished, so previous-FAOP values are applied onto
                // the stored record when one was loaded.
                SetFaopPrevDetails();
                // With an editable view, exactly one of CanEditRobs and EditROBVisible is true;
                // with a non-editable view, both are false.
                CanEditRobs = Parameter.CanEditView && (FaopPrevDetails == null || !FaopPrevDetails.IsFromPortFaop) ;
                EditROBVisible= Parameter.CanEditView && FaopPrevDetails != null && FaopPrevDetails.IsFromPortFaop;
                if (FaopDetails != null)
                {
                    FaopDetails.EventDateForValidation = _headerDetailForEdit != null ? _headerDetailForEdit.EventDateForValidation : _parameter.EventDateForValidation;
                }
            }
            else if(_parameter != null && _parameter.IsNrsMode)
            {
                // NRS mode takes its FAOP, previous FAOP and running hours from the parameter
                // instead of the service calls.
                SetNrsModeData();
            }

            if(Parameter != null && !Parameter.CanEditView && Parameter.CanModifyCargoAndBallastQty && FaopDetails != null)
            {
                // A read-only view that may still change cargo and ballast quantities keeps only
                // those validations.
                FaopDetails.ResetValidationToCargoAndBallastOnly();
            }

            if(_parameter != null && _parameter.IsNrsMode && _parameter.OnOpenValidate)
            {
                // Marks the view dirty and validates at once so the user sees problems on opening.
                // Because _isInitialised is still true, nothing is sent to the parent here.
                AddIsDirty();
                ValidateAndSendFaopDetailsForNrsMode();
            }

            // Built last among the data steps because it picks cell data from FaopPrevDetails or
            // FaopDetails, whichever applies.
            SetFuelRobDetails();

            // Needs VesselTypes and VesselHeaderDetail, both filled by the parallel loads.
            SetReeferCountAndCrewPassengerVisibility();

            if (ShowReeferCount && FaopDetails != null)
            {
                // This call releases the refresh token and creates its own, and it must finish
                // before reefer validation is added.
                await GetContainerReeferCapacity();
                FaopDetails.AddValidationsForReeferCount();
            }
            _isInitialised = false;
        }

        /// <summary>
        /// Re-evaluates SaveCommand's CanExecute before the base class raises its own command
        /// changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region VesselDetail

        /// <summary>
        /// A null or empty result leaves VesselTypes unchanged; otherwise only accessible types are
        /// kept.
        /// </summary>
        private async Task GetVesselTypes(CancellationToken token)
        {
            AddIsBusy();
            List<Lookup> vesTypes = null;
            try
            {
                vesTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            }
            catch (OperationCanceledException) { }//HttpClient task cancellation Exception is handled
            finally { RemoveIsBusy(); }
            if (vesTypes != null && vesTypes.Any())
            {
                VesselTypes = vesTypes.Where(x => x.IsAccessible).ToList();
            }
        }

        /// <summary>
        /// Each flag is only ever set to true here and never reset. Reefer counts need the vessel's
        /// VtyId among the accessible types; crew and passenger fields need VgtId to equal the
        /// description of the Crew group type.
        /// </summary>
        private void SetReeferCountAndCrewPassengerVisibility()
        {
            if (VesselTypes != null && VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.VtyId) && VesselTypes.Any(x => x.Identifier == VesselHeaderDetail.VesselDetail.VtyId))
            {
                ShowReeferCount = true;
            }

            if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.VgtId) && VesselHeaderDetail.VesselDetail.VgtId == EnumsHelper.GetDescription(VesselGenGroupType.Crew))
            {
                ShowCrewAndPassenger = true;
            }
        }

        /// <summary>
        /// Fills the reefer and non-reefer capacities used by the reefer validation. It runs only
        /// for vessels whose type shows reefer counts.
        /// </summary>
        private async Task GetContainerReeferCapacity()
        {
            AddIsBusy();
            // Replaces the current cancellation token with a fresh one for this single call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<VesselCargoContainerHoldsAndCapacityDimension> _cargoDetails = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _cargoDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselCargoHoldByVesselId(_vesselId, token);
                }
            }
            catch (OperationCanceledException)//HttpClient task cancellation Exception is handled
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_cargoDetails != null && _cargoDetails.Any())
            {
                // Only holds without a Breadth value are counted.
                _cargoDetails = _cargoDetails.Where(x => !x.Breadth.HasValue).ToList();
                if (_cargoDetails.Any() && FaopDetails != null)
                {
                    // Reefer capacity is the sum of ReeferPlugs over the remaining holds.
                    FaopDetails.ReeferCountCapacity = _cargoDetails.Sum(x => x.ReeferPlugs);
                   
                    foreach(var portCargoHold in _cargoDetails)
                    {
                        // Adds each hold's 20, 40 and 45 counts, with nulls as zero, to the
                        // running value. For example, holds (10,5,0) and (3,0,2) starting from
                        // null give 15, then 20.
                        FaopDetails.NonReeferCapacity = portCargoHold.Contain20.GetValueOrDefault() + portCargoHold.Contain40.GetValueOrDefault() + portCargoHold.Contain45.GetValueOrDefault() + FaopDetails.NonReeferCapacity.GetValueOrDefault();

                    }
                }
            }
        }

        #endregion VesselDetail

        #region NRS

        /// <summary>
        /// Prepares the view from data carried in the parameter. It is either a FAOP already filled
        /// and returned by the server, or an empty one for a new entry, plus the previous FAOP and
        /// running hours.
        /// </summary>
        private void SetNrsModeData()
        {
            // In NRS mode, ROB editing follows CanEditView alone and the separate ROB edit button
            // is never shown.
            CanEditRobs = _parameter != null && Parameter.CanEditView;
            EditROBVisible = false;
            if (_parameter != null && _parameter.FaopDetails != null && _parameter.FaopDetails.PosSeaPassageEntity != null) //FAOP request returned from server
            {
                FaopDetails = new FaopDetailViewModel(_parameter.FaopDetails.PosSeaPassageEntity, this.NavigationContext, false);
            }
            else//Add Mode
            {
                FaopDetails = new FaopDetailViewModel(NavigationContext, false);
            }

            if (_parameter != null && _parameter.PrevFaopDetails != null)
            {
                FaopPrevDetails = new VoyageReportPrevFaopDetailViewModel(_parameter.PrevFaopDetails, NavigationContext);
            }
            else
            {
                FaopPrevDetails = new VoyageReportPrevFaopDetailViewModel(NavigationContext);
            }

            if (_parameter != null && _parameter.FaopDetails != null && _parameter.FaopDetails.VoyageRunningHourList != null && _parameter.FaopDetails.VoyageRunningHourList.Any())
            {
                // The deduplicated list is written back onto the parameter itself before it is
                // wrapped for display.
                _parameter.FaopDetails.VoyageRunningHourList = FilterDuplicatePrevRunningHrs(_parameter.FaopDetails.VoyageRunningHourList);
                RunningHours = new SpecialisedObservableCollection<VoyageRunningHourViewModel>(NavigationContext,
                    _parameter.FaopDetails.VoyageRunningHourList.Select(x => new VoyageRunningHourViewModel(x, NavigationContext, false)).ToList());
            }
            // Because IsNrsMode is true, SetFaopPrevDetails skips the ROB defaulting and draft
            // copying that only new non-NRS records get.
            SetFaopPrevDetails();
            if (FaopDetails !=null && Parameter != null)
            {
                FaopDetails.EventDateForValidation = Parameter.EventDateForValidation;
            }
            if (VoyageActivity != null && FaopDetails != null && _parameter != null)
            {
                // Only one of cargo and ballast is validated, chosen by whether the voyage
                // activity is loaded.
                FaopDetails.CanValidateCargo = _parameter.IsNrsMode && VoyageActivity.IsVesselLoadedFlag;
                FaopDetails.CanValidateBallast = _parameter.IsNrsMode && !VoyageActivity.IsVesselLoadedFlag;
            }
        }

        #endregion NRS

        /// <summary>
        /// NRS mode, or an existing SpaId with edit or cargo-and-ballast rights, gives "Edit FAOP".
        /// An existing SpaId without either right gives "View FAOP". With no SpaId outside NRS mode
        /// the base title "Add FAOP" stays. Data correction overrides all of these.
        /// </summary>
        private void SetTitle()
        {
            if (_parameter == null)
            {
                return;
            }
            if (_parameter.IsNrsMode || (!string.IsNullOrWhiteSpace(_parameter.SpaId) && (Parameter.CanEditView || Parameter.CanModifyCargoAndBallastQty)))
            {
                Title = "Edit FAOP";
            }
            else if (!_parameter.IsNrsMode && !string.IsNullOrWhiteSpace(_parameter.SpaId))
            {
                Title = "View FAOP";
            }
            if (IsDataCorrectionView)
            {
                Title = "Data Correction FAOP";
            }
        }

        /// <summary>
        /// Sets the global default first, so a missing charterer id, a cancelled call or a
        /// charterer without a positive loaded speed all leave the default in place.
        /// </summary>
        private async Task UpdateCharterSpeed(CancellationToken token)
        {
            AddIsBusy();
            ChartererDetail result = null;
            _charterSpeed = _globalDefaultVesselSpeed;
            try
            {
                if (!string.IsNullOrWhiteSpace(_chtId))
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(_chtId, token);
                }
            }
            catch (OperationCanceledException)//HttpClient task cancellation Exception is handled
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                if (result.CharterSpeedLoaded > 0)
                {
                    _charterSpeed = result.CharterSpeedLoaded;
                }
            }
        }

        /// <summary>
        /// A parameter that is not a VoyageListParameter is ignored and leaves the earlier state
        /// untouched.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter != null && parameter is VoyageListParameter)
            {
                Parameter = parameter as VoyageListParameter;
                if (Parameter != null)
                {
                    VoyageActivity = Parameter.VoyageActivity;
                    _chtId = _parameter.VoyageActivity != null ? _parameter.VoyageActivity.ChtId : null;
                    _vesselId = _parameter.VesselId;
                    _posId = _parameter.PosId;
                    _spaId = _parameter.SpaId;
                    IsReadOnly = _parameter.IsReadOnly;
                    // The flag is nullable, so only an explicit true counts; a null flag or a
                    // missing response gives false.
                    _isFutureActivityAlreadyStarted = _parameter.PortEventConditionResponse != null && _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true ? true : false;
                    IsDataCorrectionView = _parameter.ISDataCorrectionView;
                    RefreshPendingReview = _parameter.RefreshPendingReview;
                }
            }
        }

        private async Task GetRouteChangedReasonList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                RouteChangedReasonList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.RouteChangedReason }, token);
            }
            catch (OperationCanceledException) { }//Task cancellation exceptions are handled
            finally { RemoveIsBusy(); };
        }

        /// <summary>
        /// Runs synchronously from LoadEcdisCommand. Any parser exception is shown as an alert, and
        /// the view becomes dirty only when waypoints were actually loaded; after an exception,
        /// earlier waypoints are kept.
        /// </summary>
        private void LoadEcdis()
        {
            AddIsBusy();
            try
            {
                _ecdisWaypoints = EcdisParser.LoadEcdis(_parameter.PosId, _charterSpeed);
            }
            catch (Exception exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Certainty, exception.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_ecdisWaypoints != null && _ecdisWaypoints.Any())
            {
                AddIsDirty();
            }
        }

        private async Task GetBallastTankCapacity(CancellationToken token)
        {
            // Reset first so that a vessel without an id or a cancelled call leaves no capacity
            // from an earlier refresh.
            _tankCapacityForBallast = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _tankCapacityForBallast = await VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }//Task cancellation exceptions are handled
            finally { RemoveIsBusy(); };
        }

        /// <summary>
        /// Turns each enum value into a Lookup, with its key value as Identifier and its
        /// description as Description.
        /// </summary>
        private List<Lookup> GetLookupListByEnumValues<T>(List<T> enums) where T : struct, IConvertible
        {
            return enums.Select(obj => new Lookup
            {
                Identifier = EnumsHelper.GetKeyValue(obj),
                Description = EnumsHelper.GetDescription(obj)
            }).ToList();
        }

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
        /// Loads the previous FAOP outside NRS mode and builds the running-hour list from it. When
        /// the response has no running hours, one zeroed row per engine of the vessel is made
        /// instead. A null response leaves FaopPrevDetails and RunningHours unchanged.
        /// </summary>
        private async Task GetPrevFaopDetails(CancellationToken token)
        {
            VoyageReportPrevFaopDetail response = null;
            AddIsBusy();
            try
            {
                if (_parameter != null && !_parameter.IsNrsMode)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPrevFaopDetails(new GetFaopDetailRequest
                    {
                        PosId = _posId,
                        VesId = _vesselId,
                        SpaId = _spaId
                    }, token);
                }
            }
            catch (OperationCanceledException) { }//Task cancellation exceptions are handled
            finally { RemoveIsBusy(); };

            if (response != null)
            {
                FaopPrevDetails = new VoyageReportPrevFaopDetailViewModel(response, NavigationContext, false);
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    response.VoyageRunningHourList = FilterDuplicatePrevRunningHrs(response.VoyageRunningHourList);
                    RunningHours = new SpecialisedObservableCollection<VoyageRunningHourViewModel>(NavigationContext,
                        response.VoyageRunningHourList.Select(x => new VoyageRunningHourViewModel(x, NavigationContext, false)).ToList());
                }
                else
                {
                    // Runs inside the parallel refresh, so it shares the refresh's cancellation
                    // token.
                    var runningHrList = await GetNewRunningHoursListAsync(token);
                    if (runningHrList != null)
                    {
                        RunningHours = new SpecialisedObservableCollection<VoyageRunningHourViewModel>(NavigationContext, runningHrList.Select(obj => new VoyageRunningHourViewModel(obj, NavigationContext)));
                    }
                }

                if (RunningHours != null && RunningHours.Any())
                {
                    RunningHours.ToList().ForEach(obj =>
                    {
                        // Marks each row's current values as its starting state and hooks it so
                        // edits refresh the save command.
                        obj.SetStartMarkDirty();
                        obj.PropertyChanged += OnPropertyChanged;
                    });
                }
            }
        }

        /// <summary>
        /// Keeps one row per PartName: the first with Previous above zero, otherwise the first row
        /// of the group. For example, ME1 rows with Previous 0, 120 and 130 leave the 120 row.
        /// Groups keep the order of their first appearance.
        /// </summary>
        private List<VoyageRunningHour> FilterDuplicatePrevRunningHrs(List<VoyageRunningHour> prevRunningHrs)
        {
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<VoyageRunningHour> { obj.FirstOrDefault(runHrs => runHrs.Previous > 0) ?? obj.FirstOrDefault() }).ToList();
        }

        /// <summary>
        /// Get total no of engines available on vessel and prepare Running Hour list for each engine.
        /// </summary>
        /// <returns></returns>
        private async Task<List<VoyageRunningHour>> GetNewRunningHoursListAsync(CancellationToken token)
        {
            // Returns null when the count lookup fails or is cancelled. Zero counts give an empty
            // but non-null list, so RunningHours becomes an empty collection.
            AddIsBusy();
            EnginesAndGeneratorCount response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); };
            if (response != null)
            {
                var runningHrsList = new List<VoyageRunningHour>();
                // Prefixes and counts are paired by index, so both arrays must stay in the same
                // order and hold seven entries each.
                var partNamePrefixs = new string[] { VoyageEngineType.ME.GetKeyValue(), VoyageEngineType.HFO.GetKeyValue(), VoyageEngineType.SHFO.GetKeyValue(), VoyageEngineType.TURBOFO.GetKeyValue(), VoyageEngineType.SLO.GetKeyValue(), VoyageEngineType.BFO.GetKeyValue(), VoyageEngineType.INCNFO.GetKeyValue() };
                var counts = new int[] { response.MainEngineCount, response.DieselGeneratorCount, response.ShaftGeneratorCount, response.TurboGeneratorCount, response.FreshWaterGeneratorCount, response.BoilerGeneratorCount, response.IncinerationGeneratorCount };
                for (int i = 0; i < counts.Length; i++)
                {
                    // Part names are the prefix key value followed by 1 to count; for example, a
                    // main engine count of 2 yields the ME key value with 1 and with 2.
                    for (int j = 0; j < counts[i]; j++)
                    {
                        runningHrsList.Add(new VoyageRunningHour
                        {
                            PartName = partNamePrefixs[i] + (j + 1).ToString(),
                            Previous = 0,
                            Total = 0,
                            PosId = _posId,
                            VesId = _vesselId,
                        });
                    }
                }
                return runningHrsList;
            }
            return null;
        }

        /// <summary>
        /// Fetched only for an editable, non-NRS view of an existing record; RefreshAsync uses it
        /// for the validation date.
        /// </summary>
        private async Task GetSeaPassageHeaderDetail(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_parameter != null && _parameter.CanEditView && !_parameter.IsNrsMode && !string.IsNullOrWhiteSpace(_spaId))
                {
                    _headerDetailForEdit = await VMService.DataService.VesselServiceCoreAPI
                                                    .GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest { PositionListId = _posId, SpaId = _spaId }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Hooked to FaopDetails and running-hour rows so any edit re-evaluates whether saving is
        /// allowed.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Copies previous-FAOP values onto FaopDetails: previous ROBs, StormGeo running-hour
        /// totals, defaults for a new record, tank capacities and drafts. It then marks the result
        /// as the starting state.
        /// </summary>
        private void SetFaopPrevDetails()
        {
            if (FaopDetails == null)
                FaopDetails = new FaopDetailViewModel(NavigationContext, false);

            // Only a record without a SpaId gets the first security level as its default.
            if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(FaopDetails.SpaId))
            {
                FaopDetails.SpaSecurity = SecurityList.FirstOrDefault().Identifier;
            }

            if (FaopPrevDetails != null)
            {
                FaopDetails.VesMaxDraft = FaopPrevDetails.VesMinDrft == null ? (float?)null : Convert.ToSingle((double)FaopPrevDetails.VesMinDrft);
                FaopDetails.RobPrevAuxLubeOil = FaopPrevDetails.AuxLubOilRob;
                FaopDetails.RobPrevClo = FaopPrevDetails.ClyLubeOilRob;
                FaopDetails.RobPrevCrankCase = FaopPrevDetails.CrankCaseRob;
                FaopDetails.RobPrevDo = FaopPrevDetails.DoRob;
                FaopDetails.RobPrevDomestic = FaopPrevDetails.FwRob;
                FaopDetails.RobPrevFo = FaopPrevDetails.FoRob;
                FaopDetails.RobPrevGo = FaopPrevDetails.GoRob;
                FaopDetails.RobPrevLng = FaopPrevDetails.LngRob;
                FaopDetails.RobPrevLsfo = FaopPrevDetails.LsfoRob;
                FaopDetails.RobPrevTechnical = FaopPrevDetails.FwTech;
                FaopDetails.RobPrevSludge = FaopPrevDetails.SludgeRob;
                FaopDetails.RobPrevBilge = FaopPrevDetails.BilgeRob;
                FaopDetails.RobPrevSlops = FaopPrevDetails.SlopRob;
                FaopDetails.RobPrevSewage = FaopPrevDetails.SewageRob;
                FaopDetails.RobPrevSewageGreyWater = FaopPrevDetails.RobSewageGreyWater;
                FaopDetails.RobPrevGeneralLubeOil = FaopPrevDetails.GeneralLubOilRob;
                // With StormGeo integration, each running hour's Previous is re-read from the
                // previous FAOP's own list and its Total recomputed.
                if (Parameter != null && Parameter.IsStormGeoIntegration && RunningHours != null && RunningHours.Any()
                    && FaopPrevDetails != null && FaopPrevDetails.Entity != null && FaopPrevDetails.Entity.VoyageRunningHourList != null
                    && FaopPrevDetails.Entity.VoyageRunningHourList.Any())
                {
                    foreach (var item in RunningHours)
                    {
                        UpdatePreviousAndTotalValue(item);
                    }
                }
            }

            // Only a new non-NRS record takes the event date and previous ROBs. Each current ROB
            // becomes the previous value unless that is null or zero. For example, previous FO 250
            // with current null gives 250, while previous 0 with current 12 keeps 12. LNG cargo
            // ROB always starts at zero.
            if (_parameter != null && string.IsNullOrWhiteSpace(_parameter.SpaId) && !_parameter.IsNrsMode)
            {
                FaopDetails.SpaDate = _parameter.EventDateForValidation;
                FaopDetails.RobAuxLubeOil = SetCurrentROB(FaopDetails.RobPrevAuxLubeOil == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevAuxLubeOil), FaopDetails.RobAuxLubeOil);
                FaopDetails.RobClo = SetCurrentROB(FaopDetails.RobPrevClo == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevClo), FaopDetails.RobClo);
                FaopDetails.RobCrankCase = SetCurrentROB(FaopDetails.RobPrevCrankCase == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevCrankCase), FaopDetails.RobCrankCase);
                FaopDetails.RobDo = SetCurrentROB(FaopDetails.RobPrevDo, FaopDetails.RobDo);
                FaopDetails.RobDomestic = SetCurrentROB(FaopDetails.RobPrevDomestic == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevDomestic), FaopDetails.RobDomestic);
                FaopDetails.RobFo = SetCurrentROB(FaopDetails.RobPrevFo, FaopDetails.RobFo);
                FaopDetails.RobGo = SetCurrentROB(FaopDetails.RobPrevGo, FaopDetails.RobGo);
                FaopDetails.RobLng = SetCurrentROB(FaopDetails.RobPrevLng == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevLng), FaopDetails.RobLng);
                FaopDetails.RobLngCargo = 0.0M;
                FaopDetails.RobLsfo = SetCurrentROB(FaopDetails.RobPrevLsfo, FaopDetails.RobLsfo);
                FaopDetails.RobTechnical = SetCurrentROB(FaopDetails.RobPrevTechnical, FaopDetails.RobTechnical);
                FaopDetails.RobSludge = SetCurrentROB(FaopDetails.RobPrevSludge == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevSludge), FaopDetails.RobSludge);
                FaopDetails.RobBilge = SetCurrentROB(FaopDetails.RobPrevBilge == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevBilge), FaopDetails.RobBilge);
                FaopDetails.RobSlops = SetCurrentROB(FaopDetails.RobPrevSlops == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevSlops), FaopDetails.RobSlops);
                FaopDetails.RobSewage = SetCurrentROB(FaopDetails.RobPrevSewage == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevSewage), FaopDetails.RobSewage);
                FaopDetails.RobSewageGreyWater = SetCurrentROB(FaopDetails.RobPrevSewageGreyWater == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevSewageGreyWater), FaopDetails.RobSewageGreyWater);
                FaopDetails.SpaGeneralLubeOilRob = SetCurrentROB(FaopDetails.RobPrevGeneralLubeOil == null ? (decimal?)null : Convert.ToDecimal(FaopDetails.RobPrevGeneralLubeOil), FaopDetails.SpaGeneralLubeOilRob);
            }

            // Tank capacities come from the previous FAOP even for an existing record.
            if (FaopPrevDetails != null)
            {
                FaopDetails.CLOLuboilCapacity = FaopPrevDetails.CLOLuboilCapacity;
                FaopDetails.AuxLuboilCapacity = FaopPrevDetails.AuxLuboilCapacity;
                FaopDetails.FWTechnicalCapacity = FaopPrevDetails.FWTechnicalCapacity;
                FaopDetails.FWDomesticCapacity = FaopPrevDetails.FWDomesticCapacity;
                FaopDetails.LngCapacity = FaopPrevDetails.LngCapacity;
                FaopDetails.LngCargoCapacity = FaopPrevDetails.LngCargoCapacity;
                FaopDetails.DoCapacity = FaopPrevDetails.DoCapacity;
                FaopDetails.GoCapacity = FaopPrevDetails.GoCapacity;
                FaopDetails.LsfoCapacity = FaopPrevDetails.LsfoCapacity;
                FaopDetails.FoCapacity = FaopPrevDetails.FoCapacity;
                FaopDetails.CrankLuboilCapacity = FaopPrevDetails.CrankLuboilCapacity;
                FaopDetails.SludgeCapacity = FaopPrevDetails.SludgeCapacity;
                FaopDetails.BilgeCapacity = FaopPrevDetails.BilgeCapacity;
                FaopDetails.SlopsCapacity = FaopPrevDetails.SlopCapacity;
                FaopDetails.SewageCapacity = FaopPrevDetails.SewageCapacity;
                FaopDetails.SewageCapacityGreyWater = FaopPrevDetails.SewageCapacityGreyWater;
                FaopDetails.GeneralLubOilCapacity = FaopPrevDetails.GeneralLuboilCapacity;
                FaopDetails.BallastTankCapacity = _tankCapacityForBallast;
            }


            // A new non-NRS record starts with the previous FAOP's drafts.
            if (FaopDetails != null && string.IsNullOrWhiteSpace(FaopDetails.SpaId) && FaopPrevDetails != null && !_parameter.IsNrsMode)
            {
                FaopDetails.Fore = FaopPrevDetails.FwdDraft;
                FaopDetails.Mid = FaopPrevDetails.MidDraft == null ? (decimal?)null : Convert.ToDecimal(FaopPrevDetails.MidDraft);
                FaopDetails.Aft = FaopPrevDetails.AftDraft;
                // Mean draft is null only when both fore and aft are null; otherwise a missing
                // side counts as zero. For example, fore 8.0 and aft 9.0 give 8.5, and fore 8.0
                // with aft null gives 4.0.
                FaopDetails.MeanDraft = FaopDetails.Fore == null && FaopDetails.Aft == null ? (decimal?)null : Convert.ToDecimal((FaopDetails.Fore.GetValueOrDefault() + FaopPrevDetails.AftDraft.GetValueOrDefault()) / 2);
            }

            // TotRev2 is forced to zero unless the previous FAOP reports IsVesCount.
            if (FaopPrevDetails == null || !FaopPrevDetails.IsVesCount)
            {
                FaopDetails.TotRev2 = 0.0f;
            }

            // The starting state is marked only after all defaults are written, and only then are
            // property changes hooked to the save command.
            FaopDetails.SetStartMarkDirty();
            FaopDetails.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Only ME1 to ME2, HFO1 to HFO4 and BFO1 to BFO2 get a new Previous; other parts keep
        /// theirs. Matching uses the enum name plus the digit as a substring. Total is then
        /// Previous plus Daily with nulls as zero; for example, 1200 and 18 give 1218.
        /// </summary>
        private void UpdatePreviousAndTotalValue(VoyageRunningHourViewModel item)
        {
            if (item == null)
                return;
            if (item.PartName.Contains(VoyageEngineType.ME.ToString() + "1"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.ME, "1");
            }
            else if (item.PartName.Contains(VoyageEngineType.ME.ToString() + "2"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.ME, "2");
            }
            else if (item.PartName.Contains(VoyageEngineType.HFO.ToString() + "1"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.HFO, "1");
            }
            else if (item.PartName.Contains(VoyageEngineType.HFO.ToString() + "2"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.HFO, "2");
            }
            else if (item.PartName.Contains(VoyageEngineType.HFO.ToString() + "3"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.HFO, "3");
            }
            else if (item.PartName.Contains(VoyageEngineType.HFO.ToString() + "4"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.HFO, "4");
            }
            else if (item.PartName.Contains(VoyageEngineType.BFO.ToString() + "1"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.BFO, "1");
            }
            else if (item.PartName.Contains(VoyageEngineType.BFO.ToString() + "2"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.BFO, "2");
            }
            item.Total = item.Previous.GetValueOrDefault() + item.Daily.GetValueOrDefault();
        }

        private decimal? GetPreviousValue(VoyageEngineType type, string engNo)
        {
            // Returns the Previous of the first previous-FAOP running hour whose PartName contains
            // the enum name plus engine number, or null when there is no such row.
            if (_faopPrevDetails != null && _faopPrevDetails.Entity != null && _faopPrevDetails.Entity.VoyageRunningHourList != null && _faopPrevDetails.Entity.VoyageRunningHourList.Any(x => x.PartName.Contains(type.ToString() + engNo)))
            {
                return _faopPrevDetails.Entity.VoyageRunningHourList.FirstOrDefault(x => x.PartName.Contains(type.ToString() + engNo)).Previous;
            }
            return null;
        }

        /// <summary>
        /// The previous value wins unless it is null or zero, in which case the current value is
        /// kept.
        /// </summary>
        private float? SetCurrentROB(float? previousValue, float? currentValue)
        {
            if (previousValue != null && previousValue != 0.0f)
            {
                return previousValue;
            }
            return currentValue;
        }

        private decimal? SetCurrentROB(decimal? previousValue, decimal? currentValue)
        {
            if (previousValue != null && previousValue != 0.0M)
            {
                return previousValue;
            }
            return currentValue;
        }

        /// <summary>
        /// Loads the stored record only for an existing non-NRS entry; a null response or entity
        /// leaves FaopDetails as it was.
        /// </summary>
        private async Task GetFaopDetail(CancellationToken token)
        {
            SeaPassageDetail response = null;
            AddIsBusy();
            try
            {
                if (_parameter != null && !_parameter.IsNrsMode && !string.IsNullOrWhiteSpace(_spaId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetFaopDetail(new GetFaopDetailRequest
                    {
                        PosId = _posId,
                        VesId = _vesselId,
                        SpaId = _spaId
                    }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.PosSeaPassageEntity != null)
            {
                FaopDetails = new FaopDetailViewModel(response.PosSeaPassageEntity, NavigationContext, false);
            }
        }

        #region Save

        /// <summary>
        /// Saving is allowed when the navigation context is dirty, or whenever the port-FAOP ROB
        /// edit button is visible.
        /// </summary>
        private bool CanSave()
        {
            return ((NavigationContext != null && NavigationContext.IsDirty) || EditROBVisible);
        }

        /// <summary>
        /// NRS mode skips the full Validate() and uses only the FAOP checks before handing the data
        /// back to the parent.
        /// </summary>
        private async void Save()
        {
            if (_parameter != null && _parameter.IsNrsMode)
            {
                ValidateAndSendFaopDetailsForNrsMode();
            }
            else
            {
                if (this.Validate())
                {
                    SetSave();
                    await SaveAsync();
                }
            }
        }

        private void ValidateAndSendFaopDetailsForNrsMode()
        {
            // IsValidFaopDetails is evaluated first, so alerts appear even while loading; sending
            // happens only outside RefreshAsync.
            if (IsValidFaopDetails() && !_isInitialised)
            {
                ClearIsDirty();
                // Recomputes the entity's fuel ROBs from the DayBunkerEntered row before the
                // entity is sent.
                SetOldFAOPData();
                if (_faopDetails != null && _faopDetails.Entity != null && _parameter != null)
                {
                    FaopDetails.Entity.PosId = _parameter.PosId;
                    FaopDetails.Entity.VesId = _parameter.VesselId;
                    FaopDetails.Entity.ReportType = SeaPassageActivityType.SeaPassage.GetKeyValue();

                    // The metric unit is stamped only when a cargo quantity is present.
                    if(FaopDetails.Entity.SpaCargoQty.HasValue)
                    {
                        FaopDetails.Entity.MunIdUnit = MeasurementUnit.Metric.GetKeyValue();
                    }
                }
                var response = new SeaPassageDetail
                {
                    PosSeaPassageEntity = FaopDetails.Entity,
                    EventDetails = _parameter.FaopDetails.EventDetails,
                    VoyageRunningHourList = RunningHours != null ? new List<VoyageRunningHour>(RunningHours.Select(x => x.Entity).ToList()) : new List<VoyageRunningHour>()
                };
                // The parent's id is used as the Messenger token, so only recipients registered
                // with that token receive the result.
                Messenger.Default.Send(response, _parameter.ParentId);
                CloseAfterSave();
            }
        }

        private async Task SaveAsync()
        {
            // ECDIS waypoints are uploaded before the quantity check, so they are sent even if the
            // user later cancels the save.
            await SetEcdisWaypoints();

            // A ballast passage needs a non-negative ballast quantity, and a loaded passage a
            // non-negative cargo quantity; a missing or negative value asks for confirmation
            // instead of saving at once.
            bool checkForBallastQty = (VoyageActivity != null && !VoyageActivity.IsVesselLoadedFlag) && (FaopDetails.SpaBallastQty == null || FaopDetails.SpaBallastQty < 0);

            bool checkForCargoQty = (VoyageActivity != null && VoyageActivity.IsVesselLoadedFlag) && (FaopDetails.SpaCargoQty == null || FaopDetails.SpaCargoQty < 0);

            if (checkForBallastQty || checkForCargoQty)
            {
                VMService.DialogService
                    .Confirm(GetDialogParameters(checkForBallastQty ?
                    "This is a Sea Passage Ballast entry & FAOP should have a matching ballast entry.\nClick \"OK\" to continue with Save or\nClick \"Cancel\" to update ballast details." :
                    "This is a Sea Passage Loaded entry & FAOP should have a matching cargo entry.\nClick \"OK\" to continue with Save or\nClick \"Cancel\" to update cargo details."));
            }
            else
            {
                await SaveFAOPAsync();
            }
        }

        /// <summary>
        /// An upload failure is only alerted. The dirty mark is removed either way, and the
        /// waypoints stay in memory.
        /// </summary>
        private async Task SetEcdisWaypoints()
        {
            if (_ecdisWaypoints != null)
            {
                try
                {
                    await VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
                }
                catch (Exception exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Certainty, string.Format("Error when uploading ECDIS File {0}", exception.Message));
                }
                base.RemoveIsDirty();
            }
        }

        private DialogParameters GetDialogParameters(string message)
        {
            DialogParameters parameters = null;
            parameters = new DialogParameters
            {
                OkButtonContent = "OK",
                CancelButtonContent = "Cancel",
                Content = message,
                Closed = OnConfirmationClosed
            };
            return parameters;
        }

        /// <summary>
        /// Only an explicit OK continues the save; Cancel or closing the dialog leaves everything
        /// unsaved. The save task is started but not awaited.
        /// </summary>
        private void OnConfirmationClosed(bool? obj)
        {
            if (obj.HasValue && obj.Value)
            {
                var task = SaveFAOPAsync();
            }
        }

        /// <summary>
        /// Prepares SeaPassageEntity for saving. It stamps ids, report type and unit onto the FAOP
        /// entity, attaches the running hours, and attaches the fuel cell data.
        /// </summary>
        private void SetSave()
        {
            SetOldFAOPData();

            if (_faopDetails != null && _faopDetails.Entity != null && _parameter != null)
            {
                FaopDetails.Entity.PosId = _parameter.PosId;
                FaopDetails.Entity.VesId = _parameter.VesselId;
                FaopDetails.Entity.ReportType = EnumsHelper.GetKeyValue<SeaPassageActivityType>(SeaPassageActivityType.SeaPassage);
                if (FaopDetails.Entity.SpaCargoQty.HasValue)
                {
                    FaopDetails.Entity.MunIdUnit = MeasurementUnit.Metric.GetKeyValue();
                }
            }

            // A fresh view model is created and subscribed on every save.
            SeaPassageEntity = new SeaPassageDetailViewModel(NavigationContext);
            SeaPassageEntity.SaveExecuted += SeaPassage_SaveExecuted;
            if (_seaPassageEntity != null && _seaPassageEntity.Entity != null && _faopDetails != null)
            {
                SeaPassageEntity.Entity.PosSeaPassageEntity = FaopDetails.Entity;
                if (_runningHours != null)
                    SeaPassageEntity.Entity.VoyageRunningHourList = new List<VoyageRunningHour>(RunningHours.Select(x => x.Entity).ToList());
            }
            
            if (SeaPassageEntity != null && SeaPassageEntity.Entity != null && SeaPassageEntity.Entity.PosSeaPassageEntity != null  && FuelConsumptions != null && FuelConsumptions.Any())
            {
                // For a new record, PpeId is cleared both on the grid cells and on the returned
                // list.
                if (string.IsNullOrWhiteSpace(_spaId))
                {
                    _fuelConsumptions.ForEach(x => x.Columns.ForEach(c => c.PpeId = null ));
                }
                // Kept in a field because GetSavePortCallFAOPDetails needs the same list after the
                // save completes.
                _fuelAttributeListForSave = FuelConsumptions.GetCellDataWithDeletedFuel();

                if (string.IsNullOrWhiteSpace(_spaId))
                {
                    _fuelAttributeListForSave.ForEach(x => x.PpeId = null);
                }     
                SeaPassageEntity.Entity.PosSeaPassageEntity.FuelAttributeList = _fuelAttributeListForSave;
            }           
        }


        /// <summary>
        /// In a data-correction view the save waits for the reason dialog, which calls
        /// SaveDataCorrectionReason; otherwise it saves without a reason.
        /// </summary>
        private async Task SaveFAOPAsync()
        {
            if(IsDataCorrectionView)
            {
                var parameters = new VoyageListParameter
                {
                    SaveCommentAction = SaveDataCorrectionReason,
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(NavigationContext, parameters);
            }
            else
            {
                await SaveFAOPDetails(null);
            }
        }

        /// <summary>
        /// An empty or whitespace reason saves nothing.
        /// </summary>
        private void SaveDataCorrectionReason(string reason)
        {
            if (!string.IsNullOrWhiteSpace(reason))
            {
                var task = this.SaveFAOPDetails(reason);
            }
        }

        /// <summary>
        /// A reason marks the entity as data-corrected before saving. Exceptions from Save pass
        /// through after the busy state is removed. JourneyUpdated runs only outside the vessel
        /// view.
        /// </summary>
        private async Task SaveFAOPDetails(string reason)
        {
            AddIsBusy();
            try
            {
                if (SeaPassageEntity != null)
                {
                    if (!string.IsNullOrWhiteSpace(reason))
                    {
                        SeaPassageEntity.ReasonForDataCorrection = reason;
                        SeaPassageEntity.IsDataCorrected = true;
                    }
                    await SeaPassageEntity.Save();
                }
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!IsVesselView)
            {
                await JourneyUpdated();
            }
        }

        private async Task JourneyUpdated()
        {
            AddIsBusy();
            try
            {
                if (_seaPassageEntity != null && _seaPassageEntity.PosSeaPassageEntity != null)
                {
                    // Uses the PosId of the entity that was just saved.
                    await VMService.DataService.RoutingForVesselService.JourneyUpdated(_seaPassageEntity.PosSeaPassageEntity.PosId);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); };
        }
        /// <summary>
        /// Reacts only to a successful save event; the follow-up task is started without being
        /// awaited.
        /// </summary>
        private async void SeaPassage_SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> arg)
        {
            if (arg != null && arg.Data)
            {
                var response = sender as SeaPassageDetailViewModel;

                var task = SeaPassageSaveExecutedAsync(response);
            }
        }

        private async Task SeaPassageSaveExecutedAsync(SeaPassageDetailViewModel response)
        {
            
            // In data-correction views, later events are updated before anything else.
            if(IsDataCorrectionView && response != null)
            {
                await UpdateFutureEventsForSeaPassageAsync(response);
            }

            // When ROBs of a port-origin previous FAOP were edited, the values are pushed to that
            // port call event, which then refreshes and closes on its own. Otherwise the view
            // refreshes and closes here.
            if(EditROBVisible && CanEditRobs && FaopPrevDetails != null && !string.IsNullOrWhiteSpace(FaopPrevDetails.ActivityName))
            {
                var task = GetSavePortCallFAOPDetails();
            }
            else
            {
                ClearIsDirty();
                if(NavigationContext !=null)
                {
                    NavigationContext.ClearIsDirty();
                }

                if (RefreshPendingReview != null)
                {
                    RefreshPendingReview();
                }
                else
                {
                    Messenger.Default.Send<string>(null, "RefreshSeaPassage");
                }
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Asks the server to update later events of this sea passage, using the ids from the
        /// parameter. Success is reported only when the call returns true.
        /// </summary>
        private async Task UpdateFutureEventsForSeaPassageAsync(SeaPassageDetailViewModel response)
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            bool result = false;
            if (response != null)
            {
                var request = new UpdateFutureEventsForSeaPassageRequest
                {
                    VesselId = _parameter.VesselId,
                    PosId = _parameter.PosId,
                    SpaId = _parameter.SpaId,
                };
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.UpdateFutureEventsForSeaPassage(request, token);
                }
                catch (OperationCanceledException) { }//HttpClient task cancellation Exception is handled
                finally
                {
                }
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Assurance, "Events updated successfully");
                }
            }
        }

        /// <summary>
        /// Loads the port call event of the previous FAOP, using its PosId and ActivityName. It
        /// overwrites its fuel rows with the values just saved, adds the ROB rows, and saves it
        /// through SetPortCallFaopAsync.
        /// </summary>
        private async Task GetSavePortCallFAOPDetails()
        {
            AddIsBusy();
            try
            {
                var request = new PortEventRequest
                {
                    PosId = FaopPrevDetails.PosId,
                    PsfId = FaopPrevDetails.ActivityName,
                    VesselId = _vesselId
                };
                var portCallFAOP = await this.VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, GetCurrentCancellationToken());
                if (portCallFAOP != null && SeaPassageEntity != null && SeaPassageEntity.PosSeaPassageEntity != null)
                {
                    if(portCallFAOP.FuelConsumption != null && portCallFAOP.FuelConsumption.Any() 
                        && _fuelAttributeListForSave != null && _fuelAttributeListForSave.Any())
                    {
                        portCallFAOP.FuelConsumption.ForEach(x => {
                            if (!string.IsNullOrWhiteSpace(x.TankId)
                            && !string.IsNullOrWhiteSpace(x.AttributeId))
                            {
                                // When several saved rows share the same tank and attribute, the
                                // first one supplies the value.
                                if(_fuelAttributeListForSave.Any(f => f.TankId == x.TankId && f.AttributeId == x.AttributeId))
                                {
                                    var fuel = _fuelAttributeListForSave.First(f => f.TankId == x.TankId && f.AttributeId == x.AttributeId);
                                    x.Value = fuel.Value;
                                }                               
                            }
                        });

                        // TotalRob and ROB rows are appended rather than merged, so rows already
                        // present for those attributes stay alongside them.
                        if (_fuelAttributeListForSave.Any(x => x.AttributeId == ConsumptionCategoryAttribute.TotalRob.GetKeyValue()))
                        {
                            var totalROBRecord = _fuelAttributeListForSave.Where(x => x.AttributeId == ConsumptionCategoryAttribute.TotalRob.GetKeyValue()).ToList();
                            portCallFAOP.FuelConsumption.AddRange(totalROBRecord);
                        }

                        if (_fuelAttributeListForSave.Any(x => x.AttributeId == ConsumptionCategoryAttribute.ROB.GetKeyValue()))
                        {
                            var totalROB = _fuelAttributeListForSave.Where(x => x.AttributeId == ConsumptionCategoryAttribute.ROB.GetKeyValue()).ToList();
                            portCallFAOP.FuelConsumption.AddRange(totalROB);
                        }
                    }
                    
                    await SetPortCallFaopAsync(portCallFAOP, SeaPassageEntity, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }//HttpClient task cancellation Exception is handled
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Copies the saved FAOP's date, drafts, running-hour totals and closing ROB breakdowns
        /// into the port call event and saves it. It then clears dirty state, refreshes and closes.
        /// </summary>
        private async Task SetPortCallFaopAsync(PortEventDetails portCallFAOP, SeaPassageDetailViewModel seaPassageEntity, CancellationToken cancellationToken)
        {
            // SpaDate replaces FromDate only when it has a value.
            portCallFAOP.FromDate = (DateTime)(seaPassageEntity.PosSeaPassageEntity.SpaDate.HasValue ? seaPassageEntity.PosSeaPassageEntity.SpaDate : portCallFAOP.FromDate);
            portCallFAOP.ForwardDraft = seaPassageEntity.PosSeaPassageEntity.Fore == null ? (decimal?)null : Convert.ToDecimal(seaPassageEntity.PosSeaPassageEntity.Fore);
            portCallFAOP.AftDraft = seaPassageEntity.PosSeaPassageEntity.Aft == null ? (decimal?)null : Convert.ToDecimal(seaPassageEntity.PosSeaPassageEntity.Aft);
            portCallFAOP.MidDraft = seaPassageEntity.PosSeaPassageEntity.Mid;
            portCallFAOP.MeanDraft = seaPassageEntity.PosSeaPassageEntity.DraftMean;
            if (portCallFAOP.EngineRunningHours != null && RunningHours != null)
            {
                portCallFAOP.EngineRunningHours.ForEach(x => SetRunningHourDetail(x, RunningHours.Select(r => r.Entity).ToList()));
            }

            if (portCallFAOP.LubOilBreakDown != null)
            {
                // Only ClosingROB rows of each breakdown are updated.
                portCallFAOP.LubOilBreakDown.Where(y => y.AttributeId == EnumsHelper.GetKeyValue<LubOilROBBreakDown>(LubOilROBBreakDown.ClosingROB)).ToList()
                    .ForEach(x => SetLubeBreakDown(x, seaPassageEntity.PosSeaPassageEntity));
            }

            if (portCallFAOP.FreshWaterRobBreakDown != null)
            {
                portCallFAOP.FreshWaterRobBreakDown.Where(y => y.AttributeId == EnumsHelper.GetKeyValue<FreshWaterROBBreakDown>(FreshWaterROBBreakDown.ClosingROB)).ToList()
                    .ForEach(x => SetFreshWaterBreakDown(x, seaPassageEntity.PosSeaPassageEntity));
            }

            if (portCallFAOP.WasteRobBreakDown != null)
            {
                portCallFAOP.WasteRobBreakDown.Where(y => y.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.ClosingROB)).ToList()
                    .ForEach(x => SetWasteWaterBreakDown(x, seaPassageEntity.PosSeaPassageEntity));
            }

            await VMService.DataService.VesselServiceCoreAPI.SavePortEventAndRobDetails(portCallFAOP, true, GetCurrentCancellationToken());

            ClearIsDirty();

            if (RefreshPendingReview != null)
            {
                RefreshPendingReview();
            }
            else
            {
                Messenger.Default.Send<string>(null, "RefreshSeaPassage");
            }

            CloseAfterSave();
        }

        private void SetRunningHourDetail(PortEngineRunningHours x, List<VoyageRunningHour> voyageRunningHourList)
        {
            // Matches on exact PartName; port rows without a matching running hour keep their
            // Total.
            var RunningHour = voyageRunningHourList.FirstOrDefault(y => x.PartName == y.PartName);
            if (RunningHour != null)
            {
                x.Total = RunningHour.Total;
            }
        }

        /// <summary>
        /// Maps each waste type to its ROB field on the saved entity; rows of other types are left
        /// unchanged.
        /// </summary>
        private void SetWasteWaterBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            if (x.RobTypeId == WasteType.Bilge.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobBilge;
            }
            else if (x.RobTypeId == WasteType.SewageBlackWater.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobSewage;
            }
            else if (x.RobTypeId == WasteType.SewageGreyWater.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobSewageGreyWater;
            }
            else if (x.RobTypeId == WasteType.Slops.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobSlops;
            }
            else if (x.RobTypeId == WasteType.Sludge.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobSludge;
            }
        }

        /// <summary>
        /// Technical fresh water is held as a float and converted to decimal; unknown types are
        /// left unchanged.
        /// </summary>
        private void SetFreshWaterBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            if (x.RobTypeId == FreshWaterType.RobDomestic.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobDomestic;
            }
            else if (x.RobTypeId == FreshWaterType.RobTechnical.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobTechnical == null ? (decimal?)null : Convert.ToDecimal(posSeaPassageEntity.RobTechnical);
            }
        }

        /// <summary>
        /// Maps each lube oil type to the entity field named here; unknown types are left
        /// unchanged.
        /// </summary>
        private void SetLubeBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            if (x.RobTypeId == LubOilType.CylinderLubeOil.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobAuxLubeOil;
            }
            else if (x.RobTypeId == LubOilType.MECylinderLubeOil.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobClo;
            }
            else if (x.RobTypeId == LubOilType.CrankCaseLubeOil.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobCrankCase;
            }
            else if (x.RobTypeId == LubOilType.GeneralLubeOil.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.SpaGeneralLubeOilRob;
            }
        }

        /// <summary>
        /// Float ROB values are converted to decimal, and LNG is already decimal; unknown fuel
        /// types are left unchanged.
        /// </summary>
        private void SetFuelBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            if (x.RobTypeId == FuelType.Heavy.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobFo == null ? (decimal?)null : Convert.ToDecimal(posSeaPassageEntity.RobFo);
            }
            else if (x.RobTypeId == FuelType.MarineDiesel.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobDo == null ? (decimal?)null : Convert.ToDecimal(posSeaPassageEntity.RobDo);
            }
            else if (x.RobTypeId == FuelType.LowSulfur.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobLsfo == null ? (decimal?)null : Convert.ToDecimal(posSeaPassageEntity.RobLsfo);
            }
            else if (x.RobTypeId == FuelType.MarineGas.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobGo == null ? (decimal?)null : Convert.ToDecimal(posSeaPassageEntity.RobGo);
            }
            else if (x.RobTypeId == FuelType.LNG.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobLng;
            }
        }

        #endregion

        /// <summary>
        /// FaopDetails.Validate() always runs. An editable view also needs running hours, a lube
        /// oil ROB and a fresh water ROB, plus cargo or ballast outside NRS mode. Every check runs
        /// so all alerts appear.
        /// </summary>
        private bool IsValidFaopDetails()
        {
            var result = FaopDetails.Validate();

            if (Parameter != null && Parameter.CanEditView)
            {
                // Missing running hours fail validation without an alert.
                result = RunningHours != null && result;
                result = IsValidLubeOil() && result;
                result = IsValidFreshWater() && result;
                if (!_parameter.IsNrsMode)
                {
                    result = IsValidCargoDetails() && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Black and grey sewage ROBs together must not exceed the sewage capacity. For example, 30
        /// plus 25 against 50 fails. A null capacity makes the comparison false, so the check
        /// passes.
        /// </summary>
        private bool IsValidWasteRob()
        {
            decimal? total = 0.0M;
            total = total + (FaopDetails != null && FaopDetails.RobSewage != null ? FaopDetails.RobSewage : 0);
            total = total + (FaopDetails != null && FaopDetails.RobSewageGreyWater != null ? FaopDetails.RobSewageGreyWater : 0);
            var isTankCapacityExceeded = total > (decimal?)(FaopDetails != null && FaopDetails.SewageCapacity != null ? Convert.ToDecimal(FaopDetails.SewageCapacity) : default(decimal?));
            if (isTankCapacityExceeded)
            {
                VMService.DialogService.AlertOnUI(MessageType.Certainty, string.Format("Sum of Sewage black water and Grey water waste rob cannot be greater than tank capacity {0}.", FaopDetails.SewageCapacity));
                return false;
            }
            return true;
        }

        private bool IsValidLubeOil()
        {
            // Invalid only when all four lube oil ROBs are null or zero.
            bool isInValid = (FaopDetails.RobAuxLubeOil ?? 0) == 0 && (FaopDetails.RobClo ?? 0) == 0 && (FaopDetails.RobCrankCase ?? 0) == 0 && (FaopDetails.SpaGeneralLubeOilRob ?? 0) == 0;
            if (isInValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Certainty, "At least one lube oil ROB required.");
                return false;
            }
            return true;
        }

        private bool IsValidFreshWater()
        {
            bool isInValid = (FaopDetails.RobTechnical ?? 0) == 0 && (FaopDetails.RobDomestic ?? 0) == 0;
            if (isInValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Certainty, "At least one fresh water ROB required.");
                return false;
            }
            return true;
        }

        private bool IsValidCargoDetails()
        {
            // Vessels that show reefer counts skip this rule; other vessels need a non-zero cargo
            // or ballast quantity.
            if (((FaopDetails.SpaBallastQty ?? 0) == 0 && (FaopDetails.SpaCargoQty ?? 0) == 0) && (!ShowReeferCount))
            {
                VMService.DialogService.AlertOnUI(MessageType.Certainty, "Either cargo or ballast qty required.");
                return false;
            }
            return true;
        }

        private bool CanAddFuelTank()
        {
            return true;
        }

        /// <summary>
        /// Prefers the previous FAOP's DayBunkerEntered fuel rows, then its ROB rows, and returns
        /// null when neither exists.
        /// </summary>
        private List<PortEventAttributeDetail> GetPreviousRobs()
        {
            if (_faopPrevDetails != null && _faopPrevDetails.Entity != null && _faopPrevDetails.Entity.FuelRobs != null && _faopPrevDetails.Entity.FuelRobs.Any(f => f.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.DayBunkerEntered)))
            {
                return _faopPrevDetails.Entity.FuelRobs.Where(f => f.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.DayBunkerEntered)).ToList();
            }
            else if (_faopPrevDetails != null && _faopPrevDetails.Entity != null && _faopPrevDetails.Entity.FuelRobs != null && _faopPrevDetails.Entity.FuelRobs.Any(f => f.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB)))
            {
                return _faopPrevDetails.Entity.FuelRobs.Where(f => f.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB)).ToList();
            }
            return null;
        }

        private bool IsROBFuelType(string robTypeId)
        {
            // Empty ids are never a ROB fuel type; otherwise the id must equal one of the six fuel
            // type keys listed.
            if (!string.IsNullOrWhiteSpace(robTypeId))
            {
                return (robTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.Heavy)) ||
                        (robTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.MarineDiesel)) ||
                        (robTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.MarineGas)) ||
                        (robTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.LNG)) ||
                        (robTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.VLSFO)) ||
                        (robTypeId == EnumsHelper.GetKeyValue<FuelType>(FuelType.LowSulfur));
            }
            return false;
        }

        private bool IsValueNotNullOrZero(float? val)
        {
            if (val == null || val.Value == 0f)
                return false;
            return true;
        }

        /// <summary>
        /// When the grid has a DayBunkerEntered row, its cells are summed per fuel type and
        /// overwrite the entity's fuel ROBs, with absent types set to zero. For example, Heavy
        /// cells "100" and "50" and a MarineDiesel cell "x" give FO 150 and DO 0.
        /// </summary>
        private void SetOldFAOPData()
        {
            if (FuelConsumptions != null && FuelConsumptions.Any() && _faopDetails != null && _faopDetails.Entity != null && FuelConsumptions.Any(x => x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.DayBunkerEntered)))
            {
                float robFO = 0f, robDO = 0f, robGO = 0f, robLFO = 0f, robLNG = 0f;
                var additionalColumns = FuelConsumptions.Where(x => x.ConsumptionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.DayBunkerEntered)).Select(x => x.Columns).FirstOrDefault();
                if (additionalColumns != null && additionalColumns.Any())
                {
                    additionalColumns.ForEach(c =>
                    {
                        robFO += ColumnSummation(c, EnumsHelper.GetKeyValue<FuelType>(FuelType.Heavy));
                        robDO += ColumnSummation(c, EnumsHelper.GetKeyValue<FuelType>(FuelType.MarineDiesel));
                        robGO += ColumnSummation(c, EnumsHelper.GetKeyValue<FuelType>(FuelType.MarineGas));
                        robLFO += ColumnSummation(c, EnumsHelper.GetKeyValue<FuelType>(FuelType.LowSulfur));
                        robLNG += ColumnSummation(c, EnumsHelper.GetKeyValue<FuelType>(FuelType.LNG));
                    });
                }
                FaopDetails.Entity.RobFo = robFO;
                FaopDetails.Entity.RobDo = robDO;
                FaopDetails.Entity.RobGo = robGO;
                FaopDetails.Entity.RobLsfo = robLFO;
                FaopDetails.Entity.RobLng = (decimal?)robLNG;
            }
        }

        /// <summary>
        /// Returns the cell's value only when its fuel type matches and it parses as a float;
        /// otherwise zero.
        /// </summary>
        private float ColumnSummation(FuelRobAdditionalColumn column, string Fo)
        {
            if (column != null && column.FuelTypeId == Fo)
            {
                float val;
                if (column.CellValue != null && float.TryParse(column.CellValue.ToString(), out val))
                {
                    return val;
                }
            }
            return 0.0f;
        }

        /// <summary>
        /// Reuses an existing header view model and only updates the vessel id before refreshing
        /// it.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Loads the tank and consumption lists for the fuel grid. When no request can be built, or
        /// the call is cancelled, the lists keep their earlier values.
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
            {
                //HttpClient task cancellation Exception is handled
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _consumptionList = response.ConsumptionCategoryList;
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.DayBunkerEntered)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.DayBunkerEntered)).ToList();
                }
                else
                {
                    _tankList = response.TankList;
                }
            }
        }

        /// <summary>
        /// A request is built only when both the vessel id and the previous FAOP's PosId are known;
        /// otherwise no fuel lists are loaded.
        /// </summary>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) &&  _faopPrevDetails != null && !string.IsNullOrWhiteSpace(_faopPrevDetails.PosId))
            {
                return new PortCallFuelCosumptionRequest
                {
                    VesselId = _parameter.VesselId,
                    ConsumptionEvents = new List<string> { FuelConsumptionEvent.OutMyPort.GetKeyValue() },
                    PosId = _faopPrevDetails.PosId,
                    IsSeaPassage = true,
                    SpaId = _parameter.SpaId,
                    IsFaopView = true,
                   
                };
            }
            return null;
        }

        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(attribute);
        }

        /// <summary>
        /// A new record fills the grid from the previous FAOP's FuelRobs, and an existing record
        /// from its saved FuelAttributeList.
        /// </summary>
        private void SetFuelRobDetails()
        {
            InitialiseFuelConsumptions(_tankList, _consumptionList);
            if (FaopPrevDetails != null && FaopPrevDetails.Entity != null && string.IsNullOrWhiteSpace(_spaId))
            {
                _fuelConsumptions.SetCellData(FaopPrevDetails.Entity.FuelRobs);
            }
            else if (!string.IsNullOrWhiteSpace(_spaId) && FaopDetails != null && FaopDetails.Entity != null && FaopDetails.Entity.FuelAttributeList != null)
            {
                _fuelConsumptions.SetCellData(FaopDetails.Entity.FuelAttributeList);
            }
            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.RaiseRobChangeCommand();
            }
        }

        private void InitialiseFuelConsumptions(List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList)
        {
            // The grid is created only once per view model, so later refreshes keep the tank lists
            // it was first built with. ExternalChanges lets grid edits re-evaluate the save
            // command.
            if (_fuelConsumptions == null)
            {
                FuelConsumptions = new SeaPassageFuelROBEditableCollection(NavigationContext, _spaId, tankList, consumptionList, _parameter.CanEditView, _parameter.IsLastEvent,
                    _isFutureActivityAlreadyStarted, _parameter.CanEditEventAfterVerification, _vesselId)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Clears dirty flags, unhooks the change handlers added to FaopDetails and running hours,
        /// releases child view models and lists, and then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            ClearIsDirty();
            if(NavigationContext !=null)
            {
                NavigationContext.ClearIsDirty();
            }
            /* Ref*/
            if (_parameter != null) { _parameter = null; }
            if (_headerDetailForEdit != null) { _headerDetailForEdit = null; }

            /* Commands*/
            _saveCommand = null;
            _loadEcdisCommand = null;
            _editROBCommand = null;

            /* members */
            VoyageActivity = null;
            

            if (_securityList != null)
            {
                _securityList.Clear();
                _securityList = null;
            }
            if (_routeChangedReasonList != null)
            {
                _routeChangedReasonList = null;
            }

            if (_faopDetails != null)
            {
                _faopDetails.Cleanup();
                _faopDetails.PropertyChanged -= this.OnPropertyChanged;
                _faopDetails = null;
            }
            if (_latitudeDirectionList != null)
            {
                _latitudeDirectionList.Clear();
                _latitudeDirectionList = null;
            }
            if (_longitudeDirectionList != null)
            {
                _longitudeDirectionList.Clear();
                _longitudeDirectionList = null;
            }

            if (_runningHours != null)
            {
                if (_runningHours.Any())
                {
                    _runningHours.ToList().ForEach(obj => { obj.PropertyChanged -= this.OnPropertyChanged; });
                }
                _runningHours.Cleanup();
                _runningHours = null;
            }

            if (_faopPrevDetails != null)
            {
                _faopPrevDetails.Cleanup();
                _faopPrevDetails = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_fuelConsumptions != null)
            {
                // Row dirty flags are cleared before the rows are cleaned up and the collection
                // itself is released.
                _fuelConsumptions.ForEach(x => x.ClearIsDirty());
                _fuelConsumptions.ForEach(x => x.Cleanup());
                _fuelConsumptions.Cleanup();
                _fuelConsumptions = null;
            }

            if (_seaPassageEntity != null)
            {
                // The saved-entity view model only has its dirty state cleared and stays
                // referenced.
                _seaPassageEntity.ClearIsDirty();
            }

            if (_vesselTypes != null)
            {
                _vesselTypes = null;
            }

            if (_consumptionList != null)
            {
                _consumptionList = null;
            }

            if (_tankList != null)
            {
                _tankList = null;
            }

            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }

            if (_fuelAttributeListForSave != null)
            {
                _fuelAttributeListForSave.Clear();
            }
            base.Cleanup();
        }
        #endregion

    }
}
