using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment office review, as its views show and edit it.
    /// </summary>
    public class RiskAssessmentOfficeReviewViewModel : BaseEntityWrapper<RiskAssessmentOfficeReview>
    {
        #region Constructors

        public RiskAssessmentOfficeReviewViewModel(RiskAssessmentOfficeReview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public RiskAssessmentOfficeReviewViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new RiskAssessmentOfficeReview(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
