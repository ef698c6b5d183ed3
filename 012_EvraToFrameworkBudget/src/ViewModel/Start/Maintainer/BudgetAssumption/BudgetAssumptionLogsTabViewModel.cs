/*
 * Shows the audit log entries for a wage scale assumption on the LOGS tab. Initialise creates an
 * audit log collection with no search request. Each Refresh given a
 * MasterAssumptionRequestWrapperViewModel discards that collection and builds one that searches by
 * the wage scale type header id and the wage scale assumption log module, then starts its load.
 * The tab shows busy from that point until the collection raises OnRefreshComplete.
 */
using System.Collections.Generic;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption
{
    public class BudgetAssumptionLogsTabViewModel : TabItemViewModel
    {
        #region Constructor

        public BudgetAssumptionLogsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", true)
        {
        }
        /// <summary>
        /// Design-time constructor that chains to the main one with the design navigation context.
        /// </summary>
        public BudgetAssumptionLogsTabViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Properties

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

        #endregion

        #region Initialise/Refresh/Cleanup
        public override void Initialise()
        {
            // Gives AuditLogs a collection right after Initialise, before any request arrives.
            // Refresh replaces it once a request parameter comes in.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(base.NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();

        }
        public override void Refresh(object parameter)
        {

            // Any other parameter type leaves the current logs and the busy state untouched and
            // only reaches base.Refresh.
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                MasterAssumptionRequestWrapperViewModel requestObj = parameter as MasterAssumptionRequestWrapperViewModel;

                // Busy is raised before the old collection is torn down. OnRefreshCompleteMethod
                // clears it once the new load reports completion.
                base.AddIsBusy();

                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }
                AuditLogs = new BudgetAuditLogsCollectionViewModel(base.NavigationContext,
                    new List<BudgetAuditLogSearchRequest> {
                    new BudgetAuditLogSearchRequest
                    {
                    // The search is keyed on the header id of the wage scale type from the
                    // request, together with the module key below.
                    BbaIdentifier = requestObj?.WageScaleTypeHeaderId,
                    AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.RcAssumptionWageScale)
                    }
                });
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                // The load is not awaited here. Its completion reaches this tab only through the
                // OnRefreshComplete event.
                AuditLogs.Refresh();

            }
            base.Refresh(parameter);
        }

        private void OnRefreshCompleteMethod()
        {
            // Runs when a log collection finishes loading, and clears the busy state raised in
            // Refresh.
            base.ClearIsBusy();
        }

        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                // The handler is unhooked before cleanup so the discarded collection no longer
                // calls back into this tab.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();

        }
        #endregion
    }
}
