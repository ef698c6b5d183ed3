/*
 * Wraps a Marlins test record so views can bind to and edit its fields, and sends saving and
 * deleting to the crewing data service. Each property reads from and writes to the wrapped entity.
 * A setter writes only when an entity is present and the value differs, then raises a change
 * notification and calls AddConditionalIsDirty, in that order. ExecuteSave and ExecuteDelete
 * override base hooks; each returns a response with OperationSuccess set when the service reports
 * success, and null otherwise.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew document marlins main, as its views show and edit it.
    /// </summary>
    public class CrewDocumentMarlinsMainViewModel : BaseEntityWrapper<CrewDocumentMarlinsMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record and passes false as the third base argument, where the
        /// new-record constructor passes true.
        /// </summary>
        public CrewDocumentMarlinsMainViewModel(CrewDocumentMarlinsMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewDocumentMarlinsMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewDocumentMarlinsMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDocumentMarlinsMain.TestTimeTaken"/>
        /// </summary>
        public string TestTimeTaken
        {
            // Yields null when no entity is wrapped, so bindings show empty instead of failing.
            get { return Entity?.TestTimeTaken; }
            set
            {
                // Static Equals compares strings by value and treats two nulls as equal, so
                // re-entering the same text, or null over null, leaves the entity untouched and
                // raises nothing.
                if (Entity != null && !Equals(Entity.TestTimeTaken, value))
                {
                    Entity.TestTimeTaken = value;
                    // Raised only after the entity holds the new value, so a handler reading
                    // TestTimeTaken sees the new text.
                    RaisePropertyChanged(() => TestTimeTaken);
                    // Runs only on a real change; whether the record is then marked dirty is
                    // decided inside AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentMarlinsMain.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    // The rank id is kept as text, and with no entity the assignment is skipped
                    // entirely.
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentMarlinsMain.InterviewerId"/>
        /// </summary>
        public string InterviewerId
        {
            get { return Entity?.InterviewerId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterviewerId, value))
                {
                    Entity.InterviewerId = value;
                    RaisePropertyChanged(() => InterviewerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentMarlinsMain.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentMarlinsMain.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    // Editable apart from RankId; nothing here keeps the two in step, so setting
                    // one leaves the other as it was.
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentMarlinsMain.InterviewerLastName"/>
        /// </summary>
        public string InterviewerLastName
        {
            get { return Entity?.InterviewerLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.InterviewerLastName, value))
                {
                    Entity.InterviewerLastName = value;
                    RaisePropertyChanged(() => InterviewerLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentMarlinsMain.InterviewerFirstName"/>
        /// </summary>
        public string InterviewerFirstName
        {
            get { return Entity?.InterviewerFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.InterviewerFirstName, value))
                {
                    Entity.InterviewerFirstName = value;
                    RaisePropertyChanged(() => InterviewerFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Saves the test details through the crewing service; a save tells the crew's tests grid
        /// that the changes are saved.
        /// </summary>
        protected override async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewDocumentMarlinsMain>> ExecuteSave(CrewDocumentMarlinsMain entity, System.Threading.CancellationToken token)
        {
            // The service answers with a bool, and the cancellation token given to this hook is
            // passed on so the call can be cancelled.
            var saved = await VMService.DataService.CrewingDataserviceAPI.SaveCrewMarlinsTestDetails(entity, token);
            if (saved)
            {
                // Sent only on success, before the response is built, and it carries the same
                // entity instance that was passed in.
                RaiseEntityChangeMessage(EvraTo.Framework.Common.Messaging.ChangeTypes.ChangesSaved, entity);
            }
            // Failure yields null rather than a response with OperationSuccess false, so callers
            // must treat null as the failed case.
            return saved ? new EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewDocumentMarlinsMain> { OperationSuccess = true } : null;
        }

        /// <summary>
        /// Deletes the test details by their id through the crewing service.
        /// </summary>
        protected override async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewDocumentMarlinsMain>> ExecuteDelete(CrewDocumentMarlinsMain entity, System.Threading.CancellationToken token)
        {
            // Only MarlinsId is sent, so the entity must carry its id; its other fields play no
            // part in the delete.
            var deleted = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewMarlinsTestDetail(entity.MarlinsId, token);
            // Same mapping as ExecuteSave: true becomes a successful response and false becomes
            // null, but no change message is raised here.
            return deleted ? new EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewDocumentMarlinsMain> { OperationSuccess = true } : null;
        }
    }
}
