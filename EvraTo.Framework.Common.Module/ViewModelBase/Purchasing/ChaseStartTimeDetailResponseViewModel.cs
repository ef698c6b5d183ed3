using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A chase start time detail response, as its views show and edit it.
    /// </summary>
    public class ChaseStartTimeDetailResponseViewModel : BaseEntityWrapper<ChaseStartTimeDetailResponse>
    {
        #region Constructors

        public ChaseStartTimeDetailResponseViewModel(ChaseStartTimeDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChaseStartTimeDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChaseStartTimeDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
