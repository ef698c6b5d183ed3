using System;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft
{
    /// <summary>
    /// One entry of the vessel home page's craft list: a vessel with its mother vessel and
    /// daughter craft. A craft picked from it is handed to the page's navigate callback.
    /// </summary>
    public class VesselOverviewCraftResponseViewModel : BaseEntityWrapper<VesselOverviewCraftResponse>
    {
        #region Fields

        private readonly Action<CraftHeaderDetailsResponseViewModel> _navigateCraft;

        #endregion

        #region Constructors

        public VesselOverviewCraftResponseViewModel(VesselOverviewCraftResponse entity, INavigationContext navigationContext, Action<CraftHeaderDetailsResponseViewModel> navigateCraft, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            _navigateCraft = navigateCraft;
        }

        #endregion

        #region Properties

        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : null; }
        }

        /// <summary>
        /// Whether the vessel is a daughter craft of a mother vessel.
        /// </summary>
        public bool HasMother
        {
            get { return Entity != null && Entity.MotherVessel != null; }
        }

        #endregion
    }
}
