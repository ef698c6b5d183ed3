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
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountVesselManagementDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountVesselManagementDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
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
                }
            }
        }

        #endregion
    }
}
