/*
 * Shows the audit log entries for the selected global assumption header. Initialise creates an
 * empty log collection. Each Refresh that receives a BudgetMaintainerHeaderViewModel throws away
 * that collection and builds a new one. The new collection is filtered by the header's id and by
 * the module key for global assumption details, and then it loads. The busy state is set before
 * loading and is cleared by OnRefreshCompleteMethod when the collection reports completion.
 * Cleanup detaches that handler and disposes the collection.
 */
using GalaSoft.MvvmLight.Threading;
using System.Runtime.Remoting.Contexts;
using Telerik.Windows.Controls.ColumnChart;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption
{
    public class GlobalAssumptionLogTabViewModel : TabItemViewModel
    {
        BudgetAuditLogsCollectionViewModel _auditLogs;
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set
            {
                Set(() => AuditLogs, ref _auditLogs, value);
            }
        }

        public GlobalAssumptionLogTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false)
        { }

        public GlobalAssumptionLogTabViewModel() : base(NavigationContext.DesignContext(), "LOGS", false)
        {
            // At design time, the parameterless collection is used in place of a context-bound
            // one.
            if (IsInDesignMode)
            {

                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }
        public override void Initialise()
        {

            // This unfiltered collection stands in until the first Refresh that receives a header
            // replaces it.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }
        public override void Refresh(object parameter)
        {
            // Parameters of any other type skip the rebuild but are still passed to base.Refresh.
            if (parameter is BudgetMaintainerHeaderViewModel)
            {
                BudgetMaintainerHeaderViewModel request = parameter as BudgetMaintainerHeaderViewModel;
                AddIsBusy();
                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }
                // There is one search request, built from the header's HeaderId and the key value
                // of GLOBALASSUMPTIONDETAILS.
                AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext, new System.Collections.Generic.List<BudgetAuditLogSearchRequest>() { new BudgetAuditLogSearchRequest { BbaIdentifier = request?.HeaderId, AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.GLOBALASSUMPTIONDETAILS) } });
                // The handler is attached before Refresh is called, so the busy state set just
                // above is cleared when loading ends.
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                AuditLogs.Refresh();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Runs when the log collection finishes refreshing and clears the busy state that Refresh
        /// set.
        /// </summary>
        void OnRefreshCompleteMethod()
        {
            ClearIsBusy();

        }
        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                // The handler is detached first, so the collection no longer holds a reference to
                // this tab, and then the collection is disposed.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }

            base.Cleanup();
        }
    }
}
