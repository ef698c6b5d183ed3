using EvraTo.Framework.Common.Model.Sentinel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// A vessel's sentinel score (total and colour) as a vessel list shows it.
    /// </summary>
    public class VesselSentinelScoreResponseViewModel : BaseWrapper<VesselSentinelScoreResponse>
    {
        public VesselSentinelScoreResponseViewModel(VesselSentinelScoreResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string VesselId => Entity?.VesselId;

        public decimal? SentinelTotalValue => Entity?.SentinelTotalValue;

        public string SentinelTotalValueColor => Entity?.SentinelTotalValueColor;
    }
}
