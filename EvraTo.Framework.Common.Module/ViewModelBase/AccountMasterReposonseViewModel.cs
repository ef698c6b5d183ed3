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

        /// <summary>
        /// <see cref="AccountMasterReposonse.AccUsedBy"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.AccountUsedBy? AccUsedBy
        {
            get { return Entity != null ? Entity.AccUsedBy : default(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountUsedBy?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccUsedBy, value))
                {
                    Entity.AccUsedBy = value;
                    RaisePropertyChanged(() => AccUsedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.UpdatedOn"/>
        /// </summary>
        public System.DateTime? UpdatedOn
        {
            get { return Entity != null ? Entity.UpdatedOn : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
