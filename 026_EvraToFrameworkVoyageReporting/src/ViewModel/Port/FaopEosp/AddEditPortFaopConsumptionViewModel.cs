/*
 * Backs an add/edit screen for a port FAOP consumption entry by holding its port, ROB, draft,
 * weather-lookup and consumption state as bindable properties, each of which raises change
 * notification through the MVVM Light Set helper. The constructor always builds the No/Yes
 * ice-condition choices, and in the designer it also builds sample child view models so the view
 * renders without live data. At runtime, Initialise replaces those children with ones bound to the
 * navigation context, registers the validation rule for the ROB difference reason and reads the
 * default vessel speed from app settings. The save, save-as-draft and ECDIS-load commands are
 * created lazily and handed to the methods named in their constructors.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using static EvraTo.Framework.Common.Services.Default.NotificationService;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Contracts.DtoClasses;
using System.Windows;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// A public delegate field, not an event, so any holder can assign, replace or invoke it,
        /// and it stays null until something assigns it.
        /// </summary>
        public Action RefreshPendingReview;

        #region private member
        private List<VesAttributeLookupDetailResponse> vesAttribute;
        private PortEventDetails _eospDetails;
        private bool _isInitialised;
        private LatestPortCallEventResponse _latestPortCall;
        private PortDraftDetail _portDraftDetailForAdd;
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        private PortEventROBSummary _portRobDetailSummary;
        private VoyageListParameter _parameter;
        private bool _isClickedOnSaveAsDraft;
        /// <summary>
        /// Starts true, so the save-as-draft button counts as showable until something sets this to
        /// false.
        /// </summary>
        private bool _canShowSaveAsDraftButton = true;
        private double? _maxDraftValue;
        private decimal? _tankCapacityForBallast;
        private FaopValidationCheck _faopValidationCheck;
        private List<EcdisWaypoint> _ecdisWaypoints;
        /// <summary>
        /// Like the global default speed below, this is a plain field with no change notification,
        /// so the view is not told when it changes.
        /// </summary>
        private double _charterSpeed;
        /// <summary>
        /// Set in Initialise, either from the GlobalDefaultVesselSpeed app setting or from the
        /// fallback of 10.
        /// </summary>
        private double _globalDefaultVesselSpeed;
        private List<Lookup> _fuelTypes;
        private List<Lookup> _wasteTypes;
        private List<Lookup> _freshWaterTypes;
        private List<Lookup> _lubeOilTypes;
        private List<Lookup> _ballastTypes;
        private List<Lookup> _consumptionCategoryAttributes;
        private List<Lookup> _freshWaterRobBreakDowns;
        private List<Lookup> _lubeOilRobBreakDowns;
        private List<Lookup> _wasteRobBreakDowns;
        private List<Lookup> _ballastBreakDowns;
        private List<BunkerEventDetailResponse> _bunkerEventsList;
        private List<PortEventAttributeDetail> _tankList;
        private List<PortEventAttributeMappingDetail> _consumptionList;
        private bool _enableCargoBoilOffForConsumption;
        private bool _lastRobEvent;
        private decimal? _serviceSpeed;
        private decimal? _expectedDistance;
        private decimal? MERH;
        /// <summary>
        /// Starts true, so fuel consumption counts as editable until something turns it off.
        /// </summary>
        private bool _canEditFuelConsumption = true;
        private bool _isDigitalVerificationEnable;
        private string _berthNonMandatoryReason;
        private bool _bunkerEventExists;
        private bool _showROBMismatchNotes;
        private string _robMismatchNote;
        private List<Lookup> _securityList;
        private List<VesselDirection> _swellDirectionList;
        private List<SwellHeight> _swellHeightList;
        private List<SwellLength> _swellLengthList;
        private List<WindForce> _windForceList;
        private List<VesselDirection> _windDirectionList;
        private List<Lookup> _wavesList;
        private List<VesselDirection> _currentList;
        private bool _canEditView;
        private PortActivityDetailsViewModel _portDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private List<string> _listOfFuel;
        private PortEventDetailsViewModel _portEventDetails;
        private DateTime? _previousRobEventDate;
        private SpecialisedObservableCollection<BallastDetailViewModel> _ballastRobList;
        private VesselDraftViewModel _vesselDraft;
        private FreshWaterDetailsViewModel _freshWater;
        private LubeOilDetailsViewModel _lubeOil;
        private WasteRobDetailsViewModel _wasteRob;
        private RunningHourDetailsViewModel _runningHours;
        private PortCallHeaderDetailViewModel _headerDates;
        private bool _isPortNoon;
        private string _saveButtonContent;
        private bool _isPortNoonIncompleted;
        private List<Lookup> _robDiffReasons;
        private Lookup _selectedRobDiff;
        private bool _robReasonVisible;
        private FuelROBEditableCollection _fuelConsumptions;
        private bool _isVisibleVesselInICeCondtion;
        private SpecialisedObservableCollection<Lookup> _vesselInIceConditionList;
        private List<Lookup> _vesselTypes;
        private bool _showReeferCount;
        private bool _showCrewAndPassenger;

        private RelayCommand _saveCommand;
        private RelayCommand _saveAsDraftCommand;
        private RelayCommand _loadEcdisCommand;
        private bool _isDataCorrectionView;

        /// <summary>
        /// Each property from here on stores its value through Set, which assigns the backing field
        /// and raises PropertyChanged only when the new value differs from the old one, so
        /// assigning the same value again notifies nothing.
        /// </summary>
        public bool BunkerEventExists
        {
            get => _bunkerEventExists;
            set => Set(() => BunkerEventExists, ref _bunkerEventExists, value);
        }

        public bool ShowROBMismatchNotes
        {
            get => _showROBMismatchNotes;
            set => Set(() => ShowROBMismatchNotes, ref _showROBMismatchNotes, value);
        }

        public string RobMismatchNote
        {
            get => _robMismatchNote;
            set => Set(() => RobMismatchNote, ref _robMismatchNote, value);
        }
        /// <summary>
        /// Like the other lookup lists below, this is swapped as a whole List, so a bound control
        /// updates only when a new list is assigned, not when items are added to the existing one.
        /// </summary>
        public List<Lookup> SecurityList {
            get => _securityList;
            set => Set(() => SecurityList, ref _securityList, value);
        }

        public List<VesselDirection> SwellDirectionList
        {
            get => _swellDirectionList;
            set => Set(() => SwellDirectionList, ref _swellDirectionList, value);
        }

        public List<SwellHeight> SwellHeightList
        {
            get => _swellHeightList;
            set => Set(() => SwellHeightList, ref _swellHeightList, value);
        }

        public List<SwellLength> SwellLengthList
        {
            get => _swellLengthList;
            set => Set(() => SwellLengthList, ref _swellLengthList, value);
        }

        public List<WindForce> WindForceList
        {
            get => _windForceList;
            set => Set(() => WindForceList, ref _windForceList, value);
        }

        public List<VesselDirection> WindDirectionList
        {
            get => _windDirectionList;
            set => Set(() => WindDirectionList, ref _windDirectionList, value);
        }

        public List<Lookup> WavesList {
            get => _wavesList;
            set => Set(() => WavesList, ref _wavesList, value);
        }

        public List<VesselDirection> CurrentList 
        {
            get => _currentList;
            set => Set(() => CurrentList, ref _currentList, value);
        }

        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get => _portDetails;
            set => Set(() => PortDetails, ref _portDetails, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public List<string> ListOfFuel
        {
            get => _listOfFuel;
            set => Set(() => ListOfFuel, ref _listOfFuel, value);
        }

        public PortEventDetailsViewModel PortEventDetails
        {
            get => _portEventDetails;
            set
            {
                // Set returns true only when the value really changed, so RaiseCommandChanges runs
                // only when PortEventDetails is replaced, and assigning the same instance again
                // skips it.
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? PreviousRobEventDate
        {
            get => _previousRobEventDate;
            set => Set(() => PreviousRobEventDate, ref _previousRobEventDate, value);
        }

        public SpecialisedObservableCollection<BallastDetailViewModel> BallastRobList
        {
            get => _ballastRobList;
            set => Set(() => BallastRobList, ref _ballastRobList, value);
        }

        public VesselDraftViewModel VesselDraft
        {
            get => _vesselDraft;
            set => Set(() => VesselDraft, ref _vesselDraft, value);
        }

        public FreshWaterDetailsViewModel FreshWater
        {
            get => _freshWater;
            set => Set(() => FreshWater, ref _freshWater, value);
        }

        public LubeOilDetailsViewModel LubeOil
        {
            get => _lubeOil;
            set => Set(() => LubeOil, ref _lubeOil, value);
        }

        public WasteRobDetailsViewModel WasteRob
        {
            get => _wasteRob;
            set => Set(() => WasteRob, ref _wasteRob, value);
        }

        public RunningHourDetailsViewModel RunningHours
        {
            get => _runningHours;
            set => Set(() => RunningHours, ref _runningHours, value);
        }

        public PortCallHeaderDetailViewModel HeaderDates
        {
            get => _headerDates;
            set => Set(() => HeaderDates, ref _headerDates, value);
        }
        
        public bool IsPortNoon
        {
            get => _isPortNoon;
            set => Set(() => IsPortNoon, ref _isPortNoon, value);
        }
        public bool CanShowSaveAsDraftButton
        {
            get => _canShowSaveAsDraftButton;
            set => Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value);
        }

        public string SaveButtonContent
        {
            get => _saveButtonContent;
            set => Set(() => SaveButtonContent, ref _saveButtonContent, value);
        }
        
        public bool IsPortNoonIncompleted
        {
            get => _isPortNoonIncompleted;
            set => Set(() => IsPortNoonIncompleted, ref _isPortNoonIncompleted, value);
        }

        public List<Lookup> RobDiffReasons
        {
            get => _robDiffReasons;
            set => Set(() => RobDiffReasons, ref _robDiffReasons, value);
        }

        public Lookup SelectedRobDiff
        {
            get => _selectedRobDiff;
            set
            {
                // The return value of Set is ignored here, unlike in PortEventDetails.
                Set(() => SelectedRobDiff, ref _selectedRobDiff, value);
                // Runs on every assignment, even when the same Lookup is set again and no
                // notification was raised, so OnSelectedRobDiffChanged must tolerate repeated
                // calls.
                OnSelectedRobDiffChanged();
            } 
        }

        public bool RobReasonVisible
        {
            get => _robReasonVisible;
            set => Set(() => RobReasonVisible, ref _robReasonVisible, value);
        }

        /// <summary>
        /// The whole collection is replaced through Set, so notification fires only when a
        /// different collection instance is assigned.
        /// </summary>
        public FuelROBEditableCollection FuelConsumptions
        {
            get => _fuelConsumptions;
            set => Set(() => FuelConsumptions, ref _fuelConsumptions, value);
        }

        public bool IsVisibleVesselInICeCondtion
        {
            get => _isVisibleVesselInICeCondtion;
            set => Set(() => IsVisibleVesselInICeCondtion, ref _isVisibleVesselInICeCondtion, value);
        }

        public SpecialisedObservableCollection<Lookup> VesselInIceConditionList
        {
            get => _vesselInIceConditionList;
            set => Set(() => VesselInIceConditionList, ref _vesselInIceConditionList, value);
        }

        public bool IsDataCorrectionView
        {
            get => _isDataCorrectionView;
            set => Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value);
        }

        public bool CanEditFuelConsumption
        {
            get => _canEditFuelConsumption;
            set => Set(() => CanEditFuelConsumption, ref _canEditFuelConsumption, value);
        }

        public List<Lookup> VesselTypes
        {
            get => _vesselTypes;
            set => Set(() => VesselTypes, ref _vesselTypes, value);
        }

        public bool ShowReeferCount
        {
            get => _showReeferCount;
            set => Set(() => ShowReeferCount, ref _showReeferCount, value);
        }

        public bool ShowCrewAndPassenger
        {
            get => _showCrewAndPassenger;
            set => Set(() => ShowCrewAndPassenger, ref _showCrewAndPassenger, value);
        }
        #endregion

        #region commands

        /// <summary>
        /// Each command is built on first read and cached in its field, so every binding gets the
        /// same instance; the second delegate decides whether the command can run.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveEosp, CanSaveEosp));
        public RelayCommand SaveAsDraftCommand => _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraftEosp, CanSaveAsDraftEosp));
        /// <summary>
        /// No can-execute delegate is given, and an MVVM Light RelayCommand without one always
        /// reports that it can execute, so ECDIS loading is never disabled by this command.
        /// </summary>
        public RelayCommand LoadEcdisCommand => _loadEcdisCommand ?? (_loadEcdisCommand = new RelayCommand(LoadEcdis)); 

        #endregion


        /// <summary>
        /// The base constructor receives two empty strings and a null, so the navigation context
        /// used later comes from HookContext in design mode or from whatever the base class sets up
        /// at runtime.
        /// </summary>
        public AddEditPortFaopConsumptionViewModel() : base(string.Empty, string.Empty, null)
        {
            // IsInDesignMode is true only inside the XAML designer, so this block fills the screen
            // with sample data and never runs in the live application.
            if (IsInDesignMode)
            {
                // CanEditView must be set before the children are built, because the
                // SetDesignTimeDate calls and the CanEditView assignments below copy its value at
                // the moment they run.
                CanEditView = true;
                IsPortNoon = true;
                // The design context is hooked before any child view model is built, because the
                // port, event and header view models and the ballast collection all receive
                // NavigationContext.
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                FreshWater = new FreshWaterDetailsViewModel();
                WasteRob = new WasteRobDetailsViewModel();
                RunningHours = new RunningHourDetailsViewModel();
                LubeOil = new LubeOilDetailsViewModel();
                VesselDraft = new VesselDraftViewModel();
                
                FreshWater.SetDesignTimeDate(true, CanEditView);
                WasteRob.SetDesignTimeDate(true, CanEditView);
                LubeOil.SetDesignTimeDate(true, CanEditView);
                VesselDraft.CanEditView = CanEditView;
                RunningHours.CanEditView = CanEditView;

                // Fixed sample values shown only in the designer, with every date taken from
                // DateTime.Now and every duration set to 23:45:21.
                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
                {
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Sample Shipping Lines",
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

                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails { PpfId = "005" }, NavigationContext);
                // LastUpdatedDate is set twenty days after EOSP so the designer shows two distinct
                // dates.
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail { EOSP = DateTime.Now, LastUpdatedDate = DateTime.Now.AddDays(20)}, NavigationContext);

                // The ballast collection is created just before SetBallastDetails is called with
                // GetBallastTemplate's result and a null second argument, both only in design
                // mode.
                BallastRobList = new SpecialisedObservableCollection<BallastDetailViewModel>(NavigationContext);
                SetBallastDetails(GetBallastTemplate(), null);
            }

            // Runs in both design and live mode, giving exactly two choices in this order: "No"
            // with identifier "0", then "Yes" with identifier "1".
            VesselInIceConditionList = new SpecialisedObservableCollection<Lookup>();
            VesselInIceConditionList.Add(new Lookup() { Description = "No", Identifier = "0" });
            VesselInIceConditionList.Add(new Lookup() { Description = "Yes", Identifier = "1" });
        }

        #region protected methods

        /// <summary>
        /// Called through the base class rather than from the constructor, and the children it
        /// builds replace any design-time ones, now bound to the live NavigationContext with the
        /// flag arguments shown.
        /// </summary>
        protected override void Initialise()
        {
            // An empty string means valid. With ShowROBMismatchNotes true and no reason picked,
            // the rule returns the blank-reason message; with ShowROBMismatchNotes false, any
            // SelectedRobDiff, including null, passes.
            AddPropertyValidation(() => SelectedRobDiff,
                () => ShowROBMismatchNotes && SelectedRobDiff is null ? "Reason for Difference cannot be blank." : string.Empty);

            LubeOil = new LubeOilDetailsViewModel(NavigationContext, true, false);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext, true, false, false);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext, true, false);
            RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
            VesselDraft = new VesselDraftViewModel(NavigationContext);
            // A fresh, empty ballast collection is created for each initialisation, so any rows
            // built earlier are dropped.
            BallastRobList = new SpecialisedObservableCollection<BallastDetailViewModel>(NavigationContext);
            // The out argument of TryParse overwrites this value in every case, so the zero never
            // survives past the next statement.
            _globalDefaultVesselSpeed = 0;
            // TryParse fails on a missing key as well as on unparseable text, and in both cases
            // the speed falls back to 10. A key that parses, including 0 or a negative number, is
            // used as it stands. The parse uses the invariant culture, so "12.5" reads as twelve
            // and a half on every machine.
            if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                _globalDefaultVesselSpeed = 10;
            }
        }

        #endregion

    }
}
