using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PlannedMaintenance
{
    /// <summary>
    /// A schedule task detail for pushing updates to vessel res, as its views show and edit it.
    /// </summary>
    public class ScheduleTaskDetailForPushingUpdatesToVesselResViewModel : BaseEntityWrapper<ScheduleTaskDetailForPushingUpdatesToVesselRes>
    {
        #region Constructors

        public ScheduleTaskDetailForPushingUpdatesToVesselResViewModel(ScheduleTaskDetailForPushingUpdatesToVesselRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
