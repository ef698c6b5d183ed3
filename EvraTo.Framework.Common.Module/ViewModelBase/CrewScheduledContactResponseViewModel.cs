/*
 * Wraps a CrewScheduledContactResponse so views can bind to and edit its fields, with selection
 * behaviour coming from the SelectableEntityWrapper base. Each entity-backed property reads
 * straight from Entity. When a new value really differs, its setter writes it to Entity, raises
 * PropertyChanged and then calls AddConditionalIsDirty. AssignedBy works differently: the view
 * binds a whole user search item, kept in a local field, while only that user's id goes into the
 * entity. When there is no entity, the entity-backed getters return their type's default and their
 * setters leave everything untouched.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew scheduled contact response, as its views show and edit it.
    /// </summary>
    public class CrewScheduledContactResponseViewModel : SelectableEntityWrapper<CrewScheduledContactResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. It passes false as the base's third argument, where the
        /// constructor that builds a fresh entity passes true, and forwards the caller's dirty and
        /// delete-confirmation flags.
        /// </summary>
        public CrewScheduledContactResponseViewModel(CrewScheduledContactResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew scheduled contact response; the caller fills it in.
        /// </summary>
        public CrewScheduledContactResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewScheduledContactResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor; the Entity != null guards below keep the
        /// properties usable if no entity is ever set.
        /// </summary>
        public CrewScheduledContactResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewScheduledContactResponse.CckCancelled"/>
        /// </summary>
        public bool CckCancelled
        {
            get { return Entity != null ? Entity.CckCancelled : default(bool); }
            set
            {
                // Equals compares the boxed values, so assigning the same flag again does nothing:
                // no PropertyChanged event and no dirty call.
                if (Entity != null && !Equals(Entity.CckCancelled, value))
                {
                    Entity.CckCancelled = value;
                    RaisePropertyChanged(() => CckCancelled);
                    // The event is raised before this call, so PropertyChanged handlers see the
                    // new value before any dirty update from this edit.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScheduledContactResponse.CckDate"/>
        /// </summary>
        public DateTime CckDate
        {
            get { return Entity != null ? Entity.CckDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.CckDate, value))
                {
                    Entity.CckDate = value;
                    RaisePropertyChanged(() => CckDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScheduledContactResponse.CckId"/>
        /// </summary>
        public string CckId
        {
            get { return Entity != null ? Entity.CckId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CckId, value))
                {
                    Entity.CckId = value;
                    RaisePropertyChanged(() => CckId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScheduledContactResponse.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScheduledContactResponse.UserDetailAssignedUser"/>
        /// </summary>
        public UserDetailAssignedUserDetails UserDetailAssignedUser
        {
            get { return Entity != null ? Entity.UserDetailAssignedUser : default(UserDetailAssignedUserDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.UserDetailAssignedUser, value))
                {
                    Entity.UserDetailAssignedUser = value;
                    RaisePropertyChanged(() => UserDetailAssignedUser);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The user who assigned the contact; <see cref="CrewScheduledContactResponse.AssignedBy"/>
        /// holds the user's id.
        /// </summary>
        public BaseScrollItem<UserSearchResponse> AssignedBy
        {
            get { return _assignedBy; }
            set
            {
                // Set stores the item and raises the change only when it differs from the field;
                // the entity is then written only if the user id differs too. Example: picking
                // another item for the user already stored (same UserId) updates the field and
                // notifies views, but leaves the entity and dirty state alone. Clearing the
                // selection to null writes a null id. Without an entity, the field still changes
                // and views are still notified.
                if (Set(() => AssignedBy, ref _assignedBy, value) && Entity != null && !Equals(Entity.AssignedBy, value?.Entity?.UserId))
                {
                    Entity.AssignedBy = value?.Entity?.UserId;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Not loaded from Entity.AssignedBy, so on a wrapped entity it starts null even when the
        /// entity already holds an id; a caller has to assign the matching item.
        /// </summary>
        private BaseScrollItem<UserSearchResponse> _assignedBy;
        #endregion
    }
}
