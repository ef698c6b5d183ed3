using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The voyage details of a vessel's dashboard: the statuses of the activities it is between
    /// and how many port calls are proposed ahead.
    /// </summary>
    public class VoyageDashboardDetailResponseViewModel : BaseEntityWrapper<VoyageDashboardDetailResponse>
    {
        public VoyageDashboardDetailResponseViewModel(VoyageDashboardDetailResponse entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        public string VesselId => Entity?.vesId;

        public string FromActivityStatusName => Entity?.fromActivityStatusName;

        public string ToActivityStatusName => Entity?.toActivityStatusName;

        public int? FutureProposedPortCallCount => Entity?.futureProposedPortCallCount;
    }
}
