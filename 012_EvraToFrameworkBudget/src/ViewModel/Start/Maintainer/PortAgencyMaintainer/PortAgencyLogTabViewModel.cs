/*
 * Shows a logs tab with the audit log entries for one budget maintainer header. Initialise creates
 * an audit log collection for the navigation context. Each Refresh that receives a
 * BudgetMaintainerHeaderDetailViewModel disposes the current collection and builds a new one that
 * searches two audit modules for that header. It raises the busy state and starts a refresh, and
 * the completion handler clears busy. Cleanup detaches the handler and disposes the collection.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer
{
    public class PortAgencyLogTabViewModel : TabItemViewModel
    {
        #region Variables
        /// <summary>
        /// Replaced on every Refresh that receives a header; each new instance gets
        /// OnRefreshCompleteMethod attached.
        /// </summary>
        private BudgetAuditLogsCollectionViewModel _auditLogs;
        #endregion

        #region Properties
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// AuditLogs stays null until Initialise or Refresh assigns it.
        /// </summary>
        public PortAgencyLogTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", false)
        {
        }

        /// <summary>
        /// Uses a design-time navigation context; a collection with no context is created only in
        /// design mode.
        /// </summary>
        public PortAgencyLogTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {

            if (IsInDesignMode)
            {
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }
        #endregion

        #region Public Methods

        public override void Initialise()
        {
            // Built before base.Initialise so the collection exists when base initialisation runs.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            // Any other parameter type skips the rebuild and goes straight to base.Refresh.
            if(parameter is  BudgetMaintainerHeaderDetailViewModel)
            {
                var viewModel = parameter as BudgetMaintainerHeaderDetailViewModel;

                // This busy state is not released here; OnRefreshCompleteMethod clears it when the
                // new collection finishes refreshing.
                AddIsBusy();

                // The previous collection is cleaned up before being replaced.
                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }

                // Both requests share the same header id, one per audit module, so entries from
                // both modules appear in one list.
                AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext, new List<BudgetAuditLogSearchRequest> {
                    new BudgetAuditLogSearchRequest()
                    {
                        BbaIdentifier=viewModel?.HeaderId,
                        AuditLogModuleId= EnumsHelper.GetKeyValue(BUDGETAuditLogModule.TravelPortAgecyMaintainer)
                    },
                     new BudgetAuditLogSearchRequest()
                    {
                        BbaIdentifier=viewModel?.HeaderId,
                        AuditLogModuleId=EnumsHelper.GetKeyValue(BUDGETAuditLogModule.Budget_PortAgencyMaintainer)
                    }
                });
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                // The handler is attached before Refresh so the completion that clears busy
                // reaches this tab.
                AuditLogs.Refresh();
            }
            base.Refresh(parameter);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Called when [refresh complete method].
        /// </summary>
        private void OnRefreshCompleteMethod()
        {
            ClearIsBusy();
        }
        #endregion


        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                // Detached before cleanup so the disposed collection no longer calls back into
                // this tab.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();
        }
    }
}
