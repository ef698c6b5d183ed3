/*
 * Wraps a user details response for the folder user lists. Identifier, OwnerId, DfuId and
 * IsUserDeleted pass through to the entity, each changing only when the value differs, then
 * notifying and calling AddConditionalIsDirty. IsOwner is computed from OwnerId, and RemoveOwnerId
 * clears the owner id and notifies IsOwner, because the OwnerId setter does not.
 */
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// Wraps <see cref="UserDetailsResponse"/> for the pages that list and show it.
    /// </summary>
    public class UserDetailsResponseViewModel : BaseEntityWrapper<UserDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a new empty UserDetailsResponse, so instances built by
        /// either constructor start with a non-null Entity.
        /// </summary>
        public UserDetailsResponseViewModel(UserDetailsResponse entity, INavigationContext context)
            : base(entity ?? new UserDetailsResponse(), context, false)
        {
        }

        /// <summary>
        /// This builds an empty entity with no navigation context.
        /// </summary>
        public UserDetailsResponseViewModel()
            : base(new UserDetailsResponse(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="UserDetailsResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                // Writing the same value is a no-op with no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetailsResponse.OwnerId"/>
        /// </summary>
        public string OwnerId
        {
            get { return Entity != null ? Entity.OwnerId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OwnerId, value))
                {
                    Entity.OwnerId = value;
                    RaisePropertyChanged(() => OwnerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetailsResponse.DfuId"/>
        /// </summary>
        public string DfuId
        {
            get { return Entity != null ? Entity.DfuId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DfuId, value))
                {
                    Entity.DfuId = value;
                    RaisePropertyChanged(() => DfuId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetailsResponse.IsUserDeleted"/>
        /// </summary>
        public bool IsUserDeleted
        {
            get { return Entity != null ? Entity.IsUserDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserDeleted, value))
                {
                    Entity.IsUserDeleted = value;
                    RaisePropertyChanged(() => IsUserDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The user owns the folder (the row has an owner id).
        /// </summary>
        public bool IsOwner => !string.IsNullOrWhiteSpace(OwnerId);

        /// <summary>
        /// The user no longer owns the folder.
        /// </summary>
        public void RemoveOwnerId()
        {
            // If OwnerId is already null the setter does nothing. Otherwise it notifies OwnerId
            // and marks dirty.
            OwnerId = null;
            // IsOwner is always re-notified, even when OwnerId was already null. For example,
            // OwnerId "x" reads IsOwner true, and after this call it reads false. An owner id that
            // is only whitespace already reads false.
            RaisePropertyChanged(() => IsOwner);
        }
    }
}
