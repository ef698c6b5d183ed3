/*
 * Wraps one SentinelDashboardVesselModelValueDetail, a vessel's value on one dimension. Every
 * entity-backed setter writes and raises PropertyChanged on each set without comparing first, and
 * does nothing while Entity is null. IsSelected is the only state kept on the view model itself.
 */
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// A vessel's value on one sentinel dimension (certificates, crew strength, hazards ...),
    /// with its colour and whether an override is active.
    /// </summary>
    public class SentinelDashboardVesselModelValueDetailViewModel : BaseWrapper<SentinelDashboardVesselModelValueDetail>
    {
        private bool _isSelected;

        /// <summary>
        /// Creates its own empty entity and has no navigation context.
        /// </summary>
        public SentinelDashboardVesselModelValueDetailViewModel()
            : base(new SentinelDashboardVesselModelValueDetail())
        {
        }

        public SentinelDashboardVesselModelValueDetailViewModel(SentinelDashboardVesselModelValueDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string VesselId
        {
            get { return Entity?.VesselId; }
            set { if (Entity != null) { Entity.VesselId = value; RaisePropertyChanged(() => VesselId); } }
        }

        public string ModelDimensionId
        {
            get { return Entity?.ModelDimensionId; }
            set { if (Entity != null) { Entity.ModelDimensionId = value; RaisePropertyChanged(() => ModelDimensionId); } }
        }

        public string ModelDimensionName
        {
            get { return Entity?.ModelDimensionName; }
            set { if (Entity != null) { Entity.ModelDimensionName = value; RaisePropertyChanged(() => ModelDimensionName); } }
        }

        public decimal? ModelValue
        {
            // Null either when there is no entity or when the value itself is unset.
            get { return Entity?.ModelValue; }
            set { if (Entity != null) { Entity.ModelValue = value; RaisePropertyChanged(() => ModelValue); } }
        }

        /// <summary>
        /// The colour (SentinelDashboardColor key) of the value.
        /// </summary>
        public string ModelValueColor
        {
            get { return Entity?.ModelValueColor; }
            // The colour key is stored as given; nothing here checks it against
            // SentinelDashboardColor or derives a KPI from it.
            set { if (Entity != null) { Entity.ModelValueColor = value; RaisePropertyChanged(() => ModelValueColor); } }
        }

        public bool HasActiveOverride
        {
            // False when there is no entity.
            get { return Entity != null && Entity.HasActiveOverride; }
            set { if (Entity != null) { Entity.HasActiveOverride = value; RaisePropertyChanged(() => HasActiveOverride); } }
        }

        /// <summary>
        /// The dimension is the one the dashboard is sorted and shown by.
        /// </summary>
        public bool IsSelected
        {
            // Selection state is kept only in this view model and is never written to the entity.
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }
    }
}
