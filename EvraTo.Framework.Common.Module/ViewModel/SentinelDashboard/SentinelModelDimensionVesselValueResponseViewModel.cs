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

        public SentinelModelDimensionVesselValueResponseViewModel()
            : base(new SentinelModelDimensionVesselValueResponse())
        {
        }

        public SentinelModelDimensionVesselValueResponseViewModel(SentinelModelDimensionVesselValueResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion
    }
}
