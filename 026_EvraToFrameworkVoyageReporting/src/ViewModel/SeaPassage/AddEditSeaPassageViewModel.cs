/*
 * Drives the screen for adding, viewing or editing one sea passage activity of a vessel.
 * RefreshAsync loads lookups and vessel data in parallel, then either fetches an existing activity
 * or creates a new one, and BindLookups builds the charterer, port and voyage lookups from it.
 * Port, date, charter and voyage selections flow back into SeaPassageActivity through callbacks,
 * which also reload port alerts, voyage orders and charter history. Saving runs Validate, may
 * first open the upcoming port activities dialog, then saves the activity and any ECDIS waypoints.
 * When the activity's SaveExecuted event reports success, attachments are uploaded and
 * ClosingActions closes the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Maintainer;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

#region Using

#endregion Using

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// Holds the screen state as bindable properties set through Set, so each change raises
    /// PropertyChanged. The lookups and collections are rebuilt on each RefreshAsync and released
    /// in Cleanup.
    /// </summary>
    public class AddEditSeaPassageViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// False for the whole of RefreshAsync and true once it ends.
        /// EndPortLocationTypeSelectedItem reads it, so selection changes made while loading do not
        /// wipe the stored end port.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Waypoints parsed by LoadEcdis; when non-null, SaveSeaPassageActivityAsync uploads them.
        /// RefreshAsync resets it to null, so waypoints from an earlier load are never sent with
        /// another activity.
        /// </summary>
        private List<EcdisWaypoint> _ecdisWaypoints;
        /// <summary>
        /// Speed handed to the ECDIS parser: the charterer's loaded charter speed when it is
        /// positive, otherwise the configured global default. It stays 0 when RefreshAsync finds no
        /// charterer on the voyage activity.
        /// </summary>
        private double _charterSpeed;
        /// <summary>
        /// Parsed in the constructor from the GlobalDefaultVesselSpeed app setting; 10.0 when the
        /// setting is missing or unparsable.
        /// </summary>
        private double _globalDefaultVesselSpeed;
        /// <summary>
        /// Set to true by SaveSeaPassageActivity and to false by both port services commands.
        /// </summary>
        private bool _isSaveButtonHit;
        #region Variables
        List<PortAlertDetail> _alerts;
        /// <summary>
        /// Previous passage of the selected voyage, fetched by SetSeapassageDetailByVoyageAsync. It
        /// is null when there is no previous passage or the fetch was cancelled, and then nothing
        /// is copied into the new activity.
        /// </summary>
        private PosList _previousDetailsForAdd;
        /// <summary>
        /// Onboard crew count loaded during RefreshAsync, used as the crew default of a new
        /// activity. It stays null when the load is cancelled.
        /// </summary>
        int? _crewCount;
        /// <summary>
        /// Result of the upcoming port activities dialog. It is stored when the dialog closes and
        /// read by OpenPortCall after the save finishes.
        /// </summary>
        UpcomingPortsParameters _upcomintPortsParameters;

        /// <summary>
        /// Cut-off for the port alert indications: alerts only show for passages whose start date
        /// is strictly later than this date. It comes from a vessel-specific attribute, or from a
        /// global attribute lookup when the vessel has none.
        /// </summary>
        DateTime? _alertAcknowledgementStartDate;

        #endregion Variables

        #region Properties
        /// <summary>
        /// Voyage speed and consumption orders of the selected voyage, filled by GetVoyageDetails.
        /// Validate checks them for no-charter passages.
        /// </summary>
        SpecialisedObservableCollection<VoyageDailyOrderDetailsResponseViewModel> _dailyOrders;

        public SpecialisedObservableCollection<VoyageDailyOrderDetailsResponseViewModel> DailyOrders
        {
            get { return _dailyOrders; }
            set { Set(() => DailyOrders, ref _dailyOrders, value); }
        }
        /// <summary>
        /// Charter history rows of the selected charterer, appended by GetCharterHistoryDetails.
        /// </summary>
        SpecialisedObservableCollection<PosCharterHistoryViewModel> _posCharterHistories;

        public SpecialisedObservableCollection<PosCharterHistoryViewModel> PosCharterHistories
        {
            get { return _posCharterHistories; }
            set { Set(() => PosCharterHistories, ref _posCharterHistories, value); }
        }

        /// <summary>
        /// Whether a port call should follow the save. When true, saving first opens the upcoming
        /// port activities dialog, and ClosingActions sends port call parameters afterwards. It
        /// defaults to true for new activities.
        /// </summary>
        bool _proceedPortCallLocation;

        public bool ProceedPortCallLocation
        {
            get { return _proceedPortCallLocation; }
            set { Set(() => ProceedPortCallLocation, ref _proceedPortCallLocation, value); }
        }

        /// <summary>
        /// Set to true only on the add path of RefreshAsync.
        /// </summary>
        bool _isProceedCheckboxVisible;

        public bool IsProceedCheckboxVisible
        {
            get { return _isProceedCheckboxVisible; }
            set { Set(() => IsProceedCheckboxVisible, ref _isProceedCheckboxVisible, value); }
        }
        /// <summary>
        /// Navigation parameter given to RefreshAsync. Its ParentId is the messenger token that
        /// OpenPortCall sends to.
        /// </summary>
        VoyageListParameter _parameter;

        public VoyageListParameter Parameter
        {
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }
        /// <summary>
        /// Vessel header, created once by GetVesselHeaderDetail and refreshed on every load.
        /// </summary>
        private Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel _vesselHeaderDetail;

        public Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// True when the loaded vessel header reports the offshore generic type.
        /// </summary>
        bool _isOffShoreVessel;

        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        /// <summary>
        /// Charterer item shown as selected. BindLookups builds it from the stored activity, the
        /// charterer callback replaces it, and clearing the charterer sets it to null.
        /// </summary>
        BaseScrollItem<Common.Module.ViewModelBase.CharterDetailLookupViewModel> _selectedCharterDetail;

        public BaseScrollItem<Common.Module.ViewModelBase.CharterDetailLookupViewModel> SelectedCharterDetail
        {
            get { return _selectedCharterDetail; }
            set { Set(() => SelectedCharterDetail, ref _selectedCharterDetail, value); }
        }

        /// <summary>
        /// The <see cref="ChartererLookup" /> property's name.
        /// </summary>
        Common.Module.ViewModel.Lookups.CharterLookupViewModel _chartererLookup;

        /// <summary>
        /// Sets and gets the ChartererLookup property.
        /// Changes to that property's value raise the ChartererLookup changed event.
        /// </summary>
        public Common.Module.ViewModel.Lookups.CharterLookupViewModel ChartererLookup
        {
            get
            {
                return _chartererLookup;
            }

            set
            {
                Set(() => ChartererLookup, ref _chartererLookup, value);
            }
        }

        /// <summary>
        /// The <see cref="SeaPassageActivity" /> property's name.
        /// </summary>
        Common.Module.ViewModelBase.PosListViewModel _seaPassageActivity;

        /// <summary>
        /// Sets and gets the SeaPassageActivity property.
        /// Changes to that property's value raise the SeaPassageActivity changed event.
        /// </summary>
        public Common.Module.ViewModelBase.PosListViewModel SeaPassageActivity
        {
            get
            {
                return _seaPassageActivity;
            }

            set
            {
                Set(() => SeaPassageActivity, ref _seaPassageActivity, value);
            }
        }

        /// <summary>
        /// The <see cref="IsCargoDetailVisible" /> property's name.
        /// </summary>
        bool _isCargoDetailVisible;

        /// <summary>
        /// Sets and gets the IsCargoDetailVisible property.
        /// Changes to that property's value raise the IsCargoDetailVisible changed event.
        /// </summary>
        public bool IsCargoDetailVisible
        {
            get
            {
                return _isCargoDetailVisible;
            }

            set
            {
                Set(() => IsCargoDetailVisible, ref _isCargoDetailVisible, value);
            }
        }

        /// <summary>
        /// The <see cref="StartPortLookup" /> property's name.
        /// </summary>
        Common.Module.ViewModel.Lookups.PortLookupControlViewModel _startPortLookup;

        /// <summary>
        /// Sets and gets the StartPortLookup property.
        /// Changes to that property's value raise the StartPortLookup changed event.
        /// </summary>
        public Common.Module.ViewModel.Lookups.PortLookupControlViewModel StartPortLookup
        {
            get
            {
                return _startPortLookup;
            }

            set
            {
                Set(() => StartPortLookup, ref _startPortLookup, value);
            }
        }

        /// <summary>
        /// The <see cref="EndPortLookup" /> property's name.
        /// </summary>
        Common.Module.ViewModel.Lookups.PortLookupControlViewModel _endPortLookup;

        /// <summary>
        /// Sets and gets the EndPortLookup property.
        /// Changes to that property's value raise the EndPortLookup changed event.
        /// </summary>
        public Common.Module.ViewModel.Lookups.PortLookupControlViewModel EndPortLookup
        {
            get
            {
                return _endPortLookup;
            }

            set
            {
                Set(() => EndPortLookup, ref _endPortLookup, value);
            }
        }

        /// <summary>
        /// Combines the start port indication with the acknowledgement cut-off. Example: with the
        /// cut-off set and a start port alert found, a PosDate2 two days after the cut-off yields
        /// true, while a PosDate2 equal to the cut-off yields false because the comparison is
        /// strict. With no cut-off loaded the property is always false. It has no backing field, so
        /// its change is raised explicitly after alert reloads and after RefreshAsync.
        /// </summary>
        public bool HasPortAlert
        {
            get
            {
                return _showStartAlertIndication && SeaPassageActivity != null && SeaPassageActivity.PosDate2 != null && SeaPassageActivity.PosDate2 != null && _alertAcknowledgementStartDate.HasValue && _alertAcknowledgementStartDate.HasValue && SeaPassageActivity.PosDate2 > _alertAcknowledgementStartDate;
            }
        }

        /// <summary>
        /// Set by SetAlertPriorityStatusForStartPort from the highest start port alert priority.
        /// </summary>
        KPI _portAlertStatusKPI;

        public KPI PortAlertStatusKPI
        {
            get
            {
                return _portAlertStatusKPI;
            }
            set
            {
                Set(() => PortAlertStatusKPI, ref _portAlertStatusKPI, value);
            }
        }

        /// <summary>
        /// Set by SetAlertPriorityStatusForToPort from the highest end port alert priority.
        /// </summary>
        KPI _toPortAlertStatusKPI;

        public KPI ToPortAlertStatusKPI
        {
            get { return _toPortAlertStatusKPI; }
            set { Set(() => ToPortAlertStatusKPI, ref _toPortAlertStatusKPI, value); }
        }

        string _toPortAlertStatusTooltip;

        public string ToPortAlertStatusTooltip
        {
            get { return _toPortAlertStatusTooltip; }
            set { Set(() => ToPortAlertStatusTooltip, ref _toPortAlertStatusTooltip, value); }
        }

        string _portAlertStatusTooltip;

        public string PortAlertStatusTooltip
        {
            get { return _portAlertStatusTooltip; }
            set { Set(() => PortAlertStatusTooltip, ref _portAlertStatusTooltip, value); }
        }

        /// <summary>
        /// Follows the same rule as HasPortAlert but uses the end port indication. The date
        /// compared is still the start date PosDate2.
        /// </summary>
        public bool HasEndPortAlert
        {
            get
            {
                return _showEndAlertIndication && SeaPassageActivity != null && SeaPassageActivity.PosDate2 != null && SeaPassageActivity.PosDate2 != null && _alertAcknowledgementStartDate.HasValue && _alertAcknowledgementStartDate.HasValue && SeaPassageActivity.PosDate2 > _alertAcknowledgementStartDate;
            }
        }

        /// <summary>
        /// Key-to-description map of the PosType members, rebuilt by BindLookups.
        /// </summary>
        Dictionary<string, string> _typeList;

        /// <summary>
        /// Sets and gets the TypeList property.
        /// Changes to that property's value raise the TypeList changed event.
        /// </summary>
        public Dictionary<string, string> TypeList
        {
            get
            {
                return _typeList;
            }

            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }

        /// <summary>
        /// Trade types allowed for the vessel; null after a cancelled load. Its size drives
        /// CanModifyTradeType and the default PosTrade.
        /// </summary>
        List<Lookup> _tradeList;

        /// <summary>
        /// Sets and gets the TradeList property.
        /// Changes to that property's value raise the TradeList changed event.
        /// </summary>
        public List<Lookup> TradeList
        {
            get
            {
                return _tradeList;
            }

            set
            {
                Set(() => TradeList, ref _tradeList, value);
            }
        }

        string _vesselId;

        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);

                // BindLookups recreates the voyage lookup before RefreshAsync assigns VesselId, so
                // the new lookup receives the vessel id here.
                if (VoyageLookupControl != null)
                {
                    VoyageLookupControl.VesselId = _vesselId;
                }
            }
        }

        Common.Module.ViewModel.Lookups.VoyageLookupControlViewModel _voyageLookupControl;

        public Common.Module.ViewModel.Lookups.VoyageLookupControlViewModel VoyageLookupControl
        {
            get { return _voyageLookupControl; }
            set { Set(() => VoyageLookupControl, ref _voyageLookupControl, value); }
        }

        /// <summary>
        /// Display text of the selected end port, name with country code. BindLookups sets it once.
        /// </summary>
        string _selectedEndPort;

        public string SelectedEndPort
        {
            get { return _selectedEndPort; }
            set { Set(() => SelectedEndPort, ref _selectedEndPort, value); }
        }

        /// <summary>
        /// Display text of the selected start port, name with country code. BindLookups sets it
        /// once.
        /// </summary>
        string _selectedStartPort;

        public string SelectedStartPort
        {
            get { return _selectedStartPort; }
            set { Set(() => SelectedStartPort, ref _selectedStartPort, value); }
        }

        /// <summary>
        /// Ship voyage number of the voyage preselected by BindLookups.
        /// </summary>
        string _selectedShipNumber;

        public string SelectedShipNumber
        {
            get { return _selectedShipNumber; }
            set { Set(() => SelectedShipNumber, ref _selectedShipNumber, value); }
        }

        /// <summary>
        /// Appended charter number of the preselected charterer. It is cleared when the passage
        /// switches to no charter.
        /// </summary>
        string _selectedCharterNumber;

        public string SelectedCharterNumber
        {
            get { return _selectedCharterNumber; }
            set { Set(() => SelectedCharterNumber, ref _selectedCharterNumber, value); }
        }

        /// <summary>
        /// UTC offset choices. An item is selected by comparing its Identifier with the ToString of
        /// an activity GMT offset.
        /// </summary>
        List<Lookup> _uTCList;

        public List<Lookup> UTCList
        {
            get
            {
                return _uTCList;
            }
            set
            {
                Set(() => UTCList, ref _uTCList, value);
            }
        }

        /// <summary>
        /// The <see cref="Items" /> property's name.
        /// </summary>
        Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// Sets and gets the Items property.
        /// Changes to that property's value raise the Items changed event.
        /// </summary>
        public Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }

            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Copied from the navigation parameter on every refresh.
        /// </summary>
        bool _canEditView;

        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        /// <summary>
        /// True only when the view is editable and more than one trade type is available.
        /// </summary>
        bool _canModifyTradeType;

        public bool CanModifyTradeType
        {
            get { return _canModifyTradeType; }
            set { Set(() => CanModifyTradeType, ref _canModifyTradeType, value); }
        }

        /// <summary>
        /// Start port call location types, filled by GetPosActivityType with the entries whose Type
        /// is "Type".
        /// </summary>
        SpecialisedObservableCollection<PosActivityType> _startPortCallLocTypeList;

        public SpecialisedObservableCollection<PosActivityType> StartPortCallLocTypeList
        {
            get { return _startPortCallLocTypeList; }
            set { Set(() => StartPortCallLocTypeList, ref _startPortCallLocTypeList, value); }
        }

        PosActivityType _startPortLocationTypeSelectedItem;

        public PosActivityType StartPortLocationTypeSelectedItem
        {
            get
            {
                return _startPortLocationTypeSelectedItem;
            }
            set
            {
                // Acts only when Set reports an actual change. An existing start lookup is cleared
                // and swapped for a fresh one with no selected port and no vessel id, then
                // restricted to the chosen location type, so a port picked under the old type
                // cannot stay selected. Setting null still resets the lookup but leaves it
                // unrestricted.
                if (Set(() => StartPortLocationTypeSelectedItem, ref _startPortLocationTypeSelectedItem, value))
                {
                    if (StartPortLookup != null)
                    {
                        StartPortLookup.Clear();
                        StartPortLookup = null;
                        StartPortLookup = new Common.Module.ViewModel.Lookups.PortLookupControlViewModel(NavigationContext, null, null, OnStartPortLookupSelectedItemChanged);
                    }
                    if (StartPortLocationTypeSelectedItem != null && StartPortLookup != null)
                    {
                        StartPortLookup.PlaIdLocationType = StartPortLocationTypeSelectedItem.Id;
                    }
                }
            }
        }

        PosActivityType _endPortLocationTypeSelectedItem;

        public PosActivityType EndPortLocationTypeSelectedItem
        {
            get
            {
                return _endPortLocationTypeSelectedItem;
            }
            set
            {
                // Same reset for the end lookup, except that the old lookup gets Cleanup. Once the
                // screen has loaded, the activity's PosPortTo is also cleared. During RefreshAsync
                // isLoaded is false, so the stored end port survives.
                if (Set(() => EndPortLocationTypeSelectedItem, ref _endPortLocationTypeSelectedItem, value))
                {
                    if (EndPortLookup != null)
                    {
                        EndPortLookup.Cleanup();
                        EndPortLookup = null;
                        EndPortLookup = new Common.Module.ViewModel.Lookups.PortLookupControlViewModel(NavigationContext, null, null, OnEndPortLookupSelectedItemChanged);
                    }
                    if (EndPortLocationTypeSelectedItem != null && EndPortLookup != null)
                    {
                        EndPortLookup.PlaIdLocationType = EndPortLocationTypeSelectedItem.Id;
                    }

                    if (SeaPassageActivity != null && isLoaded)
                    {
                        SeaPassageActivity.PosPortTo = null;
                    }
                }
            }
        }

        #endregion Properties

        #region Members
        /// <summary>
        /// Alerts returned for the current start and end ports. Each list is null when the port or
        /// date needed for its query is missing.
        /// </summary>
        List<PortAlertDetail> _selectedStartPortAlertList;
        List<PortAlertDetail> _selectedEndPortAlertList;
        /// <summary>
        /// Whether the highest alert priority in each list is non-empty. These flags feed
        /// HasPortAlert and HasEndPortAlert.
        /// </summary>
        bool _showStartAlertIndication;
        bool _showEndAlertIndication;
        #endregion Members

        #region Command Region

        [DoNotCheckEquality]
        RelayCommand _openPortServicesCommand;

        /// <summary>
        /// Each command is created on first read and reused after that.
        /// </summary>
        public RelayCommand OpenPortServicesCommand
        {
            get
            {
                return _openPortServicesCommand ?? (_openPortServicesCommand = new RelayCommand(OpenPortServices));
            }
        }

        [DoNotCheckEquality]
        RelayCommand _openToPortServicesCommand;

        public RelayCommand OpenToPortServicesCommand
        {
            get
            {
                return _openToPortServicesCommand ?? (_openToPortServicesCommand = new RelayCommand(OpenToPortServices));
            }
        }

        RelayCommand _saveCommand;

        /// <summary>
        /// CanExecute follows CanSaveSeaPassageActivity. RaiseCommandChanges re-queries it whenever
        /// the activity or its attachments change.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveSeaPassageActivity, CanSaveSeaPassageActivity));
            }
        }

        [DoNotCheckEquality]
        RelayCommand _addOrderCommand;

        public RelayCommand AddOrderCommand
        {
            get
            {
                return _addOrderCommand ?? (_addOrderCommand = new RelayCommand(AddOrder));
            }
        }

        [DoNotCheckEquality]
        RelayCommand _loadEcdisCommand;

        public RelayCommand LoadEcdisCommand
        {
            get
            {
                return _loadEcdisCommand ?? (_loadEcdisCommand = new RelayCommand(LoadEcdis));
            }
        }

        #endregion Command Region

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the AddEditSeaPassageViewModel class.
        /// </summary>
        public AddEditSeaPassageViewModel()
            : base(string.Empty, string.Empty)
        {
            int seaPassageCrewCount = 3;
            int seaPassagePaxCount = 15;
            int seaPassageSupperNumericalsCount = 20;
            // Both registrations use this instance's ID as the token, so only messages sent to
            // that token reach these handlers. ID is also passed as ParentId to the views opened
            // from here, and Cleanup unregisters both.
            Messenger.Default.Register<string>(this, ID, OnVoyageIdChanged);
            Messenger.Default.Register<UpcomingPortsParameters>(this, ID, OnUpcomingPortDialogClosed);
            _globalDefaultVesselSpeed = 0;
            // Parsed with the invariant culture and NumberStyles.Float. "12.5" gives 12.5, while
            // "12,5", an empty value or a missing key fail and fall back to 10.0.
            if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                _globalDefaultVesselSpeed = 10.0d;
            }
            // Design mode only: fills sample data for the designer. At run time all state comes
            // from RefreshAsync.
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                Parameter = new VoyageListParameter() { CanEditView = true };
                IsCargoDetailVisible = true;

                SeaPassageActivity = new Common.Module.ViewModelBase.PosListViewModel(NavigationContext, false)
                {
                    PosId = "LIMA00010254",
                    PosCargo = "Cargo Description",
                    PosTotalCargoOnVessel = 234.342M,
                    PosDistGo = 3242.23f,
                    CharterName = "Sea Trader Inc.",
                    CoyId = "4203",
                    CharterNumber = "531",
                    VesselAuxCode = "MTAMI",
                    VoyageCode = 123,
                    PosType = "L",
                    PosDate2 = DateTime.Now,
                    PosGmtdate2 = seaPassageCrewCount,
                    PosCrew = seaPassagePaxCount,
                    PosPax = seaPassageSupperNumericalsCount,
                    PosRemark = "Comments"
                };

                // Called after the sample values are assigned, matching what RefreshAsync does
                // after loading.
                SeaPassageActivity.SetStartMarkDirty();

                TypeList = new Dictionary<string, string>() {
                               {EnumsHelper.GetKeyValue(PosType.Position),   EnumsHelper.GetDescription(PosType.Position)},
                               {EnumsHelper.GetKeyValue(PosType.Lat_Lon),EnumsHelper.GetDescription(PosType.Lat_Lon)}};

                BindLookups();
                Items = new Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel();
            }
        }

        /// <summary>
        /// Uses the activity's own VoyId and VesId and does nothing until both are set. The
        /// previous passage details and the voyage orders then load concurrently.
        /// </summary>
        private void OnVoyageIdChanged(string obj)
        {
            if (SeaPassageActivity != null
                            && !string.IsNullOrWhiteSpace(SeaPassageActivity.VoyId)
                            && !string.IsNullOrWhiteSpace(SeaPassageActivity.VesId))
            {
                // The combined task is not awaited; each loader handles its own cancellation and
                // busy state.
                var task = Task.WhenAll(SetPreviousActivityDetailsAsync(SeaPassageActivity.VoyId, SeaPassageActivity.VesId), GetVoyageDetails(SeaPassageActivity.VoyId));
            }
        }

        /// <summary>
        /// Resets the collections, runs the independent loads in parallel, then builds or fetches
        /// the activity, binds the lookups and attachments, applies the trade default and resolves
        /// the charter speed. The order matters because each later step reads state written by an
        /// earlier one.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Cleared first, so setters that react to lookup changes, such as the end location
            // type, can tell loading apart from user edits.
            isLoaded = false;
            // Fresh collections on every refresh, so orders, histories and location types from an
            // earlier load are dropped. GetPosActivityType appends into the new
            // StartPortCallLocTypeList.
            DailyOrders = new SpecialisedObservableCollection<VoyageDailyOrderDetailsResponseViewModel>(base.NavigationContext);
            PosCharterHistories = new SpecialisedObservableCollection<PosCharterHistoryViewModel>(base.NavigationContext);
            StartPortCallLocTypeList = new SpecialisedObservableCollection<PosActivityType>();
            Parameter = parameter as VoyageListParameter;
            if (Parameter != null)
            {
                CanEditView = Parameter.CanEditView;
                // Swaps in a new token for this load and passes it to every loader below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // These six loads run concurrently and must all finish before the activity is
                // built. CreateNewSeaPassageActivity reads TradeList and _crewCount,
                // SetSeaPassageActivityAsync reads UTCList, and the acknowledgement cut-off
                // decides whether the global lookup is needed.
                await Task.WhenAll(GetVesselHeaderDetail(Parameter.VesselId),
                    SetPosTradeTypeForVoyageAsync(Parameter.VesselId, token),
                    GetUTCDropDown(token),
                    SetOnboardCrewCountOfVesselAsync(Parameter.VesselId, token),
                    GetPosActivityType(token),
                    GetVesselSpecificAttributesAsync(Parameter.VesselId, token));
                // Fallback: the global attribute is read only when the vessel-specific attribute
                // gave no date.
                if (!_alertAcknowledgementStartDate.HasValue)
                {
                    await GetVesAttributeLookupDetails(token);
                }
                // A PosId means an existing activity: view mode when the activity type cannot be
                // modified, edit mode otherwise. With a vessel but no PosId the add path runs, and
                // with neither no activity is built.
                if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.VesselId) && !string.IsNullOrWhiteSpace(Parameter.PosId))
                {
                    // Written to the field, so the voyage lookup is not touched at this point.
                    _vesselId = Parameter.VesselId;
                    if (!Parameter.CanModifyActivityType)
                    {
                        this.Title = "View Sea Passage Activity";
                    }
                    else
                    {
                        this.Title = "Edit Sea Passage Activity";
                    }
                    await SetSeaPassageActivityAsync(Parameter.PosId, Parameter.VesselId, token);
                }
                else if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.VesselId))
                {
                    // Add path: the port call follow-up defaults to on, cargo visibility comes
                    // from the vessel, and a blank activity is created.
                    this.Title = "Add Sea Passage Activity";
                    IsProceedCheckboxVisible = true;
                    ProceedPortCallLocation = true;
                    await SetIsCargoDetailVisibleAsync(Parameter.VesselId, token);
                    CreateNewSeaPassageActivity(Parameter.VesselId);
                }
                // Example: an editable view with trades A and B lets the trade change. With only
                // A, or with TradeList null after a cancelled load, the trade stays fixed.
                CanModifyTradeType = Parameter.CanEditView && TradeList != null && TradeList.Count > 1;
                // Must run after the activity exists, because the lookups are built from its
                // fields.
                BindLookups();
                if (Parameter != null)
                {
                    VesselId = Parameter.VesselId;
                    // Uses the parameter's PosId, which is null when adding. UploadAttachments
                    // later points the collection at the saved id.
                    InitialiseItems(Parameter.PosId, Parameter.VesselId);
                }

                if (SeaPassageActivity != null)
                {
                    // Forces a trade from the list: an empty trade, or one not present in
                    // TradeList, is replaced by the first entry. Example: with list A, B a stored
                    // trade C becomes A, while a stored B stays B.
                    if (TradeList != null && (string.IsNullOrWhiteSpace(SeaPassageActivity.PosTrade)
                        || !TradeList.Any(x => x.Description == SeaPassageActivity.PosTrade)))
                    {
                        SeaPassageActivity.PosTrade = TradeList.FirstOrDefault().Description;
                    }

                    // Marks the loaded state as the starting point, after the defaults above are
                    // applied.
                    SeaPassageActivity.SetStartMarkDirty();
                }

                // Charter speed for ECDIS parsing is the charterer's loaded speed when above zero,
                // otherwise the global default. Example: a loaded speed of 14 gives 14, while 0 or
                // missing charterer details give the configured default.
                if (Parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(Parameter.VoyageActivity.ChtId))
                {
                    var chartererDetails = await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(Parameter.VoyageActivity.ChtId, token);
                    _charterSpeed = chartererDetails != null && chartererDetails.CharterSpeedLoaded > 0 ? chartererDetails.CharterSpeedLoaded : _globalDefaultVesselSpeed;
                }
                // Waypoints parsed during an earlier load are discarded.
                _ecdisWaypoints = null;
            }
            // HasPortAlert and HasEndPortAlert have no setters, so bindings only learn of the
            // loaded cut-off through these explicit raises.
            RaisePropertyChanged(() => HasPortAlert);
            RaisePropertyChanged(() => HasEndPortAlert);
            isLoaded = true;
        }

        /// <summary>
        /// Re-queries Save's CanExecute before the base raises its own command changes. It is
        /// hooked to attachment changes and to every activity property change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validates the activity and, for a no-charter passage, the voyage orders. A no-charter
        /// passage needs at least one order not flagged VodDeleted. Its start date PosDate2 must
        /// not precede the earliest order start, and its end date PosDate3 must not exceed the
        /// latest order end; Min and Max run over every order, deleted ones included. Each failing
        /// rule shows its own alert, so both date messages can appear together, and the activity's
        /// own Validate still runs.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            if (SeaPassageActivity != null && SeaPassageActivity.IsNoCharter)
            {
                isValid = DailyOrders != null && DailyOrders.Any(x => !x.VodDeleted);
                if (!isValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "At least one Voyage speed & consumption order must be added.");
                }
                else
                {
                    // Example: orders spanning day 1 to day 10 accept a passage from day 2 to day
                    // 9. A passage starting on day 0 or ending on day 11 is rejected.
                    var minDate = DailyOrders.Min(x => x.StartDate);
                    var maxDate = DailyOrders.Max(x => x.EndDate);
                    var startDate = SeaPassageActivity.PosDate2;
                    if (startDate < minDate && startDate != null && minDate != null)
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Information, SeaPassageActivity.FaopDateHeader + " must be greater than or equal to minimum voyage speed & consumption order start date");
                    }
                    var endDate = SeaPassageActivity.PosDate3;
                    if (endDate > maxDate && endDate != null && maxDate != null)
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Information, SeaPassageActivity.EospDateHeader + " must be less than or equal to maximum voyage speed & consumption order end date");
                    }
                }
            }
            return _seaPassageActivity != null && _seaPassageActivity.Validate() && isValid;
        }

        /// <summary>
        /// Asks only for the DenyAccesstoReportTelegramDataEntry attribute of the vessel; its
        /// value, when present, becomes the alert acknowledgement cut-off. With an empty vessel id
        /// no request is made and the cut-off keeps its value. A cancelled request leaves
        /// attributeList null, so nothing changes.
        /// </summary>
        private async Task GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            var permissionList = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.DenyAccesstoReportTelegramDataEntry };
            List<Contracts.Custom.Common.VesselSpecificAttribute> attributeList = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                    {
                        VesselId = vesselId,
                        AttributeType = permissionList
                    }, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (attributeList != null && attributeList.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.DenyAccesstoReportTelegramDataEntry)))
            {
                var mapping = attributeList.First(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.DenyAccesstoReportTelegramDataEntry));
                // Convert.ToDateTime parses with the current culture. An empty value sets the
                // cut-off to null, and RefreshAsync then tries the global lookup.
                _alertAcknowledgementStartDate = (mapping == null || mapping.AttributeDetail == null || string.IsNullOrWhiteSpace(mapping.AttributeDetail.AttributeValue)) ? null :
                    (DateTime?)Convert.ToDateTime((mapping.AttributeDetail.AttributeValue));
            }
        }

        /// <summary>
        /// Reads one global attribute by a fixed lookup id and parses the first result's VlkName as
        /// the cut-off date; an empty name sets it to null. Only RefreshAsync calls this, and only
        /// when the vessel-specific attribute gave no date.
        /// </summary>
        private async Task GetVesAttributeLookupDetails(CancellationToken token1)
        {
            AddIsBusy();
            try
            {
                var vesGlobalAttributes = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new Framework.Common.Model.VesselDetails.VesAttributeLookupDetailRequest()
                {
                    VlkIds = new List<string>(){"MRAA00000105"},
                }, token1);
                if (vesGlobalAttributes != null && vesGlobalAttributes.Any())
                {
                    var mapping = vesGlobalAttributes.FirstOrDefault();
                    _alertAcknowledgementStartDate = (mapping == null || string.IsNullOrWhiteSpace(mapping.VlkName)) ? null :
                        (DateTime?)Convert.ToDateTime((mapping.VlkName));
                }

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Opens the voyage cruise editor for the chosen voyage so an order can be added. The call
        /// marks the editor as opened from a sea passage and passes this instance's ID as ParentId.
        /// Without a voyage, only an alert is shown.
        /// </summary>
        private void AddOrder()
        {
            if (SeaPassageActivity != null && !string.IsNullOrWhiteSpace(SeaPassageActivity.VoyId))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise(NavigationContext, new VoyageListParameter() { VoyageId = SeaPassageActivity.VoyId, VesselId = _vesselId, ParentId = ID, CanEditView = true, IsFromSeaPassage = true });
            }
            else
            {
                VMService.DialogService.Alert("Please, select Voyage No. to add voyage speed and consumption order.");
            }
        }

        /// <summary>
        /// Picks the save route. With the port call follow-up on, the upcoming port activities
        /// dialog opens and OnUpcomingPortDialogClosed saves later. Otherwise the save starts at
        /// once without being awaited.
        /// </summary>
        async Task GetAlerts(bool? fromPort)
        {
            if (_proceedPortCallLocation)
            {
                OpenUpcomingPortActivitiesDialog();
            }
            else
            {
                var task = SaveSeaPassageActivityAsync();
            }
        }
        private void OpenToPortServices()
        {
            _isSaveButtonHit = false;
        }
        private void OpenPortServices()
        {
            _isSaveButtonHit = false;
        }

        /// <summary>
        /// Builds the parameters for a port services view, from the start lookup when fromPort is
        /// true and from the end lookup otherwise. Each tab flag is true only when the port's
        /// matching nullable flag is true, so null counts as false. With no selected port an empty
        /// dictionary is returned.
        /// </summary>
        Dictionary<string, object> GetPortServicesDialog(bool fromPort)
        {
            var activePortFrom = fromPort ? StartPortLookup : EndPortLookup;
            if (activePortFrom != null && activePortFrom.SelectedItem != null && activePortFrom.SelectedItem.Entity != null)
            {
                return new Dictionary<string, object>
                                               {
                                                   { "ParentId", ID },
                                                   { "PortId", activePortFrom.SelectedItem.Entity.PortIdentifier }, 
                                                   { "VesselId", _vesselId },
                                                   {"HasAlertTab", activePortFrom.SelectedItem.Entity.PortAlertAdded != null && activePortFrom.SelectedItem.Entity.PortAlertAdded.Value},
                                                   {"HasCompaniesTab", activePortFrom.SelectedItem.Entity.CompanyPortMapped != null && activePortFrom.SelectedItem.Entity.CompanyPortMapped.Value},
                                                   {"HasAgentTab", activePortFrom.SelectedItem.Entity.PortAgentMapped != null && activePortFrom.SelectedItem.Entity.PortAgentMapped.Value},
                                                   {"HasServiceTab", activePortFrom.SelectedItem.Entity.PortServiceMapped != null && activePortFrom.SelectedItem.Entity.PortServiceMapped.Value}
                                               };
            }
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Collects both ports for a combined port services view. PortId holds zero, one or two
        /// identifiers, start first, and skips a lookup with no selection or a blank identifier.
        /// StartPort and EndPort carry the port entities or null, and the dates come from PosDate2
        /// and PosDate3.
        /// </summary>
        Dictionary<string, object> GetSeaPortServicesDialog(bool v)
        {
            List<string> portIds = new List<string>();
            if (_startPortLookup != null && _startPortLookup.SelectedItem != null && _startPortLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(_startPortLookup.SelectedItem.Entity.PortIdentifier))
            {
                portIds.Add(_startPortLookup.SelectedItem.Entity.PortIdentifier);
            }
            if (_endPortLookup != null && _endPortLookup.SelectedItem != null && _endPortLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(_endPortLookup.SelectedItem.Entity.PortIdentifier))
            {
                portIds.Add(_endPortLookup.SelectedItem.Entity.PortIdentifier);
            }
            return new Dictionary<string, object>
                                           {
                                               { "ParentId", ID },
                                               { "PortId", portIds }, 
                                               { "VesselId", _vesselId },
                                               { "StartPort",  _startPortLookup !=null && _startPortLookup.SelectedItem != null && _startPortLookup.SelectedItem.Entity !=null ?  _startPortLookup.SelectedItem.Entity : null},
                                                { "EndPort", _endPortLookup != null && _endPortLookup.SelectedItem != null && _endPortLookup.SelectedItem.Entity !=null ?  _endPortLookup.SelectedItem.Entity : null},
                                                { "StartDate", SeaPassageActivity != null? SeaPassageActivity.PosDate2: null },
                                                { "EndDate", SeaPassageActivity != null? SeaPassageActivity.PosDate3: null }
                                           };
        }

        /// <summary>
        /// Receives the dialog result sent to this instance's ID token, keeps it for OpenPortCall,
        /// and starts the save without awaiting it.
        /// </summary>
        private void OnUpcomingPortDialogClosed(UpcomingPortsParameters parameters)
        {
            _upcomintPortsParameters = parameters;
            var task = SaveSeaPassageActivityAsync();
        }

        /// <summary>
        /// Creates the attachment collection once per instance and hooks its change event to
        /// RaiseCommandChanges, so document changes re-query Save. Later refreshes reuse the
        /// collection and only reload it, and Cleanup unhooks the handler.
        /// </summary>
        void InitialiseItems(string positionId, string vesselId)
        {
            if (Items == null)
            {
                Items = new Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters() { SourceId = positionId, VesselId = vesselId, DocumentSubModule = SubModule.PosListActivity, Category = DocumentCategory.SeaPassageComparison, EtxId = DocumentWorkFlow.GetKeyValue(DocumentWorkFlowType.ATTACHMENTS) });
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
            Items.Refresh();
        }

        /// <summary>
        /// Loads the UTC offset list. A cancelled load leaves the list as it was.
        /// </summary>
        private async Task GetUTCDropDown(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                UTCList = await VMService.DataService.VesselServiceCoreAPI.GetUtcListForDropdown(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Parses ECDIS waypoints for the current activity id at the charter speed. A parser
        /// exception only shows its message and leaves _ecdisWaypoints unchanged. A non-empty
        /// result marks the view dirty, which enables Save, and SaveSeaPassageActivityAsync uploads
        /// the waypoints.
        /// </summary>
        private void LoadEcdis()
        {
            base.AddIsBusy();

            try
            {
                _ecdisWaypoints = EcdisParser.LoadEcdis(_parameter.PosId, _charterSpeed);
            }
            catch (Exception ex)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Information, ex.Message);
            }

            base.RemoveIsBusy();

            if (_ecdisWaypoints != null && _ecdisWaypoints.Any())
            {
                base.AddIsDirty();
            }
        }

        /// <summary>
        /// Builds a blank passage activity for the vessel: activity type Passage, all four statuses
        /// "EST", and crew from the loaded onboard count. The trade is preset only when the vessel
        /// has exactly one trade. Start date changes reload the start port alerts and PosDate3
        /// changes reload the end port alerts.
        /// </summary>
        void CreateNewSeaPassageActivity(string vesId)
        {
            SeaPassageActivity = new Common.Module.ViewModelBase.PosListViewModel(NavigationContext, false)
            {
                VesId = vesId,
                PlaId = EnumsHelper.GetKeyValue(PositionActivityType.Passage),
                PosStatus1 = "EST",
                PosStatus2 = "EST",
                PosStatus3 = "EST",
                PosStatus4 = "EST",
                PosCrew = _crewCount,
                PosTrade = TradeList != null && TradeList.Count == 1 ? TradeList.First().Description : null,
                OnDateChaged = UpdateHasPortAlert,
                OnPosDate3Chages = UpdateHasEndPortAlert,
            };

            // Only new activities listen for voyage id changes, which pull details from the
            // previous passage of that voyage. The other three handlers keep the charter state and
            // the Save command in step and react to the save result.
            SeaPassageActivity.VoyIdChanged += OnVoyIdChanged;
            SeaPassageActivity.IsNoCharterChanged += OnIsNoCharterChanged;
            SeaPassageActivity.PropertyChanged += OnPropertyChanged;
            SeaPassageActivity.SaveExecuted += SeaPassageActivitySaveExecuted;
        }

        /// <summary>
        /// Fire-and-forget wrappers, because the date callbacks on the activity are synchronous.
        /// </summary>
        void UpdateHasPortAlert()
        {
            var task = GetMappedAlertsToSelectedStartPort();
        }

        void UpdateHasEndPortAlert()
        {
            var task = GetMappedAlertsToSelectedEndPort();
        }

        /// <summary>
        /// Runs only when both the voyage id and the vessel id are set.
        /// </summary>
        void OnVoyIdChanged(object sender, EventArgs e)
        {
            if (SeaPassageActivity != null
                && !string.IsNullOrWhiteSpace(SeaPassageActivity.VoyId)
                && !string.IsNullOrWhiteSpace(SeaPassageActivity.VesId))
            {
                var task = SetPreviousActivityDetailsAsync(SeaPassageActivity.VoyId, SeaPassageActivity.VesId);
            }
        }

        /// <summary>
        /// Prefills a new passage from the previous passage of the same voyage: start date, GMT
        /// offset, pax and supernumeraries, the start location type, the start port and the UTC
        /// selections. Nothing is copied when no previous passage is found.
        /// </summary>
        private async Task SetPreviousActivityDetailsAsync(string voyId, string vesId)
        {
            await SetSeapassageDetailByVoyageAsync(voyId, vesId, GetCurrentCancellationToken());
            if (SeaPassageActivity != null && _previousDetailsForAdd != null)
            {
                SeaPassageActivity.PosDate2 = _previousDetailsForAdd.PosDate2;
                SeaPassageActivity.PosGmtdate2 = _previousDetailsForAdd.PosGmtdate2;
                SeaPassageActivity.PosPax = _previousDetailsForAdd.PosPax;
                SeaPassageActivity.PosSupernumeraries = _previousDetailsForAdd.PosSupernumeraries;
                if (!string.IsNullOrWhiteSpace(_previousDetailsForAdd.PosPcltype)
                    && StartPortCallLocTypeList != null)
                {
                    // Written to the field rather than the property, because the setter would
                    // replace StartPortLookup with an empty one and discard the start port set
                    // just below. The change is then raised by hand so the view shows it. A type
                    // id missing from the list gives null.
                    this._startPortLocationTypeSelectedItem = StartPortCallLocTypeList.FirstOrDefault(x => x.Id == _previousDetailsForAdd.PosPcltype) ?? null;
                    RaisePropertyChanged(() => StartPortLocationTypeSelectedItem);
                }
                if (StartPortLookup != null && !string.IsNullOrWhiteSpace(_previousDetailsForAdd.PosPortFrom))
                {
                    // The lookup is emptied and given one item built from the previous passage,
                    // and that item is selected, so the start port shows without a search.
                    StartPortLookup.CleanupItems();
                    StartPortLookup.Clear();
                    var selectedItem = new Common.Module.ViewModel.Lookups.Data.PortLookupWrapper(
                        new PortDetail()
                        {
                            PortIdentifier = _previousDetailsForAdd.PosPortFrom,
                            PortName = _previousDetailsForAdd.FromPortName,
                            CountryCode = _previousDetailsForAdd.FromPortCountryCode
                        }
                    );
                    StartPortLookup.Add(selectedItem);
                    StartPortLookup.SelectedItem = selectedItem;
                }
                if (UTCList != null && UTCList.Any())
                {
                    // Matching is by string: an offset whose ToString equals an item's Identifier
                    // selects that item. The end UTC is matched only when the activity already has
                    // its own PosGmtdate3, because that value is not copied above.
                    if (SeaPassageActivity.PosGmtdate2 != null && UTCList.Any(obj => obj.Identifier.Equals(_previousDetailsForAdd.PosGmtdate2.ToString())))
                    {
                        SeaPassageActivity.SelectedStartUTC = UTCList.FirstOrDefault(obj => obj.Identifier.Equals(_previousDetailsForAdd.PosGmtdate2.ToString()));
                    }
                    if (SeaPassageActivity.PosGmtdate3 != null && UTCList.Any(obj => obj.Identifier.Equals(_previousDetailsForAdd.PosGmtdate3.ToString())))
                    {
                        SeaPassageActivity.SelectedEndUTC = UTCList.FirstOrDefault(obj => obj.Identifier.Equals(_previousDetailsForAdd.PosGmtdate3.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Reset to null first, so a cancelled call leaves no count from an earlier vessel.
        /// </summary>
        private async Task SetOnboardCrewCountOfVesselAsync(string vesselId, CancellationToken token)
        {
            _crewCount = null;
            AddIsBusy();
            try
            {
                _crewCount = await VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewCountOfVessel(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Handles the activity's save result. On success, a record with an id has its attachments
        /// uploaded and ClosingActions runs after the upload; a record without an id closes at
        /// once. A failed save leaves the view open.
        /// </summary>
        private void SeaPassageActivitySaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                var data = sender as Common.Module.ViewModelBase.PosListViewModel;
                if (data != null && !string.IsNullOrWhiteSpace(data.PosId))
                {
                    Task task = UploadAttachments(data.PosId);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Builds the port call parameters. A new port call gets the charterer, end port, voyage,
        /// crew, pax, the no-charter flag and PosDate3 as its ETA; an existing one gets only its
        /// PosId. When there is no dialog result, default parameters are sent.
        /// </summary>
        private void OpenPortCall()
        {
            var seaPassagePortCallParameters = new SeaPassagePortCallParameters();
            if (_upcomintPortsParameters != null)
            {
                if (_upcomintPortsParameters.IsAddNewPortCall)
                {
                    seaPassagePortCallParameters.IsAddNewPortCall = true;
                    seaPassagePortCallParameters.ChartererItem = ChartererLookup?.SelectedItem?.Entity?.Entity;
                    seaPassagePortCallParameters.EndPortItem = EndPortLookup?.SelectedItem != null ? EndPortLookup.SelectedItem.Entity : null;
                    seaPassagePortCallParameters.ETADate = SeaPassageActivity?.PosDate3;
                    seaPassagePortCallParameters.Crew = SeaPassageActivity?.PosCrew;
                    seaPassagePortCallParameters.PAX = SeaPassageActivity?.PosPax;
                    seaPassagePortCallParameters.IsNoCharter = SeaPassageActivity != null ? SeaPassageActivity.IsNoCharter : false;
                    seaPassagePortCallParameters.VoyageItem = VoyageLookupControl != null && VoyageLookupControl.SelectedItem != null ? VoyageLookupControl.SelectedItem.Entity : null;
                }
                else
                {
                    seaPassagePortCallParameters.IsAddNewPortCall = false;
                    seaPassagePortCallParameters.PosId = _upcomintPortsParameters.PosId;
                }
            }
            // Sent on the ParentId token of the navigation parameter, so it goes to the view that
            // opened this one rather than to this instance.
            Messenger.Default.Send(seaPassagePortCallParameters, _parameter.ParentId);
        }

        /// <summary>
        /// Points the attachment collection at the saved id before uploading. This matters for a
        /// new record, whose id was null when the collection was created. ClosingActions runs after
        /// the upload, also when the upload was cancelled.
        /// </summary>
        private async Task UploadAttachments(string positionId)
        {
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(positionId))
                {
                    Items.Parameters.SourceId = positionId;
                    await Items.UploadAttachments(_vesselId, positionId, DocumentCategory.SeaPassageComparison);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            ClosingActions();
        }

        /// <summary>
        /// Clears the attachment dirty flags, hands over to the port call view when the follow-up
        /// is on, broadcasts a null string on the "SeaPassageActivityCreatedOrUpdated" token, and
        /// closes. The port call message is sent before the close.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();
            if (_proceedPortCallLocation)
            {
                OpenPortCall();
            }
            Messenger.Default.Send<string>(null, "SeaPassageActivityCreatedOrUpdated");
            CloseAfterSave();
        }

        /// <summary>
        /// Clears each attachment's dirty flag; an empty or missing collection is skipped.
        /// </summary>
        void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        /// <summary>
        /// Any property change on the activity re-queries Save.
        /// </summary>
        void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

      
        /// <summary>
        /// Loads an existing activity and wraps it in a new view model whose start date changes
        /// reload the start port alerts. Cargo visibility is taken from the record, and the UTC
        /// selections are matched the same way as in SetPreviousActivityDetailsAsync. When the load
        /// is cancelled or returns null, SeaPassageActivity keeps its value.
        /// </summary>
        private async Task SetSeaPassageActivityAsync(string posId, string vesId, CancellationToken token)
        {
            PosList response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageActivity(new GetSeaPassageActivityRequest()
                {
                    PosId = posId,
                    VesId = vesId
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                IsCargoDetailVisible = response.IsCargoDetailVisible;
                SeaPassageActivity = new Common.Module.ViewModelBase.PosListViewModel(response, NavigationContext, false) { OnDateChaged = UpdateHasPortAlert };
                if (UTCList != null && UTCList.Any())
                {
                    if (SeaPassageActivity.PosGmtdate2 != null && UTCList.Any(x => x.Identifier.Equals(SeaPassageActivity.PosGmtdate2.ToString())))
                    {
                        SeaPassageActivity.SelectedStartUTC = UTCList.FirstOrDefault(x => x.Identifier.Equals(SeaPassageActivity.PosGmtdate2.ToString()));
                    }
                    if (SeaPassageActivity.PosGmtdate3 != null && UTCList.Any(x => x.Identifier.Equals(SeaPassageActivity.PosGmtdate3.ToString())))
                    {
                        SeaPassageActivity.SelectedEndUTC = UTCList.FirstOrDefault(x => x.Identifier.Equals(SeaPassageActivity.PosGmtdate3.ToString()));
                    }
                }
                // Three events are hooked here. Voyage changes for an existing activity reach this
                // class through the voyage lookup callback and the voyage id message.
                SeaPassageActivity.IsNoCharterChanged += OnIsNoCharterChanged;
                SeaPassageActivity.PropertyChanged += OnPropertyChanged;
                SeaPassageActivity.SaveExecuted += SeaPassageActivitySaveExecuted;
            }
        }

        /// <summary>
        /// Keeps charter and voyage mutually exclusive. Switching to no charter clears the
        /// charterer lookup, its selection and the charter number; switching back clears the
        /// selected voyage.
        /// </summary>
        void OnIsNoCharterChanged(object sender, EventArgs eventArg)
        {
            if (SeaPassageActivity != null && (SeaPassageActivity.IsNoCharter))
            {
                SelectedCharterNumber = null;
                if (ChartererLookup != null)
                {
                    ChartererLookup.CleanupItems();
                    ChartererLookup.Clear();
                    if (ChartererLookup.SelectedItem != null)
                    {
                        ChartererLookup.SelectedItem.Cleanup();
                        ChartererLookup.SelectedItem = null;
                    }
                }
            }
            if (!SeaPassageActivity.IsNoCharter)
            {
                if (VoyageLookupControl != null)
                {
                    if (VoyageLookupControl.SelectedItem != null)
                    {
                        VoyageLookupControl.SelectedItem.Cleanup();
                        VoyageLookupControl.SelectedItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// The result defaults to false when the call is cancelled.
        /// </summary>
        private async Task SetIsCargoDetailVisibleAsync(string vesId, CancellationToken token)
        {
            var response = false;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.IsCargoDetailVisible(vesId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            IsCargoDetailVisible = response;
        }

        /// <summary>
        /// TradeList is set to null before the request, so a cancelled call does not keep the
        /// trades of another vessel.
        /// </summary>
        private async Task SetPosTradeTypeForVoyageAsync(string vesId, CancellationToken token)
        {
            TradeList = null;
            AddIsBusy();
            try
            {
                TradeList = await VMService.DataService.VesselServiceCoreAPI.GetPosTradeTypeForVoyage(vesId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Maps each member of enum T from its key value to its description. ToDictionary throws
        /// ArgumentException if two members share a key.
        /// </summary>
        Dictionary<string, string> GetDecriptionByKey<T>() where T : struct, IConvertible
        {
            return Enum.GetValues(typeof(T)).Cast<T>().ToDictionary(obj => EnumsHelper.GetKeyValue<T>(obj), obj => EnumsHelper.GetDescription<T>(obj));
        }

        /// <summary>
        /// Rebuilds every lookup from the current activity, so it must run after SeaPassageActivity
        /// is set. The charterer and port lookups are created only when an activity exists. The
        /// voyage lookup is always recreated, and it is preselected when the activity's entity has
        /// a voyage code. Each lookup gets a callback that writes selections back into the
        /// activity.
        /// </summary>
        public void BindLookups()
        {
            TypeList = GetDecriptionByKey<PosType>();

            if (SeaPassageActivity != null)
            {
                // A charter item is built only when the activity has a charterer id. A missing
                // CpDate becomes DateTime.MinValue and a missing voyage code becomes 0.
                var charterDetails = string.IsNullOrWhiteSpace(SeaPassageActivity.ChtId) ? null
                        : new BaseScrollItem<Common.Module.ViewModelBase.CharterDetailLookupViewModel>(
                            new Common.Module.ViewModelBase.CharterDetailLookupViewModel(
                                new CharterDetailLookup()
                                {
                                    CharterId = SeaPassageActivity.ChtId,
                                    CharterName = SeaPassageActivity.CharterName,
                                    CharterNumber = SeaPassageActivity.CharterNumber,
                                    CharterType = SeaPassageActivity.CharterType,
                                    CoyId = SeaPassageActivity.CoyId,
                                    CpDate = SeaPassageActivity.CpDate ?? DateTime.MinValue,
                                    CharterVessel = SeaPassageActivity.VesselAuxCode,
                                    CharterVoyage = SeaPassageActivity.VoyageCode.GetValueOrDefault()
                                }, NavigationContext)
                        );

                if (charterDetails != null && charterDetails.Entity != null)
                {
                    SelectedCharterDetail = charterDetails;
                }

                ChartererLookup = new Common.Module.ViewModel.Lookups.CharterLookupViewModel(NavigationContext, OnSelectedCharterDetailsChange,
                    SeaPassageActivity.VesId);
                // Preselects the stored charterer and shows its appended charter number.
                if (!string.IsNullOrWhiteSpace(SeaPassageActivity.ChtId))
                {
                    ChartererLookup.SelectedItem = SelectedCharterDetail;
                    SelectedCharterNumber = ChartererLookup != null && ChartererLookup.SelectedItem != null && ChartererLookup.SelectedItem.Entity != null ? ChartererLookup.SelectedItem.Entity.AppendedCharterNumber : null;
                }

                // The alert flag prefers the country flag, because ?? only falls back on null.
                // Example: country null and port true gives true, but country false and port true
                // gives false.
                var portDetailsForStart = string.IsNullOrWhiteSpace(SeaPassageActivity.PosPortFrom) ? null
                        : new Common.Module.ViewModel.Lookups.Data.PortLookupWrapper(
                            new PortDetail()
                            {
                                PortIdentifier = SeaPassageActivity.PosPortFrom,
                                PortName = SeaPassageActivity.FromPortName,
                                CountryCode = SeaPassageActivity.FromPortCountryCode,
                                PortAlertAdded = SeaPassageActivity.CountryFromIsAlertAdded ?? SeaPassageActivity.PortFromIsAlertAdded,
                                PriorityId = SeaPassageActivity.FromPortPriorityId
                            }
                        );

                // The start lookup is created with the stored port as its initial item and the
                // vessel id currently held in _vesselId.
                StartPortLookup = new Common.Module.ViewModel.Lookups.PortLookupControlViewModel(NavigationContext, portDetailsForStart, _vesselId, OnStartPortLookupSelectedItemChanged);
                SelectedStartPort = StartPortLookup != null && StartPortLookup.SelectedItem != null ? StartPortLookup.SelectedItem.DisplayPortNameWithCountryCode : null;

                var portDetailsForEnd = string.IsNullOrWhiteSpace(SeaPassageActivity.PosPortTo) ? null
                         : new Common.Module.ViewModel.Lookups.Data.PortLookupWrapper(
                             new PortDetail()
                             {
                                 PortIdentifier = SeaPassageActivity.PosPortTo,
                                 PortName = SeaPassageActivity.ToPortName,
                                 CountryCode = SeaPassageActivity.ToPortCountryCode,
                                 PortAlertAdded = SeaPassageActivity.CountryToIsAlertAdded ?? SeaPassageActivity.PortToIsAlertAdded,
                                 PriorityId = SeaPassageActivity.ToPortPriorityId
                             }
                         );

                // The end lookup is built the same way from PosPortTo and the to-port fields.
                EndPortLookup = new Common.Module.ViewModel.Lookups.PortLookupControlViewModel(NavigationContext, portDetailsForEnd, _vesselId, OnEndPortLookupSelectedItemChanged);
                SelectedEndPort = EndPortLookup != null && EndPortLookup.SelectedItem != null ? EndPortLookup.SelectedItem.DisplayPortNameWithCountryCode : null;
            }
            // Recreated on every call with the voyage selection callback and flagged as used from
            // a sea passage.
            VoyageLookupControl = new Common.Module.ViewModel.Lookups.VoyageLookupControlViewModel(NavigationContext, true, false, SelectetalteFenChanged);
            VoyageLookupControl.IsFromSeaPassage = true;
            if (SeaPassageActivity != null && SeaPassageActivity.Entity != null
                    && !string.IsNullOrWhiteSpace(SeaPassageActivity.Entity.VoyVoyageCode))
            {
                // Builds a minimal voyage result from the stored voyage code and VoyId, so the
                // current voyage shows as selected.
                var voyage = new VoyageSearchResponse()
                {
                    ShipVoyageNumber = SeaPassageActivity.Entity.VoyVoyageCode.ToString(),
                    VoyageId = SeaPassageActivity.VoyId
                };
                VoyageLookupControl.SelectedItem = new Common.Module.ViewModelBase.VoyageSearchResponseViewModel(voyage, NavigationContext);
                SelectedShipNumber = VoyageLookupControl != null && VoyageLookupControl.SelectedItem != null ? VoyageLookupControl.SelectedItem.Entity.ShipVoyageNumber : null;
            }
        }

        /// <summary>
        /// Voyage selection callback. A chosen voyage is written into VoyId when the activity has
        /// an entity, and that voyage's orders are loaded. Clearing the selection empties the
        /// orders and VoyId.
        /// </summary>
        private void SelectetalteFenChanged(Common.Module.ViewModelBase.VoyageSearchResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (SeaPassageActivity != null && SeaPassageActivity.Entity != null)
                {
                    SeaPassageActivity.VoyId = selectedItem.Entity.VoyageId;
                }

                var task = GetVoyageDetails(SeaPassageActivity.VoyId);
            }
            else
            {
                if (DailyOrders != null)
                {
                    DailyOrders.Clear();
                }
                SeaPassageActivity.VoyId = null;
            }
        }
        /// <summary>
        /// Loads the orders of a voyage. If the collection already holds orders, their dirty flags
        /// are cleared and the old collection is cleaned up and replaced; an empty collection is
        /// reused. A cancelled call or a response without orders leaves the orders unchanged.
        /// </summary>
        private async Task GetVoyageDetails(string voyId)
        {
            Voyage response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDetails(voyId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.VoyageOrders != null)
            {
                if (DailyOrders != null && DailyOrders.Any())
                {
                    DailyOrders.ToList().ForEach(x => x.ClearIsDirty());
                    DailyOrders.Cleanup();
                    DailyOrders = null;
                    DailyOrders = new SpecialisedObservableCollection<VoyageDailyOrderDetailsResponseViewModel>(NavigationContext);
                }

                DailyOrders.AddRange(response.VoyageOrders.Select(x => new Common.Module.ViewModelBase.VoyageDailyOrderDetailsResponseViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Start port callback. A selected port with a non-blank identifier sets PosPortFrom, a
        /// blank identifier keeps the old value, and clearing the selection sets it to null. The
        /// start alerts reload in every case.
        /// </summary>
        private void OnStartPortLookupSelectedItemChanged(Common.Module.ViewModel.Lookups.Data.PortLookupWrapper startPort)
        {
            if (startPort != null && startPort.Entity != null)
            {
                if (SeaPassageActivity != null && !string.IsNullOrWhiteSpace(startPort.Entity.PortIdentifier))
                {
                    SeaPassageActivity.PosPortFrom = startPort.Entity.PortIdentifier;
                }
            }
            else
            {
                if (SeaPassageActivity != null)
                {
                    SeaPassageActivity.PosPortFrom = null;
                }
            }

            var task = GetMappedAlertsToSelectedStartPort();
        }

        /// <summary>
        /// End port callback, following the same rules for PosPortTo, then reloading the end
        /// alerts.
        /// </summary>
        private void OnEndPortLookupSelectedItemChanged(Common.Module.ViewModel.Lookups.Data.PortLookupWrapper endPort)
        {
            if (endPort != null && endPort.Entity != null)
            {
                if (SeaPassageActivity != null && !string.IsNullOrWhiteSpace(endPort.Entity.PortIdentifier))
                {
                    SeaPassageActivity.PosPortTo = endPort.Entity.PortIdentifier;
                }
            }
            else
            {
                if (SeaPassageActivity != null)
                {
                    SeaPassageActivity.PosPortTo = null;
                }
            }
            var task = GetMappedAlertsToSelectedEndPort();
        }

        /// <summary>
        /// The steps must run in this order. The fetch fills the alert list, the next step writes
        /// the highest priority into the selected port, and the status step maps that priority to
        /// the KPI and tooltip before HasPortAlert is raised.
        /// </summary>
        async Task GetMappedAlertsToSelectedStartPort()
        {
            await GetMappedAlertsToSelectedStartPortAsync();
            SetMaxAlertPriorityAndVisibilityForStartPort();
            SetAlertPriorityStatusForStartPort();
            RaisePropertyChanged(() => HasPortAlert);
        }

        /// <summary>
        /// Same chain for the end port, ending with HasEndPortAlert.
        /// </summary>
        async Task GetMappedAlertsToSelectedEndPort()
        {
            await GetMappedAlertsToSelectedEndPortAsync();
            SetMaxAlertPriorityAndVisibilityForEndPort();
            SetAlertPriorityStatusForToPort();
            RaisePropertyChanged(() => HasEndPortAlert);
        }

        /// <summary>
        /// The highest priority is found by comparing PriorityId strings, so from "B" and "A" it
        /// picks "B". Max skips null priorities, and if every priority is null the indication turns
        /// off. An empty or null list also turns it off, and the port's stored PriorityId is only
        /// overwritten by a non-empty maximum.
        /// </summary>
        void SetMaxAlertPriorityAndVisibilityForStartPort()
        {
            if (_selectedStartPortAlertList != null && _selectedStartPortAlertList.Any())
            {
                var maxPriority = _selectedStartPortAlertList.Max(x => x.PriorityId);
                _showStartAlertIndication = !string.IsNullOrWhiteSpace(maxPriority);
                if (StartPortLookup != null && StartPortLookup.SelectedItem != null && StartPortLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(maxPriority))
                {
                    StartPortLookup.SelectedItem.Entity.PriorityId = maxPriority;
                }
            }
            else
            {
                _showStartAlertIndication = false;
            }
        }

        /// <summary>
        /// Same rules for the end port list and its indication.
        /// </summary>
        void SetMaxAlertPriorityAndVisibilityForEndPort()
        {
            if (_selectedEndPortAlertList != null && _selectedEndPortAlertList.Any())
            {
                var maxPriority = _selectedEndPortAlertList.Max(x => x.PriorityId);
                _showEndAlertIndication = !string.IsNullOrWhiteSpace(maxPriority);
                if (EndPortLookup != null && EndPortLookup.SelectedItem != null && EndPortLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(maxPriority))
                {
                    EndPortLookup.SelectedItem.Entity.PriorityId = maxPriority;
                }
            }
            else
            {
                _showEndAlertIndication = false;
            }
        }

        /// <summary>
        /// Queries the start port's alerts as of PosDate2. The request is sent only when both are
        /// set; otherwise the list becomes null and the indication turns off. A cancelled query
        /// keeps the previous list. The shared token is released before the current one is taken.
        /// </summary>
        async Task GetMappedAlertsToSelectedStartPortAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            var request = new PortAlertRequest()
            {
                PortId = SeaPassageActivity != null && !string.IsNullOrWhiteSpace(SeaPassageActivity.PosPortFrom) ? SeaPassageActivity.PosPortFrom : null,
                TransactionDate = SeaPassageActivity != null ? SeaPassageActivity.PosDate2 : null,
                IsRequiredOtherDetails = false
            };
            try
            {
                if (request != null && !string.IsNullOrWhiteSpace(request.PortId) && request.TransactionDate != null)
                {
                    _selectedStartPortAlertList = await VMService.DataService.MaintainerService.GetPortAlertsByPortId(request, token);
                }
                else
                {
                    _selectedStartPortAlertList = null;
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Queries the end port's alerts as of PosDate3, with the same rules as the start port
        /// query.
        /// </summary>
        async Task GetMappedAlertsToSelectedEndPortAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            var request = new PortAlertRequest()
            {
                PortId = SeaPassageActivity != null && !string.IsNullOrWhiteSpace(SeaPassageActivity.PosPortTo) ? SeaPassageActivity.PosPortTo : null,
                TransactionDate = SeaPassageActivity != null ? SeaPassageActivity.PosDate3 : null,
                IsRequiredOtherDetails = false
            };
            try
            {
                if (request != null && !string.IsNullOrWhiteSpace(request.PortId) && request.TransactionDate != null)
                {
                    _selectedEndPortAlertList = await VMService.DataService.MaintainerService.GetPortAlertsByPortId(request, token);
                }
                else
                {
                    _selectedEndPortAlertList = null;
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Charterer callback. A selection stores its id in ChtId, keeps a wrapped copy as
        /// SelectedCharterDetail, and loads the charter history. Clearing the selection empties the
        /// history and sets ChtId and SelectedCharterDetail to null.
        /// </summary>
        private void OnSelectedCharterDetailsChange(BaseScrollItem<Common.Module.ViewModelBase.CharterDetailLookupViewModel> charterDetails)
        {
            if (charterDetails != null && charterDetails.Entity != null)
            {

                if (SeaPassageActivity != null)
                {
                    SeaPassageActivity.ChtId = charterDetails.Entity.CharterId;
                }
                SelectedCharterDetail = new BaseScrollItem<Common.Module.ViewModelBase.CharterDetailLookupViewModel>(charterDetails.Entity, NavigationContext);
                var task = GetCharterHistoryDetails(SeaPassageActivity.ChtId);
            }
            else
            {
                if (PosCharterHistories != null)
                {
                    PosCharterHistories.Clear();
                }
                SeaPassageActivity.ChtId = null;
                SelectedCharterDetail = null;
            }
        }

        /// <summary>
        /// Appends the charterer's history rows; the collection is only cleared when the charterer
        /// selection is removed. A cancelled call or an empty response adds nothing.
        /// </summary>
        private async Task GetCharterHistoryDetails(string chtId)
        {
            CharterCruiseDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetCharterCruiseDetailById(chtId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.PosCharterHistories != null)
            {
                PosCharterHistories.AddRange(response.PosCharterHistories.Select(x => new Common.Module.ViewModelBase.PosCharterHistoryViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Creates the header view model once and refreshes it for the vessel. IsOffShoreVessel is
        /// recomputed even for an empty id, from whatever header is already loaded.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel(NavigationContext, this.ID);
                }
                VesselHeaderDetail.VesselId = vesselId;
                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }
            IsOffShoreVessel = VesselHeaderDetail != null
            && VesselHeaderDetail.VesselDetail != null && VesselHeaderDetail.VesselDetail.VgtId == EnumsHelper.GetKeyValue(VesselGenericType.Offshore);
        }

        /// <summary>
        /// Cleared first, so a cancelled lookup never copies another voyage's passage.
        /// </summary>
        private async Task SetSeapassageDetailByVoyageAsync(string voyId, string vesId, CancellationToken token)
        {
            _previousDetailsForAdd = null;
            AddIsBusy();
            try
            {
                _previousDetailsForAdd = await VMService.DataService.VesselServiceCoreAPI.GetSeapassageDetailByVoyage(new GetSeapassageDetailByVoyageRequest
                {
                    VoyId = voyId,
                    VesId = vesId,
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #region Command Method Region

        /// <summary>
        /// Save is enabled only while the navigation context has unsaved changes.
        /// </summary>
        bool CanSaveSeaPassageActivity()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Validation runs before any dialog or save; a failing check only shows its messages.
        /// </summary>
        void SaveSeaPassageActivity()
        {
            _isSaveButtonHit = true;
            if (Validate())
            {
                var task = GetAlerts(null);
            }
        }

        /// <summary>
        /// True only when the user holds the permission behind the given security key and at least
        /// one alert in _alerts is not acknowledged.
        /// </summary>
        private bool HasUnacknowledgedAlerts()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "C417E7AD-50E5-4D77-A778-D41BC1EF4F4C").Permission && _alerts != null
                && _alerts.Any(alert => !alert.IsAcknowledged);
        }

        /// <summary>
        /// Opens the upcoming port activities view for the vessel, from the passage start date and
        /// filtered to the end port when one is selected. Its ParentId is the token
        /// OnUpcomingPortDialogClosed listens on.
        /// </summary>
        void OpenUpcomingPortActivitiesDialog()
        {
            Dictionary<string, object> parameter = new Dictionary<string, object>
                                           {
                                               { "ParentId", ID },
                                               { "VesselId", _vesselId },
                                               { "StartDate", _seaPassageActivity?.PosDate2 },
                                                { "PortId",_endPortLookup != null && _endPortLookup.SelectedItem != null && _endPortLookup.SelectedItem.Entity != null ? _endPortLookup.SelectedItem.Entity.PortIdentifier : null }
                                           };
            VMService.ModuleNavigationService.VoyageReporting.NavigateUpcomingPortActivitiesView(NavigationContext, parameter);
        }

        /// <summary>
        /// Saves the activity and, outside the vessel view, reports the journey update for its
        /// PosId. Any staged ECDIS waypoints are uploaded next; an upload error is shown but does
        /// not stop the flow, and the dirty mark added by LoadEcdis is removed either way.
        /// Cancellation is swallowed, and the busy counter is released in finally.
        /// </summary>
        private async Task SaveSeaPassageActivityAsync()
        {
            AddIsBusy();
            try
            {
                if (_seaPassageActivity != null)
                {
                    await SeaPassageActivity.Save();

                    if (!IsVesselView)
                    {
                        await VMService.DataService.RoutingForVesselService.JourneyUpdated(SeaPassageActivity.PosId);
                    }
                }

                if (_ecdisWaypoints != null)
                {
                    try
                    {
                        await VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
                    }
                    catch (Exception ecdisEx)
                    {
                        string ecdisFailMessage = string.Format("Error when uploading ECDIS File {0}", ecdisEx.Message);
                        VMService.DialogService.AlertOnUI(MessageType.Information, ecdisFailMessage);
                    }

                    base.RemoveIsDirty();
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Only entries whose Type is "Type" become start location types. RefreshAsync recreated
        /// the list, so entries do not repeat across loads.
        /// </summary>
        private async Task GetPosActivityType(CancellationToken token)
        {
            List<PosActivityType> activityTypeList = null;
            AddIsBusy();
            try
            {
                activityTypeList = await VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(PosActivityTypeLookupCode.PosType, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (activityTypeList != null && activityTypeList.Any())
            {
                StartPortCallLocTypeList.AddRange(activityTypeList.Where(i => i.Type == "Type"));
            }
        }

        /// <summary>
        /// Critical and High map to Error, Medium and Low to Warning, each with the priority
        /// description as tooltip. A priority that matches none of these, or no priority at all,
        /// leaves the previous KPI and tooltip in place.
        /// </summary>
        private void SetAlertPriorityStatusForStartPort()
        {
            if (StartPortLookup != null && StartPortLookup.SelectedItem != null && StartPortLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(StartPortLookup.SelectedItem.Entity.PriorityId))
            {
                var priorityId = StartPortLookup.SelectedItem.Entity.PriorityId;
                if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Critical))
                {
                    PortAlertStatusKPI = KPI.Error;
                    PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Critical);
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.High))
                {
                    PortAlertStatusKPI = KPI.Error;
                    PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.High);
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Medium))
                {
                    PortAlertStatusKPI = KPI.Warning;
                    PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Medium);
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Low))
                {
                    PortAlertStatusKPI = KPI.Warning;
                    PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Low);
                }
            }
        }

        /// <summary>
        /// Same mapping, written into the to-port KPI and tooltip.
        /// </summary>
        private void SetAlertPriorityStatusForToPort()
        {
            if (EndPortLookup != null && EndPortLookup.SelectedItem != null && EndPortLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(EndPortLookup.SelectedItem.Entity.PriorityId))
            {
                var priorityId = EndPortLookup.SelectedItem.Entity.PriorityId;
                if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Critical))
                {
                    ToPortAlertStatusKPI = KPI.Error;
                    ToPortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Critical);
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.High))
                {
                    ToPortAlertStatusKPI = KPI.Error;
                    ToPortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.High);
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Medium))
                {
                    ToPortAlertStatusKPI = KPI.Warning;
                    ToPortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Medium);
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Low))
                {
                    ToPortAlertStatusKPI = KPI.Warning;
                    ToPortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Low);
                }
            }
        }
        #endregion Constructor and Destructor

        #region Cleanup Region

        /// <summary>
        /// Unregisters both messenger handlers and releases every child view model and collection.
        /// The lookups are set to null before the location type selections are reset, so those
        /// setters find no lookup to rebuild and no activity whose end port to clear. The
        /// attachment handler is removed before the collection is cleaned up.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<UpcomingPortsParameters>(this, ID, OnUpcomingPortDialogClosed);
            Messenger.Default.Unregister<string>(this, ID, OnVoyageIdChanged);
            if (UTCList != null)
            {
                UTCList.Clear();
                UTCList = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (SeaPassageActivity != null)
            {
                SeaPassageActivity.Cleanup();
                SeaPassageActivity = null;
            }

            if (StartPortLookup != null)
            {
                StartPortLookup.Cleanup();
                StartPortLookup = null;
            }

            if (EndPortLookup != null)
            {
                EndPortLookup.Cleanup();
                EndPortLookup = null;
            }

            if (SelectedCharterDetail != null)
            {
                SelectedCharterDetail = null;
            }

            if (VoyageLookupControl != null)
            {
                VoyageLookupControl.Cleanup();
                VoyageLookupControl = null;
            }
            if (PosCharterHistories != null)
            {
                PosCharterHistories.Cleanup();
                PosCharterHistories = null;
            }
            if (DailyOrders != null)
            {
                DailyOrders.Cleanup();
                DailyOrders = null;
            }

            if (_items != null)
            {
                ClearDirtyItems();
                _items.OnDocumentCollectionChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }

            if (StartPortCallLocTypeList != null)
            {
                StartPortCallLocTypeList.Cleanup();
                StartPortCallLocTypeList = null;
            }

            // Runs after StartPortLookup is null, so the setter only records the change.
            if (StartPortLocationTypeSelectedItem != null)
            {
                StartPortLocationTypeSelectedItem = null;
            }
            if (EndPortLocationTypeSelectedItem != null)
            {
                EndPortLocationTypeSelectedItem = null;
            }

            // Drops the parameter and the cached save command; reading SaveCommand again would
            // create a new command.
            _parameter = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup Region
    }
}
