using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account master reposonse, as its views show and edit it.
    /// </summary>
    public class AccountMasterReposonseViewModel : BaseEntityWrapper<AccountMasterReposonse>
    {
        #region Constructors

        public AccountMasterReposonseViewModel(AccountMasterReposonse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public AccountMasterReposonseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
