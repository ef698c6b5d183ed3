using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FleetMessageMaintainer
{
    /// <summary>
    /// A fleet maintainer details, as its views show and edit it.
    /// </summary>
    public class FleetMaintainerDetailsViewModel : BaseEntityWrapper<FleetMaintainerDetails>
    {
        #region Constructors

        public FleetMaintainerDetailsViewModel(FleetMaintainerDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
