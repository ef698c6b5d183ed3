/*
 * Wraps one budget distribution detail row. BudgetOptionId, Identifier, Percentage, PeriodID,
 * SortOrder and DistributionAmount read and write the entity; each write happens only on a real
 * change and marks the row dirty. Editing Percentage or DistributionAmount then calls
 * PercentageChanged or AmountChanged after the entity is updated, so the owner totals the rows
 * from fresh values. BudgetYear, PrincipalAmount, PeriodDisplay and DailyAmount are kept only in
 * the view model and write nothing to the entity.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using BudgetDistributionDetailResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Budget.BudgetDistributionDetailResponse;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget distribution detail response, as its views show and edit it.
    /// </summary>
    public class BudgetDistributionDetailResponseViewModel : BaseEntityWrapper<BudgetDistributionDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// The false passed to the base marks the wrapped row as an existing record.
        /// </summary>
        public BudgetDistributionDetailResponseViewModel(BudgetDistributionDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// While Entity is null, every entity-backed getter returns its default and every such
        /// setter does nothing, including the change callbacks.
        /// </summary>
        public BudgetDistributionDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.BudgetOptionId"/>
        /// </summary>
        public string BudgetOptionId
        {
            get { return Entity != null ? Entity.BudgetOptionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionId, value))
                {
                    Entity.BudgetOptionId = value;
                    RaisePropertyChanged(() => BudgetOptionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.Percentage"/>
        /// </summary>
        public decimal? Percentage
        {
            get { return Entity != null ? Entity.Percentage : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, so going from 10 to 10.0 is no change and
                // PercentageChanged does not fire; going from null to 0 is a change and does fire.
                if (Entity != null && !Equals(Entity.Percentage, value))
                {
                    Entity.Percentage = value;
                    RaisePropertyChanged(() => Percentage);
                    AddConditionalIsDirty();
                    // Runs last, after the notice and the dirty mark, so a re-total started here
                    // reads the updated Percentage. This class does not recompute
                    // DistributionAmount from the percentage.
                    PercentageChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.PeriodID"/>
        /// </summary>
        public string PeriodID
        {
            get { return Entity != null ? Entity.PeriodID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PeriodID, value))
                {
                    Entity.PeriodID = value;
                    RaisePropertyChanged(() => PeriodID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.SortOrder"/>
        /// </summary>
        public int SortOrder
        {
            get { return Entity != null ? Entity.SortOrder : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SortOrder, value))
                {
                    Entity.SortOrder = value;
                    RaisePropertyChanged(() => SortOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Called when the user edits the percentage, so the dialog re-totals its rows.
        /// </summary>
        public System.Action PercentageChanged { get; set; }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.DistributionAmount"/>
        /// </summary>
        public decimal? DistributionAmount
        {
            get { return Entity != null ? Entity.DistributionAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DistributionAmount, value))
                {
                    Entity.DistributionAmount = value;
                    RaisePropertyChanged(() => DistributionAmount);
                    AddConditionalIsDirty();
                    // Fires only on a real change. DailyAmount is not recomputed here, so it keeps
                    // its old value until it is set.
                    AmountChanged?.Invoke();
                }
            }
        }

        private int _budgetYear;

        /// <summary>
        /// The budget year the periods fall in.
        /// </summary>
        public int BudgetYear
        {
            get { return _budgetYear; }
            set { Set(() => BudgetYear, ref _budgetYear, value); }
        }

        private decimal _principalAmount;

        /// <summary>
        /// The summary row's amount that the periods share.
        /// </summary>
        public decimal PrincipalAmount
        {
            get { return _principalAmount; }
            // Setting PrincipalAmount changes neither Percentage nor DistributionAmount; e.g.
            // raising it from 1200 to 2400 leaves a row amount of 100 as it was.
            set { Set(() => PrincipalAmount, ref _principalAmount, value); }
        }

        private string _periodDisplay;

        /// <summary>
        /// The period as shown, e.g. Jan 2025.
        /// </summary>
        public string PeriodDisplay
        {
            get { return _periodDisplay; }
            set { Set(() => PeriodDisplay, ref _periodDisplay, value); }
        }

        private decimal? _dailyAmount;

        /// <summary>
        /// The period's amount per day of its month.
        /// </summary>
        public decimal? DailyAmount
        {
            get { return _dailyAmount; }
            set { Set(() => DailyAmount, ref _dailyAmount, value); }
        }

        private System.Action _amountChanged;

        /// <summary>
        /// Called when the user edits the period's amount, so the dialog re-totals its rows.
        /// </summary>
        public System.Action AmountChanged
        {
            get { return _amountChanged; }
            // Unlike PercentageChanged, this callback is stored through Set, so assigning a new
            // handler also raises a property change for AmountChanged itself.
            set { Set(() => AmountChanged, ref _amountChanged, value); }
        }
    }
}
