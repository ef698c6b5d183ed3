/*
 * Wraps a UserTaskDetails entity for a task list. Entity-backed properties are written through to
 * the entity with a change notification and AddConditionalIsDirty, and an unchanged value or a
 * missing entity makes the setter do nothing. A second group of properties, the status short code,
 * the two KPI colours, the row number and the crew photo, live only in fields of this view model,
 * so setting them raises notifications but never touches the entity or its dirty state.
 * IsTaskUnassigned is computed from TaskStatusId, so the TaskStatusId setter raises its
 * notification as well. DisplayImage and HideImage fill and clear CrewImage through the photo
 * cache, using the crew id given to the constructor and falling back to the entity's CrewId.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An user task details, as its views show and edit it.
    /// </summary>
    public class UserTaskDetailsViewModel : BaseEntityWrapper<UserTaskDetails>
    {
        #region Constructors

        /// <summary>
        /// Leaves _crewId null, so photos shown by a row built this way are looked up by the
        /// entity's CrewId.
        /// </summary>
        public UserTaskDetailsViewModel(UserTaskDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A task row of a crew member's task list, which can show the crew member's photo.
        /// </summary>
        public UserTaskDetailsViewModel(string crewId, UserTaskDetails entity, bool isStartMarkingDirty, INavigationContext navigationContext)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // The readonly _crewId is set only here and takes precedence over the entity's CrewId
            // in DisplayImage; chaining to the other constructor leaves showDeleteConfirmation at
            // its default of true.
            _crewId = crewId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserTaskDetails.TaskId"/>
        /// </summary>
        public string TaskId
        {
            // Reads null both when no entity is wrapped and when the task id is unset.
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
        /// <see cref="UserTaskDetails.TaskDueBy"/>
        /// </summary>
        public DateTime? TaskDueBy
        {
            // Nullable date: a missing entity and a missing due date both read as null.
            get { return Entity?.TaskDueBy; }
            set
            {
                // DateTime equality ignores Kind, so assigning the same ticks with a different
                // Kind is treated as no change and is skipped.
                if (Entity != null && !Equals(Entity.TaskDueBy, value))
                {
                    Entity.TaskDueBy = value;
                    RaisePropertyChanged(() => TaskDueBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.TaskTypeTitle"/>
        /// </summary>
        public string TaskTypeTitle
        {
            get { return Entity?.TaskTypeTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskTypeTitle, value))
                {
                    Entity.TaskTypeTitle = value;
                    RaisePropertyChanged(() => TaskTypeTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.TaskPriorityId"/>
        /// </summary>
        public int TaskPriorityId
        {
            // Without an entity this reads 0, which views cannot tell from a stored priority of 0.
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
        /// <see cref="UserTaskDetails.TaskTypeDescription"/>
        /// </summary>
        public string TaskTypeDescription
        {
            get { return Entity?.TaskTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskTypeDescription, value))
                {
                    Entity.TaskTypeDescription = value;
                    RaisePropertyChanged(() => TaskTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.AdditionalDataCount"/>
        /// </summary>
        public int AdditionalDataCount
        {
            // The count is stored like any other field; setting it marks the entity through
            // AddConditionalIsDirty even though it is a count.
            get { return Entity != null ? Entity.AdditionalDataCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AdditionalDataCount, value))
                {
                    Entity.AdditionalDataCount = value;
                    RaisePropertyChanged(() => AdditionalDataCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.TaskStatusId"/>
        /// </summary>
        public int? TaskStatusId
        {
            // Nullable status: without an entity this reads null, which also makes
            // IsTaskUnassigned false.
            get { return Entity?.TaskStatusId; }
            set
            {
                // Setting null over a stored 50 counts as a change: the write happens and
                // IsTaskUnassigned drops from true to false.
                if (Entity != null && !Equals(Entity.TaskStatusId, value))
                {
                    Entity.TaskStatusId = value;
                    RaisePropertyChanged(() => TaskStatusId);
                    AddConditionalIsDirty();
                    // IsTaskUnassigned has no setter and is computed from TaskStatusId, so without
                    // this extra notification bound views would keep its old value; a direct write
                    // to the entity's TaskStatusId bypasses it.
                    RaisePropertyChanged(() => IsTaskUnassigned);
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.TaskStatusDescription"/>
        /// </summary>
        public string TaskStatusDescription
        {
            get { return Entity?.TaskStatusDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskStatusDescription, value))
                {
                    Entity.TaskStatusDescription = value;
                    RaisePropertyChanged(() => TaskStatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.OutcomeDocumentName"/>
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
        /// <see cref="UserTaskDetails.UserTaskNoteCount"/>
        /// </summary>
        public int UserTaskNoteCount
        {
            // Falls back to 0 with no entity, like the other counts.
            get { return Entity != null ? Entity.UserTaskNoteCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.UserTaskNoteCount, value))
                {
                    Entity.UserTaskNoteCount = value;
                    RaisePropertyChanged(() => UserTaskNoteCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.TaskPriorityDescription"/>
        /// </summary>
        public string TaskPriorityDescription
        {
            get { return Entity?.TaskPriorityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskPriorityDescription, value))
                {
                    Entity.TaskPriorityDescription = value;
                    RaisePropertyChanged(() => TaskPriorityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.APIClientUserId"/>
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
        /// <see cref="UserTaskDetails.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.UserAssigneeType"/>
        /// </summary>
        public AssigneeType? UserAssigneeType
        {
            // Nullable enum: null when no entity is wrapped or when no assignee type is stored.
            get { return Entity?.UserAssigneeType; }
            set
            {
                // Boxed enum values compare by value, so assigning the same AssigneeType again
                // does nothing.
                if (Entity != null && !Equals(Entity.UserAssigneeType, value))
                {
                    Entity.UserAssigneeType = value;
                    RaisePropertyChanged(() => UserAssigneeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.RecipientId"/>
        /// </summary>
        public string RecipientId
        {
            // default(string) is null, so this reads the same as the null-conditional getters
            // elsewhere.
            get { return Entity != null ? Entity.RecipientId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecipientId, value))
                {
                    Entity.RecipientId = value;
                    RaisePropertyChanged(() => RecipientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskDetails.UserNotes"/>
        /// </summary>
        public string UserNotes
        {
            // Notes are stored as given; an empty string and null are different values for the
            // equality check, so switching between them marks a change.
            get { return Entity != null ? Entity.UserNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserNotes, value))
                {
                    Entity.UserNotes = value;
                    RaisePropertyChanged(() => UserNotes);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Status Display

        /// <summary>
        /// The key of the Unassigned task status.
        /// </summary>
        private const int UnassignedTaskStatusId = 50;

        /// <summary>
        /// Held only in this view model; it is never read from or written to the entity, so it
        /// starts null on every new instance.
        /// </summary>
        private string _taskStatusShortCode;
        /// <summary>
        /// Like the short code, this colour is not part of the entity, and changing it never
        /// affects the dirty state.
        /// </summary>
        private KPI _taskStatusColor;
        private KPI _taskPriorityColor;

        /// <summary>
        /// True while nobody is assigned the task (its status is Unassigned); such a task cannot be
        /// worked on from the list.
        /// </summary>
        public bool IsTaskUnassigned => TaskStatusId == UnassignedTaskStatusId;

        /// <summary>
        /// The status's short code in the list (O, C, X ...), as the task's detail sets it.
        /// </summary>
        public string TaskStatusShortCode
        {
            get { return _taskStatusShortCode; }
            set { Set(() => TaskStatusShortCode, ref _taskStatusShortCode, value); }
        }

        /// <summary>
        /// Set raises a notification on change but calls no AddConditionalIsDirty, so recolouring a
        /// row is not treated as an edit.
        /// </summary>
        public KPI TaskStatusColor
        {
            get { return _taskStatusColor; }
            set { Set(() => TaskStatusColor, ref _taskStatusColor, value); }
        }

        /// <summary>
        /// Priority colour is kept apart from TaskPriorityId; changing the id does not update this
        /// value.
        /// </summary>
        public KPI TaskPriorityColor
        {
            get { return _taskPriorityColor; }
            set { Set(() => TaskPriorityColor, ref _taskPriorityColor, value); }
        }

        #endregion

        #region Crew Image

        /// <summary>
        /// Null unless the crewId constructor was used, in which case it never changes.
        /// </summary>
        private readonly string _crewId;
        /// <summary>
        /// Starts at 0 until the list assigns a position.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// Null until DisplayImage's callback delivers a photo, and set back to null by HideImage.
        /// </summary>
        private System.Windows.Media.ImageSource _crewImage;

        /// <summary>
        /// The row's number in the list.
        /// </summary>
        public int SerialNumber
        {
            // Set changes the number and raises a notification but leaves the entity and its dirty
            // state alone.
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// The crew member's photo, while the list shows photos.
        /// </summary>
        public System.Windows.Media.ImageSource CrewImage
        {
            // Set raises a notification on assignment, so a photo delivered later by the cache
            // reaches the bound view.
            get { return _crewImage; }
            set { Set(() => CrewImage, ref _crewImage, value); }
        }

        /// <summary>
        /// Shows the crew member's photo (read once through the photo cache).
        /// </summary>
        public void DisplayImage()
        {
            // Looks up the photo by _crewId when it was given and otherwise by the entity's
            // CrewId; the image arrives through the callback, which assigns CrewImage and so
            // notifies the view.
            CrewImageCacheManager.Instance.FetchImageIfNotInCacheThreadSafe(_crewId ?? CrewId, image => CrewImage = image);
        }

        /// <summary>
        /// Hides the crew member's photo.
        /// </summary>
        public void HideImage()
        {
            // Clearing to null drops this row's reference to the image and raises a notification
            // so the view empties the photo.
            CrewImage = null;
        }

        #endregion
    }
}
