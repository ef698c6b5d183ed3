using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account vessel detail, as its views show and edit it.
    /// </summary>
    public class AccountVesselDetailViewModel : BaseEntityWrapper<AccountVesselDetail>
    {
        #region Constructors

        public AccountVesselDetailViewModel(AccountVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountVesselDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountVesselDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            AfterInitialised();
        }

        #endregion

        #region Properties

        #endregion

        #region Hooks

        /// <summary>
        /// Called once the wrapper holds its entity, at the end of its construction.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        #endregion
    }
}
