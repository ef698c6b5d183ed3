/*
 * Shows the budget of the vessel account that an order is charged to, with its year-to-date amount
 * and variance flags, and hosts two budget sub-tabs. Initialise builds the two sub-tab view models
 * into a tab collection. Refresh stores the order, starts the budget load and passes the order on
 * to that collection, so Initialise has to run before Refresh. The budget load first checks module
 * rights, then fetches the budget detail and YTD amount, wraps them as the single item of
 * BudgetCollection and derives the dates and flags that the view binds to. Two commands open a YTD
 * budget dialog and an account transaction drill-down, and Cleanup releases the sub-tabs, the
 * summary and the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public sealed class VesselOrderBudgetViewModel : TabItemViewModel<OrderItemViewModel>
    {
        /// <summary>
        /// Last non-null order passed to Refresh; the drill-down command reads it, so a null
        /// Refresh keeps the previous order.
        /// </summary>
        private OrderItemViewModel _orderItemViewModel;
        /// <summary>
        /// The two sub-tabs are built in Initialise, one with arguments (true, true) and one with
        /// (false, false), and are placed in Items.
        /// </summary>
        private VesselOrderBudgetSubTabViewModel _reqAndEnqTabViewModel;
        private VesselOrderBudgetSubTabViewModel _purchaseOrderTabViewModel;

        #region Properties

        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Recomputed on every budget refresh by GetModuleRights.
        /// </summary>
        private bool _hasAccountMaintenanceRights;
        public bool HasAccountMaintenanceRights
        {
            get
            {
                return _hasAccountMaintenanceRights;
            }
            set
            {
                Set(() => HasAccountMaintenanceRights, ref _hasAccountMaintenanceRights, value);
            }
        }

        private CompanyVesselBudgetViewModel _companyVesselBudgetSummary;
        public CompanyVesselBudgetViewModel CompanyVesselBudgetSummary
        {
            get
            {
                return _companyVesselBudgetSummary;
            }
            set
            {
                Set(() => CompanyVesselBudgetSummary, ref _companyVesselBudgetSummary, value);
            }
        }

        private SpecialisedObservableCollection<CompanyVesselBudgetViewModel> _budgetCollection;
        public SpecialisedObservableCollection<CompanyVesselBudgetViewModel> BudgetCollection
        {
            get
            {
                return _budgetCollection;
            }
            set
            {
                Set(() => BudgetCollection, ref _budgetCollection, value);
            }
        }

        private bool _isVarianceNegative;
        public bool IsVarianceNegative
        {
            get
            {
                return _isVarianceNegative;
            }
            set
            {
                Set(() => IsVarianceNegative, ref _isVarianceNegative, value);
            }
        }

        /// <summary>
        /// Null when the budget start is DateTime.MinValue, which marks a date that was not set.
        /// </summary>
        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }

        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        private bool _showDraftStatus;
        public bool ShowDraftStatus
        {
            get
            {
                return _showDraftStatus;
            }
            set
            {
                Set(() => ShowDraftStatus, ref _showDraftStatus, value);
            }
        }

        private bool _isYtdVarianceNegative;
        public bool IsYtdVarianceNegative
        {
            get
            {
                return _isYtdVarianceNegative;
            }
            set
            {
                Set(() => IsYtdVarianceNegative, ref _isYtdVarianceNegative, value);
            }
        }

        /// <summary>
        /// Reset to false at the start of each budget refresh and set to true only when a non-zero
        /// YTD amount is returned.
        /// </summary>
        private bool _isYtdBudgetNavigation;
        public bool IsYtdBudgetNavigation
        {
            get
            {
                return _isYtdBudgetNavigation;
            }
            set
            {
                Set(() => IsYtdBudgetNavigation, ref _isYtdBudgetNavigation, value);
            }
        }

        #endregion


        #region Constructors
        /// <summary>
        /// The base constructor receives "BUDGET" and false.
        /// </summary>
        public VesselOrderBudgetViewModel(INavigationContext context)
            : base(context, "BUDGET",false)
        {
        }

        /// <summary>
        /// Design-time constructor: it loads a sample order and builds the sub-tabs directly,
        /// because Initialise does not run in the designer.
        /// </summary>
        public VesselOrderBudgetViewModel()
            : this(Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                #region Live

                Refresh(new OrderItemViewModel(
                    new OrderPreview() { AccountingCompanyId = "3489", OrderNumber = "90365" },
                    EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

                Items = new TabCollectionViewModel(base.NavigationContext,
                    new VesselOrderBudgetSubTabViewModel(base.NavigationContext, true,true),
                    new VesselOrderBudgetSubTabViewModel(base.NavigationContext, false,false));

                #endregion

            }
        }
        #endregion

        #region Commands

        private RelayCommand _accountSelectedCommand;
        public RelayCommand AccountSelectedCommand
        {
            get
            {
                // The command has no can-execute check, so it is always enabled;
                // NavigateToDrillDownTransactionView does its own guard.
                return _accountSelectedCommand ?? (_accountSelectedCommand = new RelayCommand(NavigateToDrillDownTransactionView));
            }
        }

        private RelayCommand _navigateYtdBudgetCommand;

        public RelayCommand NavigateYtdBudgetCommand
        {
            get
            {
                // Always enabled as well; NavigateToYtdBudget returns without action when the
                // budget detail id or the account reference is missing.
                return this._navigateYtdBudgetCommand ??
                       (this._navigateYtdBudgetCommand = new RelayCommand(this.NavigateToYtdBudget));
            }
        }
        #endregion

        #region Overidden Methods

        /// <summary>
        /// The sub-tab built with (true, true) is added first, so it comes first in the tab
        /// collection.
        /// </summary>
        public override void Initialise()
        {
            _purchaseOrderTabViewModel = new VesselOrderBudgetSubTabViewModel(NavigationContext, true, true);
            _reqAndEnqTabViewModel = new VesselOrderBudgetSubTabViewModel(NavigationContext, false, false);
            Items = new TabCollectionViewModel(base.NavigationContext, _purchaseOrderTabViewModel, _reqAndEnqTabViewModel);
            base.Initialise();
        }

        /// <summary>
        /// With a null order the stored order is kept, the budget fetch is skipped, and
        /// Items.Refresh still receives null.
        /// </summary>
        public override void Refresh(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {
                _orderItemViewModel = parameter;
            }
            RefreshBudget(parameter);
            Items.Refresh(parameter);
        }
        #endregion

        #region Data

        /// <summary>
        /// Uses a busy counter: GetModuleRights adds and removes its own entry inside this method's
        /// pair, so the indicator stays on until the outer RemoveIsBusy.
        /// </summary>
        private async void RefreshBudget(OrderItemViewModel parameter)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Rights are awaited before the order check, so they refresh even when the order is
            // null.
            await GetModuleRights(cancelToken);
            IsYtdBudgetNavigation = false;
            if (parameter != null)
            {
                try
                {
                    // Without an account reference no service call is made and only the alert is
                    // shown.
                    if (!String.IsNullOrWhiteSpace(parameter.AccountReference))
                    {
                        // YtdDate is today's date with the time removed and the kind set to
                        // Unspecified.
                        var req = new BudgetPerYTDAmountRequest()
                        {
                            AccountingCompanyId = parameter.AccountingCompanyId,
                            YtdDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified),
                            AccountCodes = new List<string>() { Parameter.AccountReference },
                        };
                        // The detail and the YTD amount are fetched one after the other with the
                        // same token; cancelling either ends the load silently.
                        CompanyVesselBudget item = await VMService.DataService.AccountsServiceCoreAPI.GetVesselAccountBudgetDetail(parameter.AccountingCompanyId, parameter.OrderNumber, parameter.AccountReference, cancelToken);
                        BudgetPerYTDAmountResponse response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetPerYTDAmount(req, cancelToken);
                        CompanyVesselBudgetSummary = new CompanyVesselBudgetViewModel(item, NavigationContext);
                        // Only the first amount detail is used.
                        if (response != null && response.AccAmountDetails != null && response.AccAmountDetails.FirstOrDefault() != null)
                        {
                            CompanyVesselBudgetSummary.YtdAmount = response.AccAmountDetails.FirstOrDefault().YtdAmount;
                            // For example, a YtdAmount of 0 keeps YTD navigation off.
                            IsYtdBudgetNavigation = CompanyVesselBudgetSummary.YtdAmount != 0;
                        }

                        // The collection is created on the first successful load.
                        if (BudgetCollection == null)
                        {
                            BudgetCollection = new SpecialisedObservableCollection<CompanyVesselBudgetViewModel>(NavigationContext);
                        }

                        // Old items are cleaned and cleared so the collection always holds exactly
                        // the one current summary.
                        if (BudgetCollection != null && BudgetCollection.Any())
                        {
                            BudgetCollection.CleanupItems();
                            BudgetCollection.Clear();
                        }
                        BudgetCollection.Add(CompanyVesselBudgetSummary);
                        StartDate = null;
                        if (CompanyVesselBudgetSummary.BudgetStartDate != DateTime.MinValue)
                        {
                            StartDate = CompanyVesselBudgetSummary.BudgetStartDate;
                        }
                        EndDate = null;
                        if (CompanyVesselBudgetSummary.BudgetStartEnd != DateTime.MinValue)
                        {
                            EndDate = CompanyVesselBudgetSummary.BudgetStartEnd;
                        }
                        // For example, an allocation of 1000, an actual spend of 700 and accruals
                        // of 400 give 1000 - 700 - 400 = -100, so the flag is true.
                        IsVarianceNegative = (CompanyVesselBudgetSummary.BudgetAmountAllocated - CompanyVesselBudgetSummary.BudgetActualSpend - CompanyVesselBudgetSummary.TotalAccruals) < 0;
                        //Is YTD Variance Negative
                        IsYtdVarianceNegative = (CompanyVesselBudgetSummary.YtdAmount - CompanyVesselBudgetSummary.BudgetActualSpend - CompanyVesselBudgetSummary.TotalAccruals) < 0;
                        if (CompanyVesselBudgetSummary != null && CompanyVesselBudgetSummary.BudgetStatus != null)
                        {
                            // The status string is compared with the key value of
                            // BudgetStatus.Draft.
                            ShowDraftStatus = CompanyVesselBudgetSummary.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Draft);
                        }
                        else
                        {
                            ShowDraftStatus = false;
                        }
                    }
                    else
                    {
                        VMService.DialogService.Alert("Account code not found. Could not retrieve budget details");
                    }

                }

                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                    // Any other failure shows a generic alert, and the busy entry is still removed
                    // below.
                    VMService.DialogService.Alert("Could not retrieve budget details");
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Opens the YTD budget dialog with the budget detail id, the account reference and the
        /// allocated amount as named dictionary entries.
        /// </summary>
        private void NavigateToYtdBudget()
        {
            if (Parameter != null && !String.IsNullOrWhiteSpace(Parameter.AccountReference) && CompanyVesselBudgetSummary != null && !String.IsNullOrWhiteSpace(CompanyVesselBudgetSummary.BudgetDetailId))
            {
                Dictionary<string, object> parameterObj = new Dictionary<string, object>();
                parameterObj.Add("BudgetDetilId", CompanyVesselBudgetSummary.BudgetDetailId);
                parameterObj.Add("AccId",Parameter.AccountReference);
                parameterObj.Add("Amount", CompanyVesselBudgetSummary.BudgetAmountAllocated);
                VMService.ModuleNavigationService.Common.NavigateToYtdBudgetDialogView(NavigationContext, parameterObj);
            }
        }

        private async Task GetModuleRights(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                List<Module> moduleList = await VMService.ModuleService.GetModules();
                // The right exists only when some module is named exactly "AccountMaintenance"; a
                // null module list gives false.
                HasAccountMaintenanceRights = moduleList != null && moduleList.Any(x => x.ModuleName == "AccountMaintenance");
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void NavigateToDrillDownTransactionView()
        {
            // The last day of the current month at midnight; for example, any day in a 30-day
            // month gives that month's 30th.
            var reportDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));

            // Relies on Refresh having stored an order; the account id and the financial year end
            // are read from that order's Entity.
            if (!String.IsNullOrWhiteSpace(_orderItemViewModel.AccountingCompanyId))
            {
                Dictionary<string, object> parameterObj = new Dictionary<string, object>();
                parameterObj.Add("AccountingCompanyId", _orderItemViewModel.AccountingCompanyId);
                parameterObj.Add("ReportDefinitionType", ReportDefinitionType.TransactionList);
                parameterObj.Add("AccountId", _orderItemViewModel.Entity.AccountId);
                parameterObj.Add("ReportDate", reportDate);
                parameterObj.Add("FinancialYearEndDate", _orderItemViewModel.Entity.FinancialYearEnd);
                VMService.ModuleNavigationService.AccountMaintenance.RCDrillDownAnalysisTransactionView(NavigationContext, parameterObj);
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// The sub-tabs are cleaned through Items, and the summary and the collection are each
        /// cleaned before their references are dropped.
        /// </summary>
        public override void Cleanup()
        {
            _reqAndEnqTabViewModel = null;
            _purchaseOrderTabViewModel = null;
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (CompanyVesselBudgetSummary != null)
            {
                CompanyVesselBudgetSummary.Cleanup();
                CompanyVesselBudgetSummary = null;
            }
            if (_budgetCollection != null)
            {
                _budgetCollection.Cleanup();
                _budgetCollection = null;
            }
            _orderItemViewModel = null;
            _accountSelectedCommand = null;
            _navigateYtdBudgetCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
