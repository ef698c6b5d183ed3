using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A FN lock in process details response, as its views show and edit it.
    /// </summary>
    public class FNLockInProcessDetailsResponseViewModel : BaseEntityWrapper<FNLockInProcessDetailsResponse>
    {
        #region Constructors

        public FNLockInProcessDetailsResponseViewModel(FNLockInProcessDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
