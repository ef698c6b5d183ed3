using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// A fleet (or office, or vessel group) on the sentinel dashboard: its vessels' health, the
    /// count of its vessels per health colour and its lowest and highest vessel values. As a node
    /// of the dashboard's breadcrumb it knows the nodes before and after it.
    /// </summary>
    public class SentinelDashboardFleetHealthDataViewModel : ObservableObject
    {
        #region Fields

        private string _fleetId;
        private string _fleetName;
        private SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel> _vesselHealthData;
        private SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> _vesselHealthCount;
        private decimal? _lowestValue;
        private KPI _lowestValueColorKPI;
        private decimal? _highestValue;
        private KPI _highestValueColorKPI;
        private bool _hasVesselsWithRed;
        private bool _hasVesselsWithAmber;
        private bool _hasVesselsWithGreen;
        private bool _isClickable;
        private UserMenuItemType _userMenuItemType;
        private SentinelDashboardFleetHealthDataViewModel _parentNode;
        private SentinelDashboardFleetHealthDataViewModel _nextNode;

        #endregion

        #region Properties

        public string FleetId
        {
            get { return _fleetId; }
            set { Set(() => FleetId, ref _fleetId, value); }
        }

        public string FleetName
        {
            get { return _fleetName; }
            set { Set(() => FleetName, ref _fleetName, value); }
        }

        public SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel> VesselHealthData
        {
            get { return _vesselHealthData; }
            set { Set(() => VesselHealthData, ref _vesselHealthData, value); }
        }

        /// <summary>
        /// How many of the fleet's vessels have each health colour.
        /// </summary>
        public SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> VesselHealthCount
        {
            get { return _vesselHealthCount; }
            set { Set(() => VesselHealthCount, ref _vesselHealthCount, value); }
        }

        public decimal? LowestValue
        {
            get { return _lowestValue; }
            set { Set(() => LowestValue, ref _lowestValue, value); }
        }

        public KPI LowestValueColorKPI
        {
            get { return _lowestValueColorKPI; }
            set { Set(() => LowestValueColorKPI, ref _lowestValueColorKPI, value); }
        }

        public decimal? HighestValue
        {
            get { return _highestValue; }
            set { Set(() => HighestValue, ref _highestValue, value); }
        }

        public KPI HighestValueColorKPI
        {
            get { return _highestValueColorKPI; }
            set { Set(() => HighestValueColorKPI, ref _highestValueColorKPI, value); }
        }

        /// <summary>
        /// Whether a vessel of the fleet has a red total value; SetVesselsCombinedFlag sets it.
        /// </summary>
        public bool HasVesselsWithRed
        {
            get { return _hasVesselsWithRed; }
            set { Set(() => HasVesselsWithRed, ref _hasVesselsWithRed, value); }
        }

        public bool HasVesselsWithAmber
        {
            get { return _hasVesselsWithAmber; }
            set { Set(() => HasVesselsWithAmber, ref _hasVesselsWithAmber, value); }
        }

        public bool HasVesselsWithGreen
        {
            get { return _hasVesselsWithGreen; }
            set { Set(() => HasVesselsWithGreen, ref _hasVesselsWithGreen, value); }
        }

        /// <summary>
        /// Whether the breadcrumb node can be clicked to go back to it.
        /// </summary>
        public bool IsClickable
        {
            get { return _isClickable; }
            set { Set(() => IsClickable, ref _isClickable, value); }
        }

        /// <summary>
        /// The kind of node (fleet, office, responsibility ...), which tells the dashboard how to
        /// reload it.
        /// </summary>
        public UserMenuItemType UserMenuItemType
        {
            get { return _userMenuItemType; }
            set { Set(() => UserMenuItemType, ref _userMenuItemType, value); }
        }

        public SentinelDashboardFleetHealthDataViewModel ParentNode
        {
            get { return _parentNode; }
            set { Set(() => ParentNode, ref _parentNode, value); }
        }

        public SentinelDashboardFleetHealthDataViewModel NextNode
        {
            get { return _nextNode; }
            set { Set(() => NextNode, ref _nextNode, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the red, amber and green flags from the total value colours of the fleet's
        /// vessels; without vessels all three are false.
        /// </summary>
        public void SetVesselsCombinedFlag()
        {
            var colors = VesselHealthData == null
                ? new string[0]
                : VesselHealthData.Select(x => x.VesselModelTotalValueColor).ToArray();
            HasVesselsWithRed = colors.Contains(SentinelDashboardColor.Red.GetKeyValue());
            HasVesselsWithAmber = colors.Contains(SentinelDashboardColor.Amber.GetKeyValue());
            HasVesselsWithGreen = colors.Contains(SentinelDashboardColor.Green.GetKeyValue());
        }

        #endregion
    }
}
