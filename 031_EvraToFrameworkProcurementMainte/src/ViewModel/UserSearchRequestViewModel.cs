/*
 * Wraps a user search request so a screen can bind its user name, office id, first and last name
 * and deleted flag. Each getter reads through to the wrapped entity and gives null, or false for
 * IsDeleted, when there is none. Each setter writes only when an entity exists and the value
 * differs, then raises the change notification for that one property. These setters only notify;
 * they do not mark the record dirty.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// User search request, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped UserSearchRequest;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class UserSearchRequestViewModel : BaseEntityWrapper<UserSearchRequest>
    {
        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public UserSearchRequestViewModel(INavigationContext context, bool isNew)
            : base(new UserSearchRequest(), context, isNew)
        {
        }

        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                // Equals on two strings compares content, so assigning an equal string, or null
                // over null, skips both the write and the notification.
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    // The notification comes after the write, so a listener reading UserName in
                    // its handler already sees the new value.
                    RaisePropertyChanged(() => UserName);
                }
            }
        }

        public string OfficeId
        {
            get { return Entity?.OfficeId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeId, value))
                {
                    Entity.OfficeId = value;
                    RaisePropertyChanged(() => OfficeId);
                }
            }
        }

        public string FirstName
        {
            get { return Entity?.FirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                }
            }
        }

        public string LastName
        {
            get { return Entity?.LastName; }
            set
            {
                if (Entity != null && !Equals(Entity.LastName, value))
                {
                    Entity.LastName = value;
                    RaisePropertyChanged(() => LastName);
                }
            }
        }

        public bool IsDeleted
        {
            // A missing entity reads as not deleted rather than throwing.
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                // With no entity, setting either true or false is ignored, and the getter keeps
                // reporting false.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }
    }
}
