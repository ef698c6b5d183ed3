using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account master main, as its views show and edit it.
    /// </summary>
    public class AccountMasterMainViewModel : BaseEntityWrapper<AccountMasterMain>
    {
        #region Constructors

        public AccountMasterMainViewModel(AccountMasterMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountMasterMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountMasterMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountMasterMain.AccId"/>
        /// </summary>
        public String AccId
        {
            get { return Entity != null ? Entity.AccId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.AccDesc"/>
        /// </summary>
        public String AccDesc
        {
            get { return Entity != null ? Entity.AccDesc : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AccDesc, value))
                {
                    Entity.AccDesc = value;
                    RaisePropertyChanged(() => AccDesc);
                }
            }
        }

        #endregion
    }
}
