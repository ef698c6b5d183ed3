/*
 * Shows audit logs for the record chosen in the maintainer: each Refresh with a
 * MasterAssumptionRequestWrapperViewModel replaces AuditLogs with a new
 * BudgetAuditLogsCollectionViewModel searched by the request's HeaderId and a fixed audit log
 * module key, then loads it. The tab is marked busy before that load and cleared when the
 * collection raises OnRefreshComplete. Initialise first creates a collection without search
 * requests, and Cleanup detaches the handler and releases the collection.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority
{
    public class SeniorityLogsTabViewModel : TabItemViewModel
    {
        private BudgetAuditLogsCollectionViewModel _auditLogs;

        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return this._auditLogs; }
            set { this.Set(() => this.AuditLogs, ref this._auditLogs, value); }
        }

        public SeniorityLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", true)
        {
        }

        /// <summary>
        /// Designer constructor; it builds a log collection only in design mode.
        /// </summary>
        public SeniorityLogsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "AUDIT LOGS", false)
        {
            if (this.IsInDesignMode)
            {
                this.AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }
        /// <summary>
        /// Clears the busy state raised in Refresh once the collection reports that its load has
        /// finished.
        /// </summary>
        private void OnRefreshCompleteMethod()
        {
            ClearIsBusy();
        }


        public override void Initialise()
        {

            this.AuditLogs = new BudgetAuditLogsCollectionViewModel(this.NavigationContext);
            AuditLogs.OnRefreshComplete += new Action(OnRefreshCompleteMethod);

            base.Initialise();
        }


        public override void Refresh(object parameter)
        {
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                var request = parameter as MasterAssumptionRequestWrapperViewModel;
                if (request != null)
                {
                    AddIsBusy();
                    if (AuditLogs != null)
                    {
                        // The previous collection is cleaned up before being replaced.
                        AuditLogs.Cleanup();
                        AuditLogs = null;
                    }
                    // A single search request pairs the request's HeaderId, as BbaIdentifier, with
                    // the key of BUDGET_Maintainer_CBA_Additional_Roster_QC.
                    this.AuditLogs = new BudgetAuditLogsCollectionViewModel(this.NavigationContext, new List<BudgetAuditLogSearchRequest> { new BudgetAuditLogSearchRequest() { BbaIdentifier = request?.HeaderId, AuditLogModuleId = BUDGETAuditLogModule.BUDGET_Maintainer_CBA_Additional_Roster_QC.GetKeyValue() } });
                    AuditLogs.OnRefreshComplete += new Action(OnRefreshCompleteMethod);
                    AuditLogs.Refresh();
                }
            }
            base.Refresh(parameter);
        }



        public override void Cleanup()
        {
            if (this.AuditLogs != null)
            {
                // A new delegate for the same method and instance compares equal, so this removes
                // the handler added earlier.
                AuditLogs.OnRefreshComplete -= new Action(OnRefreshCompleteMethod);
                this.AuditLogs.Cleanup();
                this.AuditLogs = null;
            }
            base.Cleanup();
        }
    }
}
