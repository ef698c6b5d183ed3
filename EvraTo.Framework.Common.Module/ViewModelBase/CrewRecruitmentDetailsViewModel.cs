using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew recruitment details, as its views show and edit it.
    /// </summary>
    public class CrewRecruitmentDetailsViewModel : BaseEntityWrapper<CrewRecruitmentDetails>
    {
        #region Constructors

        public CrewRecruitmentDetailsViewModel(CrewRecruitmentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewRecruitmentDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewRecruitmentDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
