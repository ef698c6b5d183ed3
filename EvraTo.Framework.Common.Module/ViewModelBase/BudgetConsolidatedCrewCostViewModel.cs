using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget consolidated crew cost, as its views show and edit it.
    /// </summary>
    public class BudgetConsolidatedCrewCostViewModel : BaseEntityWrapper<BudgetConsolidatedCrewCost>
    {
        #region Constructors

        public BudgetConsolidatedCrewCostViewModel(BudgetConsolidatedCrewCost entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetConsolidatedCrewCostViewModel()
        {
        }

        #endregion
    }
}
