using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget external data, as its views show and edit it.
    /// </summary>
    public class BudgetExternalDataViewModel : BaseEntityWrapper<BudgetExternalData>
    {
        #region Constructors

        public BudgetExternalDataViewModel(BudgetExternalData entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
