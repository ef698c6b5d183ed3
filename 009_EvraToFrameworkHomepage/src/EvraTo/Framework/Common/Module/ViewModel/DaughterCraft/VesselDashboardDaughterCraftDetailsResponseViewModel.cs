using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DaughterCraft
{
    /// <summary>
    /// One daughter craft's overdue and open counts, as the vessel home page lists them under the
    /// mother vessel.
    /// </summary>
    public class VesselDashboardDaughterCraftDetailsResponseViewModel : BaseEntityWrapper<VesselDashboardDaughterCraftDetailsResponse>
    {
        #region Constructors

        public VesselDashboardDaughterCraftDetailsResponseViewModel(VesselDashboardDaughterCraftDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselDashboardDaughterCraftDetailsResponseViewModel()
        {
        }

        #endregion
    }
}
