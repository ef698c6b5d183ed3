namespace EvraTo.Framework.Homepage.ViewModel.UserFavourites
{
    using EvraTo.DataServices.Shared.Contracts.Common;

    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// One vessel that a user's favourites fleet may hold; the fleet is saved as the list of
    /// these vessels' management ids.
    /// </summary>
    public class VesselManagementDetailForUserFleetViewModel : BaseEntityWrapper<VesselManagementDetailForUserFleet>
    {
        #region Constructors

        public VesselManagementDetailForUserFleetViewModel(VesselManagementDetailForUserFleet entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        public VesselManagementDetailForUserFleetViewModel()
        {
        }

        #endregion

        #region Properties

        public string VesselManagementId
        {
            get { return Entity != null ? Entity.VesselManagementId : null; }
        }

        #endregion
    }
}
