using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel database maintainer record, as the vessel database maintainer lists and edits it.
    /// </summary>
    public class VesDatabaseMaintainerDetailsResponseViewModel : BaseEntityWrapper<VesDatabaseMaintainerDetailsResponse>
    {
        #region Constructors

        public VesDatabaseMaintainerDetailsResponseViewModel(VesDatabaseMaintainerDetailsResponse entity, INavigationContext context)
            : base(entity ?? new VesDatabaseMaintainerDetailsResponse(), context, false)
        {
        }

        public VesDatabaseMaintainerDetailsResponseViewModel()
            : base(new VesDatabaseMaintainerDetailsResponse(), null, false)
        {
        }

        #endregion
    }
}
