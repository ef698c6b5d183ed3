using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A RC recalc log details, as its views show and edit it.
    /// </summary>
    public class RCRecalcLogDetailsViewModel : BaseEntityWrapper<RCRecalcLogDetails>
    {
        #region Constructors

        public RCRecalcLogDetailsViewModel(RCRecalcLogDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
