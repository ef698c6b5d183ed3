using System;
using EvraTo.Contracts.DtoClasses.BidRequestMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A budget bid request vessel, as its views show and edit it.
    /// </summary>
    public class BudgetBidRequestVesselViewModel : BaseEntityWrapper<BudgetBidRequestVessel>
    {
        #region Constructors

        public BudgetBidRequestVesselViewModel()
        {
        }

        public BudgetBidRequestVesselViewModel(BudgetBidRequestVessel entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetBidRequestVesselViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetBidRequestVessel(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
