/*
 * Exposes a user detail response entity to bindable views. Each property reads through to the
 * wrapped Entity. When a property is set to a different value, it writes the value back, raises a
 * change notification and calls AddConditionalIsDirty. The BaseEntityWrapper base holds the entity
 * and supplies RaisePropertyChanged, Set and the dirty-marking call. IsCommitted lives only in the
 * view model and never touches the entity.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity user detail response, as its views show and edit it.
    /// </summary>
    public class EntityUserDetailResponseViewModel : BaseEntityWrapper<EntityUserDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base, so Entity is whatever the base's parameterless constructor
        /// leaves. While Entity is null, every getter here returns null, false or an empty date,
        /// and every setter drops the value.
        /// </summary>
        public EntityUserDetailResponseViewModel()
        {
        }

        /// <summary>
        /// Forwards the entity and both optional flags to the base with false as the third
        /// argument. The new-record constructors of the other wrappers in this folder pass true
        /// there.
        /// </summary>
        public EntityUserDetailResponseViewModel(EntityUserDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityUserDetailResponse.UserId"/>
        /// </summary>
        public string UserId
        {
            // Null-conditional read, so a missing Entity yields null instead of throwing.
            get { return Entity?.UserId; }
            set
            {
                // The static Equals compares by value, ordinal for strings and null equal to null.
                // Assigning "u1" over "u1" therefore raises nothing and leaves the dirty state
                // untouched.
                if (Entity != null && !Equals(Entity.UserId, value))
                {
                    // The entity is written before the notification, so bindings that re-read
                    // UserId during the event see the new value. The dirty call comes last.
                    Entity.UserId = value;
                    RaisePropertyChanged(() => UserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityUserDetailResponse.UserAccCompanyId"/>
        /// </summary>
        public string UserAccCompanyId
        {
            get { return Entity != null ? Entity.UserAccCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserAccCompanyId, value))
                {
                    Entity.UserAccCompanyId = value;
                    RaisePropertyChanged(() => UserAccCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityUserDetailResponse.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity != null ? Entity.UserName : default(string); }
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
        /// <see cref="EntityUserDetailResponse.IsActiveUser"/>
        /// </summary>
        public bool IsActiveUser
        {
            get { return Entity != null ? Entity.IsActiveUser : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActiveUser, value))
                {
                    Entity.IsActiveUser = value;
                    RaisePropertyChanged(() => IsActiveUser);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityUserDetailResponse.UserAccCompanyValidFrom"/>
        /// </summary>
        public System.DateTime? UserAccCompanyValidFrom
        {
            get { return Entity != null ? Entity.UserAccCompanyValidFrom : default(System.DateTime?); }
            set
            {
                // For DateTime? both nulls box to null and compare equal, so clearing an already
                // empty date is a no-op.
                if (Entity != null && !Equals(Entity.UserAccCompanyValidFrom, value))
                {
                    Entity.UserAccCompanyValidFrom = value;
                    RaisePropertyChanged(() => UserAccCompanyValidFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityUserDetailResponse.UserAccCompanyValidTo"/>
        /// </summary>
        public System.DateTime? UserAccCompanyValidTo
        {
            get { return Entity != null ? Entity.UserAccCompanyValidTo : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.UserAccCompanyValidTo, value))
                {
                    Entity.UserAccCompanyValidTo = value;
                    RaisePropertyChanged(() => UserAccCompanyValidTo);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Backing store for IsCommitted only. Unlike the properties above, it is not copied into
        /// the entity and does not go through AddConditionalIsDirty.
        /// </summary>
        private bool _isCommitted;

        /// <summary>
        /// True once the row's edit is committed in the users grid.
        /// </summary>
        public bool IsCommitted
        {
            get { return _isCommitted; }
            set { Set(() => IsCommitted, ref _isCommitted, value); }
        }

        #endregion
    }
}
