using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Finance
{
    /// <summary>
    /// A budget analysis forecast response, as its views show and edit it.
    /// </summary>
    public class BudgetAnalysisForecastResponseViewModel : BaseEntityWrapper<BudgetAnalysisForecastResponse>
    {
        #region Constructors

        public BudgetAnalysisForecastResponseViewModel(BudgetAnalysisForecastResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetAnalysisForecastResponseViewModel()
        {
        }

        #endregion
    }
}
