/*
 * Presents one user search result for binding. The id, name, primary role, e-mail, location and
 * role identifier read through to the wrapped UserSearchResponse. They are written back only when
 * the value really changes, followed by notification and AddConditionalIsDirty. CompanyName is
 * kept in the wrapper instead and falls back to UserLocation until it is set. Every constructor
 * substitutes or creates an entity, so the wrapper starts with one even when given null.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A user found by the user search (approvers, stakeholders, buyers, memo recipients): id, name,
    /// primary role, e-mail and office.
    /// </summary>
    public class UserSearchResponseViewModel : BaseEntityWrapper<UserSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Only this form lets the caller choose the base's third argument; the other constructors
        /// pass false, including the one that creates an empty entity.
        /// </summary>
        public UserSearchResponseViewModel(UserSearchResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new UserSearchResponse(), context, isNew)
        {
        }

        /// <summary>
        /// A null entity is replaced by a new UserSearchResponse before it reaches the base.
        /// </summary>
        public UserSearchResponseViewModel(UserSearchResponse entity, INavigationContext context)
            : base(entity ?? new UserSearchResponse(), context, false)
        {
        }

        /// <summary>
        /// A new, empty user; the caller fills it in.
        /// </summary>
        public UserSearchResponseViewModel(INavigationContext context)
            : base(new UserSearchResponse(), context, false)
        {
        }

        /// <summary>
        /// Passes a null navigation context together with an empty entity.
        /// </summary>
        public UserSearchResponseViewModel()
            : base(new UserSearchResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserSearchResponse.UserId"/>
        /// </summary>
        public string UserId
        {
            // The null-conditional read returns null when there is no entity, the same result as
            // default(string).
            get { return Entity?.UserId; }
            set
            {
                if (Entity != null && !Equals(Entity.UserId, value))
                {
                    Entity.UserId = value;
                    RaisePropertyChanged(() => UserId);
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Office

        /// <summary>
        /// Stays null until CompanyName is set; it is not copied to the entity and does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private string _companyName;

        /// <summary>
        /// The office the user works for: as set, else the user's location.
        /// </summary>
        public string CompanyName
        {
            // With _companyName null and UserLocation "Office A", this yields "Office A"; after
            // CompanyName = "HQ" it yields "HQ", and setting it back to null restores the
            // fallback. A change to UserLocation raises only UserLocation's notification, not
            // CompanyName's.
            get { return _companyName ?? UserLocation; }
            // Set compares against the field, not the shown value, so assigning the same text as
            // UserLocation while the field is null still stores it and notifies.
            set { Set(() => CompanyName, ref _companyName, value); }
        }

        #endregion
    }
}
