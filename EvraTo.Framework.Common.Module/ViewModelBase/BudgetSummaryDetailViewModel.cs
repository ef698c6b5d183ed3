using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget summary detail, as its views show and edit it.
    /// </summary>
    public class BudgetSummaryDetailViewModel : BaseEntityWrapper<BudgetSummaryDetail>
    {
        #region Constructors

        public BudgetSummaryDetailViewModel(BudgetSummaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetSummaryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
