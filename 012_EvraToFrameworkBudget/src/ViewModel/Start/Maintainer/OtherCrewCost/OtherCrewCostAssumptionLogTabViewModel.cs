/*
 * Shows the audit log entries of the crew module for a budget header as a "LOGS" tab. Initialise
 * creates a log collection with no search request, and each Refresh with a master assumption
 * request replaces it with one filtered to that request's header, starts its load and keeps the
 * tab busy until the collection reports completion. The parameterless constructor supplies
 * design-time data.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{
    public class OtherCrewcostAssumptionLogTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Replaced on every request refresh; whichever instance is current has OnRefreshComplete
        /// wired so the busy state gets cleared.
        /// </summary>
        private BudgetAuditLogsCollectionViewModel _auditLogs;
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get
            {
                return _auditLogs;
            }
            set
            {
                this.Set(() => AuditLogs, ref _auditLogs, value);
            }
        }


        public OtherCrewcostAssumptionLogTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", false)
        {

        }
        /// <summary>
        /// Design-time constructor built on a design navigation context; it only fills AuditLogs
        /// when running in design mode.
        /// </summary>
        public OtherCrewcostAssumptionLogTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode)
            { // Code runs in Blend --> create design time data.
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }

        public override void Initialise()
        {
            this.AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            this.AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            // Any other parameter type skips the reload and only reaches the base refresh.
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                MasterAssumptionRequestWrapperViewModel request = parameter as MasterAssumptionRequestWrapperViewModel;
                // Busy stays on until OnRefreshCompleteMethod clears it once the new collection
                // has loaded.
                this.AddIsBusy();
                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }
                AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext, new List<BudgetAuditLogSearchRequest>
                { new BudgetAuditLogSearchRequest(){
                    // A single search request: the header identifier of the selected request
                    // together with the key of the crew audit module.
                    BbaIdentifier = request?.HeaderId,
                    AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.Crew)
                }});
                this.AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                this.AuditLogs.Refresh();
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
                // Unhooking the handler before cleanup stops the collection from calling back into
                // this tab.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();
        }
    }
}
