using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill reschedule history row, as the reschedule history views show it.
    /// </summary>
    public class DrillRescheduleHistoryDetailViewModel : BaseEntityWrapper<DrillRescheduleHistoryDetail>
    {
        #region Constructors

        public DrillRescheduleHistoryDetailViewModel(DrillRescheduleHistoryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
