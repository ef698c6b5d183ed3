/*
 * Exposes the vessel id of a wrapped current-voyage record to the sentinel dashboard.
 */
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// The current voyage of a vessel on the sentinel dashboard.
    /// </summary>
    public class SentinelDashboardVesselCurrentVoyageDetailViewModel : BaseWrapper<SentinelDashboardVesselCurrentVoyageDetail>
    {
        public SentinelDashboardVesselCurrentVoyageDetailViewModel(SentinelDashboardVesselCurrentVoyageDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// Read-only and null when there is no entity; it raises no change notice if the entity's
        /// id changes.
        /// </summary>
        public string VesselId => Entity?.VesselId;
    }
}
