/*
 * Binds a UserDetail record's id, display name, first mobile number and e-mail for viewing and
 * editing. There are two construction paths: wrapping an existing entity with the base's third
 * argument false, or starting a fresh UserDetail with that argument true and delete confirmation
 * on. Every property follows the same read-through, change-only write path that ends in
 * AddConditionalIsDirty.
 */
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

        /// <summary>
        /// Use this form for an existing record; isStartMarkingDirty and showDeleteConfirmation are
        /// forwarded as given.
        /// </summary>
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

        /// <summary>
        /// <see cref="UserDetail.UsrId"/>
        /// </summary>
        public string UsrId
        {
            get { return Entity != null ? Entity.UsrId : default(string); }
            set
            {
                // The null check matters when this wrapper was given a null entity: the write is
                // then dropped with no notification and no dirty call.
                if (Entity != null && !Equals(Entity.UsrId, value))
                {
                    Entity.UsrId = value;
                    RaisePropertyChanged(() => UsrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetail.UsrDisplayName"/>
        /// </summary>
        public string UsrDisplayName
        {
            get { return Entity != null ? Entity.UsrDisplayName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UsrDisplayName, value))
                {
                    Entity.UsrDisplayName = value;
                    RaisePropertyChanged(() => UsrDisplayName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetail.UsrMobileNo1"/>
        /// </summary>
        public string UsrMobileNo1
        {
            get { return Entity != null ? Entity.UsrMobileNo1 : default(string); }
            set
            {
                // The value is stored as given, with no trimming or format check, so " 123" and
                // "123" are different values and switching between them marks the record.
                if (Entity != null && !Equals(Entity.UsrMobileNo1, value))
                {
                    Entity.UsrMobileNo1 = value;
                    RaisePropertyChanged(() => UsrMobileNo1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserDetail.UsrEmail"/>
        /// </summary>
        public string UsrEmail
        {
            get { return Entity != null ? Entity.UsrEmail : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UsrEmail, value))
                {
                    Entity.UsrEmail = value;
                    RaisePropertyChanged(() => UsrEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
