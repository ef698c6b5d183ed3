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

        public BudgetCrewProjectionPercentageDetailViewModel(BudgetCrewProjectionPercentageDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetCrewProjectionPercentageDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetCrewProjectionPercentageDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public BudgetCrewProjectionPercentageDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
