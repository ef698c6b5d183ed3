using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance
{
    /// <summary>
    /// An appraisal comments header, as its views show and edit it.
    /// </summary>
    public class AppraisalCommentsHeaderViewModel : BaseEntityWrapper<AppraisalCommentsHeader>
    {
        #region Constructors

        public AppraisalCommentsHeaderViewModel(AppraisalCommentsHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalCommentsHeader.ActId"/>
        /// </summary>
        public string ActId
        {
            get { return Entity?.ActId; }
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
        /// <see cref="AppraisalCommentsHeader.AfmId"/>
        /// </summary>
        public string AfmId
        {
            get { return Entity?.AfmId; }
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
        /// <see cref="AppraisalCommentsHeader.IsMandatory"/>
        /// </summary>
        public bool? IsMandatory
        {
            get { return Entity?.IsMandatory; }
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

        #endregion
    }
}
