using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's (or bid request's) operational budget against the actual costs, as the budget
    /// analysis pages page through them; it knows its page and whether it is copied from the actuals.
    /// </summary>
    public class OperationalBudgetDetailViewModel : BaseEntityWrapper<OperationalBudgetDetail>
    {
        #region Constructors

        public OperationalBudgetDetailViewModel(OperationalBudgetDetail entity, INavigationContext context)
            : base(entity ?? new OperationalBudgetDetail(), context, false)
        {
        }

        public OperationalBudgetDetailViewModel()
            : base(new OperationalBudgetDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperationalBudgetDetail.BudgetOrVesselId"/>
        /// </summary>
        public string BudgetOrVesselId
        {
            get { return Entity?.BudgetOrVesselId; }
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
        /// <see cref="OperationalBudgetDetail.BGH_Id"/>
        /// </summary>
        public string BGH_Id
        {
            get { return Entity?.BGH_Id; }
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
        /// <see cref="OperationalBudgetDetail.COY_Id"/>
        /// </summary>
        public string COY_Id
        {
            get { return Entity?.COY_Id; }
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
        /// <see cref="OperationalBudgetDetail.ReportHeaderDate"/>
        /// </summary>
        public DateTime ReportHeaderDate
        {
            get { return Entity != null ? Entity.ReportHeaderDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportHeaderDate, value))
                {
                    Entity.ReportHeaderDate = value;
                    RaisePropertyChanged(() => ReportHeaderDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperationalBudgetDetail.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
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
        /// <see cref="OperationalBudgetDetail.BudgetAmount"/>
        /// </summary>
        public decimal? BudgetAmount
        {
            get { return Entity != null ? Entity.BudgetAmount : default(decimal?); }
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

        #region Paging

        private int _pageIndex;
        private bool _isActualFlag;

        /// <summary>
        /// The page of the analysis that shows this budget.
        /// </summary>
        public int PageIndex
        {
            get { return _pageIndex; }
            set { Set(() => PageIndex, ref _pageIndex, value); }
        }

        /// <summary>
        /// Whether the budget is copied from the actual costs.
        /// </summary>
        public bool IsActualFlag
        {
            get { return _isActualFlag; }
            set { Set(() => IsActualFlag, ref _isActualFlag, value); }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperationalBudgetDetail.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperationalBudgetDetail.ActualAmount"/>
        /// </summary>
        public decimal? ActualAmount
        {
            get { return Entity != null ? Entity.ActualAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ActualAmount, value))
                {
                    Entity.ActualAmount = value;
                    RaisePropertyChanged(() => ActualAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Benchmarks

        private decimal _actualLowAmount;

        /// <summary>
        /// The low actual amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal ActualLowAmount
        {
            get { return _actualLowAmount; }
            set { Set(() => ActualLowAmount, ref _actualLowAmount, value); }
        }

        private decimal _budgetLowAmount;

        /// <summary>
        /// The low budget amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal BudgetLowAmount
        {
            get { return _budgetLowAmount; }
            set { Set(() => BudgetLowAmount, ref _budgetLowAmount, value); }
        }

        private decimal _actualHighAmount;

        /// <summary>
        /// The high actual amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal ActualHighAmount
        {
            get { return _actualHighAmount; }
            set { Set(() => ActualHighAmount, ref _actualHighAmount, value); }
        }

        private decimal _budgetHighAmount;

        /// <summary>
        /// The high budget amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal BudgetHighAmount
        {
            get { return _budgetHighAmount; }
            set { Set(() => BudgetHighAmount, ref _budgetHighAmount, value); }
        }

        private decimal _actualMedianAmount;

        /// <summary>
        /// The median actual amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal ActualMedianAmount
        {
            get { return _actualMedianAmount; }
            set { Set(() => ActualMedianAmount, ref _actualMedianAmount, value); }
        }

        private decimal _budgetMedianAmount;

        /// <summary>
        /// The median budget amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal BudgetMedianAmount
        {
            get { return _budgetMedianAmount; }
            set { Set(() => BudgetMedianAmount, ref _budgetMedianAmount, value); }
        }

        private decimal _actualAverageAmount;

        /// <summary>
        /// The average actual amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal ActualAverageAmount
        {
            get { return _actualAverageAmount; }
            set { Set(() => ActualAverageAmount, ref _actualAverageAmount, value); }
        }

        private decimal _budgetAverageAmount;

        /// <summary>
        /// The average budget amount of the rows compared; every row carries the same value.
        /// </summary>
        public decimal BudgetAverageAmount
        {
            get { return _budgetAverageAmount; }
            set { Set(() => BudgetAverageAmount, ref _budgetAverageAmount, value); }
        }

        #endregion
    }
}
