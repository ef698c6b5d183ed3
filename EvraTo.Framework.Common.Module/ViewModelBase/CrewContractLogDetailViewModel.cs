using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew contract log detail, as its views show and edit it.
    /// </summary>
    public class CrewContractLogDetailViewModel : BaseEntityWrapper<CrewContractLogDetail>
    {
        #region Constructors

        public CrewContractLogDetailViewModel(CrewContractLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewContractLogDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewContractLogDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
