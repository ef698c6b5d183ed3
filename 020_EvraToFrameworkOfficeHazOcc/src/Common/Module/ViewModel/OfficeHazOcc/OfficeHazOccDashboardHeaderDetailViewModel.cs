using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The header statistics of the office HazOcc dashboard.
    /// </summary>
    public class OfficeHazOccDashboardHeaderDetailViewModel : BaseEntityWrapper<OfficeHazOccDashboardHeaderDetail>
    {
        public OfficeHazOccDashboardHeaderDetailViewModel(OfficeHazOccDashboardHeaderDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// No header came back: an empty one.
        /// </summary>
        public OfficeHazOccDashboardHeaderDetailViewModel(INavigationContext navigationContext)
            : this(new OfficeHazOccDashboardHeaderDetail(), navigationContext)
        {
        }
    }
}
