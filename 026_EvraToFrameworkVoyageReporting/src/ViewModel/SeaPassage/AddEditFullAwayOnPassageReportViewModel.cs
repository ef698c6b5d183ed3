/*
 * Drives the screen for adding, editing or viewing an FAOP sea passage report, and a variant (NRS
 * mode) whose data comes in and goes back through the navigation parameter and the messenger.
 * RefreshAsync reads a VoyageListParameter, runs the lookup, charter, previous-report, header and
 * existing-report fetches in parallel under one cancellation token, then seeds the current report
 * from the previous one in SetFaopPrevDetails, or from the parameter in SetNrsModeData. Per-tank
 * fuel ROB rows in RobGradeFuels are summed into per-fuel totals on the FAOP entity and turned
 * into attribute details just before saving. Outside NRS mode a save builds a
 * SeaPassageDetailViewModel, saves it and closes from its SaveExecuted event; in NRS mode the
 * assembled SeaPassageDetail is sent to the parent view and the screen closes at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.FaopDetailTypes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// The busy and dirty counters, the current cancellation token, NavigationContext, ID and
    /// CloseAfterSave used below are not declared here and come through BaseNavigationViewModel.
    /// </summary>
    public class AddEditFullAwayOnPassageReportViewModel : BaseNavigationViewModel
    {
        #region Class Members

        /// <summary>
        /// True only while RefreshAsync runs. ValidateAndSendFaopDetailsForNrsMode checks it, so
        /// the open-time call made near the end of RefreshAsync shows the validation alerts but
        /// neither sends nor closes.
        /// </summary>
        private bool _isInitialised;
        /// <summary>
        /// Reset to null at the start of each GetBallastTankCapacity call, so a skipped or
        /// cancelled fetch leaves null. SetFaopPrevDetails copies it into
        /// FaopDetails.BallastTankCapacity only when previous details exist.
        /// </summary>
        private decimal? _tankCapacityForBallast;
        /// <summary>
        /// Filled by LoadEcdis. When it is non-null, SaveAsync uploads it through SetEcdisWaypoints
        /// before the quantity checks and the save.
        /// </summary>
        private List<EcdisWaypoint> _ecdisWaypoints;

        //charter speed
        private double _charterSpeed;
        /// <summary>
        /// Fallback speed set in Initialise. UpdateCharterSpeed copies it into _charterSpeed first
        /// and replaces it only with a positive loaded charter speed. The result is the speed
        /// handed to EcdisParser.LoadEcdis.
        /// </summary>
        private double _globalDefaultVesselSpeed;

        /// <summary>
        /// Taken from the parameter's VoyageActivity.ChtId. When it is null or blank,
        /// UpdateCharterSpeed makes no service call and the charter speed stays at the global
        /// default.
        /// </summary>
        private string _chtId;
        /// <summary>
        /// These IDs are copied from the parameter by ExtractParameters and are the keys for every
        /// service request below. A blank _spaId marks a new report, and then GetFaopDetail and
        /// GetSeaPassageHeaderDetail skip their fetches.
        /// </summary>
        private string _vesselId;
        private string _posId;
        private string _spaId;

        /// <summary>
        /// Loaded only when editing an existing, editable report outside NRS mode. When present,
        /// its EventDateForValidation takes precedence over the parameter's in RefreshAsync.
        /// </summary>
        private SeaPassageHeaderDetail _headerDetailForEdit;

        /// <summary>
        /// Rebuilt on every non-NRS save by SetSave. Its SaveExecuted event is what closes the
        /// screen after a successful save.
        /// </summary>
        private SeaPassageDetailViewModel _seaPassageEntity;
        private List<Lookup> _securityList;
        private List<Lookup> _routeChangedReasonList;
        /// <summary>
        /// Selects the mode of the whole screen: IsNrsMode, CanEditView,
        /// CanModifyCargoAndBallastQty and OnOpenValidate are each read in several places below.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// The report being edited. GetFaopDetail replaces it for an existing report,
        /// SetNrsModeData rebuilds it in NRS mode, and SetFaopPrevDetails creates an empty one when
        /// neither has run.
        /// </summary>
        private FaopDetailViewModel _faopDetails;
        private List<string> _latitudeDirectionList;
        private List<string> _longitudeDirectionList;
        /// <summary>
        /// Its IsVesselLoadedFlag decides whether a cargo quantity or a ballast quantity is
        /// expected, both in SaveAsync and in NRS-mode validation.
        /// </summary>
        private VoyageActivityReport _voyageActivity;
        private EvraTo.Framework.Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// The previous report. It is the source of the previous ROBs, tank capacities, drafts and,
        /// under StormGeo integration, the previous running hours.
        /// </summary>
        private VoyageReportPrevFaopDetailViewModel _faopPrevDetails;
        /// <summary>
        /// One row per part name, either the de-duplicated previous rows or new zeroed rows built
        /// from engine counts.
        /// </summary>
        private SpecialisedObservableCollection<VoyageRunningHourViewModel> _runningHours;
        /// <summary>
        /// CanEditRobs and EditROBVisible are set together in RefreshAsync so that, on an editable
        /// screen, exactly one of them is true.
        /// </summary>
        private bool _canEditRobs;
        private bool _editROBVisible;

        /// <summary>
        /// Per-tank fuel rows. SetOldFAOPData sums their current values into the entity's per-fuel
        /// ROB fields, and SetROBGradeFuelsForSave turns them into attribute details.
        /// </summary>
        private VoyageFuelTankEventDataCollectionViewModel _robGradeFuels;
        /// <summary>
        /// Only the accessible vessel type lookups are kept. A vessel whose VtyId appears in this
        /// list gets the reefer count shown.
        /// </summary>
        private List<Lookup> _vesselTypes;
        private bool _showReeferCount;
        private bool _showCrewAndPassenger;

        #endregion

        #region Constructor

        /// <summary>
        /// The base title "Add FAOP" stays unless SetTitle picks an edit or view title. Sample data
        /// and the direct Initialise call apply only in design mode.
        /// </summary>
        public AddEditFullAwayOnPassageReportViewModel()
            : base("Add FAOP", "Displays the Noon Reports for a particular voyage activity",
            new ResourceIcon("ReportGeometry"))
        {
            // Design-time sample quantities only; they never reach runtime data.
            int designCargoQty = 43245;
            int designBallastQty = 4643235;
            if (IsInDesignMode)
            {

                // The design context stands in for a live navigation context so the sample
                // FaopDetailViewModel can be built without services.
                var navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                FaopDetails = new FaopDetailViewModel(new FaopDetail
                {
                    Aft = 0.5f,
                    Comments = "Comments",
                    CountFit = 34,
                    Fore = 1.25f,
                    MeanDraft = 423.234m,
                    Mid = 23.2342m,
                    PosId = "POS074543",
                    Poslist = new Poslist
                    {
                        PosDate2 = DateTime.Now,
                        PosId = "POS074543",
                        PosStatus2 = "Pos Status",
                    },
                    ReportType = "Report Type",
                    RobAuxLubeOil = 423.2342m,
                    RobClo = 324.2342m,
                    RobCrankCase = 34223.2342m,
                    RobDo = 23423.223f,
                    RobDomestic = 2342.2342m,
                    RobFo = 232.23f,
                    RobGo = 43.3452f,
                    RobLng = 23523.26452m,
                    RobLsfo = 432.342f,
                    RobTechnical = 42.23412f,
                    SpaDate = DateTime.Now.AddDays(-22),
                    SpaId = "SPA042342",
                    TotRev2 = 32.234f,
                    VesId = "VES042342",
                    SpaCargoQty = designCargoQty,
                    SpaBallastQty = designBallastQty,
                    MunIdUnit = MeasurementUnit.CubicMetres.GetKeyValue()
                    }, navigationContext);
                Parameter = new VoyageListParameter
                {
                    CanEditView = true,
                };

                VoyageActivity = new VoyageActivityReport
                {
                    IsVesselLoadedFlag = true,
                };

                // At design time nothing calls RefreshAsync, so Initialise is invoked here to fill
                // the direction lists and the default speed.
                Initialise();
            }

            // The registration token is this view's ID, which AddFuelTank also passes on as
            // ParentId. Tank lists sent with that token arrive in GetNewFuelData until Cleanup
            // unregisters it.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// POS sea passage view model entity.
        /// </summary>
        public SeaPassageDetailViewModel SeaPassageEntity
        {
            get { return _seaPassageEntity; }
            // MvvmLight's Set raises PropertyChanged only when the new value differs from the
            // stored one. The same pattern holds for every property below.
            set { Set(() => SeaPassageEntity, ref _seaPassageEntity, value); }
        }

        /// <summary>
        /// Gets the list of security.
        /// </summary>
        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }

        /// <summary>
        /// Gets the list of route changed reasons.
        /// </summary>
        public List<Lookup> RouteChangedReasonList
        {
            get { return _routeChangedReasonList; }
            set { Set(() => RouteChangedReasonList, ref _routeChangedReasonList, value); }
        }

        /// <summary>
        /// Gets the parameter.
        /// </summary>
        public VoyageListParameter Parameter
        {
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }

        /// <summary>
        /// Gets the FAOP details.
        /// </summary>
        public FaopDetailViewModel FaopDetails
        {
            get { return _faopDetails; }
            set { Set(() => FaopDetails, ref _faopDetails, value); }
        }

        /// <summary>
        /// Gets or sets the latitude direction.
        /// </summary>
        public List<string> LatitudeDirectionList
        {
            get { return _latitudeDirectionList; }
            set { Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value); }
        }

        /// <summary>
        /// Gets or sets the longitude direction.
        /// </summary>
        public List<string> LongitudeDirectionList
        {
            get { return _longitudeDirectionList; }
            set { Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value); }
        }

        /// <summary>
        /// Gets or sets the activity.
        /// </summary>
        public VoyageActivityReport VoyageActivity
        {
            get { return _voyageActivity; }
            set { Set(() => VoyageActivity, ref _voyageActivity, value); }
        }

        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Gets the prev detail.
        /// </summary>
        public VoyageReportPrevFaopDetailViewModel FaopPrevDetails
        {
            get { return _faopPrevDetails; }
            set { Set(() => FaopPrevDetails, ref _faopPrevDetails, value); }
        }

        /// <summary>
        /// Gets the running hours.
        /// </summary>
        public SpecialisedObservableCollection<VoyageRunningHourViewModel> RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ROBs can be edited.
        /// </summary>
        /// <value><c>true</c> if the ROBs can be edited; otherwise, <c>false</c>.</value>
        public bool CanEditRobs
        {
            get { return _canEditRobs; }
            set { Set(() => CanEditRobs, ref _canEditRobs, value); }
        }

        /// <summary>
        /// Get or sets if the Edit ROB button should be visible.
        /// </summary>
        public bool EditROBVisible
        {
            get { return _editROBVisible; }
            set { Set(() => EditROBVisible, ref _editROBVisible, value); }
        }

        /// <summary>
        /// Gets or sets the rob grade fuels.
        /// </summary>
        public VoyageFuelTankEventDataCollectionViewModel RobGradeFuels
        {
            get { return _robGradeFuels; }
            set { Set(() => RobGradeFuels, ref _robGradeFuels, value); }
        }

        /// <summary>
        /// Get or sets the Vessel Types
        /// </summary>
        public List<Lookup> VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        /// <summary>
        /// Get or sets the Show Reefer Count
        /// </summary>
        public bool ShowReeferCount
        {
            get { return _showReeferCount; }
            set { Set(() => ShowReeferCount, ref _showReeferCount, value); }
        }

        /// <summary>
        /// Get or sets the Show Crew and Passenger Panel
        /// </summary>
        public bool ShowCrewAndPassenger
        {
            get { return _showCrewAndPassenger; }
            set { Set(() => ShowCrewAndPassenger, ref _showCrewAndPassenger, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        /// <summary>
        /// Sets the command to save the FAOP.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. Its CanSave state is re-queried only when
                // RaiseCommandChanges calls RaiseCanExecuteChanged, which the property and
                // collection handlers below trigger.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    () => Save(), () => CanSave()));
            }
        }

        private RelayCommand _editROBCommand;

        /// <summary>
        /// Sets the command to enable ROB editing.
        /// </summary>
        public RelayCommand EditRObCommand
        {
            get
            {
                // Only unlocks ROB editing by setting CanEditRobs. It has no can-execute check, so
                // the view relies on EditROBVisible to offer it.
                return _editROBCommand ?? (_editROBCommand = new RelayCommand(() => CanEditRobs = true));
            }
        }

        private RelayCommand _loadEcdisCommand;

        /// <summary>
        /// Sets the command to load the ECDIS file.
        /// </summary>
        public RelayCommand LoadEcdisCommand
        {
            get
            {
                // LoadEcdis runs synchronously on the command thread and alerts on any parse
                // failure instead of throwing.
                return _loadEcdisCommand ?? (_loadEcdisCommand = new RelayCommand(LoadEcdis));
            }
        }

        private RelayCommand _addFuelTankCommand;

        /// <summary>
        /// Sets the command to add a tank.
        /// </summary>
        public RelayCommand AddFuelTankCommand
        {
            get
            {
                // CanAddFuelTank returns true unconditionally, so this command is always enabled.
                return _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(
                    AddFuelTank, CanAddFuelTank));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validating the view model.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Each validator stands on the left of && so that it always runs and raises its own
            // alert, even after an earlier one has failed.
            bool isValid = true;

            //Validate FaopDetails
            isValid = IsValidFaopDetails() && isValid;

            //Call base method on exit
            return base.Validate() && isValid;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The direction lists are fixed to two entries each and are bound as the choices for the
        /// latitude and longitude hemisphere.
        /// </summary>
        protected override void Initialise()
        {
            LatitudeDirectionList = new List<string> { "N", "S" };
            LongitudeDirectionList = new List<string> { "E", "W" };

            // TryParse writes 0 on failure anyway. The branch below then replaces that 0 with the
            // fallback.
            _globalDefaultVesselSpeed = 0;
            // A missing or unparsable GlobalDefaultVesselSpeed setting falls back to 10. TryParse
            // uses the invariant culture.
            if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                _globalDefaultVesselSpeed = 10.00;
            }


        }

        /// <summary>
        /// Loads everything for the screen. The order matters: parameters first, because the title
        /// and the fetches read them; then all fetches together; then seeding that depends on their
        /// results; then the NRS or read-only adjustments; then the reefer fetch, which needs the
        /// vessel type.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            // Set before any other step so that no NRS send can happen while the screen is still
            // loading.
            _isInitialised = true;
            // Must run before SetTitle and the fetches, which read _parameter, _chtId, _vesselId,
            // _posId and _spaId.
            ExtractParameters(parameter);

            SetTitle();

            // Cancels anything still running from an earlier refresh. The new token is then shared
            // by every fetch in the WhenAll below.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // All fetches run concurrently, and every one except GetVesselHeaderDetail swallows
            // OperationCanceledException, so cancelling simply leaves their targets unchanged.
            // SetFaopPrevDetails below needs SecurityList, FaopPrevDetails, RunningHours,
            // FaopDetails and the ballast capacity, so it must wait for all of them.
            await Task.WhenAll(GetVesselHeaderDetail(), GetSecurityLevel(token),
               GetBallastTankCapacity(token), GetRouteChangedReasonList(token),
               UpdateCharterSpeed(token),
               GetPrevFaopDetails(token),
               GetSeaPassageHeaderDetail(token),
               GetFaopDetail(token), GetVesselTypes(token));

            if (Parameter != null)
            {
                if (!Parameter.IsNrsMode)
                {
                    SetFaopPrevDetails();
                    // Example: with CanEditView true and a previous report from a port FAOP,
                    // CanEditRobs is false and EditROBVisible is true, so the ROBs stay locked
                    // until EditRObCommand is used. With no previous report, CanEditRobs is true
                    // and the button is hidden.
                    CanEditRobs = Parameter.CanEditView && (FaopPrevDetails == null || !FaopPrevDetails.IsFromPortFaop);
                    EditROBVisible = Parameter.CanEditView && FaopPrevDetails != null && FaopPrevDetails.IsFromPortFaop;

                    // The event date used for validation comes from the loaded header when one
                    // exists, and from the parameter otherwise.
                    if (FaopDetails != null)
                        FaopDetails.EventDateForValidation = _headerDetailForEdit != null
                            ? _headerDetailForEdit.EventDateForValidation
                            : _parameter.EventDateForValidation;


                }
                else if (Parameter.IsNrsMode)
                    SetNrsModeData();
            }

            // A view-only screen that may still change cargo and ballast limits validation to
            // those two quantities.
            if (Parameter != null && !Parameter.CanEditView && Parameter.CanModifyCargoAndBallastQty && FaopDetails != null)
            {
                FaopDetails.ResetValidationToCargoAndBallastOnly();
            }
            // With OnOpenValidate in NRS mode, the screen is marked dirty so Save is enabled, and
            // the validation alerts show at once. Because _isInitialised is still true, nothing is
            // sent here.
            if (_parameter != null && _parameter.IsNrsMode && _parameter.OnOpenValidate)
            {
                AddIsDirty();
                ValidateAndSendFaopDetailsForNrsMode();
            }
            // Needs VesselTypes and VesselHeaderDetail, which are available only after the WhenAll
            // above.
            SetReeferCountAndCrewPassengerVisibility();
            // The reefer capacity and its validations are added only for vessels whose type
            // enables the reefer count.
            if (ShowReeferCount && FaopDetails != null)
            {
                await GetContainerReeferCapacity();
                FaopDetails.AddValidationsForReeferCount();

            }
            // Cleared last so that later user actions in NRS mode can send.
            _isInitialised = false;

        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The save command is the only one here whose can-execute depends on state. The null
            // check covers the case where the view has not yet read SaveCommand.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cancellation leaves vesTypes null. An empty result also leaves VesselTypes unchanged, so
        /// only a non-empty result replaces the list.
        /// </summary>
        private async Task GetVesselTypes(CancellationToken token)
        {
            AddIsBusy();

            List<Lookup> vesTypes = null;
            try
            {
                vesTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesTypes != null && vesTypes.Any())
            {
                VesselTypes = vesTypes.Where(x => x.IsAccessible).ToList();
            }


        }

        /// <summary>
        /// Fails when both quantities are null or zero, unless the vessel shows a reefer count.
        /// Example: cargo null, ballast 0 and no reefer → alert and false; ballast 500 → true.
        /// </summary>
        private bool IsValidCargoDetails()
        {
            if (FaopDetails.SpaBallastQty.GetValueOrDefault() == 0 && FaopDetails.SpaCargoQty.GetValueOrDefault() == 0 && !ShowReeferCount)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Either cargo or ballast qty required.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Both flags are only ever set to true here, and no code in this class sets them back to
        /// false.
        /// </summary>
        private void SetReeferCountAndCrewPassengerVisibility()
        {
            if (VesselTypes != null && VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.VtyId) && VesselTypes.Any(x => x.Identifier == VesselHeaderDetail.VesselDetail.VtyId))
            {
                ShowReeferCount = true;
            }
            // The vessel's VgtId is compared with the description text of PassengerVessel, not
            // with a key value.
            if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.VgtId) && VesselHeaderDetail.VesselDetail.VgtId == VesselGenGroupType.PassengerVessel.GetDescription())
            {
                ShowCrewAndPassenger = true;
            }
        }

        /// <summary>
        /// Gets the container reefer capacity.
        /// </summary>
        /// <returns></returns>
        private async Task GetContainerReeferCapacity()
        {
            // Called after the WhenAll has finished, so releasing the shared token cancels nothing
            // still pending; this fetch gets a fresh token.
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            List<VesselCargoContainerHoldsAndCapacityDimension> _cargoDetails = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _cargoDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselCargoHoldByVesselId(_vesselId, token);

                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (_cargoDetails != null && _cargoDetails.Any())
            {
                // Only holds without a Breadth value count towards the container capacities.
                _cargoDetails = _cargoDetails.Where(x => !x.Breadth.HasValue).ToList();
                if (_cargoDetails.Any() && FaopDetails != null)
                {
                    // The reefer capacity is the total of ReeferPlugs. Non-reefer capacity adds
                    // each hold's 20, 40 and 45 counts, with missing counts as 0, onto any value
                    // already held. Example from null: a hold with 10/5/none then a hold with
                    // 4/none/1 → 15, then 20.
                    FaopDetails.ReeferCountCapacity = _cargoDetails.Sum(x => x.ReeferPlugs);
                    foreach (var item in _cargoDetails)
                    {
                        FaopDetails.NonReeferCapacity = (item.Contain20 ?? 0) + (item.Contain40 ?? 0) + (item.Contain45 ?? 0) + FaopDetails.NonReeferCapacity.GetValueOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// update data to edit and update fields
        /// </summary>
        private void SetNrsModeData()
        {
            // In NRS mode no report is fetched: the current and previous reports come from the
            // parameter, ROB editing follows CanEditView, and the Edit ROB button is hidden.
            CanEditRobs = _parameter != null && Parameter.CanEditView;
            EditROBVisible = false;

            // With no entity in the parameter, an empty view model is built so later code can rely
            // on FaopDetails being non-null.
            if (_parameter != null && _parameter.FaopDetails != null && _parameter.FaopDetails.PosSeaPassageEntity != null)
                FaopDetails = new FaopDetailViewModel(_parameter.FaopDetails.PosSeaPassageEntity, NavigationContext, false);
            else
                FaopDetails = new FaopDetailViewModel(NavigationContext, false);


            if (_parameter != null && _parameter.PrevFaopDetails != null)
            {
                this.FaopPrevDetails = new VoyageReportPrevFaopDetailViewModel(_parameter.PrevFaopDetails, this.NavigationContext);
            }
            else
            {
                FaopPrevDetails = new VoyageReportPrevFaopDetailViewModel(NavigationContext);
            }

            if (_parameter != null && _parameter.FaopDetails != null && _parameter.FaopDetails.VoyageRunningHourList != null && _parameter.FaopDetails.VoyageRunningHourList.Any())
            {
                // Duplicates are removed before wrapping, so each part name appears once in
                // RunningHours.
                _parameter.FaopDetails.VoyageRunningHourList = FilterDuplicatePrevRunningHrs(_parameter.FaopDetails.VoyageRunningHourList);
                RunningHours = new SpecialisedObservableCollection<VoyageRunningHourViewModel>(NavigationContext, _parameter.FaopDetails.VoyageRunningHourList.Select(x => new VoyageRunningHourViewModel(x, NavigationContext, false)).ToList());
            }

            // Runs after FaopDetails and FaopPrevDetails have been set. In NRS mode its new-report
            // ROB carry-forward and draft branches are skipped.
            SetFaopPrevDetails();

            if (FaopDetails != null && Parameter != null)
            {
                // The parameter's event date is used here, with no header lookup as in normal
                // mode.
                FaopDetails.EventDateForValidation = Parameter.EventDateForValidation;
            }

            if (VoyageActivity != null && FaopDetails != null && _parameter != null)
            {
                // Exactly one of the cargo or ballast checks is enabled, according to whether the
                // vessel is loaded.
                FaopDetails.CanValidateCargo = _parameter.IsNrsMode && VoyageActivity.IsVesselLoadedFlag;
                FaopDetails.CanValidateBallast = _parameter.IsNrsMode && !VoyageActivity.IsVesselLoadedFlag;
            }
        }

        /// <summary>
        /// Sets the title.
        /// </summary>
        private void SetTitle()
        {
            // Example: NRS mode → "Edit FAOP"; an existing SpaId with CanEditView or
            // CanModifyCargoAndBallastQty → "Edit FAOP"; an existing SpaId with neither → "View
            // FAOP"; no SpaId outside NRS → the current title is kept.
            if (_parameter == null)
                return;

            if (_parameter.IsNrsMode || (!string.IsNullOrWhiteSpace(_parameter.SpaId)
                && (Parameter.CanEditView || Parameter.CanModifyCargoAndBallastQty)))
            {
                Title = "Edit FAOP";
            }
            else if (!_parameter.IsNrsMode && !string.IsNullOrWhiteSpace(_parameter.SpaId))
            {
                Title = "View FAOP";
            }

        }

        /// <summary>
        /// Loads the charter.
        /// </summary>
        private async Task UpdateCharterSpeed(CancellationToken token)
        {
            // The default is set before the fetch, so a missing charter ID, a cancelled call or a
            // null result leaves the global default.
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
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Only a positive loaded charter speed counts. Example: default 10 and
                // CharterSpeedLoaded 0 → 10; CharterSpeedLoaded 14.5 → 14.5.
                if (result.CharterSpeedLoaded > 0)
                {
                    _charterSpeed = result.CharterSpeedLoaded;
                }
            }
        }

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the parameter, activity and all IDs as they were
            // from an earlier refresh.
            if (parameter is VoyageListParameter)
            {
                Parameter = parameter as VoyageListParameter;

                if (Parameter != null)
                {
                    VoyageActivity = Parameter.VoyageActivity;
                    // Without a voyage activity there is no charter ID, and so no charter speed
                    // lookup.
                    _chtId = _parameter.VoyageActivity != null ? _parameter.VoyageActivity.ChtId : null;
                    _vesselId = _parameter.VesselId;
                    _posId = _parameter.PosId;
                    _spaId = _parameter.SpaId;
                }
            }
        }

        /// <summary>
        /// Gets the route changed reason list.
        /// </summary>
        /// <returns></returns>
        private async Task GetRouteChangedReasonList(CancellationToken token)
        {
            AddIsBusy();

            try
            {

                // Requests only the RouteChangedReason lookup code. Cancellation leaves the
                // previous list in place.
                RouteChangedReasonList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.RouteChangedReason }, token);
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
        /// Loads the ecdis.
        /// </summary>
        private void LoadEcdis()
        {
            AddIsBusy();

            try
            {
                // The file is parsed using the position ID and the current charter speed. On an
                // exception the alert is shown and _ecdisWaypoints keeps whatever it held before.
                _ecdisWaypoints = EcdisParser.LoadEcdis(_parameter.PosId, _charterSpeed);
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a non-empty parse marks the screen dirty, which enables Save so the waypoints
            // can be uploaded.
            if (_ecdisWaypoints != null && _ecdisWaypoints.Any())
            {
                AddIsDirty();
            }
        }

        /// <summary>
        /// Gets the ballast tank capacity.
        /// </summary>
        /// <returns></returns>
        private async Task GetBallastTankCapacity(CancellationToken token)
        {
            // Cleared before the fetch so that a vessel without an ID, or a cancelled call, yields
            // null capacity rather than a stale value.
            _tankCapacityForBallast = null;
            AddIsBusy();

            try
            {

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _tankCapacityForBallast = await VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(_vesselId, token);
                }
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
        /// Gets the lookups.
        /// </summary>
        /// <returns>The lookups.</returns>
        /// <param name="enums">Enums.</param>
        private List<Lookup> GetLookupListByEnumValues<T>(List<T> enums)
            where T : struct, IConvertible
        {
            // Builds one Lookup per enum value, using the GetKeyValue and GetDescription
            // extensions for the identifier and the text.
            return enums.Select(obj => new Lookup
            {
                Identifier = obj.GetKeyValue(),
                Description = obj.GetDescription()
            }).ToList();
        }

        /// <summary>
        /// Gets the security level.
        /// </summary>
        /// <returns></returns>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();

            try
            {

                // SetFaopPrevDetails later defaults a new report's SpaSecurity to the first entry
                // of this list.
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
        /// Gets the previous faop details.
        /// </summary>
        private async Task GetPrevFaopDetails(CancellationToken token)
        {
            VoyageReportPrevFaopDetail response = null;

            AddIsBusy();

            try
            {
                // The previous report is fetched only outside NRS mode. In NRS mode it comes from
                // the parameter in SetNrsModeData.
                if (_parameter != null && !_parameter.IsNrsMode)
                {
                    response =
                        await
                            VMService.DataService.VesselServiceCoreAPI.GetPrevFaopDetails(
                                new GetFaopDetailRequest
                                {
                                    PosId = _posId,
                                    VesId = _vesselId,
                                    SpaId = _spaId
                                },
                                token);
                }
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
                // Wrapped before the running hours are built, so that SetFaopPrevDetails, called
                // later, can read the previous report's running hour list.
                this.FaopPrevDetails = new VoyageReportPrevFaopDetailViewModel(response, this.NavigationContext, false);

                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    // The previous report's rows are de-duplicated by part name before being
                    // wrapped.
                    response.VoyageRunningHourList = FilterDuplicatePrevRunningHrs(response.VoyageRunningHourList);
                    RunningHours = new SpecialisedObservableCollection<VoyageRunningHourViewModel>(NavigationContext, response.VoyageRunningHourList.Select(x => new VoyageRunningHourViewModel(x, NavigationContext, false)).ToList());
                }
                else
                {
                    // Fresh rows are built from engine counts only when the previous report
                    // carried no running hours. A null list from a failed lookup leaves them
                    // unset.
                    var runningHrList = await GetNewRunningHoursListAsync(token);
                    if (runningHrList != null)
                        RunningHours = new SpecialisedObservableCollection<VoyageRunningHourViewModel>(NavigationContext, runningHrList.Select(obj => new VoyageRunningHourViewModel(obj, NavigationContext)));

                }

                if (RunningHours != null && RunningHours.Any())
                {
                    // Each row gets SetStartMarkDirty, and its property changes re-query Save. A
                    // null response leaves RunningHours untouched.
                    RunningHours.ToList().ForEach((obj) => { obj.SetStartMarkDirty(); obj.PropertyChanged += OnPropertyChanged; });
                }
            }
        }

        /// <summary>
        /// filters the duplicate previous pors running hrs 
        /// </summary>
        /// <param name="prevRunningHrs"></param>
        /// <returns></returns>
        private List<VoyageRunningHour> FilterDuplicatePrevRunningHrs(List<VoyageRunningHour> prevRunningHrs)
        {
            // Groups by PartName in order of first appearance and keeps, per part, the first row
            // with Previous above 0, or else the first row. Example: three rows for one part with
            // Previous 0, 1200, 1300 → the 1200 row survives.
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<VoyageRunningHour>() { (obj.FirstOrDefault(runHrs => runHrs.Previous > 0) ?? obj.FirstOrDefault()) }).ToList();
        }

        /// <summary>
        /// Gets the new running hours list.
        /// </summary>
        /// <returns></returns>
        private async Task<List<VoyageRunningHour>> GetNewRunningHoursListAsync(CancellationToken token)
        {
            // Builds zeroed running hour rows for a vessel with no previous hours. A cancelled
            // call gives a null response and so a null result.
            AddIsBusy();

            EnginesAndGeneratorCount response = null;

            try
            {
                response =
                      await
                          VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(_vesselId, token);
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
                var runningHrsList = new List<VoyageRunningHour>();
                // This array and the counts array below are parallel: index i pairs a part name
                // prefix with its engine count, so both must keep the same order and length.
                string[] partNamePrefixs = {
                VoyageEngineType.MainEngine.GetKeyValue(),
                VoyageEngineType.DieselGenerator.GetKeyValue(),
                VoyageEngineType.ShaftGenerator.GetKeyValue(),
                VoyageEngineType.TurboGenerator.GetKeyValue(),
                VoyageEngineType.FreshWaterGenerator.GetKeyValue(),
                VoyageEngineType.BoilerGenerator.GetKeyValue(),
                VoyageEngineType.IncinerationGenerator.GetKeyValue()
            };

                var counts = new int[] { response.MainEngineCount, response.DieselGeneratorCount,
                                           response.ShaftGeneratorCount,response.TurboGeneratorCount,
                                           response.FreshWaterGeneratorCount,response.BoilerGeneratorCount,
                                           response.IncinerationGeneratorCount
                                     };

                // Part names are the prefix plus a 1-based index. Example: MainEngineCount 2 and
                // DieselGeneratorCount 3 give the MainEngine key followed by 1 and 2, then the
                // DieselGenerator key followed by 1, 2 and 3. A count of 0 adds nothing.
                for (int i = 0; i < counts.Length; i++)
                {
                    for (int j = 0; j < counts[i]; j++)
                    {
                        runningHrsList.Add(new VoyageRunningHour()
                        {
                            PartName = partNamePrefixs[i] + (j + 1),
                            Previous = 0,
                            Total = 0,
                            PosId = _posId,
                            VesId = _vesselId
                        });
                    }
                }
                return runningHrsList;
            }
            return null;
        }

        /// <summary>
        /// Gets the sea passage header detail.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>The sea passage header details.</returns>
        private async Task GetSeaPassageHeaderDetail(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Fetched only for an existing report that is editable and outside NRS mode.
                // Otherwise _headerDetailForEdit is not assigned here.
                if (_parameter != null && _parameter.CanEditView
                    && !_parameter.IsNrsMode && !string.IsNullOrWhiteSpace(_spaId))
                {
                    _headerDetailForEdit =
                        await
                            VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(
                                new GetSeaPassageHeaderDetailRequest
                                {
                                    PositionListId = _posId,
                                    SpaId = _spaId
                                },
                                token);
                }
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
        /// Called when [property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Any change on the FAOP details, a running hour row or a fuel row only re-evaluates
            // whether Save can execute.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Set faop prev details data
        /// </summary>
        private void SetFaopPrevDetails()
        {
            // Seeds the current report from the previous one. It fills previous ROBs and
            // capacities, carries ROBs and drafts forward for a new report, then builds the fuel
            // rows, and finally marks the start state and subscribes FaopDetails to change
            // tracking.
            if (FaopDetails == null)
            {
                FaopDetails = new FaopDetailViewModel(NavigationContext, false);
            }
            // A new report, one without a SpaId, defaults its security level to the first lookup
            // entry.
            if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(FaopDetails.SpaId))
            {
                FaopDetails.SpaSecurity = SecurityList.FirstOrDefault().Identifier;
            }

            if (FaopPrevDetails != null)
            {
                FaopDetails.VesMaxDraft = FaopPrevDetails.VesMinDrft.HasValue ? (float?)FaopPrevDetails.VesMinDrft : null;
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

                // Under StormGeo integration, when both the current rows and the previous report's
                // running hours exist, each row's Previous and Total are recomputed from the
                // previous report.
                if (Parameter != null && Parameter.IsStormGeoIntegration && RunningHours != null && RunningHours.Any() && FaopPrevDetails != null && FaopPrevDetails.Entity != null && FaopPrevDetails.Entity.VoyageRunningHourList != null && FaopPrevDetails.Entity.VoyageRunningHourList.Any())
                {
                    foreach (var item in RunningHours)
                    {
                        UpdatePreviousAndTotalValue(item);
                    }

                }

            }

            // Applies only to a new report outside NRS mode. The date comes from the event date,
            // and each current ROB takes the previous ROB when that one is non-zero. Example:
            // RobPrevFo 250 and RobFo null → 250; RobPrevFo 0 and RobFo 12 → 12. LNG cargo always
            // starts at 0.
            if (_parameter != null && string.IsNullOrWhiteSpace(_parameter.SpaId) && !_parameter.IsNrsMode)
            {
                FaopDetails.SpaDate = _parameter.EventDateForValidation;
                FaopDetails.RobAuxLubeOil = SetCurrentROB((decimal?)FaopDetails.RobPrevAuxLubeOil, FaopDetails.RobAuxLubeOil);
                FaopDetails.RobClo = SetCurrentROB((decimal?)FaopDetails.RobPrevClo, FaopDetails.RobClo);
                FaopDetails.RobCrankCase = SetCurrentROB((decimal?)FaopDetails.RobPrevCrankCase, FaopDetails.RobCrankCase);
                FaopDetails.RobDo = SetCurrentROB(FaopDetails.RobPrevDo, FaopDetails.RobDo);
                FaopDetails.RobDomestic = SetCurrentROB((decimal?)FaopDetails.RobPrevDomestic, FaopDetails.RobDomestic);
                FaopDetails.RobFo = SetCurrentROB(FaopDetails.RobPrevFo, FaopDetails.RobFo);
                FaopDetails.RobGo = SetCurrentROB(FaopDetails.RobPrevGo, FaopDetails.RobGo);
                FaopDetails.RobLng = SetCurrentROB((decimal?)FaopDetails.RobPrevLng, FaopDetails.RobLng);
                FaopDetails.RobLngCargo = 0.0m;
                FaopDetails.RobLsfo = SetCurrentROB(FaopDetails.RobPrevLsfo, FaopDetails.RobLsfo);
                FaopDetails.RobTechnical = SetCurrentROB(FaopDetails.RobPrevTechnical, FaopDetails.RobTechnical);
                FaopDetails.RobSludge = SetCurrentROB((decimal?)FaopDetails.RobPrevSludge, FaopDetails.RobSludge);
                FaopDetails.RobBilge = SetCurrentROB((decimal?)FaopDetails.RobPrevBilge, FaopDetails.RobBilge);
                FaopDetails.RobSlops = SetCurrentROB((decimal?)FaopDetails.RobPrevSlops, FaopDetails.RobSlops);
                FaopDetails.RobSewage = SetCurrentROB((decimal?)FaopDetails.RobPrevSewage, FaopDetails.RobSewage);
                FaopDetails.RobSewageGreyWater = SetCurrentROB((decimal?)FaopDetails.RobPrevSewageGreyWater, FaopDetails.RobSewageGreyWater);
                FaopDetails.SpaGeneralLubeOilRob = SetCurrentROB((decimal?)FaopDetails.RobPrevGeneralLubeOil, FaopDetails.SpaGeneralLubeOilRob);



            }

            // The capacities are copied whenever previous details exist, for new and existing
            // reports alike, including the ballast capacity fetched in parallel.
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



            // A new report outside NRS mode takes its drafts from the previous report. The mean is
            // (fore + aft) / 2 with a missing side counted as 0, and is null only when both sides
            // are missing. Example: fore 8.0 and aft 9.0 → 8.5; fore 8.0 and no aft → 4.0.
            if (FaopDetails != null && string.IsNullOrWhiteSpace(FaopDetails.SpaId) && FaopPrevDetails != null && !_parameter.IsNrsMode)
            {
                FaopDetails.Fore = FaopPrevDetails.FwdDraft;
                FaopDetails.Mid = (decimal?)FaopPrevDetails.MidDraft;
                FaopDetails.Aft = FaopPrevDetails.AftDraft;
                FaopDetails.MeanDraft = FaopDetails.Fore != null || FaopDetails.Aft != null ? (decimal)((FaopDetails.Fore.GetValueOrDefault() + FaopPrevDetails.AftDraft.GetValueOrDefault()) / 2) : (decimal?)null;
            }

            // The revision count is reset to 0 unless the previous report carries IsVesCount.
            if (FaopPrevDetails == null || !FaopPrevDetails.IsVesCount)
            {
                FaopDetails.TotRev2 = 0;
            }

            if (FaopDetails != null)
            {
                // A loaded report with fuel attributes gets one row per FuelTankID attribute. Its
                // previous value comes from the RobRemarks attribute with the same tank and grade,
                // or stays null when there is none.
                if (FaopDetails.Entity.FuelAttributeList != null && FaopDetails.Entity.FuelAttributeList.Any())
                {
                    var fuelAttributes = FaopDetails.Entity.FuelAttributeList;
                    if (RobGradeFuels == null)
                    {
                        RobGradeFuels = new VoyageFuelTankEventDataCollectionViewModel(NavigationContext);
                        RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
                    }
                    foreach (var item in fuelAttributes.Where(x => x.AttributeId == ConsumptionCategoryAttribute.FuelTankID.GetKeyValue()))
                    {
                        var prevPpe = fuelAttributes.FirstOrDefault(x => x.AttributeId == ConsumptionCategoryAttribute.RobRemarks.GetKeyValue() && x.TankId == item.TankId && x.GrdId == item.GrdId);

                        var newItem = new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                        {
                            RobTypeId = item.RobTypeId,
                            FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), item.RobTypeId),
                            TankId = item.TankId,
                            VesselId = _parameter != null ? _parameter.VesselId : null,
                            CurrentPpeId = item.PpeId,
                            CurrentValue = (float?)item.Value,
                            GradeId = item.GrdId,
                            TankName = item.TankName,
                            TankCapacity = item.TankCapacity,
                            GradeName = item.GradeName,
                            PreviousPpeId = prevPpe != null ? prevPpe.PpeId : null,
                            PreviousValue = prevPpe != null ? (float?)prevPpe.Value : null
                        };

                        // Each row is initialised before it is subscribed and added. The
                        // collection's CollectionChanged handler then refreshes the editability
                        // flags and re-queries Save.
                        newItem.OnInitailise();
                        newItem.PropertyChanged += OnPropertyChanged;
                        RobGradeFuels.Add(newItem);
                    }
                }
                else
                {
                    // Without saved fuel attributes, the rows are rebuilt from the previous
                    // report's tank ROBs or from the per-fuel totals.
                    GetPreviosROBFuelData();
                }

                // Marks the start state for dirty tracking after all seeding, so the values filled
                // in above do not count as user edits.
                FaopDetails.SetStartMarkDirty();
                FaopDetails.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Updates the previous and total value.
        /// </summary>
        /// <param name="item"></param>
        void UpdatePreviousAndTotalValue(VoyageRunningHourViewModel item)
        {
            // Matches the row's part name against the enum name plus an engine number, using
            // ToString rather than GetKeyValue. Only main engines 1–2, diesel generators 1–4 and
            // boilers 1–2 are looked up; other rows keep their Previous.
            if (item == null)
                return;

            if (item.PartName.Contains(VoyageEngineType.MainEngine.ToString() + "1"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.MainEngine, "1");
            }
            else if (item.PartName.Contains(VoyageEngineType.MainEngine.ToString() + "2"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.MainEngine, "2");
            }
            else if (item.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "1"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.DieselGenerator, "1");
            }
            else if (item.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "2"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.DieselGenerator, "2");
            }
            else if (item.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "3"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.DieselGenerator, "3");
            }
            else if (item.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "4"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.DieselGenerator, "4");
            }
            else if (item.PartName.Contains(VoyageEngineType.BoilerGenerator.ToString() + "1"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.BoilerGenerator, "1");
            }
            else if (item.PartName.Contains(VoyageEngineType.BoilerGenerator.ToString() + "2"))
            {
                item.Previous = GetPreviousValue(VoyageEngineType.BoilerGenerator, "2");
            }

            // Missing values count as 0. Example: Previous 1200 and Daily 24 → Total 1224;
            // Previous null and Daily 24 → 24.
            item.Total = item.Previous.GetValueOrDefault() + item.Daily.GetValueOrDefault();
        }

        decimal? GetPreviousValue(VoyageEngineType type, string engNo)
        {
            // type + engNo concatenates the enum name with the number. The Previous value of the
            // first previous row whose part name contains that text is returned, or null when
            // there is none.
            if (_faopPrevDetails != null && _faopPrevDetails.Entity != null && _faopPrevDetails.Entity.VoyageRunningHourList != null && _faopPrevDetails.Entity.VoyageRunningHourList.Any(x => x.PartName.Contains(type + engNo)))
            {
                return FaopPrevDetails.Entity.VoyageRunningHourList.FirstOrDefault(x => x.PartName.Contains(type + engNo)).Previous;
            }

            return null;
        }

        /// <summary>
        /// A non-zero previous value wins. Otherwise the current value is kept, so a previous 0
        /// never overwrites a current entry. The decimal overload below follows the same rule.
        /// </summary>
        float? SetCurrentROB(float? previousValue, float? currentValue)
        {
            if (previousValue != null && previousValue != 0)
            {
                return previousValue;
            }
            return currentValue;
        }
        decimal? SetCurrentROB(decimal? previousValue, decimal? currentValue)
        {
            if (previousValue != null && previousValue != 0)
            {
                return previousValue;
            }
            return currentValue;
        }

        /// <summary>
        /// Gets the sea passage detail.
        /// </summary>
        /// <returns></returns>
        private async Task GetFaopDetail(CancellationToken token)
        {
            SeaPassageDetail response = null;
            AddIsBusy();


            try
            {
                // Fetched only for an existing report outside NRS mode. A null response or a
                // missing entity keeps the current FaopDetails.
                if (_parameter != null && !_parameter.IsNrsMode && !string.IsNullOrWhiteSpace(_spaId))
                {
                    response =
                   await
                       VMService.DataService.VesselServiceCoreAPI.GetFaopDetail(new GetFaopDetailRequest
                       {
                           PosId = _posId,
                           VesId = _vesselId,
                           SpaId = _spaId
                       },
                                                                                                             token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.PosSeaPassageEntity != null)
            {
                FaopDetails = new FaopDetailViewModel(response.PosSeaPassageEntity, NavigationContext, false);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can save.
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Save is enabled when either the navigation context or the FAOP details report
            // unsaved changes.
            return (NavigationContext != null && NavigationContext.IsDirty) || (FaopDetails != null && FaopDetails.IsDirty);
        }

        /// <summary>
        /// async void because it is the RelayCommand action. NRS mode skips Validate here because
        /// ValidateAndSendFaopDetailsForNrsMode runs IsValidFaopDetails itself.
        /// </summary>
        private async void Save()
        {
            if (_parameter != null && _parameter.IsNrsMode)
            {
                ValidateAndSendFaopDetailsForNrsMode();
            }
            else if (Validate())
            {
                // Must run before SaveAsync, which reads the quantities and saves
                // SeaPassageEntity.
                SetSave();

                // SetSave has already built SeaPassageEntity, and closing happens from
                // SeaPassage_SaveExecuted when the save succeeds.
                await SaveAsync();
            }
        }

        /// <summary>
        /// Validates and send the faop details.
        /// </summary>
        private void ValidateAndSendFaopDetailsForNrsMode()
        {
            // Sends only when the report is valid and the screen is not loading. The dirty state
            // is cleared before the send, and the screen then closes without any service call.
            if (IsValidFaopDetails() && !_isInitialised)
            {
                ClearIsDirty();
                // Rolls the per-tank fuel rows into the entity's per-fuel totals before the entity
                // is sent.
                SetOldFAOPData();

                if ((_faopDetails != null && _faopDetails.Entity != null) && _parameter != null)
                {
                    FaopDetails.Entity.PosId = _parameter.PosId;
                    FaopDetails.Entity.VesId = _parameter.VesselId;
                    FaopDetails.Entity.ReportType = SeaPassageActivityType.RoutineReport.GetKeyValue();

                    // Whenever a cargo quantity is present, the unit is overwritten with
                    // MetricTons. SetSave does the same for normal saves.
                    if (FaopDetails.Entity.SpaCargoQty.HasValue)
                        FaopDetails.Entity.MunIdUnit = MeasurementUnit.MetricTons.GetKeyValue();
                }

                SeaPassageDetail parentEntity = new SeaPassageDetail();
                parentEntity.PosSeaPassageEntity = FaopDetails.Entity;
                // This dereferences _parameter.FaopDetails without a null check, so NRS mode
                // expects it to have been set by SetNrsModeData.
                parentEntity.EventDetails = _parameter.FaopDetails.EventDetails;
                if (RunningHours != null)
                    parentEntity.VoyageRunningHourList = new List<VoyageRunningHour>(RunningHours.ToList().Select(x => x.Entity));
                // Receives parentEntity, so the fuel attribute list is attached to the message. It
                // is also written to SeaPassageEntity if an earlier save built one.
                SetROBGradeFuelsForSave(parentEntity);
                // The parent receives the assembled entity under its own ParentId token.
                Messenger.Default.Send(parentEntity, _parameter.ParentId);
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async Task SaveAsync()
        {
            // Waypoints are uploaded before the quantity check, even if the user later cancels the
            // confirmation.
            await SetEcdisWaypoints();

            // Example: an unloaded vessel with SpaBallastQty null → the ballast confirmation; a
            // loaded vessel with SpaCargoQty 1000 → saved straight away. Without a voyage activity
            // neither check applies. A negative quantity also triggers the prompt.
            var checkForBallastQty = VoyageActivity != null && !VoyageActivity.IsVesselLoadedFlag && (FaopDetails.SpaBallastQty == null || FaopDetails.SpaBallastQty < 0);
            var checkForCargoQty = VoyageActivity != null && VoyageActivity.IsVesselLoadedFlag && (FaopDetails.SpaCargoQty == null || FaopDetails.SpaCargoQty < 0);

            if (checkForBallastQty || checkForCargoQty)
            {
                // The save continues only from OnConfirmationClosed when the user clicks OK;
                // Cancel leaves the screen open for editing.
                VMService.DialogService.Confirm(GetDialogParameters(checkForBallastQty
                        ? "This is a Sea Passage Ballast entry & FAOP should have a matching ballast entry.\nClick \"OK\" to continue with Save or\nClick \"Cancel\" to update ballast details."
                        : "This is a Sea Passage Loaded entry & FAOP should have a matching cargo entry.\nClick \"OK\" to continue with Save or\nClick \"Cancel\" to update cargo details."));
            }
            else
            {
                await SaveFAOPAsync();
            }
        }

        /// <summary>
        /// Sets the ecdis waypoints.
        /// </summary>
        /// <returns></returns>
        private async Task SetEcdisWaypoints()
        {
            // An upload failure is shown as an alert and does not stop the save. RemoveIsDirty
            // runs either way once waypoints are held.
            if (_ecdisWaypoints != null)
            {
                try
                {
                    await VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Error when uploading ECDIS File {0}", ex.Message));
                }

                RemoveIsDirty();
            }
        }

        /// <summary>
        /// Returns the dialog parameters
        /// </summary>
        /// <returns></returns>
        private DialogParameters GetDialogParameters(string message)
        {
            // The Closed callback carries the dialog result to OnConfirmationClosed.
            DialogParameters dlgParameters = null;
            dlgParameters = new DialogParameters
            {
                OkButtonContent = "OK",
                CancelButtonContent = "Cancel",
                Content = message,
                Closed = OnConfirmationClosed
            };
            return dlgParameters;
        }

        /// <summary>
        /// On Confirmation Closed
        /// </summary>
        /// <param name="obj"></param>
        private void OnConfirmationClosed(bool? obj)
        {
            // Only an explicit true (OK) saves; false or null does nothing. The returned task is
            // not awaited.
            if (obj.HasValue && obj.Value)
            {
                var temp = SaveFAOPAsync();
            }
        }
        /// <summary>
        /// Sets the save data.
        /// </summary>
        private void SetSave()
        {
            // Rolls up the fuel totals and stamps IDs, report type and unit, then builds a fresh
            // SeaPassageDetailViewModel around the FAOP entity, its running hours and its fuel
            // attributes.
            SetOldFAOPData();
            if ((_faopDetails != null && _faopDetails.Entity != null) && _parameter != null)
            {
                FaopDetails.Entity.PosId = _parameter.PosId;
                FaopDetails.Entity.VesId = _parameter.VesselId;
                FaopDetails.Entity.ReportType = SeaPassageActivityType.RoutineReport.GetKeyValue();

                if (FaopDetails.Entity.SpaCargoQty.HasValue)
                    FaopDetails.Entity.MunIdUnit = MeasurementUnit.MetricTons.GetKeyValue();
            }

            SeaPassageEntity = new SeaPassageDetailViewModel(NavigationContext);
            // The closing path goes through this handler, which reacts to the outcome reported by
            // SeaPassageEntity.Save.
            SeaPassageEntity.SaveExecuted += SeaPassage_SaveExecuted;
            // The FAOP details are attached when present, and the running hours only when they
            // also exist. Otherwise the new entity keeps its default lists.
            if (SeaPassageEntity.Entity != null && _faopDetails != null)
            {
                SeaPassageEntity.Entity.PosSeaPassageEntity = FaopDetails.Entity;
                if (_runningHours != null)
                    SeaPassageEntity.Entity.VoyageRunningHourList = new List<VoyageRunningHour>(RunningHours.ToList().Select(x => x.Entity));
            }

            // null is passed so the fuel attributes go only into SeaPassageEntity, which was built
            // just above.
            SetROBGradeFuelsForSave(null);
        }

        /// <summary>
        /// Saves the faop asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SaveFAOPAsync()
        {
            // The busy mark is released even if Save throws, and the exception is not caught here.
            // Closing is left to SeaPassage_SaveExecuted.
            AddIsBusy();
            try
            {
                if (SeaPassageEntity != null)
                {
                    await SeaPassageEntity.Save();
                }
            }
            finally
            {
                RemoveIsBusy();
            }

            // The journey update is skipped in the vessel view.
            if (!IsVesselView)
                await JourneyUpdated();
        }

        private async Task JourneyUpdated()
        {
            AddIsBusy();

            try
            {
                // Notifies the routing service of the saved position ID. Cancellation is
                // swallowed, and a missing entity means no call.
                if (_seaPassageEntity != null && _seaPassageEntity.PosSeaPassageEntity != null)
                    await
                        VMService.DataService.RoutingForVesselService.JourneyUpdated(
                            _seaPassageEntity.PosSeaPassageEntity.PosId);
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
        /// Seas the passage_ save executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="arg">The argument.</param>
        void SeaPassage_SaveExecuted(object sender, EventArgs<bool> arg)
        {
            // Data true means the save succeeded. Dirty flags are cleared on both levels, a null
            // "RefreshSeaPassage" message is broadcast and the screen closes. On false the screen
            // stays open and dirty.
            if (arg != null && arg.Data)
            {
                ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                Messenger.Default.Send<string>(null, "RefreshSeaPassage");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Gets the save port call faop details.
        /// </summary>
        /// <returns></returns>
        private async Task GetSavePortCallFAOPDetails()
        {
            AddIsBusy();

            try
            {
                // Fetches the port event by the previous report's activity name, using the current
                // token rather than a new one.
                var portCallFAOP =
                    await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(
                        FaopPrevDetails.ActivityName, GetCurrentCancellationToken());

                if (portCallFAOP != null && SeaPassageEntity != null && SeaPassageEntity.PosSeaPassageEntity != null)
                {
                    if (portCallFAOP.FuelRobBreakDown != null && RobGradeFuels != null)
                    {
                        // Rewrites the port fuel breakdown from the live, non-deleted fuel rows. A
                        // FuelTankID entry matching a row's fuel type and tank takes its current
                        // value; a TotalROB entry takes the sum for its fuel type, or 0; every
                        // other entry is marked deleted. Example: tanks of one fuel at 100 and 50
                        // → TotalROB 150.
                        portCallFAOP.FuelRobBreakDown.ForEach(x =>
                        {
                            if (x.AttributeId == ConsumptionCategoryAttribute.FuelTankID.GetKeyValue()
                                && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && !y.IsDeleted))
                            {
                                // The Any check above uses the same predicate, so FirstOrDefault
                                // always finds a row here.
                                x.Value = (decimal?)RobGradeFuels.FirstOrDefault(y => !y.IsDeleted && x.RobTypeId == y.RobTypeId && x.TankId == y.TankId).CurrentValue;
                            }
                            else if (x.AttributeId == ConsumptionCategoryAttribute.TotalROB.GetKeyValue())
                            {
                                x.Value = RobGradeFuels.Any(y => !y.IsDeleted && x.RobTypeId == y.RobTypeId)
                                    ? (decimal)RobGradeFuels.Where(y => !y.IsDeleted && x.RobTypeId == y.RobTypeId).Sum(z => z.CurrentValue.GetValueOrDefault())
                                    : 0;
                            }
                            else
                            {
                                x.IsDeleted = true;
                            }
                        });
                    }

                    await SetPortCallFaopAsync(portCallFAOP, SeaPassageEntity, GetCurrentCancellationToken());

                }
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
        /// Sets the port call faop asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SetPortCallFaopAsync(PortEventDetails portCallFAOP, SeaPassageDetailViewModel seaPassageEntity, CancellationToken cancellationToken)
        {
            // Copies date and drafts from the saved FAOP into the port event, keeping the event's
            // FromDate when SpaDate is null.
            portCallFAOP.FromDate = seaPassageEntity.PosSeaPassageEntity.SpaDate != null
                ? seaPassageEntity.PosSeaPassageEntity.SpaDate.Value
                : portCallFAOP.FromDate;
            portCallFAOP.ForwardDraft = seaPassageEntity.PosSeaPassageEntity.Fore != null
                                            ? (decimal?)seaPassageEntity.PosSeaPassageEntity.Fore
                                            : null;
            portCallFAOP.AftDraft = seaPassageEntity.PosSeaPassageEntity.Aft != null
                                        ? (decimal?)seaPassageEntity.PosSeaPassageEntity.Aft
                                        : null;
            portCallFAOP.MidDraft = seaPassageEntity.PosSeaPassageEntity.Mid;
            portCallFAOP.MeanDraft = seaPassageEntity.PosSeaPassageEntity.DraftMean;

            // Each engine entry takes the Total of the running hour with the same part name.
            if (portCallFAOP.EngineRunningHours != null && RunningHours != null)
            {
                portCallFAOP.EngineRunningHours.ForEach(
                    x =>
                        SetRunningHourDetail(x, RunningHours.Select(r => r.Entity).ToList()));
            }

            // Only the TotalROB entries of the lube, fresh water and waste breakdowns are updated
            // from the FAOP ROBs; other entries keep their values.
            if (portCallFAOP.LubOilBreakDown != null)
            {
                portCallFAOP.LubOilBreakDown.Where(
                    y => y.AttributeId == LubOilROBBreakDown.TotalROB.GetKeyValue())
                    .ToList()
                    .ForEach(x => SetLubeBreakDown(x, seaPassageEntity.PosSeaPassageEntity));
            }

            if (portCallFAOP.FreshWaterRobBreakDown != null)
            {
                portCallFAOP.FreshWaterRobBreakDown.Where(
                    y => y.AttributeId == FreshWaterROBBreakDown.TotalROB.GetKeyValue())
                    .ToList()
                    .ForEach(x => SetFreshWaterBreakDown(x, seaPassageEntity.PosSeaPassageEntity));
            }

            if (portCallFAOP.WasteRobBreakDown != null)
            {
                portCallFAOP.WasteRobBreakDown.Where(
                    y => y.AttributeId == WasteROBBreakDown.TotalROB.GetKeyValue())
                    .ToList()
                    .ForEach(x => SetWasteWaterBreakDown(x, seaPassageEntity.PosSeaPassageEntity));
            }

            // The save passes true as its flag. After it completes, the screen clears its dirty
            // state, broadcasts the refresh and closes.
            await
                VMService.DataService.VesselServiceCoreAPI.SavePortEventAndRobDetails(portCallFAOP, true,
                    GetCurrentCancellationToken());
            ClearIsDirty();
            Messenger.Default.Send<string>(null, "RefreshSeaPassage");
            CloseAfterSave();
        }

        /// <summary>
        /// Sets the running hours for save.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="voyageRunningHourList"></param>
        private void SetRunningHourDetail(PortEngineRunningHours x, List<VoyageRunningHour> voyageRunningHourList)
        {
            // Matches on exact PartName. An engine entry with no matching row keeps its existing
            // Total.
            var temp = voyageRunningHourList.FirstOrDefault(y => x.PartName == y.PartName);

            if (temp != null)
            {
                x.Total = temp.Total;
            }
        }

        /// <summary>
        /// Sets the waste water break down.
        /// </summary>
        /// <param name="x">The x coordinate.</param>
        /// <param name="posSeaPassageEntity">The position sea passage entity.</param>
        private void SetWasteWaterBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            // Maps the four waste types to the FAOP ROB fields. Any other waste type is left
            // unchanged.
            if (x.RobTypeId == WasteType.Bilge.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobBilge;
            }
            else if (x.RobTypeId == WasteType.sewage.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobSewage;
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
        /// Sets the fresh water break down.
        /// </summary>
        /// <param name="x">The x coordinate.</param>
        /// <param name="posSeaPassageEntity">The position sea passage entity.</param>
        private void SetFreshWaterBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            // Domestic and Technical are the only fresh water types mapped; technical is held as a
            // float and converted to decimal.
            if (x.RobTypeId == FreshWaterType.Domestic.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobDomestic;
            }
            else if (x.RobTypeId == FreshWaterType.Technical.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobTechnical != null
                     ? (decimal?)posSeaPassageEntity.RobTechnical
                     : null;
            }
        }

        /// <summary>
        /// Sets the lube break down.
        /// </summary>
        /// <param name="x">The x coordinate.</param>
        /// <param name="posSeaPassageEntity">The position sea passage entity.</param>
        private void SetLubeBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            // Maps the four lube oil types to their FAOP fields, with GeneralLub taken from
            // SpaGeneralLubeOilRob.
            if (x.RobTypeId == LubOilType.EngineAux.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobAuxLubeOil;
            }
            else if (x.RobTypeId == LubOilType.EngineClyClo.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobClo;
            }
            else if (x.RobTypeId == LubOilType.EngineCrank.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobCrankCase;
            }
            else if (x.RobTypeId == LubOilType.GeneralLub.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.SpaGeneralLubeOilRob;
            }
        }

        /// <summary>
        /// Sets the fuel break down.
        /// </summary>
        /// <param name="x">The x coordinate.</param>
        /// <param name="posSeaPassageEntity">The position sea passage entity.</param>
        private void SetFuelBreakDown(PortEventAttributeDetail x, FaopDetail posSeaPassageEntity)
        {
            // GasOil maps to RobDo and MarineDiesel to RobGo, the same pairing SetOldFAOPData uses
            // when it sums the tank rows.
            if (x.RobTypeId == FuelType.FuelOil.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobFo != null ? (decimal?)posSeaPassageEntity.RobFo : null;
            }
            else if (x.RobTypeId == FuelType.GasOil.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobDo != null ? (decimal?)posSeaPassageEntity.RobDo : null;
            }
            else if (x.RobTypeId == FuelType.LowSulphurFuelOil.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobLsfo != null ? (decimal?)posSeaPassageEntity.RobLsfo : null;
            }
            else if (x.RobTypeId == FuelType.MarineDiesel.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobGo != null ? (decimal?)posSeaPassageEntity.RobGo : null;
            }
            else if (x.RobTypeId == FuelType.LNG.GetKeyValue())
            {
                x.Value = posSeaPassageEntity.RobLng != null ? (decimal?)posSeaPassageEntity.RobLng : null;
            }
        }

        /// <summary>
        /// Determines whether [is valid faop details].
        /// </summary>
        /// <returns></returns>
        private bool IsValidFaopDetails()
        {
            // FaopDetails must be non-null. Its own validation always runs. The lube oil, fresh
            // water and, outside NRS mode, cargo checks run only on an editable screen, each on
            // the left of && so every failing check shows its alert.
            bool isValid = FaopDetails.Validate();

            if (Parameter != null && Parameter.CanEditView)
            {
                isValid = IsValidLubeOil() && isValid;
                isValid = IsValidFreshWater() && isValid;

                if (!_parameter.IsNrsMode)
                {
                    isValid = IsValidCargoDetails() && isValid;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether [is valid fuel rob].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is valid fuel rob]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsValidFuelRob()
        {
            // Fails when there are no rows, or when every row's current value is null or 0.
            if (_robGradeFuels == null
                || !_robGradeFuels.Any()
                || _robGradeFuels.All(r => r.CurrentValue == 0 || r.CurrentValue == null))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one fuel ROB required.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether [is valid lube oil].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is valid lube oil]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsValidLubeOil()
        {
            // Fails only when all four lube oil ROBs are null or 0. Example: RobClo 5 with the
            // rest empty → passes.
            var result = FaopDetails.RobAuxLubeOil.GetValueOrDefault() == 0 && FaopDetails.RobClo.GetValueOrDefault() == 0 &&
                         FaopDetails.RobCrankCase.GetValueOrDefault() == 0 && FaopDetails.SpaGeneralLubeOilRob.GetValueOrDefault() == 0;
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one lube oil ROB required.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether [is valid fresh water].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is valid fresh water]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsValidFreshWater()
        {
            // Fails only when both technical and domestic fresh water are null or 0.
            var result = FaopDetails.RobTechnical.GetValueOrDefault() == 0 && FaopDetails.RobDomestic.GetValueOrDefault() == 0;
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one fresh water ROB required.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether this instance can add fuel tank.
        /// </summary>
        /// <returns></returns>
        private bool CanAddFuelTank()
        {
            return true;
        }

        /// <summary>
        /// Adds the fuel tank.
        /// </summary>
        private void AddFuelTank()
        {
            // Opens the tank list, passing the vessel, this view's ID as ParentId and, under
            // SelectedStatusIds, the TankIds of the non-deleted rows. Without a parameter nothing
            // happens.
            if (Parameter != null)
            {
                List<string> selectedTanks = new List<string>() { };
                if (RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted))
                    selectedTanks = RobGradeFuels.Where(x => !x.IsDeleted).Select(x => x.TankId).ToList();
                var navigationParameter = new Dictionary<string, object>()
				{
					{"VesselId",Parameter.VesselId },
                    {"ParentId",ID },
                    {"SelectedStatusIds", selectedTanks}
				};

                VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, navigationParameter);
            }
        }

        /// <summary>
        /// Gets the new fuel data.
        /// </summary>
        /// <param name="tankDetails">The tank details.</param>
        private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails)
        {
            // New tanks are appended to any existing rows. Each new row is marked IsNew, gets the
            // duplicate grade callback, is initialised and re-queries Save on change.
            if (tankDetails != null && tankDetails.Any())
            {
                if (RobGradeFuels == null)
                {
                    RobGradeFuels = new VoyageFuelTankEventDataCollectionViewModel(NavigationContext);
                    RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
                }
                tankDetails.ForEach(x =>
                {
                    var item = new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                    {
                        RobTypeId = x.RobTypeId,
                        FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                        TankId = x.TankId,
                        TankName = x.TankName,
                        TankCapacity = (float?)x.TankCapacity,
                        VesselId = _parameter != null ? _parameter.VesselId : null,
                        IsNew = true,
                        CheckForDuplicateGrade = OnCheckForDuplicateGrade
                    };

                    item.OnInitailise();
                    item.PropertyChanged += OnPropertyChanged;
                    RobGradeFuels.Add(item);
                });
            }
        }

        /// <summary>
        /// Gets previoius ROB fuel data
        /// </summary>
        private void GetPreviosROBFuelData()
        {
            // Always starts a new collection, so rows from earlier calls are dropped here.
            RobGradeFuels = new VoyageFuelTankEventDataCollectionViewModel(NavigationContext);
            RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            // The previous report's tank ROBs are used only for a new report. Each row's current
            // and previous values both take the previous ROB.
            var prevData = (_parameter != null && string.IsNullOrWhiteSpace(_parameter.SpaId)) ? GetPreviousRobs() : null;
            if (_robGradeFuels != null && prevData != null && prevData.Any() && _parameter != null)
            {
                foreach (var item in prevData)
                {
                    RobGradeFuels.Add(new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                    {
                        RobTypeId = item.RobTypeId,
                        FuelType = item.FuelTypeName,
                        TankCapacity = item.TankCapacity,
                        CurrentValue = (float?)item.Value,
                        TankId = item.TankId,
                        GradeId = item.GrdId,
                        TankName = item.TankName,
                        GradeName = item.GradeName,
                        PreviousValue = (float?)item.Value,
                        VesselId = _parameter.VesselId,
                        IsNew = true,
                        CheckForDuplicateGrade = OnCheckForDuplicateGrade
                    });

                }
            }
            else
            {


                // Fallback: one row per fuel type whose previous or current total is non-zero,
                // with no tank. Example for a new report: RobPrevFo 300 gives RobFo 300 from the
                // carry-forward earlier in SetFaopPrevDetails, so the fuel oil row shows 300 for
                // both.
                if (FaopDetails != null && _parameter != null)
                {
                    if (IsValueNotNullOrZero(FaopDetails.RobPrevFo) || IsValueNotNullOrZero(FaopDetails.RobFo))
                        RobGradeFuels.Add(new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                        {
                            RobTypeId = FuelType.FuelOil.GetKeyValue(),
                            FuelType = FuelType.FuelOil.GetDescription(),
                            TankCapacity = FaopDetails.FoCapacity,
                            CurrentValue = FaopDetails.RobFo,
                            PreviousValue = FaopDetails.RobPrevFo,
                            VesselId = _parameter.VesselId,
                            IsNew = true,
                            CheckForDuplicateGrade = OnCheckForDuplicateGrade
                        });
                    if (IsValueNotNullOrZero(FaopDetails.RobPrevLsfo) || IsValueNotNullOrZero(FaopDetails.RobLsfo))
                        RobGradeFuels.Add(new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                        {
                            RobTypeId = FuelType.LowSulphurFuelOil.GetKeyValue(),
                            FuelType = FuelType.LowSulphurFuelOil.GetDescription(),
                            TankCapacity = FaopDetails.LsfoCapacity,
                            CurrentValue = FaopDetails.RobLsfo,
                            PreviousValue = FaopDetails.RobPrevLsfo,
                            VesselId = _parameter.VesselId,
                            IsNew = true,
                            CheckForDuplicateGrade = OnCheckForDuplicateGrade
                        });
                    if (IsValueNotNullOrZero(FaopDetails.RobPrevDo) || IsValueNotNullOrZero(FaopDetails.RobDo))
                        RobGradeFuels.Add(new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                        {
                            RobTypeId = FuelType.GasOil.GetKeyValue(),
                            FuelType = FuelType.GasOil.GetDescription(),
                            TankCapacity = FaopDetails.DoCapacity,
                            CurrentValue = FaopDetails.RobDo,
                            PreviousValue = FaopDetails.RobPrevDo,
                            VesselId = _parameter.VesselId,
                            IsNew = true,
                            CheckForDuplicateGrade = OnCheckForDuplicateGrade
                        });
                    if (IsValueNotNullOrZero(FaopDetails.RobPrevGo) || IsValueNotNullOrZero(FaopDetails.RobGo))
                        RobGradeFuels.Add(new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                        {
                            RobTypeId = FuelType.MarineDiesel.GetKeyValue(),
                            FuelType = FuelType.MarineDiesel.GetDescription(),
                            TankCapacity = FaopDetails.GoCapacity,
                            CurrentValue = FaopDetails.RobGo,
                            PreviousValue = FaopDetails.RobPrevGo,
                            VesselId = _parameter.VesselId,
                            IsNew = true,
                            CheckForDuplicateGrade = OnCheckForDuplicateGrade
                        });

                    if (IsValueNotNullOrZero(FaopDetails.RobPrevLng) || IsValueNotNullOrZero((float?)FaopDetails.RobLng))
                        RobGradeFuels.Add(new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                        {
                            RobTypeId = FuelType.LNG.GetKeyValue(),
                            FuelType = FuelType.LNG.GetDescription(),
                            TankCapacity = FaopDetails.LngCapacity,
                            CurrentValue = FaopDetails.RobLng != null ? (float?)FaopDetails.RobLng : null,
                            PreviousValue = FaopDetails.RobPrevLng != null ? (float?)FaopDetails.RobPrevLng : null,
                            VesselId = _parameter.VesselId,
                            IsNew = true,
                            CheckForDuplicateGrade = OnCheckForDuplicateGrade
                        });
                }

            }

            // Initialisation and subscription happen after all rows are added, in both branches.
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                RobGradeFuels.ToList().ForEach(x => x.OnInitailise());
                RobGradeFuels.ToList().ForEach(x => x.PropertyChanged += OnPropertyChanged);
            }
        }

        /// <summary>
        /// Gets the previous ROB.
        /// </summary>
        /// <returns></returns>
        List<PortEventAttributeDetail> GetPreviousRobs()
        {
            // Per-tank FuelTankID entries are preferred, TotalROB entries are the second choice,
            // and null means the previous report has neither.
            if (_faopPrevDetails != null && _faopPrevDetails.Entity != null && _faopPrevDetails.Entity.FuelRobs != null && _faopPrevDetails.Entity.FuelRobs.Any(f => f.AttributeId == ConsumptionCategoryAttribute.FuelTankID.GetKeyValue()))
            {
                return FaopPrevDetails.Entity.FuelRobs.Where(f => f.AttributeId == ConsumptionCategoryAttribute.FuelTankID.GetKeyValue()).ToList();
            }

            if (_faopPrevDetails != null && _faopPrevDetails.Entity != null && _faopPrevDetails.Entity.FuelRobs != null && _faopPrevDetails.Entity.FuelRobs.Any(f => f.AttributeId == ConsumptionCategoryAttribute.TotalROB.GetKeyValue()))
            {
                return FaopPrevDetails.Entity.FuelRobs.Where(f => f.AttributeId == ConsumptionCategoryAttribute.TotalROB.GetKeyValue()).ToList();
            }

            return null;
        }

        /// <summary>
        /// Determines whether [is row fuel type] [the specified row type identifier].
        /// </summary>
        /// <param name="robTypeId">The row type identifier.</param>
        /// <returns>
        ///   <c>true</c> if [is row fuel type] [the specified row type identifier]; otherwise, <c>false</c>.
        /// </returns>
        bool IsROBFuelType(string robTypeId)
        {
            // True for the six fuel types listed, BioFuel among them; null or blank IDs give
            // false.
            if (!string.IsNullOrWhiteSpace(robTypeId))
            {
                return (robTypeId == FuelType.FuelOil.GetKeyValue() ||
                        robTypeId == FuelType.GasOil.GetKeyValue() ||
                        robTypeId == FuelType.MarineDiesel.GetKeyValue() ||
                        robTypeId == FuelType.LNG.GetKeyValue() ||
                        robTypeId == FuelType.BioFuel.GetKeyValue()
                        || robTypeId == FuelType.LowSulphurFuelOil.GetKeyValue());
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is value not null or zero] [the specified value].
        /// </summary>
        /// <param name="val">The value.</param>
        /// <returns>
        /// 	<c>true</c> if [is value not null or zero] [the specified value]; otherwise, <c>false</c>.
        /// </returns>
        bool IsValueNotNullOrZero(float? val)
        {
            // Null and 0 both count as empty.
            return val != null && !(val.Value == 0f);
        }

        private bool ValidateFuelTank()
        {
            // An empty collection fails. The duplicate tank check runs first and, through &&,
            // stops the collection's own validation when it finds a repeat.
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                if (CheckForDuplicateTank() && RobGradeFuels.Validate())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the ROB grade fuels for save.
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void SetROBGradeFuelsForSave(SeaPassageDetail entity)
        {

            // Turns the rows into attribute details. A new row with no CurrentPpeId that is not
            // deleted gives two entries: FuelTankID with the current value and RobRemarks with the
            // previous value. A row with a CurrentPpeId is sent only when dirty, as one FuelTankID
            // entry that carries its PpeId and deleted state. New rows that were deleted are
            // dropped.
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                var faopRobDetails = new List<PortEventAttributeDetail>();
                foreach (var item in RobGradeFuels)
                {
                    if (string.IsNullOrWhiteSpace(item.CurrentPpeId) && !item.IsDeleted)
                    {
                        var newItem = new PortEventAttributeDetail
                        {
                            RobTypeId = item.RobTypeId,
                            TankId = item.TankId,
                            TankName = item.TankName,
                            TankCapacity = item.TankCapacity,
                            GrdId = item.GradeId,
                            GradeName = item.GradeName,
                            Value = (decimal?)item.CurrentValue,
                            IsDeleted = false,
                            AttributeId = ConsumptionCategoryAttribute.FuelTankID.GetKeyValue()
                        };
                        faopRobDetails.Add(newItem);

                        newItem = new PortEventAttributeDetail
                        {
                            RobTypeId = item.RobTypeId,
                            TankId = item.TankId,
                            TankName = item.TankName,
                            TankCapacity = item.TankCapacity,
                            GrdId = item.GradeId,
                            GradeName = item.GradeName,
                            Value = (decimal?)item.PreviousValue,
                            IsDeleted = false,
                            AttributeId = ConsumptionCategoryAttribute.RobRemarks.GetKeyValue()
                        };
                        faopRobDetails.Add(newItem);
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(item.CurrentPpeId) && item.IsDirty)
                        {
                            var newItem = new PortEventAttributeDetail
                            {
                                RobTypeId = item.RobTypeId,
                                TankId = item.TankId,
                                GrdId = item.GradeId,
                                Value = (decimal?)item.CurrentValue,
                                IsDeleted = item.IsDeleted,
                                AttributeId = ConsumptionCategoryAttribute.FuelTankID.GetKeyValue(),
                                PpeId = item.CurrentPpeId
                            };

                            faopRobDetails.Add(newItem);
                        }
                    }
                }
                // With no rows at all this method returns before this point, and no
                // FuelAttributeList is assigned.
                if (SeaPassageEntity != null)
                {
                    SeaPassageEntity.Entity.PosSeaPassageEntity.FuelAttributeList = faopRobDetails;
                }

                if (entity != null)
                {
                    entity.PosSeaPassageEntity.FuelAttributeList = faopRobDetails;
                }
            }
        }

        /// <summary>
        /// Sets the rob value.
        /// </summary>
        private void SetOldFAOPData()
        {
            // Sums the non-deleted current values per fuel type. LINQ's Sum over float? skips
            // nulls and returns 0 for no rows, so a fuel type without rows overwrites its entity
            // ROB with 0. Example: fuel oil rows 100, 50 and a deleted 30 → RobFo 150.
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                var fo = RobGradeFuels.Where(x => !x.IsDeleted && x.RobTypeId == FuelType.FuelOil.GetKeyValue()).Sum(y => y.CurrentValue);
                var ldo = RobGradeFuels.Where(x => !x.IsDeleted && x.RobTypeId == FuelType.GasOil.GetKeyValue()).Sum(y => y.CurrentValue);
                var go = RobGradeFuels.Where(x => !x.IsDeleted && x.RobTypeId == FuelType.MarineDiesel.GetKeyValue()).Sum(y => y.CurrentValue);
                var lsfo = RobGradeFuels.Where(x => !x.IsDeleted && x.RobTypeId == FuelType.LowSulphurFuelOil.GetKeyValue()).Sum(y => y.CurrentValue);
                var lng = RobGradeFuels.Where(x => !x.IsDeleted && x.RobTypeId == FuelType.LNG.GetKeyValue()).Sum(y => y.CurrentValue);

                if (_faopDetails != null && _faopDetails.Entity != null)
                {
                    FaopDetails.Entity.RobFo = fo;
                    FaopDetails.Entity.RobDo = ldo;
                    FaopDetails.Entity.RobGo = go;
                    FaopDetails.Entity.RobLsfo = lsfo;
                    FaopDetails.Entity.RobLng = (decimal?)lng;
                }
            }
        }

        /// <summary>
        /// Robs the grade fuels collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccurred">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        private void RobGradeFuelsCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventOccurred)
        {
            // Keeps the collection's editability flags in step with its rows, then re-queries
            // Save.
            if (RobGradeFuels != null)
            {
                RobGradeFuels.IsAnyTankEditable = RobGradeFuels.Any(x => x.CanEditTank);
                RobGradeFuels.IsAnyGradeEditable = RobGradeFuels.Any(x => x.CanEditGrade);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when [check for duplicate grade].
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        private bool OnCheckForDuplicateGrade(VoyageFuelTankEventDataDetail obj)
        {
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                // Counts every row with the same tank and grade, this row included, so a lone row
                // gives 1 and returns false.
                return RobGradeFuels.Where(x => x.TankId == obj.TankId && x.GradeId == obj.GradeId).ToList().Count > 1;
            }
            return false;
        }

        /// <summary>
        /// Checks for duplicate tank.
        /// </summary>
        /// <returns></returns>
        private bool CheckForDuplicateTank()
        {
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                // Groups the live rows by tank and fuel type. Example: two non-deleted rows for
                // one tank with the same fuel type → alert and false.
                var duplicate = RobGradeFuels.Where(x => !x.IsDeleted).GroupBy(x => new
                {
                    x.TankId,
                    x.RobTypeId
                })
                    .Where(g => g.Count() > 1);
                if (duplicate.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Tank cannot be repeated");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            // Created once and reused on later refreshes. Only its VesselId changes before
            // RefreshDetail reloads it, and no cancellation token is involved.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            }
            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();

        }
        #endregion

        #region IDisposer

        /// <summary>
        /// Cleanup this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Dirty flags are cleared first, on the screen and its navigation context. Each child
            // has its handlers removed before its own Cleanup, and the commands are nulled so they
            // would be created again on next access.
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            _saveCommand = null;
            _loadEcdisCommand = null;
            _addFuelTankCommand = null;
            _editROBCommand = null;
            VoyageActivity = null;

            if (_securityList != null)
            {
                _securityList.Clear();
                _securityList = null;
            }

            if (_faopDetails != null)
            {
                _faopDetails.Cleanup();
                _faopDetails.PropertyChanged -= OnPropertyChanged;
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
                    _runningHours.ToList().ForEach(obj =>
                    {
                        obj.PropertyChanged -= OnPropertyChanged;
                        obj.Cleanup();
                    });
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

            if (_robGradeFuels != null)
            {
                _robGradeFuels.CollectionChanged -= RobGradeFuelsCollectionChanged;
                if (_robGradeFuels.Any())
                {
                    _robGradeFuels.ToList().ForEach(obj =>
                    {
                        obj.PropertyChanged -= OnPropertyChanged;
                        obj.ClearIsDirty();
                        obj.CheckForDuplicateGrade -= OnCheckForDuplicateGrade;
                        obj.Cleanup();
                    });
                }
                _robGradeFuels.CleanupItems();
                _robGradeFuels.Clear();
                _robGradeFuels.Cleanup();
                _robGradeFuels = null;
            }

            if (_seaPassageEntity != null)
            {
                _seaPassageEntity.ClearIsDirty();
                _seaPassageEntity = null;
            }

            if (_vesselTypes != null)
            {
                _vesselTypes = null;

            }
            if (_parameter != null)
            {
                _parameter = null;

            }
            if (_routeChangedReasonList != null)
            {
                _routeChangedReasonList = null;
            }
            _headerDetailForEdit = null;
            // Ends the message registration made in the constructor, before the base cleanup.
            Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
            base.Cleanup();
        }

        #endregion
    }
}
