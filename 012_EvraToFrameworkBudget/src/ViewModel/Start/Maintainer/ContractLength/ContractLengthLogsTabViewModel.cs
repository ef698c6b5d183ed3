/*
 * Shows audit log entries for one master contract length on a tab. Initialise builds an unfiltered
 * audit log collection. Each Refresh given a MasterAssumptionRequestWrapperViewModel replaces that
 * collection with one filtered to the selected contract, marks the tab busy and starts loading.
 * The collection's OnRefreshComplete event clears the busy mark, and Cleanup detaches the handler
 * from the current collection.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength
{
    public class ContractLengthLogsTabViewModel: TabItemViewModel
    {

        #region Properties
        private BudgetAuditLogsCollectionViewModel _auditLogs;
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }
        #endregion

        #region Constructor

        public ContractLengthLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false)
        {
        }

        /// <summary>
        /// Parameterless constructor for the designer: it uses the design-time navigation context
        /// and builds a sample collection only when IsInDesignMode is true.
        /// </summary>
        public ContractLengthLogsTabViewModel() : base(NavigationContext.DesignContext(), "AUDIT LOGS", false)
        {
            if (IsInDesignMode)
            {
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }


        public override void Initialise()
        {

            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);

            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;

            //Call base here
            base.Initialise();
        }
        #endregion

        public override void Refresh(object parameter)
        {
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                var selectedContract = parameter as MasterAssumptionRequestWrapperViewModel;
                // The busy mark set here is cleared by OnRefreshCompleteMethod once the new
                // collection reports that loading has finished.
                AddIsBusy();
                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }

                // The filter holds a single request that pairs the contract's HeaderId with the
                // key of the MasterContractLength audit module.
                AuditLogs = new  BudgetAuditLogsCollectionViewModel(NavigationContext, new List<BudgetAuditLogSearchRequest>()
                {
                  new BudgetAuditLogSearchRequest()
                  {
                    BbaIdentifier = selectedContract?.HeaderId,
                    AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.MasterContractLength)
                  }
                });

                // The handler is attached before Refresh starts, so a completion raised during
                // loading still clears the busy mark.
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                AuditLogs.Refresh();
            }
            // Runs for every parameter; any other parameter type leaves AuditLogs unchanged.
            base.Refresh(parameter);

        }

        private void OnRefreshCompleteMethod()
        {
            ClearIsBusy();
        }

        #region Cleanup
        public override void Cleanup()
        {
          
            if (_auditLogs != null)
            {
                // Detaching the handler before Cleanup stops a late completion from calling
                // ClearIsBusy on this tab.
                _auditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                _auditLogs.Cleanup();
                _auditLogs = null;
            }
          
           
            base.Cleanup();
        }
        #endregion

    }
}
