using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account vessel management detail, as its views show and edit it.
    /// </summary>
    public class AccountVesselManagementDetailViewModel : BaseEntityWrapper<AccountVesselManagementDetail>
    {
        #region Constructors

        public AccountVesselManagementDetailViewModel(AccountVesselManagementDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountVesselManagementDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountVesselManagementDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            AfterInitialised();
        }

        public AccountVesselManagementDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenId"/>
        /// </summary>
        public string WelnerenId
        {
            get { return Entity?.WelnerenId; }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenId, value))
                {
                    Entity.WelnerenId = value;
                    RaisePropertyChanged(() => WelnerenId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                    AfterVesIdChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenAuxcode"/>
        /// </summary>
        public string WelnerenAuxcode
        {
            get { return Entity != null ? Entity.WelnerenAuxcode : default(string); }
            set
            {
                BeforeWelnerenAuxcodeChanging(ref value);
                if (Entity != null && !Equals(Entity.WelnerenAuxcode, value))
                {
                    Entity.WelnerenAuxcode = value;
                    RaisePropertyChanged(() => WelnerenAuxcode);
                    AddConditionalIsDirty();
                    AfterWelnerenAuxcodeChanged();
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

        /// <summary>
        /// Called after VesId has changed.
        /// </summary>
        protected virtual void AfterVesIdChanged()
        {
        }

        /// <summary>
        /// Called after WelnerenAuxcode has changed.
        /// </summary>
        protected virtual void AfterWelnerenAuxcodeChanged()
        {
        }

        /// <summary>
        /// Called with the new value before WelnerenAuxcode changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeWelnerenAuxcodeChanging(ref string value)
        {
        }

        #endregion
    }
}
