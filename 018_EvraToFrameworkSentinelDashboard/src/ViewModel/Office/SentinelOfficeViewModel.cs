/*
 * Holds the state behind the office view of the sentinel dashboard: the fleet, vessel and summary
 * collections, the fleets/vessels view toggles, the colour filter flags, the counts and the sort
 * options. The runtime constructor keeps the detail request for later loading, starts on the
 * vessels view with the all-fleets filter on, and fills the sort dropdown from an enum, but
 * fetches no data. Refresh awaits the async load. Commands are created on first access and call
 * their handler methods. Callers hook in through two public delegate fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;

namespace EvraTo.Framework.SentinelDashboard.ViewModel.Office
{
    public partial class SentinelOfficeViewModel : BaseViewModel
    {
        #region Events
        
        /// <summary>
        /// These are plain delegate fields, not events, so any holder can invoke them or replace
        /// them; assigning with = drops any handler already attached.
        /// </summary>
        public Action<SentinelDashboardFleetHealthDataViewModel> OnFleetSelected;
        public Action OnRefreshComplete;

        #endregion

        #region Fields

        /// <summary>
        /// Supplied by the runtime constructor; the parameterless design-time constructor leaves it
        /// null.
        /// </summary>
        private SentinelDashboardDetailRequest _request;
        private List<SentinelDashboardFleetHealthDataViewModel> _allFleetDetails;
        private SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel> _fleetHealthDetail;
        private SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel> _vesselHealthDetails;
        private SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> _headerSummaryDetail;
        private bool _showFleetsView;
        private bool _showVesselsView;
        /// <summary>
        /// These counts and the total vessel count have no property setters, so only direct field
        /// writes change them, and the getters alone raise no PropertyChanged.
        /// </summary>
        private int _fleetsCount;
        private int _fleetsWithRedCount;
        private int _fleetsWithAmberCount;
        private int _fleetsWithGreenCount;
        private bool _showAllFleetsFlag;
        private bool _showFleetsWithRedFlag;
        private bool _showFleetsWithAmberFlag;
        private bool _showFleetsWithGreenFlag;
        private List<Lookup> _fleetVesselSortBy;
        private Lookup __selectedFleetVesselSortBy;
        private int _totalVessels;

        private SentinelDashboardVesselDetailViewModel _selectedVesselHealth;
        private BaseViewModel _vesselRatingDetail;

        private RelayCommand _showFleetCommand;
        private RelayCommand _showVesselCommand;
        private RelayCommand<SentinelDashboardVesselDetailViewModel> _viewVesselHealthDetailCommand;
        private RelayCommand<SentinelDashboardFleetHealthDataViewModel> _navigateFleetVesselCommand;
        private RelayCommand _showAllFleetsCommand;
        private RelayCommand _showFleetsWithRedCommand;
        private RelayCommand _showFleetsWithAmberCommand;
        private RelayCommand _showFleetsWithGreenCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel> FleetHealthDetail
        {
            get { return _fleetHealthDetail; }
            // MvvmLight's Set raises PropertyChanged only when the new reference differs from the
            // stored one, so assigning the same collection instance again does not notify the
            // view.
            set { Set(() => FleetHealthDetail, ref _fleetHealthDetail, value); }
        }

        public SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel> VesselHealthDetails
        {
            get { return _vesselHealthDetails; }
            set { Set(() => VesselHealthDetails, ref _vesselHealthDetails, value); }
        }

        public SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> HeaderSummaryDetail
        {
            get { return _headerSummaryDetail; }
            set { Set(() => HeaderSummaryDetail, ref _headerSummaryDetail, value); }
        }
        
        public bool ShowFleetsView
        {
            get { return _showFleetsView; }
            set { Set(() => ShowFleetsView, ref _showFleetsView, value); }
        }

        public bool ShowVesselsView
        {
            get { return _showVesselsView; }
            set { Set(() => ShowVesselsView, ref _showVesselsView, value); }
        }

        /// <summary>
        /// No setter, so a bound view sees a new value only if PropertyChanged is raised for this
        /// name explicitly after the field changes.
        /// </summary>
        public int FleetsCount
        {
            get { return _fleetsCount;}
        }

        public int FleetsWithRedCount
        {
            get { return _fleetsWithRedCount;}
        }

        public int FleetsWithAmberCount
        {
            get { return _fleetsWithAmberCount;}
        }

         public int FleetsWithGreenCount
        {
            get { return _fleetsWithGreenCount;}
        }

        public bool ShowAllFleetsFlag
        {
            get { return _showAllFleetsFlag; }
            set { Set(() => ShowAllFleetsFlag, ref _showAllFleetsFlag, value); }
        }

        public bool ShowFleetsWithRedFlag
        {
            get { return _showFleetsWithRedFlag; }
            set { Set(() => ShowFleetsWithRedFlag, ref _showFleetsWithRedFlag, value); }
        }

        public bool ShowFleetsWithAmberFlag
        {
            get { return _showFleetsWithAmberFlag; }
            set { Set(() => ShowFleetsWithAmberFlag, ref _showFleetsWithAmberFlag, value); }
        }

        public bool ShowFleetsWithGreenFlag
        {
            get { return _showFleetsWithGreenFlag; }
            set { Set(() => ShowFleetsWithGreenFlag, ref _showFleetsWithGreenFlag, value); }
        }

        public List<Lookup> FleetVesselSortBy
        {
            get { return _fleetVesselSortBy; }
            set { Set(() => FleetVesselSortBy, ref _fleetVesselSortBy, value); }
        }

        public Lookup SelectedFleetVesselSortBy
        {
            get { return __selectedFleetVesselSortBy; }
            set
            {
                // Set returns true only when the value actually changed, so reselecting the
                // current sort item does not run the sort handler again.
                if (Set(() => SelectedFleetVesselSortBy, ref __selectedFleetVesselSortBy, value))
                {
                    OnSelectedFleetVesselSortByChanged();
                }
            }
        }

        public int TotalVessels
        {
            get { return _totalVessels; }
        }

        public SentinelDashboardVesselDetailViewModel SelectedVesselHealth
        {
            get { return _selectedVesselHealth; }
            set { Set(() => SelectedVesselHealth, ref _selectedVesselHealth, value); }
        }
        
        public BaseViewModel VesselRatingDetail
        {
            get { return _vesselRatingDetail; }
            set { Set(() => VesselRatingDetail, ref _vesselRatingDetail, value); }
        }
        #endregion

        #region Commands

        public RelayCommand ShowFleetCommand
        {
            // The ?? pattern builds the command once and hands back that same instance on every
            // later get, so a view binding reads a stable command.
            get { return _showFleetCommand ?? (_showFleetCommand = new RelayCommand(ShowFleets)); }
        }
        
        public RelayCommand ShowVesselCommand
        {
            get { return _showVesselCommand ?? (_showVesselCommand = new RelayCommand(ShowVessels)); }
        }

        /// <summary>
        /// The generic command passes the binding's command parameter, typed as a vessel row,
        /// straight to ViewVesselHealthDetail.
        /// </summary>
        public RelayCommand<SentinelDashboardVesselDetailViewModel> ViewVesselHealthDetailCommand
        {
            get { return _viewVesselHealthDetailCommand ?? (_viewVesselHealthDetailCommand = new RelayCommand<SentinelDashboardVesselDetailViewModel>(ViewVesselHealthDetail)); }
        }

        public RelayCommand<SentinelDashboardFleetHealthDataViewModel> NavigateFleetVesselCommand
        {
            // Takes a fleet row as its command parameter and hands it to NavigateFleetVessel.
            get { return _navigateFleetVesselCommand ?? (_navigateFleetVesselCommand = new RelayCommand<SentinelDashboardFleetHealthDataViewModel>(NavigateFleetVessel)); }
        }

        public RelayCommand ShowAllFleetsCommand
        {
            get { return _showAllFleetsCommand ?? (_showAllFleetsCommand = new RelayCommand(ShowAllFleets)); }
        }

        public RelayCommand ShowFleetsWithRedCommand
        {
            get { return _showFleetsWithRedCommand ?? (_showFleetsWithRedCommand = new RelayCommand(ShowFleetsWithRed)); }
        }

        public RelayCommand ShowFleetsWithAmberCommand
        {
            get { return _showFleetsWithAmberCommand ?? (_showFleetsWithAmberCommand = new RelayCommand(ShowFleetsWithAmber)); }
        }

        public RelayCommand ShowFleetsWithGreenCommand
        {
            get { return _showFleetsWithGreenCommand ?? (_showFleetsWithGreenCommand = new RelayCommand(ShowFleetsWithGreen)); }
        }

        #endregion

        #region Initialisers

        /// <summary>
        /// The starting state is the vessels view with the all-fleets filter on. ShowFleetsView and
        /// the red, amber and green flags keep their default false. No data is fetched here, so the
        /// owner calls Refresh after construction.
        /// </summary>
        public SentinelOfficeViewModel(INavigationContext navigationContext, SentinelDashboardDetailRequest request) : base(navigationContext)
        {
            _request = request;
            ShowVesselsView = true;
            ShowAllFleetsFlag = true;

            // Only the choices are built; SelectedFleetVesselSortBy stays null, so no sort handler
            // runs until a selection is made.
            GetSortDropdownData();
        }

        /// <summary>
        /// Used by the XAML designer. It takes a design navigation context and loads sample data
        /// only in design mode. At run time it leaves the request null and every flag false.
        /// </summary>
        public SentinelOfficeViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                GetSentinelDashboardDesignData();
            }
        }

        /// <summary>
        /// Builds one Lookup per distinct value of SentinelDashboardVesselSort. Each item carries
        /// the key and description that EnumsHelper reads for that value.
        /// </summary>
        private void GetSortDropdownData()
        {
            // The list is assigned through the property first, so the view gets a single
            // notification. The Add calls below change a plain List, which raises no collection
            // notifications.
            FleetVesselSortBy = new List<Lookup>();

            // Enum.GetValues returns one entry per named member, so aliases repeat a value. OfType
            // turns the untyped Array into a typed sequence, and Distinct removes the repeats.
            // Example: members A=0, B=1 and C=1 yield 0, 1, 1, which Distinct cuts to 0, 1, giving
            // two lookups.
            foreach (var vesselSort in Enum.GetValues(typeof(SentinelDashboardVesselSort)).OfType<SentinelDashboardVesselSort>().Distinct())
            {
                FleetVesselSortBy.Add(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(vesselSort),
                    Description = EnumsHelper.GetDescription(vesselSort)
                });
            }
        }

        #endregion

        #region Public Methods

        public async Task Refresh()
        {
            // Any exception from the load reaches the awaiting caller, and nothing here catches
            // it.
            await GetSentinelDashboardDataAsync();
        }

        #endregion
    }
}
