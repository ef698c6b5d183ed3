using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A technical cost split up, as its views show and edit it.
    /// </summary>
    public class TechnicalCostSplitUpViewModel : BaseEntityWrapper<TechnicalCostSplitUp>
    {
        #region Constructors

        public TechnicalCostSplitUpViewModel(TechnicalCostSplitUp entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
