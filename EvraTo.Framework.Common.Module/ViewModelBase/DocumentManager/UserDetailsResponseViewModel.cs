using System;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// An user details response, as its views show and edit it.
    /// </summary>
    public class UserDetailsResponseViewModel : BaseEntityWrapper<UserDetailsResponse>
    {
        #region Constructors

        public UserDetailsResponseViewModel(UserDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
