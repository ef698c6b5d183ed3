/*
 * Exposes the fields of a UserDetailMain record (client, site, user id, first and last name) as
 * bindable properties that read from and write to the wrapped entity. A write that leaves the
 * value unchanged, or arrives while no entity is attached, does nothing. Any other write updates
 * the entity, raises notification for that property and calls AddConditionalIsDirty, in that
 * order.
 */
using EvraTo.Contracts.Custom.Security;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A user detail main, as its views show and edit it.
    /// </summary>
    public class UserDetailMainViewModel : BaseEntityWrapper<UserDetailMain>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument; isStartMarkingDirty and showDeleteConfirmation
        /// are forwarded as given.
        /// </summary>
        public UserDetailMainViewModel(UserDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base's parameterless constructor; if no entity is attached, every property
        /// reads null and ignores writes.
        /// </summary>
        public UserDetailMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserDetailMain.ClientId"/>
        /// </summary>
        public string ClientId
        {
            // Returns null when no entity is attached, the same as the string default.
            get { return Entity != null ? Entity.ClientId : default(string); }
            set
            {
                // Equals on two strings is ordinal and case-sensitive, so changing only letter
                // case, such as "abc" to "ABC", counts as a change and is marked.
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetailMain.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity != null ? Entity.FirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetailMain.LastName"/>
        /// </summary>
        public string LastName
        {
            get { return Entity != null ? Entity.LastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LastName, value))
                {
                    Entity.LastName = value;
                    RaisePropertyChanged(() => LastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetailMain.SiteId"/>
        /// </summary>
        public string SiteId
        {
            get { return Entity != null ? Entity.SiteId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SiteId, value))
                {
                    Entity.SiteId = value;
                    RaisePropertyChanged(() => SiteId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetailMain.UserId"/>
        /// </summary>
        public string UserId
        {
            get { return Entity != null ? Entity.UserId : default(string); }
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

        #endregion
    }
}
