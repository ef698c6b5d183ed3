using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance
{
    /// <summary>
    /// An appraisal item question, as its views show and edit it.
    /// </summary>
    public class AppraisalItemQuestionViewModel : BaseEntityWrapper<AppraisalItemQuestion>
    {
        #region Constructors

        public AppraisalItemQuestionViewModel(AppraisalItemQuestion entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
