using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A copy existing budget account code detail, as its views show and edit it.
    /// </summary>
    public class CopyExistingBudgetAccountCodeDetailViewModel : BaseEntityWrapper<CopyExistingBudgetAccountCodeDetail>
    {
        #region Constructors

        public CopyExistingBudgetAccountCodeDetailViewModel(CopyExistingBudgetAccountCodeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CopyExistingBudgetAccountCodeDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CopyExistingBudgetAccountCodeDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CopyExistingBudgetAccountCodeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
