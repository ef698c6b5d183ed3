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

        public CopyExistingBudgetAccountCodeDetailViewModel(CopyExistingBudgetAccountCodeDetail entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
