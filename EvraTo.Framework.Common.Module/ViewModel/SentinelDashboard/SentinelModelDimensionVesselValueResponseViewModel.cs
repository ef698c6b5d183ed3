/*
 * Wraps a SentinelModelDimensionVesselValueResponse so a view can bind a vessel's id and its value
 * for a model dimension. Each setter writes through to the wrapped entity and raises a change
 * notice only when the new value differs from the stored one. Without an entity, the getters
 * return null and the setters do nothing.
 */
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// The vessels of an office in one health colour for the chosen dimension.
    /// </summary>
    public class SentinelModelDimensionVesselValueResponseViewModel : BaseWrapper<SentinelModelDimensionVesselValueResponse>
    {
        #region Constructors

        /// <summary>
        /// Starts from a new empty response, so the setters have an entity to write to.
        /// </summary>
        public SentinelModelDimensionVesselValueResponseViewModel()
            : base(new SentinelModelDimensionVesselValueResponse())
        {
        }

        public SentinelModelDimensionVesselValueResponseViewModel(SentinelModelDimensionVesselValueResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="SentinelModelDimensionVesselValueResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="SentinelModelDimensionVesselValueResponse.ModelDimensionValue"/>
        /// </summary>
        public decimal? ModelDimensionValue
        {
            get { return Entity != null ? Entity.ModelDimensionValue : default(decimal?); }
            set
            {
                // Equals compares the boxed decimals by value, so 1.0 then 1.00 counts as
                // unchanged and raises nothing; null then null is skipped as well.
                if (Entity != null && !Equals(Entity.ModelDimensionValue, value))
                {
                    Entity.ModelDimensionValue = value;
                    RaisePropertyChanged(() => ModelDimensionValue);
                }
            }
        }
    }
}
