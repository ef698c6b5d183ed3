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


        private bool _isActualFlag;
        /// <summary>
        /// Whether actual figures are shown.
        /// </summary>
        public bool IsActualFlag
        {
            get { return _isActualFlag; }
            set { Set(() => IsActualFlag, ref _isActualFlag, value); }
        }

        private decimal? _budgetHighAmount;
        /// <summary>
        /// The highest budget amount.
        /// </summary>
        public decimal? BudgetHighAmount
        {
            get { return _budgetHighAmount; }
            set { Set(() => BudgetHighAmount, ref _budgetHighAmount, value); }
        }

        private int _pageIndex;
        /// <summary>
        /// The page shown.
        /// </summary>
        public int PageIndex
        {
            get { return _pageIndex; }
            set { Set(() => PageIndex, ref _pageIndex, value); }
        }
        #endregion
    }
}
