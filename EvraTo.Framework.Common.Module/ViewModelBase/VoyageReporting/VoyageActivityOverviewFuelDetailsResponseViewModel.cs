using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A voyage activity overview fuel details response, as its views show and edit it.
    /// </summary>
    public class VoyageActivityOverviewFuelDetailsResponseViewModel : BaseEntityWrapper<VoyageActivityOverviewFuelDetailsResponse>
    {
        #region Constructors

        public VoyageActivityOverviewFuelDetailsResponseViewModel(VoyageActivityOverviewFuelDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
