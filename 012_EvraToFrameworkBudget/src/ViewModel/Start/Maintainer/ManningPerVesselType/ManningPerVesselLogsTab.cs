/*
 * Provides the "LOGS" tab that lists audit log entries for one manning-per-vessel-type header.
 * When it is refreshed with a BudgetMaintainerHeaderDetailViewModel, it discards its audit log
 * collection and builds a new one. That collection is filtered by the header's HeaderId and the
 * SafeManningPerVesselType audit module. The tab stays busy from the start of the refresh until
 * the collection raises OnRefreshComplete.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Contracts.Custom.Budget;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    public class ManningPerVesselLogsTab : TabItemViewModel
    {
        private BudgetAuditLogsCollectionViewModel _auditLogs;
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set
            {
                Set(() => AuditLogs, ref _auditLogs, value);
            }
        }

        public ManningPerVesselLogsTab(INavigationContext context) : base(context, "LOGS")
        {
        }
        /// <summary>
        /// Design-time constructor. It uses a design navigation context and fills AuditLogs only
        /// when running in the designer.
        /// </summary>
        public ManningPerVesselLogsTab() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS")
        {
            if (IsInDesignMode)
            {
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }
        public override void Initialise()
        {
            // Gives the tab an unfiltered collection before any header is known. Its completion
            // handler clears the busy state.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }
        public override void Refresh(object parameter)
        {
            // Parameters of any other type skip the reload and go straight to the base refresh.
            if (parameter is BudgetMaintainerHeaderDetailViewModel)
            {
                BudgetMaintainerHeaderDetailViewModel budgetMaintainerHeaderDetailViewModel = parameter as BudgetMaintainerHeaderDetailViewModel;
                AddIsBusy();
                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }
                // The filter sends the header's HeaderId as BbaIdentifier. A null header or
                // HeaderId gives a null identifier, not an exception.
                AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext, new List<BudgetAuditLogSearchRequest>() { new BudgetAuditLogSearchRequest() { BbaIdentifier = budgetMaintainerHeaderDetailViewModel?.HeaderId, AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.SafeManningPerVesselType) } });
                // The handler is attached before Refresh is called, so completion always reaches
                // ClearIsBusy and ends the AddIsBusy started above.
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
                // Detaching the handler first stops a late completion from reaching this tab after
                // cleanup.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }

            base.Cleanup();
        }
    }
}
