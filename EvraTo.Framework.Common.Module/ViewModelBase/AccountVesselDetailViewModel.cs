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

        public AccountVesselDetailViewModel(AccountVesselDetail entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
