/*
 * Wraps one BudgetAnalysisDetail entity so views can bind to it. The properties that mirror the
 * entity read through Entity. On write they store the value into it, raise change notification and
 * then call AddConditionalIsDirty, but only when Entity is non-null and the value differs.
 * IsActualFlag, BudgetHighAmount, PageIndex and the range figures instead keep their values in
 * private fields through Set, and never write to Entity or call AddConditionalIsDirty themselves.
 * Nothing in this class computes the range figures from the entity, so whoever builds the view
 * model has to assign them.
 */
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

        /// <summary>
        /// Hands the entity, navigation context and both flags to the base constructor, always
        /// passing false as the third argument; the new-record constructor of
        /// BudgetCrewProjectionPercentageDetailViewModel passes true there instead.
        /// </summary>
        public BudgetAnalysisDetailViewModel(BudgetAnalysisDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Does no setup of its own; whenever Entity is null, the entity-backed getters return
        /// their defaults and their setters discard the value without notifying.
        /// </summary>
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
            // The null-conditional read yields null when Entity is null, the same result the other
            // getters reach with an explicit check and default(decimal?).
            get { return Entity?.BudgetAmount; }
            set
            {
                // Static Equals compares the boxed values, so null against null counts as
                // unchanged and decimals compare by value: writing 100.00 over a stored 100.0
                // raises nothing.
                if (Entity != null && !Equals(Entity.BudgetAmount, value))
                {
                    Entity.BudgetAmount = value;
                    // Notification comes before AddConditionalIsDirty, so bindings already see the
                    // new amount by the time that call runs.
                    RaisePropertyChanged(() => BudgetAmount);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held on the view model, not the entity, so toggling it leaves the wrapped detail
        /// untouched and does not itself call AddConditionalIsDirty.
        /// </summary>
        private bool _isActualFlag;
        /// <summary>
        /// Whether actual figures are shown.
        /// </summary>
        public bool IsActualFlag
        {
            get { return _isActualFlag; }
            set { Set(() => IsActualFlag, ref _isActualFlag, value); }
        }

        /// <summary>
        /// Nullable, unlike the non-nullable low, average and median fields further down, so it
        /// starts as null where they start at zero.
        /// </summary>
        private decimal? _budgetHighAmount;
        /// <summary>
        /// The highest budget amount.
        /// </summary>
        public decimal? BudgetHighAmount
        {
            get { return _budgetHighAmount; }
            set { Set(() => BudgetHighAmount, ref _budgetHighAmount, value); }
        }

        /// <summary>
        /// Starts at 0; no bounds are applied when it is set, so negative or out-of-range values
        /// are stored as given.
        /// </summary>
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

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.ActualAmount"/>
        /// </summary>
        public decimal? ActualAmount
        {
            // Returns null when Entity is null, so a null Entity reads as no amount rather than as
            // 0.
            get { return Entity != null ? Entity.ActualAmount : default(decimal?); }
            set
            {
                // A write while Entity is null is dropped silently: no exception, no notification,
                // no dirty call.
                if (Entity != null && !Equals(Entity.ActualAmount, value))
                {
                    Entity.ActualAmount = value;
                    RaisePropertyChanged(() => ActualAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.BCGAmount"/>
        /// </summary>
        public decimal? BCGAmount
        {
            get { return Entity != null ? Entity.BCGAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BCGAmount, value))
                {
                    Entity.BCGAmount = value;
                    RaisePropertyChanged(() => BCGAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.AldaVanAmount"/>
        /// </summary>
        public decimal? AldaVanAmount
        {
            get { return Entity != null ? Entity.AldaVanAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AldaVanAmount, value))
                {
                    Entity.AldaVanAmount = value;
                    RaisePropertyChanged(() => AldaVanAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            // String comparison here is ordinal and case-sensitive, so changing only the letter
            // case counts as a change, while assigning an equal string again does not.
            get { return Entity != null ? Entity.ChartHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.ChartHeaderDescription"/>
        /// </summary>
        public string ChartHeaderDescription
        {
            get { return Entity != null ? Entity.ChartHeaderDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderDescription, value))
                {
                    Entity.ChartHeaderDescription = value;
                    RaisePropertyChanged(() => ChartHeaderDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.BudgetOrVesselId"/>
        /// </summary>
        public string BudgetOrVesselId
        {
            // Like the other string properties, assigning null over a non-null value counts as a
            // change and is written through.
            get { return Entity != null ? Entity.BudgetOrVesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOrVesselId, value))
                {
                    Entity.BudgetOrVesselId = value;
                    RaisePropertyChanged(() => BudgetOrVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.BGH_Id"/>
        /// </summary>
        public string BGH_Id
        {
            get { return Entity != null ? Entity.BGH_Id : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BGH_Id, value))
                {
                    Entity.BGH_Id = value;
                    RaisePropertyChanged(() => BGH_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.COY_Id"/>
        /// </summary>
        public string COY_Id
        {
            get { return Entity != null ? Entity.COY_Id : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.COY_Id, value))
                {
                    Entity.COY_Id = value;
                    RaisePropertyChanged(() => COY_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisDetail.ReportHeaderDate"/>
        /// </summary>
        public System.DateTime ReportHeaderDate
        {
            // With no entity this returns default(DateTime), which is DateTime.MinValue rather
            // than null, because the property is non-nullable.
            get { return Entity != null ? Entity.ReportHeaderDate : default(System.DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs solely in Kind is
                // treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.ReportHeaderDate, value))
                {
                    Entity.ReportHeaderDate = value;
                    RaisePropertyChanged(() => ReportHeaderDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Range figures

        /// <summary>
        /// The range figures below are all non-nullable decimals backed by fields, so until
        /// something assigns them they read as 0 rather than as absent.
        /// </summary>
        private decimal _actualLowAmount;

        /// <summary>
        /// The lowest actual amount of the budgets found.
        /// </summary>
        public decimal ActualLowAmount
        {
            get { return _actualLowAmount; }
            // Set receives the backing field by reference together with the property expression,
            // the pattern every field-backed property here follows.
            set { Set(() => ActualLowAmount, ref _actualLowAmount, value); }
        }

        private decimal _actualHighAmount;

        /// <summary>
        /// The highest actual amount of the budgets found.
        /// </summary>
        public decimal ActualHighAmount
        {
            get { return _actualHighAmount; }
            set { Set(() => ActualHighAmount, ref _actualHighAmount, value); }
        }

        private decimal _budgetLowAmount;

        /// <summary>
        /// The lowest budget amount of the budgets found.
        /// </summary>
        public decimal BudgetLowAmount
        {
            get { return _budgetLowAmount; }
            set { Set(() => BudgetLowAmount, ref _budgetLowAmount, value); }
        }

        private decimal _actualAverageAmount;

        /// <summary>
        /// The average actual amount of the budgets found.
        /// </summary>
        public decimal ActualAverageAmount
        {
            get { return _actualAverageAmount; }
            set { Set(() => ActualAverageAmount, ref _actualAverageAmount, value); }
        }

        private decimal _budgetAverageAmount;

        /// <summary>
        /// The average budget amount of the budgets found.
        /// </summary>
        public decimal BudgetAverageAmount
        {
            get { return _budgetAverageAmount; }
            set { Set(() => BudgetAverageAmount, ref _budgetAverageAmount, value); }
        }

        private decimal _actualMedianAmount;

        /// <summary>
        /// The median actual amount of the budgets found.
        /// </summary>
        public decimal ActualMedianAmount
        {
            get { return _actualMedianAmount; }
            set { Set(() => ActualMedianAmount, ref _actualMedianAmount, value); }
        }

        private decimal _budgetMedianAmount;

        /// <summary>
        /// The median budget amount of the budgets found.
        /// </summary>
        public decimal BudgetMedianAmount
        {
            get { return _budgetMedianAmount; }
            set { Set(() => BudgetMedianAmount, ref _budgetMedianAmount, value); }
        }

        /// <summary>
        /// Plain flag on the view model; nothing in this class sets it from ChartHeaderId or any
        /// other entity value.
        /// </summary>
        private bool _isSameChartOfAccount;

        /// <summary>
        /// True when the budget uses the bid request's chart of accounts.
        /// </summary>
        public bool IsSameChartOfAccount
        {
            get { return _isSameChartOfAccount; }
            set { Set(() => IsSameChartOfAccount, ref _isSameChartOfAccount, value); }
        }

        #endregion
    }
}
