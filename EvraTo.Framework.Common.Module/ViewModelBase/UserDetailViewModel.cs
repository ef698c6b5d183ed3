using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An user detail, as its views show and edit it.
    /// </summary>
    public class UserDetailViewModel : BaseEntityWrapper<UserDetail>
    {
        #region Constructors

        public UserDetailViewModel(UserDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public UserDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new UserDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
