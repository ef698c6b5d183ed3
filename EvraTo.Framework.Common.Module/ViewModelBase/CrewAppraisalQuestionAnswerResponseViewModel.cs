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
        #endregion
    }
}
