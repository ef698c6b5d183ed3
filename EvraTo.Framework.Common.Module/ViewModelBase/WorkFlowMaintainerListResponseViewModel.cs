using System;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work flow maintainer list response, as its views show and edit it.
    /// </summary>
    public class WorkFlowMaintainerListResponseViewModel : BaseEntityWrapper<WorkFlowMaintainerListResponse>
    {
        #region Constructors

        public WorkFlowMaintainerListResponseViewModel()
        {
        }

        public WorkFlowMaintainerListResponseViewModel(WorkFlowMaintainerListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
