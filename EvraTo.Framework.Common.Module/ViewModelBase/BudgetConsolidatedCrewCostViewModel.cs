using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget consolidated crew cost, as its views show and edit it.
    /// </summary>
    public class BudgetConsolidatedCrewCostViewModel : BaseEntityWrapper<BudgetConsolidatedCrewCost>
    {
        #region Constructors

        public BudgetConsolidatedCrewCostViewModel(BudgetConsolidatedCrewCost entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetConsolidatedCrewCostViewModel()
        {
        }

        #endregion

        private int _budgetYear;

        /// <summary>
        /// The budget year of the cost.
        /// </summary>
        public int BudgetYear
        {
            get { return _budgetYear; }
            set { Set(() => BudgetYear, ref _budgetYear, value); }
        }

        private bool _isRequiredCostChanges;

        /// <summary>
        /// When true, cost edits are reported through OnCostPropertyChanged.
        /// </summary>
        public bool IsRequiredCostChanges
        {
            get { return _isRequiredCostChanges; }
            set { Set(() => IsRequiredCostChanges, ref _isRequiredCostChanges, value); }
        }

        private System.Action<BudgetConsolidatedCrewCostViewModel> _onCostPropertyChanged;

        /// <summary>
        /// Called with the row when the user changes its cost (if IsRequiredCostChanges).
        /// </summary>
        public System.Action<BudgetConsolidatedCrewCostViewModel> OnCostPropertyChanged
        {
            get { return _onCostPropertyChanged; }
            set { Set(() => OnCostPropertyChanged, ref _onCostPropertyChanged, value); }
        }

        /// <summary>
        /// <see cref="BudgetConsolidatedCrewCost.Cost"/>
        /// </summary>
        public decimal? Cost
        {
            get { return Entity != null ? Entity.Cost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Cost, value))
                {
                    Entity.Cost = value;
                    RaisePropertyChanged(() => Cost);
                    AddConditionalIsDirty();
                    if (IsRequiredCostChanges)
                    {
                        OnCostPropertyChanged?.Invoke(this);
                    }
                }
            }
        }
    }
}
