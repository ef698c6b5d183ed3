/*
 * Loads the budget summary rows for one view of one budget option, keeps only the rows of the
 * earliest year, and exposes the list and its column totals for binding. The full constructor
 * stores the view id, budget id and view name, then starts loading through GetData and wires the
 * commands. GetData replaces the list contents, fetches the rows under a fresh cancellation token,
 * and then computes the title, the totals and whether the operational columns show. The
 * parameterless constructor fills sample rows only when running in a designer. Cleanup tears down
 * the list and the title before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using BudgetSummaryDetail = EvraTo.Contracts.Custom.Budget.BudgetSummaryDetail;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Each total below is recomputed by GetData from the rows in BudgetSummaryDetails and is not
    /// updated when a single row changes afterwards.
    /// </summary>
    public class InvoiceSummaryViewModel : BaseViewModel, IMenuCommandInterface
    {
        #region Data
        /// <summary>
        /// Prefix of Title; the row count is appended in brackets, so a name N with 3 rows gives "N
        /// (3)".
        /// </summary>
        private string _viewName;
        /// <summary>
        /// Sent as ViewIds in the summary request and compared with the Crew menu key to decide
        /// OperationalColumnVisibility.
        /// </summary>
        private string _viewId;
        /// <summary>
        /// Sent as BudgetId in the summary request.
        /// </summary>
        private string _budgetOptionId;
        #endregion
        #region Bindable Properties
        private SpecialisedObservableCollection<BudgetSummaryDetailViewModel> _budgetSummaryDetails;
        public SpecialisedObservableCollection<BudgetSummaryDetailViewModel> BudgetSummaryDetails { get => _budgetSummaryDetails; set { Set(() => BudgetSummaryDetails, ref _budgetSummaryDetails, value); } }

        private string _title;
        public string Title { get => _title; set { Set(() => Title, ref _title, value); } }

        private decimal _totalAmount;
        public decimal TotalAmount { get => _totalAmount; set { Set(() => TotalAmount, ref _totalAmount, value); } }

        private decimal _perDayTotal;
        public decimal PerDayTotal { get => _perDayTotal; set { Set(() => PerDayTotal, ref _perDayTotal, value); } }

        private decimal _perMonthTotal;
        public decimal PerMonthTotal { get => _perMonthTotal; set { Set(() => PerMonthTotal, ref _perMonthTotal, value); } }

        private decimal _operationalLowTotal;
        public decimal OperationalLowTotal { get => _operationalLowTotal; set { Set(() => OperationalLowTotal, ref _operationalLowTotal, value); } }

        private decimal _operationalAverageTotal;
        public decimal OperationalAverageTotal { get => _operationalAverageTotal; set { Set(() => OperationalAverageTotal, ref _operationalAverageTotal, value); } }

        private decimal _operationalHighTotal;
        public decimal OperationalHighTotal { get => _operationalHighTotal; set { Set(() => OperationalHighTotal, ref _operationalHighTotal, value); } }

        /// <summary>
        /// False only for the Crew view, so the low, average and high cost totals are hidden there.
        /// </summary>
        public bool _operationalColumnVisibility;
        public bool OperationalColumnVisibility { get => _operationalColumnVisibility; set { Set(() => OperationalColumnVisibility, ref _operationalColumnVisibility, value); } }
        #endregion

        #region Commands
        public RelayCommand AddAccountItemCommand { get; set; }
        public RelayCommand CopyDataFromAssumptionCommand { get; set; }
        public RelayCommand CopyPreviousBudgetCommand { get; set; }
        public RelayCommand CopyActualCommand { get; set; }
        public RelayCommand UpdateOTOverlapCommand { get; set; }
        public RelayCommand InclusionExclusionCommand { get; set; }
        public RelayCommand AddRemarksCommand { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// GetData is async void and returns at its first await, so InitializeCommands runs while
        /// the request is still pending.
        /// </summary>
        public InvoiceSummaryViewModel(INavigationContext navigationContext, string viewName, string viewId, string budgetOptionId)
            : base(navigationContext)
        {
            _viewName = viewName;
            _viewId = viewId;
            _budgetOptionId = budgetOptionId;
            GetData();
            InitializeCommands();
        }
        public InvoiceSummaryViewModel()
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
                _viewName = "Invoice summary(0)";
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Three sample rows of 1000 each give the designer a populated list and a count of 3 in
        /// the title.
        /// </summary>
        private void GetDesignTimeData()
        {
            int baseData = 1000;
            this.BudgetSummaryDetails = new SpecialisedObservableCollection<BudgetSummaryDetailViewModel>();
            this.BudgetSummaryDetails.Add(new BudgetSummaryDetailViewModel(new BudgetSummaryDetail() { Description = "Recruitment Cost", Amount = baseData }, this.NavigationContext, false));
            this.BudgetSummaryDetails.Add(new BudgetSummaryDetailViewModel(new BudgetSummaryDetail() { Description = "Social and Union Cost", Amount = baseData }, this.NavigationContext, false));
            this.BudgetSummaryDetails.Add(new BudgetSummaryDetailViewModel(new BudgetSummaryDetail() { Description = "Operational Cost", Amount = baseData }, this.NavigationContext, false));
            this.Title = this._viewName + " (" + this.BudgetSummaryDetails.ItemsCount.ToString() + ")";
        }

        /// <summary>
        /// The previous request is cancelled first so that an older response cannot fill the list
        /// after a newer load has started.
        /// </summary>
        private async void GetData()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The list is created once and then reused, so views bound to it keep the same
            // instance across reloads.
            if (BudgetSummaryDetails == null)
            {
                BudgetSummaryDetails = new SpecialisedObservableCollection<BudgetSummaryDetailViewModel>();
            }
            // Clearing before the await means the view shows an empty list while the busy
            // indicator is on.
            BudgetSummaryDetails.Clear();
            AddIsBusy();
            try
            {
                var response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetSummaryDetail(new GetBudgetSummaryDetailRequest() { ViewIds = _viewId, BudgetId = _budgetOptionId }, token);
                if (response != null && response.Any())
                {
                    // A row with no year counts as 0, so the minimum is 0 whenever any row lacks a
                    // year and then no filtering happens; with rows for years 5 and 6 the minimum
                    // is 5 and only the year-5 rows stay.
                    int Year = response.Select(x => x.Year.GetValueOrDefault()).Min();
                    if (Year != 0)
                    {
                        response = response.Where(x => x.Year == Year).ToList();
                    }
                    // Each row is wrapped in its own view model, with false passed for every row.
                    this.BudgetSummaryDetails.AddRange(response.Select(x => new BudgetSummaryDetailViewModel(x, this.NavigationContext, false)));
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // Checked again after the await because Cleanup sets the list to null.
            if (BudgetSummaryDetails != null)
            {
                this.Title = this._viewName + " (" + this.BudgetSummaryDetails.ItemsCount.ToString() + ")"; ;
                // Rows with no amount add 0, so for amounts 1000, none and 500 the total is 1500.
                TotalAmount = BudgetSummaryDetails.Select(x => x.Amount.GetValueOrDefault()).Sum();
                PerDayTotal = Convert.ToDecimal(BudgetSummaryDetails.Select(x => x.PerDay).Sum());
                PerMonthTotal = Convert.ToDecimal(BudgetSummaryDetails.Select(x => x.PerMonth).Sum());
                OperationalLowTotal = Convert.ToDecimal(BudgetSummaryDetails.Select(x => x.LowCost).Sum());
                OperationalAverageTotal = Convert.ToDecimal(BudgetSummaryDetails.Select(x => x.AvgCost).Sum());
                OperationalHighTotal = Convert.ToDecimal(BudgetSummaryDetails.Select(x => x.HighCost).Sum());
            }
            if (_viewId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.Crew))
            {
                OperationalColumnVisibility = false;
            }
            else
            {
                OperationalColumnVisibility = true;
            }
        }

        /// <summary>
        /// Pairs each command with its execute method and its can-execute check, which the command
        /// asks before running.
        /// </summary>
        private void InitializeCommands()
        {
            AddAccountItemCommand = new RelayCommand(AddItem, CanAddItem);
            CopyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption);
            CopyPreviousBudgetCommand = new RelayCommand(CopyFromPrevious, CanCopyFromPrevious);
            CopyActualCommand = new RelayCommand(CopyActual, CanCopyActual);
            UpdateOTOverlapCommand = new RelayCommand(UpdateOTOverlap, CanUpdateOTOverlap);
            InclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion);
            AddRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks);
        }

        void InclusionExclusion()
        {

        }
        private bool CanExecuteInclusionExclusion()
        {
            return false;
        }
        private bool CanUpdateOTOverlap()
        {
            return false;
        }
        private void UpdateOTOverlap()
        {
        }
        void AddRemarks()
        {
        }
        private bool CanAddRemarks()
        {
            return false;
        }
        private bool CanCopyActual()
        {
            return false;
        }

        void CopyActual()
        {
        }
        private bool CanCopyFromPrevious()
        {
            return false;
        }

        void CopyFromPrevious()
        {
        }
        private bool CanCopyFromAssumption()
        {
            return false;
        }

        void CopyFromAssumption()
        {
        }
        private bool CanAddItem()
        {
            return false;
        }

        void AddItem()
        {
        }

        #endregion
        #region Cleanup

        /// <summary>
        /// The list is cleaned up before it is released so that its items are cleaned up too, and
        /// the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (BudgetSummaryDetails != null)
            {
                BudgetSummaryDetails.Cleanup();
                BudgetSummaryDetails = null;
            }
            if (Title != null)
            {
                Title = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
