/*
 * Backs a logs tab that lists audit log entries for fixed invoice master assumptions. Given a
 * MasterAssumptionRequestWrapperViewModel, Refresh replaces the log collection with one that
 * searches by the request's FixHeaderId and the fixed invoice module key, and it marks the tab
 * busy until the collection reports that its refresh is complete. Initialise and Cleanup create
 * and dispose of the collection along with its completion handler.
 */
#region Namepace

using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    public class FixedInvoiceLogTabViewModel : TabItemViewModel
    {
        private string _headerId;

        #region Properties

        private BudgetAuditLogsCollectionViewModel _auditLogs;
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set
            {
                Set(() => AuditLogs, ref _auditLogs, value);
            }
        }

        #endregion Properties

        #region Construction

        public FixedInvoiceLogTabViewModel(
                INavigationContext navigationContext) : base(navigationContext, "LOGS", true)
        {

        }

        /// <summary>
        /// The parameterless constructor uses a design context and fills AuditLogs only in design
        /// mode.
        /// </summary>
        public FixedInvoiceLogTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode)
            {
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }

        #endregion Construction

        #region Methods

        public override void Initialise()
        {
            // This collection carries no search request; Refresh replaces it once a filter
            // arrives.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                // Busy stays set until the new collection raises OnRefreshComplete.
                AddIsBusy();
                if (AuditLogs != null)
                {
                    // The previous collection is cleaned up before being replaced, so only one
                    // remains live.
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }
                AuditLogs = new BudgetAuditLogsCollectionViewModel(
                    NavigationContext,
                    new List<BudgetAuditLogSearchRequest>
                    {
                        new BudgetAuditLogSearchRequest
                        {
                            // There is a single search request, keyed by the header id and the
                            // module's enum key.
                            BbaIdentifier = (parameter as MasterAssumptionRequestWrapperViewModel).FixHeaderId,
                            AuditLogModuleId=EnumsHelper.GetKeyValue(BUDGETAuditLogModule.FixedInvoiceMasterAssumption),
                        }
                    }
                    );
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                AuditLogs.Refresh();
            }
            // The base refresh runs for any parameter, while other parameter types leave the logs
            // untouched.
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
                // Detaching before cleanup stops a late completion event from clearing busy on
                // this tab.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
