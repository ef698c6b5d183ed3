using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An user search response, as its views show and edit it.
    /// </summary>
    public class UserSearchResponseViewModel : BaseEntityWrapper<UserSearchResponse>
    {
        #region Constructors

        public UserSearchResponseViewModel(UserSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public UserSearchResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new UserSearchResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserSearchResponse.UserId"/>
        /// </summary>
        public string UserId
        {
            get { return Entity?.UserId; }
            set
            {
                if (Entity != null && !Equals(Entity.UserId, value))
                {
                    Entity.UserId = value;
                    RaisePropertyChanged(() => UserId);
                }
            }
        }

        /// <summary>
        /// <see cref="UserSearchResponse.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                }
            }
        }

        /// <summary>
        /// <see cref="UserSearchResponse.UserPrimaryRoleName"/>
        /// </summary>
        public string UserPrimaryRoleName
        {
            get { return Entity?.UserPrimaryRoleName; }
            set
            {
                if (Entity != null && !Equals(Entity.UserPrimaryRoleName, value))
                {
                    Entity.UserPrimaryRoleName = value;
                    RaisePropertyChanged(() => UserPrimaryRoleName);
                }
            }
        }

        /// <summary>
        /// <see cref="UserSearchResponse.RoleIdentifier"/>
        /// </summary>
        public string RoleIdentifier
        {
            get { return Entity?.RoleIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleIdentifier, value))
                {
                    Entity.RoleIdentifier = value;
                    RaisePropertyChanged(() => RoleIdentifier);
                }
            }
        }

        /// <summary>
        /// <see cref="UserSearchResponse.UserLocation"/>
        /// </summary>
        public string UserLocation
        {
            get { return Entity?.UserLocation; }
            set
            {
                if (Entity != null && !Equals(Entity.UserLocation, value))
                {
                    Entity.UserLocation = value;
                    RaisePropertyChanged(() => UserLocation);
                }
            }
        }

        /// <summary>
        /// <see cref="UserSearchResponse.UserEmail"/>
        /// </summary>
        public string UserEmail
        {
            get { return Entity?.UserEmail; }
            set
            {
                if (Entity != null && !Equals(Entity.UserEmail, value))
                {
                    Entity.UserEmail = value;
                    RaisePropertyChanged(() => UserEmail);
                }
            }
        }

        #endregion
    }
}
