using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget crew projection percentage detail, as its views show and edit it.
    /// </summary>
    public class BudgetCrewProjectionPercentageDetailViewModel : BaseEntityWrapper<BudgetCrewProjectionPercentageDetail>
    {
        #region Constructors

        public BudgetCrewProjectionPercentageDetailViewModel(BudgetCrewProjectionPercentageDetail entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
