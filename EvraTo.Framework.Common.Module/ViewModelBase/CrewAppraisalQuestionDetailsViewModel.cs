/*
 * Presents one CrewAppraisalQuestionDetails record as bindable properties covering its ids,
 * description, answer, comments and two flags. It has a single constructor, which takes an entity,
 * passes false as the third base argument and forwards the dirty-marking and delete-confirmation
 * options. Each property reads from the wrapped Entity. On a real change it writes the value back,
 * raises the property's notification and then calls AddConditionalIsDirty, in that order. When
 * Entity is null, getters fall back to the type default and setters are ignored.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A question of a crew appraisal with its answer, as the appraisal dialogs edit it.
    /// </summary>
    public class CrewAppraisalQuestionDetailsViewModel : BaseEntityWrapper<CrewAppraisalQuestionDetails>
    {
        #region Constructors

        /// <summary>
        /// There is no parameterless constructor here, so this view model is always built around an
        /// entity passed in; a null entity is handed to the base as it is.
        /// </summary>
        public CrewAppraisalQuestionDetailsViewModel(CrewAppraisalQuestionDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.AppraisalQuestionId"/>
        /// </summary>
        public string AppraisalQuestionId
        {
            get { return Entity != null ? Entity.AppraisalQuestionId : default(string); }
            set
            {
                // The null check guards against a missing entity, and the comparison skips
                // unchanged values. Re-assigning the current id therefore raises nothing and
                // leaves the dirty state as it is.
                if (Entity != null && !Equals(Entity.AppraisalQuestionId, value))
                {
                    Entity.AppraisalQuestionId = value;
                    RaisePropertyChanged(() => AppraisalQuestionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.AppraisalQuestionDescription"/>
        /// </summary>
        public string AppraisalQuestionDescription
        {
            get { return Entity != null ? Entity.AppraisalQuestionDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalQuestionDescription, value))
                {
                    Entity.AppraisalQuestionDescription = value;
                    RaisePropertyChanged(() => AppraisalQuestionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.AnswerId"/>
        /// </summary>
        public short? AnswerId
        {
            // Returns null, not zero, when there is no entity.
            get { return Entity != null ? Entity.AnswerId : default(short?); }
            set
            {
                // Both sides are boxed short? values, so null and 0 are different, and a change
                // between them is written and flagged.
                if (Entity != null && !Equals(Entity.AnswerId, value))
                {
                    Entity.AnswerId = value;
                    RaisePropertyChanged(() => AnswerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.AppraisalResultId"/>
        /// </summary>
        public string AppraisalResultId
        {
            get { return Entity != null ? Entity.AppraisalResultId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalResultId, value))
                {
                    Entity.AppraisalResultId = value;
                    RaisePropertyChanged(() => AppraisalResultId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.AppraisalTemplateId"/>
        /// </summary>
        public string AppraisalTemplateId
        {
            get { return Entity != null ? Entity.AppraisalTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalTemplateId, value))
                {
                    Entity.AppraisalTemplateId = value;
                    RaisePropertyChanged(() => AppraisalTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.IsCancelled"/>
        /// </summary>
        public bool IsCancelled
        {
            // Without an entity both flags read false, the same as a loaded entity whose flag is
            // off, so a view cannot tell the two cases apart from this value.
            get { return Entity != null ? Entity.IsCancelled : default(bool); }
            set
            {
                // Because boxed bools are compared, only a toggle from false to true or back gets
                // through to the write.
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.IsTraining"/>
        /// </summary>
        public bool IsTraining
        {
            get { return Entity != null ? Entity.IsTraining : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTraining, value))
                {
                    Entity.IsTraining = value;
                    RaisePropertyChanged(() => IsTraining);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionDetails.QuestionComments"/>
        /// </summary>
        public string QuestionComments
        {
            // Comments are compared by value, so retyping identical text is not a change. An empty
            // string and null are different values, though, so switching between them is written
            // and flagged.
            get { return Entity != null ? Entity.QuestionComments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.QuestionComments, value))
                {
                    Entity.QuestionComments = value;
                    RaisePropertyChanged(() => QuestionComments);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
