using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account vessel responsibility service detail, as its views show and edit it.
    /// </summary>
    public class AccountVesselResponsibilityServiceDetailViewModel : BaseEntityWrapper<AccountVesselResponsibilityServiceDetail>
    {
        #region Constructors

        public AccountVesselResponsibilityServiceDetailViewModel(AccountVesselResponsibilityServiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AfterInitialised();
        }

        public AccountVesselResponsibilityServiceDetailViewModel()
        {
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
