using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget analysis detail, as its views show and edit it.
    /// </summary>
    public class BudgetAnalysisDetailViewModel : BaseEntityWrapper<BudgetAnalysisDetail>
    {
        #region Constructors

        public BudgetAnalysisDetailViewModel(BudgetAnalysisDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetAnalysisDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.BudgetAmount"/>
        /// </summary>
        public decimal? BudgetAmount
        {
            get { return Entity?.BudgetAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAmount, value))
                {
                    Entity.BudgetAmount = value;
                    RaisePropertyChanged(() => BudgetAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
