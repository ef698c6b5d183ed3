/*
 * Backs the LOGS tab, which lists budget audit log entries for crew projection maintenance. Each
 * Refresh discards the current log collection and builds a new one filtered to that module. The
 * tab stays busy until the collection's OnRefreshComplete event clears it. Initialise creates an
 * unfiltered collection, which the first Refresh replaces.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears
{
    public class CrewProjectionYearLogsTabViewModel : TabItemViewModel
    {
        #region fields
        private BudgetAuditLogsCollectionViewModel _auditLogs;
        #endregion

        #region properties
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }


        #endregion

        #region constructor
        public CrewProjectionYearLogsTabViewModel(INavigationContext context) : base(context, "LOGS", false) { }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and fills AuditLogs with a
        /// parameterless collection only in design mode.
        /// </summary>
        public CrewProjectionYearLogsTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode)
            {
                this.AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }
        #endregion

        public override void Initialise()
        {
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {

            // Busy is set before the reload and cleared only by OnRefreshCompleteMethod once the
            // new collection reports completion.
            AddIsBusy();
            // create audit log
            if (AuditLogs != null)
            {
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext,
                new List<BudgetAuditLogSearchRequest>() { new BudgetAuditLogSearchRequest()
                {
                    // Both BbaIdentifier and AuditLogModuleId take the key of the
                    // CrewProjectionMaintenance module, limiting the logs to this screen.
                    BbaIdentifier=EnumsHelper.GetKeyValue(BUDGETAuditLogModule.CrewProjectionMaintenance),
                    AuditLogModuleId=EnumsHelper.GetKeyValue(BUDGETAuditLogModule.CrewProjectionMaintenance)
                }
             });
            // The handler is attached before Refresh starts, so the completion event is not
            // missed.
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            AuditLogs.Refresh();
            // end audit log
            base.Refresh(parameter);
        }
        private void OnRefreshCompleteMethod()
        {
            ClearIsBusy();
        }
        /// <summary>
        /// Detaches the completion handler before cleaning up the collection, so the collection no
        /// longer references this tab.
        /// </summary>
        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();
        }
    }
}
