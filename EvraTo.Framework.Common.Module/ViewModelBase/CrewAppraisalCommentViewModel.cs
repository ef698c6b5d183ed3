using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One comment under an appraisal comment header; its text is required when the header is
    /// mandatory.
    /// </summary>
    public class CrewAppraisalCommentViewModel : BaseEntityWrapper<CrewAppraisalComment>
    {
        #region Constructors

        public CrewAppraisalCommentViewModel(CrewAppraisalComment entity, bool isMandatory, bool canEditComment, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            IsMandatory = isMandatory;
            CanEditComment = canEditComment;
            // A comment of a mandatory header needs its text.
            AddPropertyValidation(() => Description, () => IsMandatory && !IsDeleted && string.IsNullOrWhiteSpace(Description) ? "Comment is required." : string.Empty);
        }

        public CrewAppraisalCommentViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether the comment's header must be filled in.
        /// </summary>
        public bool IsMandatory { get; private set; }

        /// <summary>
        /// Whether the signed-in user may edit the comment.
        /// </summary>
        public bool CanEditComment { get; private set; }

        /// <summary>
        /// <see cref="CrewAppraisalComment.CadId"/>
        /// </summary>
        public string CadId => Entity?.CadId;

        /// <summary>
        /// <see cref="CrewAppraisalComment.Description"/>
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
        /// <see cref="CrewAppraisalComment.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalComment.SequenceNumber"/>
        /// </summary>
        public int? SequenceNumber
        {
            get { return Entity?.SequenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SequenceNumber, value))
                {
                    Entity.SequenceNumber = value;
                    RaisePropertyChanged(() => SequenceNumber);
                }
            }
        }

        #endregion
    }
}
