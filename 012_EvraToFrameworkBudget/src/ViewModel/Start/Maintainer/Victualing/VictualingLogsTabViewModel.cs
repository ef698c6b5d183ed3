/*
 * Shows the audit logs for the budget header chosen in the victualing maintainer. Each refresh
 * with a header view model discards the previous log collection. It then builds a new collection
 * filtered by that header's id and the victualing-reports log module, and refreshes it. The tab is
 * marked busy before that refresh and cleared when the collection raises its completion event, so
 * the handler has to be detached from every collection that is thrown away.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing
{
    public class VictualingLogsTabViewModel: TabItemViewModel
    {
        #region "Properties"

        private BudgetAuditLogsCollectionViewModel _auditLogs;

        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get => _auditLogs;
            set => Set(() => AuditLogs, ref _auditLogs, value);
        }

        #endregion "Properties"

        public VictualingLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false)
        {
        }

        /// <summary>
        /// Builds an unfiltered collection so the tab has something to bind to before any header is
        /// chosen, and attaches the completion handler that Refresh and Cleanup later detach.
        /// </summary>
        public override void Initialise()
        {
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            // Any other parameter, including null, skips the rebuild and only passes through to
            // the base refresh.
            if (parameter != null && parameter is BudgetMaintainerHeaderViewModel)
            {
                var item = parameter as BudgetMaintainerHeaderViewModel;
                AddIsBusy();
                // Detaching before cleanup means a late completion from the old collection cannot
                // clear the busy flag raised for the new one.
                if (AuditLogs != null)
                {
                    AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }
                AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext,
                    new List<Contracts.Custom.Budget.BudgetAuditLogSearchRequest>()
                    {
                        new Contracts.Custom.Budget.BudgetAuditLogSearchRequest()
                        {
                            BbaIdentifier = item?.HeaderId,
                            AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.VictualingReports)
                        }
                    });
                // The handler is attached before Refresh is called, so a completion raised during
                // that refresh still reaches ClearIsBusy.
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                AuditLogs.Refresh();
            }
            base.Refresh(parameter);
        }

        private void OnRefreshCompleteMethod()
        {
            ClearIsBusy();
        }

        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs?.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();
        }

    }
}
