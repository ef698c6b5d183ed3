using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// A vessel's sentinel value (its total, colour and date) as a page header shows it; a
    /// vessel without a value shows an empty one.
    /// </summary>
    public class VesselSentinelValueViewModel : BaseWrapper<VesselSentinelValue>
    {
        public VesselSentinelValueViewModel(INavigationContext context)
            : this(new VesselSentinelValue(), context)
        {
        }

        public VesselSentinelValueViewModel(VesselSentinelValue entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public bool HasValue => Entity != null && Entity.SentinelTotalValue.HasValue;
    }
}
