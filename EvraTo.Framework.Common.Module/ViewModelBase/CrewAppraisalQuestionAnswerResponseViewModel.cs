using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew appraisal question answer response, as its views show and edit it.
    /// </summary>
    public class CrewAppraisalQuestionAnswerResponseViewModel : BaseEntityWrapper<CrewAppraisalQuestionAnswerResponse>
    {
        #region Constructors

        public CrewAppraisalQuestionAnswerResponseViewModel()
        {
        }

        public CrewAppraisalQuestionAnswerResponseViewModel(CrewAppraisalQuestionAnswerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties


        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChange { get; set; }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChange?.Invoke();
        }

        /// <summary>
        /// <see cref="CrewAppraisalQuestionAnswerResponse.IsAllowMultiple"/>
        /// </summary>
        public bool IsAllowMultiple
        {
            get { return Entity != null && Entity.IsAllowMultiple; }
        }

        /// <summary>
        /// The answer options: <see cref="CrewAppraisalQuestionAnswerResponse.QuestionAnswerList"/>.
        /// </summary>
        public List<CrewAppraisalQuestionAnswerList> AnswerList
        {
            get { return Entity?.QuestionAnswerList; }
        }

        private CrewAppraisalQuestionAnswerList _selectedAnswer;
        /// <summary>
        /// The option chosen on a single-answer question.
        /// </summary>
        public CrewAppraisalQuestionAnswerList SelectedAnswer
        {
            get { return _selectedAnswer; }
            set
            {
                if (!Equals(_selectedAnswer, value))
                {
                    _selectedAnswer = value;
                    RaisePropertyChanged(() => SelectedAnswer);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
