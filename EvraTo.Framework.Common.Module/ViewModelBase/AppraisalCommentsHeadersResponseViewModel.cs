using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A appraisal comments headers response, as its views show and edit it.
    /// </summary>
    public class AppraisalCommentsHeadersResponseViewModel : BaseEntityWrapper<AppraisalCommentsHeadersResponse>
    {
        #region Constructors

        public AppraisalCommentsHeadersResponseViewModel(AppraisalCommentsHeadersResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public AppraisalCommentsHeadersResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalCommentsHeadersResponse.ActId"/>
        /// </summary>
        public string ActId
        {
            get { return Entity != null ? Entity.ActId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActId, value))
                {
                    Entity.ActId = value;
                    RaisePropertyChanged(() => ActId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeadersResponse.AfmId"/>
        /// </summary>
        public string AfmId
        {
            get { return Entity != null ? Entity.AfmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AfmId, value))
                {
                    Entity.AfmId = value;
                    RaisePropertyChanged(() => AfmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeadersResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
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
        /// <see cref="AppraisalCommentsHeadersResponse.FilledById"/>
        /// </summary>
        public string FilledById
        {
            get { return Entity != null ? Entity.FilledById : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FilledById, value))
                {
                    Entity.FilledById = value;
                    RaisePropertyChanged(() => FilledById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeadersResponse.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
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
        /// <see cref="AppraisalCommentsHeadersResponse.IsMandatory"/>
        /// </summary>
        public bool? IsMandatory
        {
            get { return Entity != null ? Entity.IsMandatory : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMandatory, value))
                {
                    Entity.IsMandatory = value;
                    RaisePropertyChanged(() => IsMandatory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeadersResponse.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity != null ? Entity.Name : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeadersResponse.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity != null ? Entity.RnkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
