using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance
{
    /// <summary>
    /// An appraisal item section, as its views show and edit it.
    /// </summary>
    public class AppraisalItemSectionViewModel : BaseEntityWrapper<AppraisalItemSection>
    {
        #region Constructors

        public AppraisalItemSectionViewModel(AppraisalItemSection entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalItemSection.AfmId"/>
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


        private List<AppraisalItemQuestionViewModel> _appraisalItemQuestions;
        /// <summary>
        /// The section's questions.
        /// </summary>
        public List<AppraisalItemQuestionViewModel> AppraisalItemQuestions
        {
            get { return _appraisalItemQuestions; }
            set { Set(() => AppraisalItemQuestions, ref _appraisalItemQuestions, value); }
        }

        private bool _isCompleted;
        /// <summary>
        /// Whether every question of the section is answered.
        /// </summary>
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set { Set(() => IsCompleted, ref _isCompleted, value); }
        }

        private bool _canShowSelectedScaleType;
        /// <summary>
        /// Whether the section shows its one question's ticked scale type.
        /// </summary>
        public bool CanShowSelectedScaleType
        {
            get { return _canShowSelectedScaleType; }
            set { Set(() => CanShowSelectedScaleType, ref _canShowSelectedScaleType, value); }
        }

        /// <summary>
        /// Opens the section's knowledge and skills description.
        /// </summary>
        public Action<AppraisalItemSection> NavigateToKnowledgeSkills { get; set; }
        #endregion
    }
}
