/*
 * Wraps a SentinelDashboardVesselDetail and adds the state the dashboard lists need. Entity-backed
 * properties write through and notify on every set. The per-dimension values, the current voyage,
 * the sort value, the override-score flag and the selection live in fields. SortOrderOf maps a
 * colour key to its list position and is shared with the office colour counts and the summary
 * bars, so this class sets the red, amber, green order for all three. Cleanup releases the
 * dimension collection and the voyage before the base cleanup.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// A vessel's health on the sentinel dashboard: its total value and colour, its values per
    /// dimension (ModuleHealthDetails), its current voyage, and the value the lists sort it by.
    /// </summary>
    public class SentinelDashboardVesselDetailViewModel : BaseWrapper<SentinelDashboardVesselDetail>
    {
        #region Fields

        private SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel> _moduleHealthDetails;
        private SentinelDashboardVesselCurrentVoyageDetailViewModel _currentVoyageDetail;
        private decimal? _sortValue;
        private bool _hasActiveOverrideScore;
        private bool _isSelected;

        #endregion

        #region Constructors

        /// <summary>
        /// Used without a context: the dimension collection starts empty, SortValue starts null and
        /// HasActiveOverrideScore starts false.
        /// </summary>
        public SentinelDashboardVesselDetailViewModel()
            : base(new SentinelDashboardVesselDetail())
        {
            _moduleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>();
        }

        public SentinelDashboardVesselDetailViewModel(SentinelDashboardVesselDetail entity, INavigationContext context)
            : base(entity, context)
        {
            // The collection gets the context here, unlike in the parameterless constructor.
            _moduleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>(context);
            // Taken once from the entity. Later changes to VesselModelTotalValue do not update
            // SortValue, which callers may replace with a dimension's value.
            _sortValue = entity?.VesselModelTotalValue;
            // Likewise a copy of the entity flag at construction; it does not follow later sets of
            // HasActiveOverride.
            _hasActiveOverrideScore = entity != null && entity.HasActiveOverride;
        }

        #endregion

        #region Vessel

        public string VesselId
        {
            get { return Entity?.VesselId; }
            set { if (Entity != null) { Entity.VesselId = value; RaisePropertyChanged(() => VesselId); } }
        }

        public string VesselName
        {
            get { return Entity?.VesselName; }
            set { if (Entity != null) { Entity.VesselName = value; RaisePropertyChanged(() => VesselName); } }
        }

        public string ModelDimensionId
        {
            get { return Entity?.ModelDimensionId; }
            set { if (Entity != null) { Entity.ModelDimensionId = value; RaisePropertyChanged(() => ModelDimensionId); } }
        }

        public decimal? VesselModelTotalValue
        {
            get { return Entity?.VesselModelTotalValue; }
            set { if (Entity != null) { Entity.VesselModelTotalValue = value; RaisePropertyChanged(() => VesselModelTotalValue); } }
        }

        /// <summary>
        /// The colour (SentinelDashboardColor key) of the total value.
        /// </summary>
        public string VesselModelTotalValueColor
        {
            get { return Entity?.VesselModelTotalValueColor; }
            set
            {
                if (Entity != null)
                {
                    Entity.VesselModelTotalValueColor = value;
                    RaisePropertyChanged(() => VesselModelTotalValueColor);
                    // ColorSortOrder is computed from the colour, so it is announced here; without
                    // this, bindings to it would keep the old value.
                    RaisePropertyChanged(() => ColorSortOrder);
                }
            }
        }

        public bool HasActiveOverride
        {
            // False when there is no entity, so an unwrapped vessel never reports an override.
            get { return Entity != null && Entity.HasActiveOverride; }
            set { if (Entity != null) { Entity.HasActiveOverride = value; RaisePropertyChanged(() => HasActiveOverride); } }
        }

        /// <summary>
        /// The order of the vessel's colour in the lists: red, amber, green, then any other.
        /// </summary>
        public int ColorSortOrder => SortOrderOf(VesselModelTotalValueColor);

        /// <summary>
        /// The vessel's total colour as a KPI: red is bad, amber a warning, green good.
        /// </summary>
        public KPI ShieldIconColorKPI
        {
            get
            {
                // Checked in the order red, amber, green; a colour matching none of the three
                // gives KPI.None.
                if (VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red))
                {
                    return KPI.Bad;
                }

                if (VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber))
                {
                    return KPI.Warning;
                }

                return VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green) ? KPI.Good : KPI.None;
            }
        }

        #endregion

        #region Dashboard

        /// <summary>
        /// The setter replaces the collection without cleaning the old one; Cleanup reaches only
        /// the collection held at that time.
        /// </summary>
        public SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel> ModuleHealthDetails
        {
            get { return _moduleHealthDetails; }
            set { Set(() => ModuleHealthDetails, ref _moduleHealthDetails, value); }
        }

        public SentinelDashboardVesselCurrentVoyageDetailViewModel CurrentVoyageDetail
        {
            get { return _currentVoyageDetail; }
            set { Set(() => CurrentVoyageDetail, ref _currentVoyageDetail, value); }
        }

        /// <summary>
        /// The value the lists sort the vessel by: its total, or its value on the dimension shown.
        /// </summary>
        public decimal? SortValue
        {
            get { return _sortValue; }
            set { Set(() => SortValue, ref _sortValue, value); }
        }

        /// <summary>
        /// One of the vessel's values is overridden.
        /// </summary>
        public bool HasActiveOverrideScore
        {
            get { return _hasActiveOverrideScore; }
            set { Set(() => HasActiveOverrideScore, ref _hasActiveOverrideScore, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        #endregion

        /// <summary>
        /// Red first, then amber, then green; an unknown colour last.
        /// </summary>
        internal static int SortOrderOf(string color)
        {
            // Red gives 0, amber 1, green 2 and anything else 3, so an ascending sort puts red
            // vessels first and unknown colours last.
            if (color == SentinelDashboardColor.Red.GetKeyValue())
            {
                return 0;
            }

            if (color == SentinelDashboardColor.Amber.GetKeyValue())
            {
                return 1;
            }

            if (color == SentinelDashboardColor.Green.GetKeyValue())
            {
                return 2;
            }

            return 3;
        }

        public override void Cleanup()
        {
            // The items are cleaned before the collection itself. A null collection, possible
            // after ModuleHealthDetails is set to null, is skipped.
            if (_moduleHealthDetails != null)
            {
                _moduleHealthDetails.CleanupItems();
                _moduleHealthDetails.Cleanup();
            }

            // Cleared through the setter, so a change notice is raised before the base cleanup
            // runs last.
            CurrentVoyageDetail = null;
            base.Cleanup();
        }
    }
}
