/*
 * Tab labelled "LOGS" that shows audit logs for the crew cost element module of the selected
 * budget chart. Each refresh with a budget menu item throws away the current log collection. It
 * builds a new one filtered by the item's BudgetChartId and the CrewCostElement module key, then
 * starts it loading. The tab stays busy until the collection raises OnRefreshComplete. Cleanup
 * detaches that handler and releases the collection.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement
{
    internal class CrewBudgetCostElementLogsTabViewModel : TabItemViewModel
    {
        private BudgetAuditLogsCollectionViewModel _auditLogs;

        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get
            {
                return _auditLogs;
            }
            set
            {
                Set(() => AuditLogs, ref _auditLogs, value);
            }
        }

        public CrewBudgetCostElementLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS")
        {
        }

        /// <summary>
        /// Design-time constructor. It builds a sample log collection only when running in design
        /// mode.
        /// </summary>
        public CrewBudgetCostElementLogsTabViewModel() : base(NavigationContext.DesignContext(), "LOGS")
        {
            if (IsInDesignMode)
            {
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }

        private void OnRefreshCompleteMethod()
        {
            // Clears every busy mark, including the one AddIsBusy set in Refresh.
            ClearIsBusy();
        }

        public override void Initialise()
        {
            // The collection created here has no search request. Refresh replaces it once a budget
            // chart is selected.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            // Any other parameter skips the log reload and goes straight to the base refresh.
            if (parameter is BudgetMenuItemWrapperViewModel)
            {
                var budgetMenu = parameter as BudgetMenuItemWrapperViewModel;
                // Without a BudgetChartId there is nothing to filter by, so the existing logs
                // stay.
                if (budgetMenu is object && budgetMenu.BudgetChartId is object)
                {
                    AddIsBusy();
                    if (AuditLogs is object)
                    {
                        AuditLogs.Cleanup();
                        AuditLogs = null;
                    }

                    // Searches by the chart id together with the crew cost element audit module
                    // key.
                    AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext, new System.Collections.Generic.List<BudgetAuditLogSearchRequest>() { new BudgetAuditLogSearchRequest() { BbaIdentifier = budgetMenu is object ? budgetMenu.BudgetChartId : null, AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.CrewCostElement) } });
                    AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                    // Subscribing before the refresh starts ensures the completion callback clears
                    // busy.
                    AuditLogs.Refresh();
                }
            }

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (AuditLogs is object)
            {
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }

            base.Cleanup();
        }
    }
}
