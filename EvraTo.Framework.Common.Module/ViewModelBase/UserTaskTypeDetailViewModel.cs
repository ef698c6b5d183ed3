/*
 * Wraps a UserTaskTypeDetail so pages can list and edit a task type's title, description,
 * identifiers, completion period and outcome settings. The constructors substitute a new empty
 * UserTaskTypeDetail whenever no entity is given, so the base always receives an entity rather
 * than null. Every property reads straight from the entity, and every setter does nothing for an
 * equal value, otherwise writing the field, raising a notification and calling
 * AddConditionalIsDirty. The class holds no other state.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="UserTaskTypeDetail"/> for the pages that list and show it.
    /// </summary>
    public class UserTaskTypeDetailViewModel : BaseEntityWrapper<UserTaskTypeDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with a new empty one, so getters then report its defaults, for
        /// example null for Title, rather than falling back because the entity is missing.
        /// </summary>
        public UserTaskTypeDetailViewModel(UserTaskTypeDetail entity, INavigationContext context)
            : base(entity ?? new UserTaskTypeDetail(), context, false)
        {
        }

        /// <summary>
        /// Same as the other constructor with no entity and a null navigation context, giving an
        /// editable blank task type.
        /// </summary>
        public UserTaskTypeDetailViewModel()
            : base(new UserTaskTypeDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserTaskTypeDetail.ToBeCompletedIn"/>
        /// </summary>
        public int? ToBeCompletedIn
        {
            // Nullable count: null means no value is stored, which is different from 0.
            get { return Entity?.ToBeCompletedIn; }
            set
            {
                // null against a stored 0 compares unequal, so clearing the value writes and marks
                // the change.
                if (Entity != null && !Equals(Entity.ToBeCompletedIn, value))
                {
                    Entity.ToBeCompletedIn = value;
                    RaisePropertyChanged(() => ToBeCompletedIn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.ResponseDataTypeId"/>
        /// </summary>
        public int? ResponseDataTypeId
        {
            get { return Entity?.ResponseDataTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponseDataTypeId, value))
                {
                    Entity.ResponseDataTypeId = value;
                    RaisePropertyChanged(() => ResponseDataTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.TypeId"/>
        /// </summary>
        public int TypeId
        {
            // Without an entity this reads 0, the same as a stored 0.
            get { return Entity != null ? Entity.TypeId : default(int); }
            set
            {
                // Boxed ints compare by value, so setting 7 over a stored 7 returns before any
                // notification.
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.UTTIdentifier"/>
        /// </summary>
        public string UTTIdentifier
        {
            // String ids compare ordinally, so a case-only difference still counts as a change.
            get { return Entity?.UTTIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.UTTIdentifier, value))
                {
                    Entity.UTTIdentifier = value;
                    RaisePropertyChanged(() => UTTIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.OutcomeType"/>
        /// </summary>
        public int OutcomeType
        {
            // Falls back to 0 with no entity, so 0 here may also mean nothing is wrapped.
            get { return Entity != null ? Entity.OutcomeType : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.OutcomeType, value))
                {
                    Entity.OutcomeType = value;
                    RaisePropertyChanged(() => OutcomeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.CanTaskBeMarkedCompletedByUser"/>
        /// </summary>
        public bool CanTaskBeMarkedCompletedByUser
        {
            // Reads false without an entity, matching an entity whose flag is off.
            get { return Entity != null ? Entity.CanTaskBeMarkedCompletedByUser : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CanTaskBeMarkedCompletedByUser, value))
                {
                    Entity.CanTaskBeMarkedCompletedByUser = value;
                    RaisePropertyChanged(() => CanTaskBeMarkedCompletedByUser);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskTypeDetail.TaskTypeGroupId"/>
        /// </summary>
        public int? TaskTypeGroupId
        {
            // default(int?) is null, so this getter behaves exactly like the null-conditional ones
            // for the other nullable properties.
            get { return Entity != null ? Entity.TaskTypeGroupId : default(int?); }
            set
            {
                // null to null is equal and skipped; null to 4 or 4 to null writes, notifies and
                // marks the entity.
                if (Entity != null && !Equals(Entity.TaskTypeGroupId, value))
                {
                    Entity.TaskTypeGroupId = value;
                    RaisePropertyChanged(() => TaskTypeGroupId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
