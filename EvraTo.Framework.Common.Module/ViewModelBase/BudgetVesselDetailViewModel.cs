using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget vessel detail, as its views show and edit it.
    /// </summary>
    public class BudgetVesselDetailViewModel : BaseEntityWrapper<BudgetVesselDetail>
    {
        #region Constructors

        public BudgetVesselDetailViewModel(BudgetVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetVesselDetail.ChartOfAccountId"/>
        /// </summary>
        public string ChartOfAccountId
        {
            get { return Entity != null ? Entity.ChartOfAccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartOfAccountId, value))
                {
                    Entity.ChartOfAccountId = value;
                    RaisePropertyChanged(() => ChartOfAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselDetail.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselDetail.BidId"/>
        /// </summary>
        public string BidId
        {
            get { return Entity != null ? Entity.BidId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidId, value))
                {
                    Entity.BidId = value;
                    RaisePropertyChanged(() => BidId);
                    AddConditionalIsDirty();
                }
            }
        }

        private DateTime? _selectedYear;
        /// <summary>
        /// The built year chosen for the new vessel.
        /// </summary>
        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set { Set(() => SelectedYear, ref _selectedYear, value); }
        }

        private object _masterChartItems;
        /// <summary>
        /// The budget option filters of the master chart chosen for the vessel.
        /// </summary>
        public object MasterChartItems
        {
            get { return _masterChartItems; }
            set { Set(() => MasterChartItems, ref _masterChartItems, value); }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetVesselDetail.VesTypeGroupId"/>
        /// </summary>
        public string VesTypeGroupId
        {
            get { return Entity != null ? Entity.VesTypeGroupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesTypeGroupId, value))
                {
                    Entity.VesTypeGroupId = value;
                    RaisePropertyChanged(() => VesTypeGroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVesselDetail.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            get { return Entity != null ? Entity.VesselTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        private object _backupList;

        /// <summary>
        /// The budget details step's rows, kept for the summary step.
        /// </summary>
        public object BackupList
        {
            get { return _backupList; }
            set { Set(() => BackupList, ref _backupList, value); }
        }
    
        #region Step state

        private string _budId;
        private string _previousBudId;
        private bool _allowRefresh;
        private BudgetOptionDetailViewModel _selectedBudgetOption;

        /// <summary>
        /// The budget option chosen in the assign step.
        /// </summary>
        public string BudId
        {
            get { return _budId; }
            set { Set(() => BudId, ref _budId, value); }
        }

        /// <summary>
        /// The budget option the later steps were last loaded for.
        /// </summary>
        public string PreviousBudId
        {
            get { return _previousBudId; }
            set { Set(() => PreviousBudId, ref _previousBudId, value); }
        }

        /// <summary>
        /// True when the later steps must reload because another budget option was chosen.
        /// </summary>
        public bool AllowRefresh
        {
            get { return _allowRefresh; }
            set { Set(() => AllowRefresh, ref _allowRefresh, value); }
        }

        /// <summary>
        /// The budget option row chosen in the assign step.
        /// </summary>
        public BudgetOptionDetailViewModel SelectedBudgetOption
        {
            get { return _selectedBudgetOption; }
            set { Set(() => SelectedBudgetOption, ref _selectedBudgetOption, value); }
        }

        #endregion

        #region New vessel budget

        private BidRequestAdditionalDetailViewModel _approvedBudgetDetail;
        private DateTime? _budgetStartDate;
        private DateTime? _budgetEndDate;
        private decimal? _budgetPeriod;
        private decimal _currencyExchangeRate;
        private string _masterChartHeaderId;

        /// <summary>
        /// The bid request details of the budget option the vessel's budget is copied from.
        /// </summary>
        public BidRequestAdditionalDetailViewModel ApprovedBudgetDetail
        {
            get { return _approvedBudgetDetail; }
            set { Set(() => ApprovedBudgetDetail, ref _approvedBudgetDetail, value); }
        }

        public DateTime? BudgetStartDate
        {
            get { return _budgetStartDate; }
            set { Set(() => BudgetStartDate, ref _budgetStartDate, value); }
        }

        public DateTime? BudgetEndDate
        {
            get { return _budgetEndDate; }
            set { Set(() => BudgetEndDate, ref _budgetEndDate, value); }
        }

        /// <summary>
        /// The budget's length in months.
        /// </summary>
        public decimal? BudgetPeriod
        {
            get { return _budgetPeriod; }
            set { Set(() => BudgetPeriod, ref _budgetPeriod, value); }
        }

        /// <summary>
        /// The rate from the budget option's currency to the vessel's; a change is handed to
        /// OnCurrencyExchangeRateChanged, so the budget amounts are converted again.
        /// </summary>
        public decimal CurrencyExchangeRate
        {
            get { return _currencyExchangeRate; }
            set
            {
                if (Set(() => CurrencyExchangeRate, ref _currencyExchangeRate, value))
                {
                    OnCurrencyExchangeRateChanged?.Invoke();
                }
            }
        }

        public Action OnCurrencyExchangeRateChanged { get; set; }

        /// <summary>
        /// The master chart header whose accounts the budget is copied into.
        /// </summary>
        public string MasterChartHeaderId
        {
            get { return _masterChartHeaderId; }
            set { Set(() => MasterChartHeaderId, ref _masterChartHeaderId, value); }
        }

        #endregion
}
}
