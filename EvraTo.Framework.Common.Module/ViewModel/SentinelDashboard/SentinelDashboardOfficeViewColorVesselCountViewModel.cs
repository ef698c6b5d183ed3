using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// How many vessels of an office have one sentinel colour.
    /// </summary>
    public class SentinelDashboardOfficeViewColorVesselCountViewModel : BaseWrapper<SentinelDashboardOfficeViewColorVesselCount>
    {
        #region Constructors

        public SentinelDashboardOfficeViewColorVesselCountViewModel(SentinelDashboardOfficeViewColorVesselCount entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The place of the colour when an office's counts are listed: red, amber, green, then any
        /// other.
        /// </summary>
        public int Priority => SentinelDashboardVesselDetailViewModel.SortOrderOf(Entity?.Color);

        #endregion
    }
}
