using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew cloud document for lineup detail, as its views show and edit it.
    /// </summary>
    public class CrewCloudDocumentForLineupDetailViewModel : BaseEntityWrapper<CrewCloudDocumentForLineupDetail>
    {
        #region Constructors

        public CrewCloudDocumentForLineupDetailViewModel(CrewCloudDocumentForLineupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
