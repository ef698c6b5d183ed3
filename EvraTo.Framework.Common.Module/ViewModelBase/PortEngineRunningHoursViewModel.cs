using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port engine running hours, as its views show and edit it.
    /// </summary>
    public class PortEngineRunningHoursViewModel : BaseEntityWrapper<PortEngineRunningHours>
    {
        #region Constructors

        public PortEngineRunningHoursViewModel(PortEngineRunningHours entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
