using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A full away on passage report, as its views show and edit it.
    /// </summary>
    public class FullAwayOnPassageReportViewModel : BaseEntityWrapper<FullAwayOnPassageReport>
    {
        #region Constructors

        public FullAwayOnPassageReportViewModel(FullAwayOnPassageReport entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
