/*
 * Holds the bindable state and commands of a navigation view model for a screen that adds or edits
 * an EOSP port event: backing fields, change-notifying properties, lazily built commands, the
 * constructor and Initialise. The constructor always registers for fuel tank lists on the
 * messenger under this instance's ID and seeds the two-entry ice condition list. Only inside a
 * designer does it also hook a design navigation context and fill the child view models with
 * sample data. Initialise builds the child view models for lube oil, fresh water, waste, running
 * hours, draft, ballast and fuel tanks against the live NavigationContext, subscribes to fuel tank
 * collection changes and reads the default vessel speed from app settings. Assigning a different
 * PortEventDetails calls RaiseCommandChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using System.Reflection;
using System.Configuration;
using System.Globalization;
using EvraTo.Framework.Common.Model.VesselDetails;
using static EvraTo.Framework.Common.Messages;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Services;
using System.Windows;
using System.ComponentModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module;
using Newtonsoft.Json;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// A public delegate field rather than an event, so any code holding this view model can
        /// assign, replace or invoke it. It is null until something assigns it, so a caller must
        /// check for null before invoking it.
        /// </summary>
        public System.Action RefreshPendingReview;
        #region Library Datas

        /// <summary>
        /// Vessel attributes for Vessel speed and Environment category
        /// </summary>
        private List<VesAttributeLookupDetailResponse> vesAttribute;

        #endregion

        #region Private Variables

        private PortEventDetails _portCall;
        private bool _isInitialised = false;
        private LatestPortCallEventResponse _latestPortCall;
        private PortDraftDetail _portDraftDetailForAdd;
        private PortCallHeaderDetail _portCallHeaderDetailForEdit;
        private PortEventROBSummary _portRobDetailSummary;
        private VoyageListParameter _parameter;
        private bool _isClickedOnSaveAsDraft = false;
        /// <summary>
        /// Both are nullable, so a value that is not yet known stays distinct from zero.
        /// </summary>
        private double? _maxDraftValue;
        private decimal? _tankCapacityForBallast;
        private FaopValidationCheck _faopValidationCheck;
        private List<EcdisWaypoint> _ecdisWaypoints;
        /// <summary>
        /// Plain doubles start at 0.0. Initialise fills _globalDefaultVesselSpeed, while
        /// _charterSpeed stays 0.0 until something assigns it.
        /// </summary>
        private double _charterSpeed;
        private double _globalDefaultVesselSpeed;

        /// <summary>
        /// Private lookup lists with no property or change notification, so assigning one of them
        /// updates no binding.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _fuelTypes;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _wasteTypes;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _freshWaterTypes;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _lubeOilTypes;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _ballastTypes;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _consumptionCategoryAttributes;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _freshWaterRobBreakDowns;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _lubeOilRobBreakDowns;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _wasteRobBreakDowns;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _ballastBreakDowns;

        private PortEventDetails _currentPositionEospDetails;
        private bool _lastRobEvent;

        private List<PosAuditLogDetail> _logs;

        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _delayReasonsList;

        private bool _isVisibleDelayDetails;

        private NoonReportDetails _seaPassageEospDetails;
        private bool _canEditRobs;
        private bool _editROBVisible;
        private List<Lookup> _securityList;
        private List<VesselDirection> _swellDirectionList;
        private List<SwellHeight> _swellHeightList;
        private List<SwellLength> _swellLengthList;
        private List<WindForce> _windForceList;
        private List<VesselDirection> _windDirectionList;
        private List<Lookup> _wavesList;
        private List<Contracts.DtoClasses.VesselDirection> _currentList;
        private bool _canEditView;
        private PortActivityDetailsViewModel _portDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortEventDetailsViewModel _portEventDetails;
        private SpecialisedObservableCollection<BallastDetailViewModel> _ballastRobList;
        private VesselDraftViewModel _vesselDraft;
        private FreshWaterDetailsViewModel _freshWater;
        private LubeOilDetailsViewModel _lubeOil;
        private WasteRobDetailsViewModel _wasteRob;
        private RunningHourDetailsViewModel _runningHours;
        private PortCallHeaderDetailViewModel _headerDates;
        private bool _isPortNoon;

        /// <summary>
        /// The two CII correction flags are separate booleans, and neither setter clears the other,
        /// so nothing here stops both from being true at once.
        /// </summary>
        private bool _isCIICorrectionCheckedYes;
        private bool _isCIICorrectionCheckedNo;
        private bool _canShowSaveAsDraftButton;
        private string _saveButtonContent;
        private bool _isPortNoonIncompleted;
        private PortCallFuelTankEditableCollectionViewModel _robGradeFuels;
        private bool _isVisibleVesselInICeCondtion;
        private SpecialisedObservableCollection<Lookup> _vesselInIceConditionList;
        private DateTime? _previousRobEventDate;
        /// <summary>
        /// Unlike the other flags this one starts true, so fuel consumption is editable until
        /// something turns it off.
        /// </summary>
        private bool _canEditFuelConsumption = true;
        private bool _isDataCorrectionView;
        private bool _canAddDeleteFuel;

        #endregion

        #region Commands

        /// <summary>
        /// Each command field stays null until its property is first read. The getter then builds
        /// the RelayCommand once and returns that same instance on every later read, so bindings
        /// and code share one command object.
        /// </summary>
        RelayCommand _editROBCommand;

        RelayCommand _saveCommand;

        RelayCommand _saveAsDraftCommand;

        RelayCommand _loadEcdisCommand;

        RelayCommand _addFuelTankCommand;

        #endregion

        #region Properties Declaration

        /// <summary>
        /// Gets or sets the DelayReasonsList.
        /// </summary>
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> DelayReasonsList
        {
            // Every setter in this file goes through MvvmLight's Set, which stores the value and
            // raises PropertyChanged only when the new value differs under the type's default
            // equality. For lists that is reference equality, so changing a list in place raises
            // nothing, and bindings refresh only when a new list is assigned.
            get { return _delayReasonsList; }
            set { Set(() => DelayReasonsList, ref _delayReasonsList, value); }
        }

        /// <summary>
        /// Gets or sets the IsVisibleDelayDetails.
        /// </summary>
        public bool IsVisibleDelayDetails
        {
            get
            {
                return this._isVisibleDelayDetails;
            }
            set
            {
                Set(() => IsVisibleDelayDetails, ref _isVisibleDelayDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the SeaPassageEospDetails.
        /// </summary>
        public NoonReportDetails SeaPassageEospDetails
        {
            get { return _seaPassageEospDetails; }
            set
            {
                Set(() => SeaPassageEospDetails, ref _seaPassageEospDetails, value);

            }
        }

        /// <summary>
        /// Gets or sets the CanEditRobs.
        /// </summary>
        public bool CanEditRobs
        {
            get { return _canEditRobs; }
            set { Set(() => CanEditRobs, ref _canEditRobs, value); }
        }

        /// <summary>
        /// Gets or sets the EditROBVisible.
        /// </summary>
        public bool EditROBVisible
        {
            get { return _editROBVisible; }
            set { Set(() => EditROBVisible, ref _editROBVisible, value); }
        }

        /// <summary>
        /// Gets or sets the SecurityList.
        /// </summary>
        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }

        /// <summary>
        /// Gets or sets the SwellDirectionList.
        /// </summary>
        public List<VesselDirection> SwellDirectionList
        {
            get { return _swellDirectionList; }
            set
            {
                Set(() => SwellDirectionList, ref _swellDirectionList, value);
            }
        }

        /// <summary>
        /// Gets or sets the SwellHeightList.
        /// </summary>
        public List<SwellHeight> SwellHeightList
        {
            get { return _swellHeightList; }
            set { Set(() => SwellHeightList, ref _swellHeightList, value); }
        }

        /// <summary>
        /// Gets or sets the SwellLengthList.
        /// </summary>
        public List<SwellLength> SwellLengthList
        {
            get { return _swellLengthList; }
            set { Set(() => SwellLengthList, ref _swellLengthList, value); }
        }

        /// <summary>
        /// Gets or sets the WindForceList.
        /// </summary>
        public List<WindForce> WindForceList
        {
            get { return _windForceList; }
            set { Set(() => WindForceList, ref _windForceList, value); }
        }

        /// <summary>
        /// Gets or sets the WindDirectionList.
        /// </summary>
        public List<VesselDirection> WindDirectionList
        {
            get { return _windDirectionList; }
            set { Set(() => WindDirectionList, ref _windDirectionList, value); }
        }

        /// <summary>
        /// Gets or sets the WavesList.
        /// </summary>
        public List<Lookup> WavesList
        {
            get { return _wavesList; }
            set
            {
                Set(() => WavesList, ref _wavesList, value);
            }
        }

        /// <summary>
        /// Gets or sets the CurrentList.
        /// </summary>
        public List<VesselDirection> CurrentList
        {
            get { return _currentList; }
            set { Set(() => CurrentList, ref _currentList, value); }
        }

        /// <summary>
        /// Gets or sets the CanEditView.
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        /// <summary>
        /// Gets or sets the PortDetails.
        /// </summary>
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        /// <summary>
        /// Gets or sets the VesselHeaderDetail.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Gets or sets the PortEventDetails.
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set
            {
                // Set returns true only on a real change, so RaiseCommandChanges does not run when
                // the same instance is assigned again. When it does run, the new value is already
                // stored in _portEventDetails.
                if (Set(() => PortEventDetails, ref _portEventDetails, value))
                {
                    RaiseCommandChanges();
                }

            }
        }

        /// <summary>
        /// Gets or sets the BallastRobList.
        /// </summary>
        public SpecialisedObservableCollection<BallastDetailViewModel> BallastRobList
        {
            get { return _ballastRobList; }
            set { Set(() => BallastRobList, ref _ballastRobList, value); }
        }

        /// <summary>
        /// Gets or sets the VesselDraft.
        /// </summary>
        public VesselDraftViewModel VesselDraft
        {
            get { return _vesselDraft; }
            set { Set(() => VesselDraft, ref _vesselDraft, value); }
        }

        /// <summary>
        /// Gets or sets the FreshWater.
        /// </summary>
        public FreshWaterDetailsViewModel FreshWater
        {
            get { return _freshWater; }
            set { Set(() => FreshWater, ref _freshWater, value); }
        }

        /// <summary>
        /// Gets or sets the LubeOil.
        /// </summary>
        public LubeOilDetailsViewModel LubeOil
        {
            get { return _lubeOil; }
            set { Set(() => LubeOil, ref _lubeOil, value); }
        }

        /// <summary>
        /// Gets or sets the WasteRob.
        /// </summary>
        public WasteRobDetailsViewModel WasteRob
        {
            get { return _wasteRob; }
            set { Set(() => WasteRob, ref _wasteRob, value); }
        }

        /// <summary>
        /// Gets or sets the RunningHours.
        /// </summary>
        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }

        /// <summary>
        /// Gets or sets the HeaderDates.
        /// </summary>
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        /// <summary>
        /// Gets or sets the IsPortNoon
        /// </summary>
        public bool IsPortNoon
        {
            get { return _isPortNoon; }
            set { Set(() => IsPortNoon, ref _isPortNoon, value); }
        }

        public bool IsNavigateToCIICorrectionTab
        {
            get
            {
                // Computed on every read, with no setter: it is false when no parameter has been
                // set and otherwise compares PpfId with "079" through Equals. No PropertyChanged
                // is raised for it, so a binding sees a new value only when it reads the property
                // again.
                return _parameter != null ? _parameter.PpfId.Equals("079") : false;
            }
        }

        /// <summary>
        /// Gets or sets the IsCIICorrectionCheckedYes
        /// </summary>
        public bool IsCIICorrectionCheckedYes
        {
            get
            {
                return _isCIICorrectionCheckedYes;
            }
            set
            {
                Set(() => IsCIICorrectionCheckedYes, ref _isCIICorrectionCheckedYes, value);
            }
        }
        /// <summary>
        /// Gets or sets the IsCIICorrectionCheckedNo
        /// </summary>
        public bool IsCIICorrectionCheckedNo
        {
            get
            {
                return _isCIICorrectionCheckedNo;
            }
            set
            {
                Set(() => IsCIICorrectionCheckedNo, ref _isCIICorrectionCheckedNo, value);
            }
        }

        /// <summary>
        /// Starts false, so the save-as-draft button flag stays off until code sets it.
        /// </summary>
        public bool CanShowSaveAsDraftButton
        {
            get
            {
                return _canShowSaveAsDraftButton;
            }
            set
            {
                Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value);
            }
        }

        /// <summary>
        /// Starts null, so a button bound to it shows no text until a value is assigned.
        /// </summary>
        public string SaveButtonContent
        {
            get
            {
                return _saveButtonContent;
            }
            set
            {
                Set(() => SaveButtonContent, ref _saveButtonContent, value);
            }
        }

        public bool IsPortNoonIncompleted
        {
            get
            {
                return _isPortNoonIncompleted;
            }
            set
            {
                Set(() => IsPortNoonIncompleted, ref _isPortNoonIncompleted, value);
            }
        }
        public PortCallFuelTankEditableCollectionViewModel RobGradeFuels
        {
            get
            {
                return _robGradeFuels;
            }
            set
            {
                // The setter only swaps the stored reference. The CollectionChanged handler wired
                // in Initialise stays on the instance it was attached to, so a collection assigned
                // here gets no handler unless code attaches one.
                Set(() => RobGradeFuels, ref _robGradeFuels, value);
            }
        }
        /// <summary>
        /// Gets or sets the IsVisibleVesselInICeCondtion
        /// </summary>
        public bool IsVisibleVesselInICeCondtion
        {
            get
            {
                return _isVisibleVesselInICeCondtion;
            }
            set
            {
                Set(() => IsVisibleVesselInICeCondtion, ref _isVisibleVesselInICeCondtion, value);
            }

        }

        /// <summary>
        /// Gets or sets VesselInIceConditionList
        /// </summary>
        public SpecialisedObservableCollection<Lookup> VesselInIceConditionList
        {
            get
            {
                return _vesselInIceConditionList;
            }
            set
            {
                Set(() => VesselInIceConditionList, ref _vesselInIceConditionList, value);
            }
        }
        /// <summary>
        /// Gets or sets the PreviousRobEventDate
        /// </summary>
        public DateTime? PreviousRobEventDate
        {
            get
            {
                return _previousRobEventDate;
            }
            set
            {
                Set(() => PreviousRobEventDate, ref _previousRobEventDate, value);
            }
        }


        /// <summary>
        /// Gets or sets the CanEditFuelConsumption.
        /// </summary>
        public bool CanEditFuelConsumption
        {
            get { return _canEditFuelConsumption; }
            set { Set(() => CanEditFuelConsumption, ref _canEditFuelConsumption, value); }
        }
        /// <summary>
        /// Gets the EditRObCommand.
        /// </summary>
        public RelayCommand EditRObCommand
        {
            get
            {
                // Built without a can-execute predicate, so the command is always enabled. The
                // property is spelled EditRObCommand while the field is _editROBCommand, and
                // bindings must use the property's spelling.
                return _editROBCommand ?? (_editROBCommand = new RelayCommand(EditROB));
            }
        }

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Save and save-as-draft each pair an execute method with its own can-execute
                // check, so the two commands enable independently. RelayCommand queries the check
                // again whenever its CanExecuteChanged is raised.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveEosp, CanSaveEosp));
            }
        }

        /// <summary>
        /// Gets the SaveAsDraftCommand.
        /// </summary>
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraftEosp, CanSaveAsDraftEosp));
            }
        }

        /// <summary>
        /// Gets the LoadEcdisCommand.
        /// </summary>
        public RelayCommand LoadEcdisCommand
        {
            get
            {
                // No predicate is given, so loading ECDIS data is always enabled.
                return _loadEcdisCommand ?? (_loadEcdisCommand = new RelayCommand(LoadEcdis));
            }
        }

        /// <summary>
        /// Gets the AddFuelTankCommand.
        /// </summary>
        public RelayCommand AddFuelTankCommand
        {
            get
            {
                // Adding a fuel tank is gated by CanAddFuelTank, unlike the edit-ROB and ECDIS
                // commands.
                return _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(AddFuelTank, CanAddFuelTank));
            }
        }

        /// <summary>
        /// Gets or sets the IsDataCorrectionView
        /// </summary>
        public bool IsDataCorrectionView
        {
            get
            {
                return _isDataCorrectionView;
            }
            set
            {
                Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value);
            }
        }

        /// <summary>
        /// Gets or sets the CanAddDeleteFuel.
        /// </summary>
        public bool CanAddDeleteFuel
        {
            get { return _canAddDeleteFuel; }
            set { Set(() => CanAddDeleteFuel, ref _canAddDeleteFuel, value); }
        }
        #endregion

        /// <summary>
        /// Passes empty strings and null to the base navigation view model. The body first does the
        /// setup that runs only in a designer, then the work needed at run time as well.
        /// </summary>
        public AddEditEospViewModel() : base(string.Empty, string.Empty, null)
        {
            // IsInDesignMode is true only when a designer builds the view model. This branch fills
            // each section with sample data so the screen renders without a live navigation
            // context.
            if (IsInDesignMode)
            {
                // CanEditView is set before the child view models are built because the lines
                // below copy it into each of them. Reversing the order would pass them false.
                CanEditView = true;
                IsPortNoon = true;
                // The design context must be hooked before any view model that takes
                // NavigationContext is built, since those constructors receive the context as an
                // argument.
                HookContext(Framework.Common.Services.Default.NavigationContext.DesignContext());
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
                // Fixed sample values only: each time span is 23:45:21 and each date is the
                // current time, so the designer shows filled fields.
                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails()
                {
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Example Shipping Co",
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
                PortEventDetails = new Framework.Common.Module.ViewModelBase.PortEventDetailsViewModel(new PortEventDetails() { PpfId = "005" }, NavigationContext);
                // In the sample, LastUpdatedDate is 20 days after EOSP, which gives the designer
                // two distinct dates.
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail() { EOSP = DateTime.Now, LastUpdatedDate = DateTime.Now.AddDays(20) }, NavigationContext);
                BallastRobList = new SpecialisedObservableCollection<BallastDetailViewModel>(NavigationContext);
                // Runs only after BallastRobList has been assigned on the line above, so the
                // ballast template has a collection to work on.
                SetBallastDetails(GetBallastTemplate(), null);
            }

            // This sits outside the design branch, so it runs on every construction. Any
            // List<VoyageFuelTankDetail> sent on the default messenger with this instance's ID as
            // token reaches GetNewFuelData, and a message of that type with a different token does
            // not reach it through this registration.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);

            // Builds a new two-item list with "No" first (identifier "0") and "Yes" second
            // (identifier "1"). A selector bound to it shows the items in that order.
            VesselInIceConditionList = new SpecialisedObservableCollection<Lookup>();
            VesselInIceConditionList.Add(new Lookup() { Description = "No", Identifier = "0" });
            VesselInIceConditionList.Add(new Lookup() { Description = "Yes", Identifier = "1" });
        }

        /// <summary>
        /// Builds new child view models against the current NavigationContext, replacing whatever
        /// instances those properties held before, including the design-time ones the constructor
        /// may have set.
        /// </summary>
        protected override void Initialise()
        {
            LubeOil = new LubeOilDetailsViewModel(NavigationContext, true, false);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext, true, false, false);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext, true, false);
            RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
            VesselDraft = new VesselDraftViewModel(NavigationContext);
            BallastRobList = new SpecialisedObservableCollection<BallastDetailViewModel>(NavigationContext);
            RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
            // The handler is attached right after the collection is created, so every change to
            // this instance, including the first add, reaches RobGradeFuelsCollectionChanged.
            RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            // The thousands flag is on and the invariant group separator is a comma, so a setting
            // written as 1,012.5 reads as 1012.5. A setting written as 12,5 reads as 125, not
            // 12.5.
            _globalDefaultVesselSpeed = 0.0;
            // If the GlobalDefaultVesselSpeed setting is missing or not a valid number, TryParse
            // fails and leaves the field at 0.0, so the fallback below replaces it with 10.0. A
            // value such as "12.5" parses and is used as given. The parse uses the invariant
            // culture, so it reads the same on every machine.
            if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                _globalDefaultVesselSpeed = 10.0;
            }
        }
    }
}
