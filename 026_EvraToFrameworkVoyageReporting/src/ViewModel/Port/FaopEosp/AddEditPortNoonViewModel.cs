/*
 * Holds the bindable state of a port noon report being added or edited. There is one property per
 * section view model (port activity, event details, header dates, draft, fresh water, lube oil,
 * waste, running hours, ballast, bunkering, fuel), plus the weather lookup lists and the flags
 * that govern editing and button visibility. Every setter goes through MvvmLight's Set, which
 * stores the value and raises PropertyChanged only when the new value differs from the old one.
 * The parameterless constructor fills sample sections only inside a designer; at run time
 * Initialise builds the sections against NavigationContext and reads the default vessel speed from
 * app settings. The Save, save-as-draft and ECDIS-load commands are created lazily on first read.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Data;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Framework.VoyageReporting.View.Port.FaopEosp;
using System.Windows.Threading;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.Bookmark;
using System.Configuration;
using System.Globalization;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Public delegate field, not a property, so any holder of the view model can assign or
        /// overwrite it and no change notification is raised when it is replaced.
        /// </summary>
        public Action RefreshPendingReview;
        EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter _parameter;
        #region Member Variables
        List<PortEventAttributeDetail> _tankList;
        List<PortEventAttributeDetail> _currentEventAttributeList;
        List<PortEventAttributeMappingDetail> _consumptionList;
        List<EcdisWaypoint> _ecdisWaypoints;
        PortEventROBSummary _portRobDetailSummary;

        string _eventName;
        PortDraftDetail _portDraftDetailForAdd;
        /// <summary>
        /// Starts false as a bool field default and is not set anywhere in this part of the class.
        /// </summary>
        bool _isClickedOnSaveAsDraft;
        double? _maxDraftValue;
        decimal? _tankCapacityForBallast;

       
        string _vesselId;
        string _parentId;
        string _posId;
        string _psfId;
        string _chtId;
        double _charterSpeed;
        double _globalDefaultVesselSpeed;

        /// <summary>
        /// The reference lists from here to the ballast breakdowns are private fields with no
        /// change notification, unlike the weather lists further down, which are exposed as
        /// bindable properties.
        /// </summary>
        List<Lookup> _consumptionCategories;
        List<Lookup> _fuelTypes;
        List<Lookup> _wasteTypes;
        List<Lookup> _freshWaterTypes;
        List<Lookup> _lubeOilTypes;
        List<Lookup> _ballastTypes;
        List<Lookup> _freshWaterRobBreakDowns;
        List<Lookup> _lubeOilRobBreakDowns;
        List<Lookup> _wasteRobBreakDowns;
        List<Lookup> _ballastBreakDowns;

        bool _fuelConsumptionIsValid;
        bool _enableCargoBoilOffForConsumption;
        bool _lastRobEvent;
        DateTime? _lastRobEventDate;
        decimal? _serviceSpeed;
        decimal? _expectedDistance;
        decimal? MERH;

        bool _isDigitalVerificationEnable;
        bool _showBunkeringIndication;
        List<string> _bunkeringOrDebunkeringIds;
        BunkerDetailViewModel bunkerInfo;
        List<BunkerDetailViewModel> _bunkeringEvents;
        List<BunkerDetailViewModel> _debunkeringEvents;
        bool _canEditNoonDate;
        FuelROBEditableCollection _fuelConsumptions;
        /// <summary>
        /// Starts true, so the save-as-draft button is shown until something sets
        /// CanShowSaveAsDraftButton to false.
        /// </summary>
        bool _canShowSaveAsDraftButton = true;
        /// <summary>
        /// Starts true, so whatever IsExpanded is bound to opens expanded by default.
        /// </summary>
        bool _isExpanded = true;
        string _saveButtonContent;
        bool _isPortNoonIncompleted;
        //--------Binding Properties---------
        PortActivityDetailsViewModel _portDetails;
        /// <summary>
        /// Replacing the whole port activity section raises PropertyChanged for PortDetails, so
        /// bindings that go through it re-read from the new instance.
        /// </summary>
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set
            {
                // Set compares the old and new values with the default equality comparer, so
                // assigning the same instance again raises no notification.
                this.Set(() => this.PortDetails, ref _portDetails, value);
            }
        }

        PortEventDetailsViewModel _portEventDetails;
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set
            {
                this.Set(() => this.PortEventDetails, ref _portEventDetails, value);
            }
        }


        VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                this.Set(() => this.VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        
        VesselDraftViewModel _vesselDraft;
        public VesselDraftViewModel VesselDraft
        {
            get { return _vesselDraft; }
            set
            {
                this.Set(() => this.VesselDraft, ref _vesselDraft, value);
            }
        }

        /// <summary>
        /// FreshWater, LubeOil and WasteRob are created in Initialise with NavigationContext and
        /// true, and in design mode with their parameterless constructors.
        /// </summary>
        FreshWaterDetailsViewModel _freshWater;
        public FreshWaterDetailsViewModel FreshWater
        {
            get { return _freshWater; }
            set
            {
                this.Set(() => this.FreshWater, ref _freshWater, value);
            }
        }
        LubeOilDetailsViewModel _lubeOil;
        public LubeOilDetailsViewModel LubeOil
        {
            get { return _lubeOil; }
            set
            {
                this.Set(() => this.LubeOil, ref _lubeOil, value);
            }
        }

        WasteRobDetailsViewModel _wasteRob;
        public WasteRobDetailsViewModel WasteRob
        {
            get { return _wasteRob; }
            set
            {
                this.Set(() => this.WasteRob, ref _wasteRob, value);
            }
        }

        RunningHourDetailsViewModel _runningHours;
        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set
            {
                this.Set(() => this.RunningHours, ref _runningHours, value);
            }
        }
   
        PortCallHeaderDetailViewModel _headerDates;
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set
            {
                this.Set(() => this.HeaderDates, ref _headerDates, value);
            }
        }

        List<Lookup> _securityList;
        /// <summary>
        /// The weather and security lists are plain List values, so only assigning a new list
        /// notifies the view; adding or removing items in an existing list raises no collection
        /// change.
        /// </summary>
        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set
            {
                this.Set(() => this.SecurityList, ref _securityList, value);
            }
        }

        List<VesselDirection> _swellDirectionList;
        public List<VesselDirection> SwellDirectionList
        {
            get { return _swellDirectionList; }
            set
            {
                this.Set(() => this.SwellDirectionList, ref _swellDirectionList, value);
            }
        }

        List<SwellHeight> _swellHeightList;
        public List<SwellHeight> SwellHeightList
        {
            get { return _swellHeightList; }
            set
            {
                this.Set(() => this.SwellHeightList, ref _swellHeightList, value);
            }
        }

        List<SwellLength> _swellLengthList;
        public List<SwellLength> SwellLengthList
        {
            get { return _swellLengthList; }
            set
            {
                this.Set(() => this.SwellLengthList, ref _swellLengthList, value);
            }
        }
        List<WindForce> _windForceList;
        public List<WindForce> WindForceList
        {
            get { return _windForceList; }
            set
            {
                this.Set(() => this.WindForceList, ref _windForceList, value);
            }
        }

        List<VesselDirection> _windDirectionList;
        public List<VesselDirection> WindDirectionList
        {
            get { return _windDirectionList; }
            set
            {
                this.Set(() => this.WindDirectionList, ref _windDirectionList, value);
            }
        }

        List<Lookup> _wavesList;
        public List<Lookup> WavesList
        {
            get { return _wavesList; }
            set
            {
                this.Set(() => this.WavesList, ref _wavesList, value);
            }
        }

        List<VesselDirection> _currentList;
        public List<VesselDirection> CurrentList
        {
            get { return _currentList; }
            set
            {
                this.Set(() => this.CurrentList, ref _currentList, value);
            }
        }

        SpecialisedObservableCollection<BallastDetailViewModel> _ballastRobList;
        /// <summary>
        /// Created in Initialise with this view model's NavigationContext, so the collection exists
        /// before the view first binds to it at run time.
        /// </summary>
        public SpecialisedObservableCollection<BallastDetailViewModel> BallastRobList
        {
            get { return _ballastRobList; }
            set
            {
                this.Set(() => this.BallastRobList, ref _ballastRobList, value);
            }
        }


        /// <summary>
        /// Backed by bunkerInfo, which is the one backing field here without the underscore prefix;
        /// the setter passes it by ref like the others.
        /// </summary>
        public BunkerDetailViewModel BunkerInfo
        {
            get { return bunkerInfo; }
            set
            {
                this.Set(() => this.BunkerInfo, ref bunkerInfo, value);
            }
        }

        public List<BunkerDetailViewModel> BunkeringEvents
        {
            get { return _bunkeringEvents; }
            set
            {
                this.Set(() => this.BunkeringEvents, ref _bunkeringEvents, value);
            }
        }
       
        public List<BunkerDetailViewModel> DebunkeringEvents
        {
            get { return _debunkeringEvents; }
            set
            {
                this.Set(() => this.DebunkeringEvents, ref _debunkeringEvents, value);
            }
        }

        /// <summary>
        /// Defaults to false through the bool field default, so the noon date stays read-only until
        /// this is set to true.
        /// </summary>
        public bool CanEditNoonDate
        {
            get { return _canEditNoonDate; }
            set
            {
                this.Set(() => this.CanEditNoonDate, ref _canEditNoonDate, value);
            }
        }
             
                  
        public FuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set
            {
                this.Set(() => this.FuelConsumptions, ref _fuelConsumptions, value);
            }
        }

        /// <summary>
        /// The backing field starts true, so the button stays visible unless this setter is given
        /// false.
        /// </summary>
        public bool CanShowSaveAsDraftButton
        {
            get { return _canShowSaveAsDraftButton; }
            set
            {
                this.Set(() => this.CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value);
            }
        }

        /// <summary>
        /// Starts null, so a button bound to this text shows no label until a value is assigned.
        /// </summary>
        public string SaveButtonContent
        {
            get { return _saveButtonContent; }
            set { this.Set(() => this.SaveButtonContent, ref _saveButtonContent, value); }
        }
        public bool IsPortNoonIncompleted
        {
            get { return _isPortNoonIncompleted; }
            set { this.Set(() => this.IsPortNoonIncompleted, ref _isPortNoonIncompleted, value); }
        }
        bool _isViewMode;
        /// <summary>
        /// Get-only with no setter. Writing _isViewMode directly raises no PropertyChanged for
        /// IsViewMode, so a bound view keeps the value it read first.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
        }
        SpecialisedObservableCollection<BookmarkItem> _bookmarkItems;
        public SpecialisedObservableCollection<BookmarkItem> BookmarkItems
        {
            get { return _bookmarkItems; }
            set
            {
                this.Set(() => this.BookmarkItems, ref _bookmarkItems, value);
            }
        }




        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { this.Set(() => this.IsExpanded, ref _isExpanded, value); }
        }

        bool _canEditView;
        /// <summary>
        /// Defaults to false, so the view opens as not editable until this is set to true.
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set { this.Set(() => this.CanEditView, ref _canEditView, value); }
        }


        bool _canEditFuelConsumption = true;
        /// <summary>
        /// The backing field starts true, so fuel consumption is editable unless this is set to
        /// false.
        /// </summary>
        public bool CanEditFuelConsumption
        {
            get { return _canEditFuelConsumption; }
            set { this.Set(() => this.CanEditFuelConsumption, ref _canEditFuelConsumption, value); }
        }
        DateTime? _previousRobEventDate;
        /// <summary>
        /// Nullable; stays null until a previous ROB event date is assigned.
        /// </summary>
        public DateTime? PreviousRobEventDate
        {
            get { return _previousRobEventDate; }
            set { this.Set(() => this.PreviousRobEventDate, ref _previousRobEventDate, value); }
        }
      
        /// <summary>
        /// Declared above its backing field at 385; C# members may appear in any order, so this has
        /// no effect on behaviour.
        /// </summary>
        public bool IsDataCorrectionView
        {
            get { return _isDataCorrectionView; }
            set { this.Set(() => this.IsDataCorrectionView, ref _isDataCorrectionView, value); }
        }
        bool _isDataCorrectionView;



        #endregion

        #region Constructor
        /// <summary>
        /// Passes the same text as both strings to the base constructor and null as the third
        /// argument.
        /// </summary>
        public AddEditPortNoonViewModel()
            : base("Add Port Noon Report", "Add Port Noon Report", null)
        {
            // IsInDesignMode is true only when a visual designer hosts the view. At run time this
            // block is skipped, and the section view models come from Initialise instead.
            if (this.IsInDesignMode)
            {
                FreshWater = new FreshWaterDetailsViewModel();
                WasteRob = new WasteRobDetailsViewModel();
                RunningHours = new RunningHourDetailsViewModel();
                LubeOil = new LubeOilDetailsViewModel();

                VesselDraft = new VesselDraftViewModel();
                // Passing true to SetDesignTimeDate on these three sections gives the designer
                // something to render; VesselDraft and RunningHours get no such call.
                FreshWater.SetDesignTimeDate(true);
                WasteRob.SetDesignTimeDate(true);
                LubeOil.SetDesignTimeDate(true);

                // This parameterless instance is replaced at 427 by one built from sample event
                // details carrying a PpfId.
                PortEventDetails = new PortEventDetailsViewModel();
                // Sample port call values for the designer only; every timestamp is DateTime.Now,
                // so the preview shows whatever time the designer loads.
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
                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails()
                {
                    PpfId = "005"
                }, NavigationContext);
                // Sample header dates for the designer, with LastUpdatedDate set twenty days after
                // the EOSP value.
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail()
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                }, NavigationContext);

            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Builds the run-time section view models, each sharing this view model's
        /// NavigationContext, and then resolves the default vessel speed. The sections are created
        /// before the speed is read, but the two steps do not depend on each other.
        /// </summary>
        protected override void Initialise()
        {
            LubeOil = new LubeOilDetailsViewModel(NavigationContext, true);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext, true);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext, true);
            RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
            VesselDraft = new VesselDraftViewModel(NavigationContext);
            BallastRobList = new SpecialisedObservableCollection<BallastDetailViewModel>(NavigationContext);
            // Reset before parsing. TryParse assigns its out argument on every path, so after the
            // call the value comes either from a successful parse or from the fallback below.
            // AllowThousands with the invariant culture reads "1,250.5" as 1250.5.
            _globalDefaultVesselSpeed = 0;
            // TryParse leaves the out value at 0 when the setting is missing or unparsable, so the
            // fallback of 10 is applied in both cases. A configured value is parsed with the
            // invariant culture, so "12.5" reads the same on every machine. A configured 0 parses
            // successfully and is kept as 0.
            if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                // A setting of "abc" fails to parse and lands here, giving 10; a missing key does
                // the same.
                _globalDefaultVesselSpeed = 10;
            }
        }
   
       
        /// <summary>
        /// Cached command instance, created on the first read of SaveCommand so that every binding
        /// gets the same RelayCommand.
        /// </summary>
        RelayCommand _saveCommand;
        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // The ?? creates the command only while _saveCommand is null. Whether it can run
                // is decided by CanSave, and running it calls Save.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// Cached like the save command and created on first read of LoadEcdisCommand.
        /// </summary>
        RelayCommand _loadEcdisCommand;
        /// <summary>
        /// Gets the LoadEcdisCommand.
        /// </summary>
        public RelayCommand LoadEcdisCommand
        {
            get
            {
                // Built without a canExecute delegate, so RelayCommand reports it as always
                // executable and any bound control stays enabled.
                return _loadEcdisCommand
                    ?? (_loadEcdisCommand = new RelayCommand(LoadEcdis));
            }
        }


        /// <summary>
        /// Cached like the other commands. It is separate from SaveCommand so that draft saves have
        /// their own enable rule in CanSaveAsDraft.
        /// </summary>
        RelayCommand _saveAsDraftCommand;
        /// <summary>
        /// Gets the SaveAsDraftCommand.
        /// </summary>
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                // Created once on first read. Execution calls SaveAsDraft, and enablement follows
                // CanSaveAsDraft.
                return _saveAsDraftCommand
                    ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraft, CanSaveAsDraft));
            }
        }
        #endregion
    }
}
