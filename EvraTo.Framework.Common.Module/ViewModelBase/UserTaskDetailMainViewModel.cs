/*
 * Wraps a UserTaskDetailMain entity so views can bind to and edit its fields, reading each
 * property straight from the wrapped entity and writing changes back into it. Every setter follows
 * the same steps. It does nothing when no entity is wrapped or the new value equals the stored
 * one. Otherwise it writes the entity field, raises a change notification for that property and
 * then calls AddConditionalIsDirty. Getters return null for reference and nullable types and 0 or
 * false for plain value types while no entity is wrapped. Apart from the entity held by
 * BaseEntityWrapper, the class keeps no state of its own.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An user task detail main, as its views show and edit it.
    /// </summary>
    public class UserTaskDetailMainViewModel : BaseEntityWrapper<UserTaskDetailMain>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity and options to BaseEntityWrapper with a fixed false as the third
        /// argument; isStartMarkingDirty and showDeleteConfirmation both default to true when a
        /// caller leaves them out.
        /// </summary>
        public UserTaskDetailMainViewModel(UserTaskDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself, so until the base supplies one every getter returns null, 0 or
        /// false and every setter returns without effect.
        /// </summary>
        public UserTaskDetailMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserTaskDetailMain.IsAssignSeaferer"/>
        /// </summary>
        public bool IsAssignSeaferer
        {
            // With no entity this reads false, which a binding cannot tell apart from a real false
            // on the entity.
            get { return Entity != null ? Entity.IsAssignSeaferer : default(bool); }
            set
            {
                // The two-argument Equals compares by value, so assigning the same flag again
                // writes nothing, raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.IsAssignSeaferer, value))
                {
                    Entity.IsAssignSeaferer = value;
                    // The notification is raised only after the entity field is written, so a
                    // handler that reads IsAssignSeaferer back already sees the new value.
                    RaisePropertyChanged(() => IsAssignSeaferer);
                    // This runs only on a real change; an equal value or a missing entity skips
                    // it, so re-applying a loaded value does not count as an edit.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.CrewPoolTeamId"/>
        /// </summary>
        public string CrewPoolTeamId
        {
            // The null-conditional read gives null both when there is no entity and when the field
            // itself is null.
            get { return Entity?.CrewPoolTeamId; }
            set
            {
                // String equality here is ordinal and case-sensitive, so "a1" to "A1" counts as a
                // change; an empty string and null also differ, so clearing a bound text box from
                // null to "" writes and marks the change.
                if (Entity != null && !Equals(Entity.CrewPoolTeamId, value))
                {
                    Entity.CrewPoolTeamId = value;
                    RaisePropertyChanged(() => CrewPoolTeamId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.APIClientUserId"/>
        /// </summary>
        public string APIClientUserId
        {
            get { return Entity?.APIClientUserId; }
            set
            {
                if (Entity != null && !Equals(Entity.APIClientUserId, value))
                {
                    Entity.APIClientUserId = value;
                    RaisePropertyChanged(() => APIClientUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.AffectedCrewId"/>
        /// </summary>
        public string AffectedCrewId
        {
            get { return Entity?.AffectedCrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.AffectedCrewId, value))
                {
                    Entity.AffectedCrewId = value;
                    RaisePropertyChanged(() => AffectedCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.CrewPoolId"/>
        /// </summary>
        public string CrewPoolId
        {
            // Like the other string ids, an unset entity and an unset field both read as null
            // here.
            get { return Entity?.CrewPoolId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPoolId, value))
                {
                    Entity.CrewPoolId = value;
                    RaisePropertyChanged(() => CrewPoolId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.DeleteAfterUtc"/>
        /// </summary>
        public DateTime? DeleteAfterUtc
        {
            // Returns a nullable DateTime, so no entity and no date both surface as null.
            get { return Entity?.DeleteAfterUtc; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so the same instant
                // stored with Kind Utc and assigned with Kind Local is treated as equal and is not
                // written, which leaves the stored Kind unchanged.
                if (Entity != null && !Equals(Entity.DeleteAfterUtc, value))
                {
                    Entity.DeleteAfterUtc = value;
                    RaisePropertyChanged(() => DeleteAfterUtc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.DueDateUtc"/>
        /// </summary>
        public DateTime? DueDateUtc
        {
            get { return Entity?.DueDateUtc; }
            set
            {
                // Null to a date, a date to null, or one date to another each count as a change;
                // null to null does not, because Equals treats two nulls as equal.
                if (Entity != null && !Equals(Entity.DueDateUtc, value))
                {
                    Entity.DueDateUtc = value;
                    RaisePropertyChanged(() => DueDateUtc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.OutcomeDocumentGroupTypeId"/>
        /// </summary>
        public string OutcomeDocumentGroupTypeId
        {
            // Reads null when either the entity or its group type id is missing.
            get { return Entity?.OutcomeDocumentGroupTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.OutcomeDocumentGroupTypeId, value))
                {
                    Entity.OutcomeDocumentGroupTypeId = value;
                    RaisePropertyChanged(() => OutcomeDocumentGroupTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.OutcomeDocumentName"/>
        /// </summary>
        public string OutcomeDocumentName
        {
            get { return Entity?.OutcomeDocumentName; }
            set
            {
                if (Entity != null && !Equals(Entity.OutcomeDocumentName, value))
                {
                    Entity.OutcomeDocumentName = value;
                    RaisePropertyChanged(() => OutcomeDocumentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.OutcomeDocumentTypeId"/>
        /// </summary>
        public string OutcomeDocumentTypeId
        {
            get { return Entity?.OutcomeDocumentTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.OutcomeDocumentTypeId, value))
                {
                    Entity.OutcomeDocumentTypeId = value;
                    RaisePropertyChanged(() => OutcomeDocumentTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.OutcomeType"/>
        /// </summary>
        public int OutcomeType
        {
            // Falls back to 0 without an entity, so 0 here may mean either a stored 0 or no entity
            // at all.
            get { return Entity != null ? Entity.OutcomeType : default(int); }
            set
            {
                // Both sides box to int and compare by value, so setting 3 over a stored 3 returns
                // early.
                if (Entity != null && !Equals(Entity.OutcomeType, value))
                {
                    Entity.OutcomeType = value;
                    RaisePropertyChanged(() => OutcomeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.ParentTaskId"/>
        /// </summary>
        public string ParentTaskId
        {
            get { return Entity?.ParentTaskId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentTaskId, value))
                {
                    Entity.ParentTaskId = value;
                    RaisePropertyChanged(() => ParentTaskId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.ResponseDataTypeId"/>
        /// </summary>
        public int? ResponseDataTypeId
        {
            // Nullable id: without an entity this reads null, not 0, unlike the plain int
            // properties in this class.
            get { return Entity?.ResponseDataTypeId; }
            set
            {
                // A null value against a stored 0 counts as a change, since null and 0 are not
                // equal.
                if (Entity != null && !Equals(Entity.ResponseDataTypeId, value))
                {
                    Entity.ResponseDataTypeId = value;
                    RaisePropertyChanged(() => ResponseDataTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.ServiceRecordId"/>
        /// </summary>
        public string ServiceRecordId
        {
            get { return Entity?.ServiceRecordId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceRecordId, value))
                {
                    Entity.ServiceRecordId = value;
                    RaisePropertyChanged(() => ServiceRecordId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.TaskCanBeMarkedAsCompleteByUser"/>
        /// </summary>
        public bool TaskCanBeMarkedAsCompleteByUser
        {
            // Reads false without an entity, the same as an entity whose flag is off.
            get { return Entity != null ? Entity.TaskCanBeMarkedAsCompleteByUser : default(bool); }
            set
            {
                // Only a real flip from false to true or back writes the entity and raises the
                // notification.
                if (Entity != null && !Equals(Entity.TaskCanBeMarkedAsCompleteByUser, value))
                {
                    Entity.TaskCanBeMarkedAsCompleteByUser = value;
                    RaisePropertyChanged(() => TaskCanBeMarkedAsCompleteByUser);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.TaskId"/>
        /// </summary>
        public string TaskId
        {
            get { return Entity?.TaskId; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskId, value))
                {
                    Entity.TaskId = value;
                    RaisePropertyChanged(() => TaskId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.TaskOwnerId"/>
        /// </summary>
        public string TaskOwnerId
        {
            get { return Entity?.TaskOwnerId; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskOwnerId, value))
                {
                    Entity.TaskOwnerId = value;
                    RaisePropertyChanged(() => TaskOwnerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.TaskPriorityId"/>
        /// </summary>
        public int TaskPriorityId
        {
            // Without an entity this reads 0, so views cannot distinguish a missing entity from a
            // stored 0.
            get { return Entity != null ? Entity.TaskPriorityId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskPriorityId, value))
                {
                    Entity.TaskPriorityId = value;
                    RaisePropertyChanged(() => TaskPriorityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.TaskTitle"/>
        /// </summary>
        public string TaskTitle
        {
            // The title is passed through unchanged, with no trimming or length checks in this
            // class.
            get { return Entity?.TaskTitle; }
            set
            {
                // A title differing only in case or whitespace still counts as a change and marks
                // the entity.
                if (Entity != null && !Equals(Entity.TaskTitle, value))
                {
                    Entity.TaskTitle = value;
                    RaisePropertyChanged(() => TaskTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.TaskTypeId"/>
        /// </summary>
        public int TaskTypeId
        {
            // Like TaskPriorityId, this falls back to 0 when no entity is wrapped.
            get { return Entity != null ? Entity.TaskTypeId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskTypeId, value))
                {
                    Entity.TaskTypeId = value;
                    RaisePropertyChanged(() => TaskTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetailMain.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Reads null until an entity with a vessel id is wrapped.
            get { return Entity?.VesselId; }
            set
            {
                // Same guard as every setter here: a missing entity or an unchanged value means
                // the whole assignment is ignored.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
