using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A vessel's row of the vessel HazOcc dashboard; the position list opens for its vessel.
    /// </summary>
    public class HazoccDashboardResponseViewModel : BaseEntityWrapper<HazoccDashboardResponse>
    {
        public HazoccDashboardResponseViewModel(HazoccDashboardResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;
    }
}
