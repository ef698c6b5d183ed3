/*
 * Wraps a UserTaskDetailsResponse entity for binding, and adds display-only status and priority
 * labels and colours next to the entity's own fields. Entity-backed properties read from and write
 * into the wrapped entity, and they mark it dirty only on a real change. The constructors that
 * take a context run OnInitialised once the base has stored the entity. That step maps
 * TaskStatusId and TaskPriorityId onto descriptions, a short code and KPI colours, and keeps the
 * results in private fields. These derived values are computed only at construction, and later
 * writes to the ids do not recompute them.
 */
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using System;
    using global::EvraTo.DataServices.Shared.Enumerations;
    using global::EvraTo.DataServices.Shared.Enumerations.Crew;
    using global::EvraTo.Framework.Common.Model;
    using global::EvraTo.Framework.Common.Model.Crew;
    using global::EvraTo.Framework.Common.Services;
    using global::EvraTo.Framework.Common.ViewModel;

    public class UserTaskDetailsResponseViewModel : BaseEntityWrapper<UserTaskDetailsResponse>
    {
        #region Property

        /// <summary>
        /// Backing fields for the derived display values; they are never copied into Entity, so the
        /// entity's dirty state does not depend on them.
        /// </summary>
        private string _taskStatusDescription;
        private string _taskStatusShortCode;
        private KPI _taskStatusColor;
        private string _taskPriorityDescription;
        private KPI _taskPriorityColor;

        /// <summary>
        /// TskId and the entity-backed properties after it pass straight through to Entity. Without
        /// an Entity the getter yields null or 0, and the setter does nothing and raises no
        /// notification.
        /// </summary>
        public string TskId
        {
            get { return Entity?.TskId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TskId, value))
                    {
                        Entity.TskId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TskId);
                }
            }
        }



        public string TskTypeTitle
        {
            get { return Entity?.TskTypeTitle; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TskTypeTitle, value))
                    {
                        Entity.TskTypeTitle = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TskTypeTitle);
                }
            }
        }

        /// <summary>
        /// Reads as 0 when there is no Entity, which a view cannot tell apart from a real count of
        /// zero.
        /// </summary>
        public int AdditionalDataCount
        {
            get { return Entity == null ? default(int) : Entity.AdditionalDataCount; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.AdditionalDataCount, value))
                    {
                        Entity.AdditionalDataCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AdditionalDataCount);
                }
            }
        }

        public string TaskTypeDescription
        {
            get { return Entity?.TaskTypeDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TaskTypeDescription, value))
                    {
                        Entity.TaskTypeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TaskTypeDescription);
                }
            }
        }

        /// <summary>
        /// A later write here updates the entity and marks it dirty, but SetTaskStatusColor does
        /// not run again. TaskStatusDescription, TaskStatusShortCode and TaskStatusColor keep the
        /// values computed at construction.
        /// </summary>
        public int TaskStatusId
        {
            get { return Entity == null ? default(int) : Entity.TaskStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TaskStatusId, value))
                    {
                        Entity.TaskStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TaskStatusId);
                }
            }
        }

        public string OutcomeDocumentName
        {
            get { return Entity?.OutcomeDocumentName; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.OutcomeDocumentName, value))
                    {
                        Entity.OutcomeDocumentName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OutcomeDocumentName);
                }
            }
        }

        public int UserTaskNoteCount
        {
            get { return Entity == null ? default(int) : Entity.UserTaskNoteCount; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.UserTaskNoteCount, value))
                    {
                        Entity.UserTaskNoteCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UserTaskNoteCount);
                }
            }
        }

        /// <summary>
        /// As with TaskStatusId, changing this id after construction leaves TaskPriorityDescription
        /// and TaskPriorityColor unchanged.
        /// </summary>
        public int TaskPriorityId
        {
            get { return Entity == null ? default(int) : Entity.TaskPriorityId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TaskPriorityId, value))
                    {
                        Entity.TaskPriorityId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TaskPriorityId);
                }
            }
        }

        /// <summary>
        /// Nullable due date: Object.Equals treats two nulls as equal, so clearing an already empty
        /// date does not mark the entity.
        /// </summary>
        public DateTime? TaskDueBy
        {
            get { return Entity?.TaskDueBy; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TaskDueBy, value))
                    {
                        Entity.TaskDueBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TaskDueBy);
                }
            }
        }
        #endregion
        #region Constructor

        public UserTaskDetailsResponseViewModel(UserTaskDetailsResponse entity, INavigationContext context) : this(entity, context, isStartMarkingDirty: true)
        {
        }

        /// <summary>
        /// OnInitialised runs in this body, after the base constructor has stored the entity, so
        /// the id getters read the entity's real values rather than 0. The two-argument overload
        /// reaches this one too.
        /// </summary>
        public UserTaskDetailsResponseViewModel(UserTaskDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty) :
            base(entity: entity, context: context, isNew: false, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true)
        {
            OnInitialised();
        }

        public UserTaskDetailsResponseViewModel(INavigationContext context) : this(context, isStartMarkingDirty: true) { }

        /// <summary>
        /// Starts from a new UserTaskDetailsResponse marked isNew: true, and then derives the
        /// labels from whatever ids that new object holds.
        /// </summary>
        public UserTaskDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty) :
            base(new UserTaskDetailsResponse(), context, isNew: true, isStartMarkingDirty: isStartMarkingDirty,
                showDeleteConfirmation: true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Skips OnInitialised, so every derived status and priority field stays at null or the
        /// default KPI value.
        /// </summary>
        public UserTaskDetailsResponseViewModel()
        {
        }

        /// <summary>
        /// Status and priority are worked out independently, so their order does not matter.
        /// </summary>
        private void OnInitialised()
        {
            SetTaskStatusColor();
            SetTaskPriorityColor();
        }
        /// <summary>
        /// Set targets only the backing field and never touches Entity, so these values stay
        /// view-only.
        /// </summary>
        public string TaskStatusDescription
        {
            get { return _taskStatusDescription; }
            set { Set(() => TaskStatusDescription, ref _taskStatusDescription, value); }
        }

        public string TaskStatusShortCode
        {
            get { return _taskStatusShortCode; }
            set { Set(() => TaskStatusShortCode, ref _taskStatusShortCode, value); }
        }

        public KPI TaskStatusColor
        {
            get { return _taskStatusColor; }
            set { Set(() => TaskStatusColor, ref _taskStatusColor, value); }
        }

        public string TaskPriorityDescription
        {
            get { return _taskPriorityDescription; }
            set { Set(() => TaskPriorityDescription, ref _taskPriorityDescription, value); }
        }

        public KPI TaskPriorityColor
        {
            get { return _taskPriorityColor; }
            set { Set(() => TaskPriorityColor, ref _taskPriorityColor, value); }
        }


        /// <summary>
        /// Turns TaskPriorityId into its decimal text and compares it with the key string that
        /// EnumsHelper.GetKeyValue returns for each priority. For example, an id of 3 becomes "3",
        /// and only a block whose key is exactly "3" runs. When no key matches, the previous
        /// description and colour stay unchanged.
        /// </summary>
        private void SetTaskPriorityColor()
        {

            // The checks are separate if statements, not else-if, so if two members returned the
            // same key the last matching block would win.
            if (TaskPriorityId.ToString() == EnumsHelper.GetKeyValue(UserTaskPriority.High))
            {
                TaskPriorityDescription = EnumsHelper.GetDescription(UserTaskPriority.High);
                TaskPriorityColor = KPI.Red;
            }
            if (TaskPriorityId.ToString() == EnumsHelper.GetKeyValue(UserTaskPriority.Medium))
            {
                TaskPriorityDescription = EnumsHelper.GetDescription(UserTaskPriority.Medium);
                TaskPriorityColor = KPI.Amber;
            }
            if (TaskPriorityId.ToString() == EnumsHelper.GetKeyValue(UserTaskPriority.Low))
            {
                TaskPriorityDescription = EnumsHelper.GetDescription(UserTaskPriority.Low);
                TaskPriorityColor = KPI.Blue;
            }
        }
        /// <summary>
        /// Maps TaskStatusId onto a description, a short code and a colour. Open is O/White,
        /// Completed is C/Red, Cancelled is X/Green, Unknown is U/Green, AcknowledgementReceived is
        /// AR/White and AcknowledgementAutoSent is AA/White. An id with no matching key leaves all
        /// three fields as they were.
        /// </summary>
        private void SetTaskStatusColor()
        {

            if (TaskStatusId.ToString() == EnumsHelper.GetKeyValue(UserTaskStatus.Open))
            {
                TaskStatusDescription = EnumsHelper.GetDescription(UserTaskStatus.Open);
                TaskStatusShortCode = "O";
                TaskStatusColor = KPI.White;
            }
            if (TaskStatusId.ToString() == EnumsHelper.GetKeyValue(UserTaskStatus.Completed))
            {
                TaskStatusDescription = EnumsHelper.GetDescription(UserTaskStatus.Completed);
                TaskStatusShortCode = "C";
                TaskStatusColor = KPI.Red;
            }
            if (TaskStatusId.ToString() == EnumsHelper.GetKeyValue(UserTaskStatus.Cancelled))
            {
                TaskStatusDescription = EnumsHelper.GetDescription(UserTaskStatus.Cancelled);
                TaskStatusShortCode = "X";
                TaskStatusColor = KPI.Green;
            }
            // Unknown gets the same Green as Cancelled, so only the short code or the description
            // tells these two statuses apart.
            if (TaskStatusId.ToString() == EnumsHelper.GetKeyValue(UserTaskStatus.Unknown))
            {
                TaskStatusDescription = EnumsHelper.GetDescription(UserTaskStatus.Unknown);
                TaskStatusShortCode = "U";
                TaskStatusColor = KPI.Green;
            }
            if (TaskStatusId.ToString() == EnumsHelper.GetKeyValue(UserTaskStatus.AcknowledgementReceived))
            {
                TaskStatusDescription = EnumsHelper.GetDescription(UserTaskStatus.AcknowledgementReceived);
                TaskStatusShortCode = "AR";
                TaskStatusColor = KPI.White;
            }
            // Both acknowledgement statuses share White with Open and are told apart by their
            // two-letter codes.
            if (TaskStatusId.ToString() == EnumsHelper.GetKeyValue(UserTaskStatus.AcknowledgementAutoSent))
            {
                TaskStatusDescription = EnumsHelper.GetDescription(UserTaskStatus.AcknowledgementAutoSent);
                TaskStatusShortCode = "AA";
                TaskStatusColor = KPI.White;
            }
            
        }
        #endregion
    }
}
