using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft
{
    /// <summary>
    /// One certificate of a daughter craft in the certificate dashboard's daughter craft list.
    /// </summary>
    public class DaughterCraftCertificatesDashboardDetailsResponseViewModel : BaseWrapper<DaughterCraftCertificatesDashboardDetailsResponse>
    {
        public DaughterCraftCertificatesDashboardDetailsResponseViewModel(DaughterCraftCertificatesDashboardDetailsResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
        }

        /// <summary>
        /// <see cref="DaughterCraftCertificatesDashboardDetailsResponse.VesselId"/>: the craft.
        /// </summary>
        public string VesselId => Entity?.VesselId;

        /// <summary>
        /// <see cref="DaughterCraftCertificatesDashboardDetailsResponse.VesselName"/>
        /// </summary>
        public string VesselName => Entity?.VesselName;
    }
}
