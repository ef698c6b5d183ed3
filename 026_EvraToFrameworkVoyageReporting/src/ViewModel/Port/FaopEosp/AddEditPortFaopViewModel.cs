/*
 * Holds the state behind a port event entry screen: lookup lists, child view models for lube oil,
 * fresh water, waste, running hours, draft, ballast and fuel ROB, and the save, save-as-draft,
 * ECDIS load and add-fuel-tank commands that act on them. Every bindable property stores its value
 * through the MVVM Light Set helper, which raises PropertyChanged only when the new value differs
 * from the old one. The constructor fills fixed sample data when running in a designer, subscribes
 * to fuel tank lists sent through the default messenger under the token ID, and builds the ice
 * condition choices. Initialise, the base class hook, then swaps in child view models bound to the
 * navigation context, adds the ROB difference validation rule and reads the default vessel speed
 * from configuration.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Public delegate field with no change notification. It stays null until a caller assigns
        /// it.
        /// </summary>
        public Action RefreshPendingReview;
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
        /// Nullable, so a missing maximum draft is held as null rather than as zero. The explicit
        /// null initialiser matches the default value.
        /// </summary>
        private double? _maxDraftValue = null;
        private decimal? _tankCapacityForBallast;
        private FaopValidationCheck _faopValidationCheck;
        private List<EcdisWaypoint> _ecdisWaypoints;
        private double _charterSpeed;
        /// <summary>
        /// Filled in Initialise from the GlobalDefaultVesselSpeed app setting, falling back to 10
        /// when the setting is absent or unparseable.
        /// </summary>
        private double _globalDefaultVesselSpeed;
        /// <summary>
        /// These private lookup lists have no change notification, unlike the bound lists exposed
        /// as properties further down.
        /// </summary>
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

        /// <summary>
        /// Starts as true, so CanShowSaveAsDraftButton reads true until some code sets it to false.
        /// </summary>
        private bool _canShowSaveAsDraftButton = true;

        /// <summary>
        /// Like every bindable property in this class, the setter goes through Set. Set compares
        /// the old and new values and raises PropertyChanged only when they differ, so assigning
        /// the same value twice stays silent.
        /// </summary>
        public bool CanShowSaveAsDraftButton
        {
            get { return _canShowSaveAsDraftButton; }
            set { Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value); }
        }

        public bool BunkerEventExists
        {
            get { return _bunkerEventExists; }
            set
            {
                Set(() => BunkerEventExists, ref _bunkerEventExists, value);
            }
        }
        public bool ShowROBMismatchNotes
        {
            get { return _showROBMismatchNotes; }
            set { Set(() => ShowROBMismatchNotes, ref _showROBMismatchNotes, value); }
        }

        public string RobMismatchNote
        {
            get { return _robMismatchNote; }
            set { Set(() => RobMismatchNote, ref _robMismatchNote, value); }
        }



        /// <summary>
        /// Each setter raises PropertyChanged only when a different list instance is assigned.
        /// Replacing the whole list refreshes the binding, while adding or removing items in an
        /// existing List&lt;T&gt; raises nothing.
        /// </summary>
        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }

        public List<VesselDirection> SwellDirectionList
        {
            get { return _swellDirectionList; }
            set { Set(() => SwellDirectionList, ref _swellDirectionList, value); }
        }

        public List<SwellHeight> SwellHeightList
        {
            get { return _swellHeightList; }
            set { Set(() => SwellHeightList, ref _swellHeightList, value); }
        }

        public List<SwellLength> SwellLengthList
        {
            get { return _swellLengthList; }
            set { Set(() => SwellLengthList, ref _swellLengthList, value); }
        }

        public List<WindForce> WindForceList
        {
            get { return _windForceList; }
            set { Set(() => WindForceList, ref _windForceList, value); }
        }

        public List<VesselDirection> WindDirectionList
        {
            get { return _windDirectionList; }
            set { Set(() => WindDirectionList, ref _windDirectionList, value); }
        }

        public List<Lookup> WavesList
        {
            get { return _wavesList; }
            set { Set(() => WavesList, ref _wavesList, value); }
        }

        public List<VesselDirection> CurrentList
        {
            get { return _currentList; }
            set { Set(() => CurrentList, ref _currentList, value); }
        }

        /// <summary>
        /// Backing fields for the child view models and commands. The child view models are
        /// replaced as whole objects in the constructor's design branch and in Initialise.
        /// </summary>
        private bool _canEditView;
        private PortActivityDetailsViewModel _portDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private List<string> _listOfFuel;
        private PortEventDetailsViewModel _portEventDetails;
        private SpecialisedObservableCollection<BallastDetailViewModel> _ballastRobList;
        private VesselDraftViewModel _vesselDraft;
        private FreshWaterDetailsViewModel _freshWater;
        private LubeOilDetailsViewModel _lubeOil;
        private WasteRobDetailsViewModel _wasteRob;
        private RunningHourDetailsViewModel _runningHours;
        private PortCallHeaderDetailViewModel _headerDates;
        private bool _isPortNoon;
        private RelayCommand _saveCommand;
        private RelayCommand _saveAsDraftCommand;
        private string _saveButtonContent;
        private RelayCommand _loadEcdisCommand;
        private bool _isPortNoonIncompleted;
        private List<Lookup> _robDiffReasons;
        private Lookup _selectedRobDiff;
        private bool _robReasonVisible;
        private PortCallFuelTankEditableCollectionViewModel _robGradeFuels;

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

        public List<string> ListOfFuel
        {
            get { return _listOfFuel; }
            set { Set(() => ListOfFuel, ref _listOfFuel, value); }
        }

        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set
            {
                // Set returns true only when the reference actually changed. RaiseCommandChanges
                // therefore runs once for each new details object, and not when the same instance
                // is assigned again.
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<BallastDetailViewModel> BallastRobList
        {
            get { return _ballastRobList; }
            set { Set(() => BallastRobList, ref _ballastRobList, value); }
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

        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }

        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        public bool IsPortNoon
        {
            get { return _isPortNoon; }
            set { Set(() => IsPortNoon, ref _isPortNoon, value); }
        }

        public string SaveButtonContent
        {
            get { return _saveButtonContent; }
            set { Set(() => SaveButtonContent, ref _saveButtonContent, value); }
        }

        public bool IsPortNoonIncompleted
        {
            get { return _isPortNoonIncompleted; }
            set { Set(() => IsPortNoonIncompleted, ref _isPortNoonIncompleted, value); }
        }

        public List<Lookup> RobDiffReasons
        {
            get { return _robDiffReasons; }
            set { Set(() => RobDiffReasons, ref _robDiffReasons, value); }
        }

        public Lookup SelectedRobDiff
        {
            get { return _selectedRobDiff; }
            set
            {
                // Unlike PortEventDetails, the return value of Set is ignored here.
                // OnSelectedRobDiffChanged runs on every assignment, including a repeat of the
                // current value or null.
                Set(() => SelectedRobDiff, ref _selectedRobDiff, value);
                OnSelectedRobDiffChanged();
            }
        }

        public bool RobReasonVisible
        {
            get { return _robReasonVisible; }
            set { Set(() => RobReasonVisible, ref _robReasonVisible, value); }
        }

        public PortCallFuelTankEditableCollectionViewModel RobGradeFuels
        {
            get { return _robGradeFuels; }
            set { Set(() => RobGradeFuels, ref _robGradeFuels, value); }
        }

        private bool _isVisibleVesselInICeCondtion;
        public bool IsVisibleVesselInICeCondtion
        {
            get { return _isVisibleVesselInICeCondtion; }
            set { Set(() => IsVisibleVesselInICeCondtion, ref _isVisibleVesselInICeCondtion, value); }
        }


        /// <summary>
        /// Holds the two ice condition choices built in the constructor. Unlike the other
        /// specialised collections here, it is created without a navigation context.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _vesselInIceConditionList;
        public SpecialisedObservableCollection<Lookup> VesselInIceConditionList
        {
            get { return _vesselInIceConditionList; }
            set { Set(() => VesselInIceConditionList, ref _vesselInIceConditionList, value); }
        }

        #region IsDataCorrectionView Property
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        private bool _isDataCorrectionView;
        public bool IsDataCorrectionView
        {
            get { return this._isDataCorrectionView; }
            set { Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value); }
        }
        #endregion

        public RelayCommand SaveCommand
        {
            // The command is created on the first read and cached, so every binding shares one
            // instance. RelayCommand calls CanSaveEosp to decide whether the command is enabled
            // and runs SaveEosp when it is invoked.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(this.SaveEosp, this.CanSaveEosp)); }
        }

        public RelayCommand SaveAsDraftCommand
        {
            // Cached in the same way as SaveCommand. Its enabled state comes from
            // CanSaveAsDraftEosp, which is separate from the full save check.
            get { return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(this.SaveAsDraftEosp, this.CanSaveAsDraftEosp)); }
        }

        public RelayCommand LoadEcdisCommand
        {
            // Built without a can-execute delegate, so RelayCommand treats this command as always
            // enabled.
            get { return _loadEcdisCommand ?? (_loadEcdisCommand = new RelayCommand(this.LoadEcdis)); }
        }
        private RelayCommand _addFuelTankCommand;

        public RelayCommand AddFuelTankCommand
        {
            // Cached on first read. CanAddFuelTank decides whether AddFuelTank can run.
            get { return _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(AddFuelTank, CanAddFuelTank)); }
        }


        public AddEditPortFaopViewModel() : base()
        {
            // IsInDesignMode is true only while a visual designer hosts the view. This branch
            // builds fixed sample objects so the form has something to render, and none of them
            // are built at run time.
            if (IsInDesignMode)
            {
                CanEditView = true;
                IsPortNoon = true;
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                FreshWater = new FreshWaterDetailsViewModel();
                WasteRob = new WasteRobDetailsViewModel();
                RunningHours = new RunningHourDetailsViewModel();
                LubeOil = new LubeOilDetailsViewModel();
                VesselDraft = new VesselDraftViewModel();

                // Each design-time child view model gets its sample data and the same edit flag as
                // the view, so the designer shows the editable layout.
                FreshWater.SetDesignTimeDate(true, CanEditView);
                WasteRob.SetDesignTimeDate(true, CanEditView);
                LubeOil.SetDesignTimeDate(true, CanEditView);
                VesselDraft.CanEditView = CanEditView;
                RunningHours.CanEditView = CanEditView;

                // Fixed sample values for the designer. Because they use DateTime.Now, each
                // designer refresh shows the current time.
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
                }, this.NavigationContext);

                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails {PpfId = "005"}, this.NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                }, this.NavigationContext);

                // The ballast collection is created before SetBallastDetails is called with the
                // ballast template and null as its second argument.
                BallastRobList = new SpecialisedObservableCollection<BallastDetailViewModel>(NavigationContext);
                SetBallastDetails(GetBallastTemplate(), null);
            }

            // Runs at both design and run time. The registration uses ID as the token, so
            // GetNewFuelData receives only List<VoyageFuelTankDetail> messages sent with that same
            // token, not every list of that type on the default messenger.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);

            // Built outside the design branch, so both the designer and the running screen get the
            // two choices, "No" with identifier "0" and "Yes" with identifier "1".
            VesselInIceConditionList = new SpecialisedObservableCollection<Lookup>();
            VesselInIceConditionList.Add(new Lookup { Description = "No", Identifier = "0" });
            VesselInIceConditionList.Add(new Lookup { Description = "Yes", Identifier = "1" });

        }
        
        /// <summary>
        /// Replaces any existing child view models with new ones bound to this view's navigation
        /// context, so instances built for the designer do not carry over.
        /// </summary>
        protected override void Initialise()
        {
            // The rule yields the message only when ShowROBMismatchNotes is true and no reason is
            // selected, and returns string.Empty otherwise. For example, with the notes shown and
            // SelectedRobDiff null the message appears; picking any reason, or hiding the notes,
            // clears it.
            AddPropertyValidation<Lookup>(() => SelectedRobDiff, () => ShowROBMismatchNotes && SelectedRobDiff == null ? "Reason for Difference cannot be blank." : string.Empty);
            LubeOil = new LubeOilDetailsViewModel(this.NavigationContext, true, false);
            FreshWater = new FreshWaterDetailsViewModel(this.NavigationContext, true, false, false);
            WasteRob = new WasteRobDetailsViewModel(this.NavigationContext, true, false);
            RunningHours = new RunningHourDetailsViewModel(this.NavigationContext, true);

            VesselDraft = new VesselDraftViewModel(this.NavigationContext);
            BallastRobList = new SpecialisedObservableCollection<BallastDetailViewModel>(NavigationContext);
            // The CollectionChanged handler is attached right after the collection is created and
            // before AtLeastOneRobFuelMandatory is set. It therefore sees every change made to
            // this instance from the start.
            RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
            RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            RobGradeFuels.AtLeastOneRobFuelMandatory = true;
            _globalDefaultVesselSpeed = 0;
            
            // Reads the fallback vessel speed from the GlobalDefaultVesselSpeed app setting. A
            // missing key gives null and TryParse fails, so this falls back to 10. TryParse writes
            // zero to the field on failure, which is why the fallback is assigned afterwards. The
            // parse uses the invariant culture, so a setting such as "12.5" reads the same on
            // every machine.
            if(!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed)){
                _globalDefaultVesselSpeed = 10;
            }
        }
    }
}
