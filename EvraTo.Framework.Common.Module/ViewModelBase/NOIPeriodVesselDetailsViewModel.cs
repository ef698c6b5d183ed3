using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noi period vessel details, as its views show and edit it.
    /// </summary>
    public class NOIPeriodVesselDetailsViewModel : BaseEntityWrapper<NOIPeriodVesselDetails>
    {
        #region Constructors

        public NOIPeriodVesselDetailsViewModel(NOIPeriodVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public NOIPeriodVesselDetailsViewModel()
        {
        }

        #endregion
    }
}
