using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget vessel performance detail, as its views show and edit it.
    /// </summary>
    public class BudgetVesselPerformanceDetailViewModel : BaseEntityWrapper<BudgetVesselPerformanceDetail>
    {
        #region Constructors

        public BudgetVesselPerformanceDetailViewModel(BudgetVesselPerformanceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
