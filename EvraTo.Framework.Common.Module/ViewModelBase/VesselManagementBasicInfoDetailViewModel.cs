using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel management basic info detail, as its views show and edit it.
    /// </summary>
    public class VesselManagementBasicInfoDetailViewModel : BaseEntityWrapper<VesselManagementBasicInfoDetail>
    {
        #region Constructors

        public VesselManagementBasicInfoDetailViewModel(VesselManagementBasicInfoDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
