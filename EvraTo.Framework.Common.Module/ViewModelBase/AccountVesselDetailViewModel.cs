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

        /// <summary>
        /// <see cref="AccountVesselDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselDetail.VesName"/>
        /// </summary>
        public string VesName
        {
            get { return Entity != null ? Entity.VesName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesName, value))
                {
                    Entity.VesName = value;
                    RaisePropertyChanged(() => VesName);
                    AddConditionalIsDirty();
                }
            }
        }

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
