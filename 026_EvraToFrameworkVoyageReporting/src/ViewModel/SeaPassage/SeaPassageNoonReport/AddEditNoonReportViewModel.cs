/*
 * Backs the add/edit screen for a sea-passage noon report. It is a navigation view model that
 * holds one child view model per report section, such as Weather, VesselDraft, FuelROB and
 * RunningHours, plus the flags and button text the view binds to. Every bindable property goes
 * through MvvmLight's Set, which raises PropertyChanged only when the value actually changes. The
 * four commands are built on first read and then reused. Initialise creates the Deck and Engine
 * expander models, and IsExpandAll pushes one toggle to both of them, so Initialise must run
 * before IsExpandAll changes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.VoyageReporting.Messages;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using GenericModuleNavigation = EvraTo.Framework.Common.ModuleNavigation;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        #region property declarations

        /// <summary>
        /// Plain auto-property: unlike the other bindable members it raises no PropertyChanged, so
        /// a view bound to it does not refresh when it is reassigned.
        /// </summary>
        public EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityReport VoyageActivity { get; set; }

        private List<PortEventAttributeDetail> _tankList;
        private List<PortEventAttributeMappingDetail> _consumptionList;

        private bool _isInitialised = false;

        private List<PosCharterHistory> _charterHistory;
        private List<VoyageDailyOrderDetailsResponse> _dailyOrderHistory;
        private List<VoyageDailyOrderDetailsResponse> _voyageOrderHistory;
        private PreviousSeaPassageDetails _previousSeaPassageDetails;
        private GenericModuleNavigation.VoyageReporting.VoyageListParameter _parameter;
        private SeaPassageHeaderDetail _headerDetailForEdit;
        private bool _isViewMode = false;

        private ExpanderHeaderDetailsViewModel _deckExpander;
        /// <summary>
        /// Header model for the Deck group; it is null until Initialise runs and is replaced by a
        /// new instance on each Initialise call, with the change notification moving bindings to
        /// the new one.
        /// </summary>
        public ExpanderHeaderDetailsViewModel DeckExpander
        {
            get => _deckExpander;
            set => Set(() => DeckExpander, ref _deckExpander, value);
        }

        private ExpanderHeaderDetailsViewModel _engineExpander;
        public ExpanderHeaderDetailsViewModel EngineExpander
        {
            get => _engineExpander;
            set => Set(() => EngineExpander, ref _engineExpander, value);
        }

        /// <summary>
        /// Not created by the constructor, even in design mode, so it stays null until something
        /// assigns it.
        /// </summary>
        private NoonReportDetailsViewModel _noonReport;
        public NoonReportDetailsViewModel NoonReport
        {
            get => _noonReport;
            set => Set(() => NoonReport, ref _noonReport, value);
        }

        private SeaPassageNoonReportNavigationViewModel _navigation;
        public SeaPassageNoonReportNavigationViewModel Navigation
        {
            get => _navigation;
            set => Set(() => Navigation, ref _navigation, value);
        }

        private SeaPassageNoonReportVesselDraftViewModel _vesselDraft;
        public SeaPassageNoonReportVesselDraftViewModel VesselDraft
        {
            get => _vesselDraft;
            set => Set(() => VesselDraft, ref _vesselDraft, value);
        }

        private SeaPassageNoonReportSlipViewModel _slips;
        public SeaPassageNoonReportSlipViewModel Slips
        {
            get => _slips;
            set => Set(() => Slips, ref _slips, value);
        }

        private SeaPassageNoonReportPowerOutputViewModel _powerOutput;
        public SeaPassageNoonReportPowerOutputViewModel PowerOutput
        {
            get => _powerOutput;
            set => Set(() => PowerOutput, ref _powerOutput, value);
        }

        private SeaPassageNoonReportRunningHoursViewModel _runningHours;
        public SeaPassageNoonReportRunningHoursViewModel RunningHours
        {
            get => _runningHours;
            set => Set(() => RunningHours, ref _runningHours, value);
        }

        private SeaPassageNoonReportWeatherViewModel _weather;
        public SeaPassageNoonReportWeatherViewModel Weather
        {
            get => _weather;
            set => Set(() => Weather, ref _weather, value);
        }

        private SeaPassageNoonReportWeather24HrsViewModel _weather24Hrs;
        public SeaPassageNoonReportWeather24HrsViewModel Weather24Hrs
        {
            get => _weather24Hrs;
            set => Set(() => Weather24Hrs, ref _weather24Hrs, value);
        }

        private SeaPassageNoonReportLubeOilViewModel _lubeOil;
        public SeaPassageNoonReportLubeOilViewModel LubeOil
        {
            get => _lubeOil;
            set => Set(() => LubeOil, ref _lubeOil, value);
        }

        private SeaPassageNoonReportFreshWaterViewModel _freshWater;
        public SeaPassageNoonReportFreshWaterViewModel FreshWater
        {
            get => _freshWater;
            set => Set(() => FreshWater, ref _freshWater, value);
        }

        private SeaPassageNoonReportWasteROBViewModel _wasteRob;
        public SeaPassageNoonReportWasteROBViewModel WasteROB
        {
            get => _wasteRob;
            set => Set(() => WasteROB, ref _wasteRob, value);
        }

        private SeaPassageNoonReportFuelROBViewModel _fuelROB;
        public SeaPassageNoonReportFuelROBViewModel FuelROB
        {
            get => _fuelROB;
            set => Set(() => FuelROB, ref _fuelROB, value);
        }

        private SeaPassageNoonReportDetailsViewModel _details;
        public SeaPassageNoonReportDetailsViewModel Details
        {
            get => _details;
            set => Set(() => Details, ref _details, value);
        }

        private SeaPassageNoonReportCommentsViewModel _comments;
        public SeaPassageNoonReportCommentsViewModel Comments
        {
            get => _comments;
            set => Set(() => Comments, ref _comments, value);
        }

        private SeaPassageNoonReportBreakInPassageViewModel _breakInPassage;
        public SeaPassageNoonReportBreakInPassageViewModel BreakInPassage
        {
            get => _breakInPassage;
            set => Set(() => BreakInPassage, ref _breakInPassage, value);
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        private PortActivityDetailsViewModel _portDetails;
        public PortActivityDetailsViewModel PortDetails
        {
            get => _portDetails;
            set => Set(() => PortDetails, ref _portDetails, value);
        }

        private bool _canEditView;
        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }

        private bool _isLastEvent;
        public bool IsLastEvent
        {
            get => _isLastEvent;
            set => Set(() => IsLastEvent, ref _isLastEvent, value);
        }

        private bool _isFutureActivityAlreadyStarted;
        public bool IsFutureActivityAlreadyStarted
        {
            get => _isFutureActivityAlreadyStarted;
            set => Set(() => IsFutureActivityAlreadyStarted, ref _isFutureActivityAlreadyStarted, value);
        }

        private bool _canShowIDL;
        public bool CanShowIDL
        {
            get => _canShowIDL;
            set => Set(() => CanShowIDL, ref _canShowIDL, value);
        }

        /// <summary>
        /// Defaults to true, so the save-as-draft option is shown unless this flag is cleared.
        /// </summary>
        private bool _canShowSaveAsDraft = true;
        public bool CanShowSaveAsDraft
        {
            get => _canShowSaveAsDraft;
            set => Set(() => CanShowSaveAsDraft, ref _canShowSaveAsDraft, value);
        }

        /// <summary>
        /// Null until assigned, so a bound button shows no text before then.
        /// </summary>
        private string _saveButtonContent;
        public string SaveButtonContent
        {
            get => _saveButtonContent;
            set => Set(() => SaveButtonContent, ref _saveButtonContent, value);
        }

        private bool _isExpanded = true;
        /// <summary>
        /// Declared with new, hiding the base class's IsExpanded: bindings and code that see this
        /// type use this field, while code holding a BaseNavigationViewModel reference reads the
        /// base member, so the two values can differ.
        /// </summary>
        public new bool IsExpanded
        {
            get => _isExpanded;
            set => Set(() => IsExpanded, ref _isExpanded, value);
        }

        private bool _isExpandAll = true;
        public bool IsExpandAll
        {
            get
            {
                return _isExpandAll;
            }
            set
            {
                // Set returns true only on a real change, so assigning the current value leaves
                // the expanders alone. Both expanders start expanded, matching the true default
                // here; setting false then pushes false to Deck and Engine, and setting true again
                // pushes true. Both expanders must already exist, otherwise a change throws
                // NullReferenceException.
                if (Set(() => IsExpandAll, ref _isExpandAll, value))
                {
                    DeckExpander.UpdateIsExpandedInternal(value);
                    EngineExpander.UpdateIsExpandedInternal(value);
                }
            }
        }

        private SeaPassageNoonReportConsumptionAdjustmentViewModel _consumptionAdjustmentDetails;
        public SeaPassageNoonReportConsumptionAdjustmentViewModel ConsumptionAdjustmentDetails
        {
            get { return _consumptionAdjustmentDetails; }
            set { Set(() => ConsumptionAdjustmentDetails, ref _consumptionAdjustmentDetails, value); }
        }

        /// <summary>
        /// Null until assigned; nothing shown here fills it.
        /// </summary>
        private SpecialisedObservableCollection<BookmarkItem> _groupBoxLists;
        public SpecialisedObservableCollection<BookmarkItem> GroupBoxLists
        {
            get => _groupBoxLists;
            set => Set(() => GroupBoxLists, ref _groupBoxLists, value);
        }
        #endregion

        #region command property declaration

        private RelayCommand _completeCommand;
        public RelayCommand CompleteCommand
        {
            get
            {
                // Created on first read and cached, so the view always binds to the same instance;
                // CanCompleteNoonReport is passed as the can-execute predicate that decides
                // whether the command is enabled.
                return _completeCommand ?? (_completeCommand = new RelayCommand(CompleteNoonReport, CanCompleteNoonReport));
            }
        }

        private RelayCommand _saveAsDraftCommand;
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                // Same lazy pattern: SaveAsDraftNoonReport runs only while
                // CanSaveAsDraftNoonReport allows it.
                return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraftNoonReport, CanSaveAsDraftNoonReport));
            }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // No can-execute predicate is given, so this command is always enabled.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        private RelayCommand _expandAllCommand;
        public RelayCommand ExpandAllCommand
        {
            get
            {
                // Also has no predicate; it is always enabled and delegates the toggle to
                // ExpandAllToggle.
                return _expandAllCommand ?? (_expandAllCommand = new RelayCommand(ExpandAllToggle));
            }
        }
        #endregion
        /// <summary>
        /// Passes empty strings and a null icon to the base constructor. Outside design mode the
        /// only work done here is setting IsExpanded; every section view model and both expanders
        /// stay null.
        /// </summary>
        public AddEditNoonReportViewModel() : base(string.Empty, string.Empty, (BaseIconViewModel)null)
        {
            IsExpanded = true;
            // In the designer a design navigation context is hooked and the fourteen section view
            // models are created with their parameterless constructors; NoonReport,
            // VesselHeaderDetail, PortDetails and ConsumptionAdjustmentDetails are not created on
            // this path.
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());

                Navigation = new SeaPassageNoonReportNavigationViewModel();
                Weather = new SeaPassageNoonReportWeatherViewModel();
                VesselDraft = new SeaPassageNoonReportVesselDraftViewModel();
                Weather24Hrs = new SeaPassageNoonReportWeather24HrsViewModel();
                Slips = new SeaPassageNoonReportSlipViewModel();
                PowerOutput = new SeaPassageNoonReportPowerOutputViewModel();
                LubeOil = new SeaPassageNoonReportLubeOilViewModel();
                RunningHours = new SeaPassageNoonReportRunningHoursViewModel();
                FreshWater = new SeaPassageNoonReportFreshWaterViewModel();
                WasteROB = new SeaPassageNoonReportWasteROBViewModel();
                FuelROB = new SeaPassageNoonReportFuelROBViewModel();
                Details = new SeaPassageNoonReportDetailsViewModel();
                Comments = new SeaPassageNoonReportCommentsViewModel();
                BreakInPassage = new SeaPassageNoonReportBreakInPassageViewModel();

                // InitialiseChildObjects is called only after all fourteen children are assigned,
                // and Initialise follows to build the Deck and Engine expanders.
                InitialiseChildObjects();
                Initialise();
            }
        }

        /// <summary>
        /// Creates fresh Deck and Engine expanders, both expanded to agree with the default
        /// IsExpandAll of true, and hooks their IsExpandedChanged events. Any earlier expanders are
        /// simply replaced, and only the new ones are subscribed.
        /// </summary>
        protected override void Initialise()
        {
            DeckExpander = new ExpanderHeaderDetailsViewModel()
            {
                Title = "Deck",
                IsExpanded = true
            };
            EngineExpander = new ExpanderHeaderDetailsViewModel()
            {
                Title = "Engine",
                IsExpanded = true
            };
            // The handlers are attached after the object initialisers have run, so setting
            // IsExpanded to true in the initialiser cannot reach these handlers.
            DeckExpander.IsExpandedChanged += DeckExpanderIsExpandedChanged;
            EngineExpander.IsExpandedChanged += EngineExpanderIsExpandedChanged;
        }
    }
}
