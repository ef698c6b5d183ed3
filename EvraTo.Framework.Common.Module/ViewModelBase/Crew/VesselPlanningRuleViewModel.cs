using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A vessel planning rule, as its views show and edit it.
    /// </summary>
    public class VesselPlanningRuleViewModel : BaseEntityWrapper<VesselPlanningRule>
    {
        #region Constructors

        public VesselPlanningRuleViewModel(VesselPlanningRule entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
