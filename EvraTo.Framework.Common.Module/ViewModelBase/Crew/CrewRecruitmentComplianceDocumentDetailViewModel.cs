using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A crew recruitment compliance document detail, as its views show and edit it.
    /// </summary>
    public class CrewRecruitmentComplianceDocumentDetailViewModel : BaseEntityWrapper<CrewRecruitmentComplianceDocumentDetail>
    {
        #region Constructors

        public CrewRecruitmentComplianceDocumentDetailViewModel(CrewRecruitmentComplianceDocumentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
