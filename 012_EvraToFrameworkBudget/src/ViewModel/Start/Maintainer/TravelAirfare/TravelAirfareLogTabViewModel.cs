/*
 * Manages the logs tab of the travel airfare maintainer by holding an audit-log collection view
 * model and rebuilding it on each refresh. When refreshed with a request wrapper, it marks the tab
 * busy, cleans up the old collection and creates one that searches two log modules for the same
 * header id. It then starts that collection's refresh, and the collection's OnRefreshComplete
 * event clears the busy state. Initialise creates a first collection from the navigation context
 * alone, and Cleanup unsubscribes from and cleans up whichever collection is current.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    public class TravelAirfareLogTabViewModel : TabItemViewModel
    {
        #region Variables
        private BudgetAuditLogsCollectionViewModel _auditLogs;

        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }
        #endregion

        #region Constructor
        public TravelAirfareLogTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false)
        {

        }
        /// <summary>
        /// Design-time constructor. It uses a design navigation context and fills AuditLogs only
        /// when running in the designer.
        /// </summary>
        public TravelAirfareLogTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode)
            {
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }
        #endregion

        #region Base Overrides
        public override void Initialise()
        {
            // Subscribes so that a refresh of this initial collection also ends the busy state.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(base.NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }
        /// <summary>
        /// Any other parameter type leaves the current log collection untouched and only reaches
        /// base.Refresh.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                MasterAssumptionRequestWrapperViewModel oRefreshFilterObj = parameter as MasterAssumptionRequestWrapperViewModel;
                if (oRefreshFilterObj != null)
                {
                    // Busy is set before the reload and stays on until OnRefreshCompleteMethod
                    // runs when the new collection reports completion.
                    AddIsBusy();
                    if (AuditLogs != null)
                    {
                        AuditLogs.Cleanup();
                        AuditLogs = null;
                    }
                    // Both requests share the header id and differ only in the module key, so one
                    // collection covers both modules for that header.
                    AuditLogs = new BudgetAuditLogsCollectionViewModel(base.NavigationContext, new List<BudgetAuditLogSearchRequest>
                                {
                                    // primary log
                                    new BudgetAuditLogSearchRequest
                                    {
                                        BbaIdentifier = oRefreshFilterObj?.HeaderId,
                                        AuditLogModuleId = EnumsHelper.GetKeyValue<BUDGETAuditLogModule>(BUDGETAuditLogModule.TRAVELAIRFAREASSUMPTION)
                                    },

                                    // instant log
                                    new BudgetAuditLogSearchRequest
                                    {
                                        BbaIdentifier = oRefreshFilterObj?.HeaderId,
                                        AuditLogModuleId = EnumsHelper.GetKeyValue<BUDGETAuditLogModule>(BUDGETAuditLogModule.TRAVELAIRFAREASSUMPTIONINSTANT)
                                    }
                                });
                    // The handler must be attached to each new instance, because the previous
                    // collection was cleaned up and replaced above.
                    AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                    AuditLogs.Refresh();
                }
            }
            base.Refresh(parameter);
        }
         
        /// <summary>
        /// Ends the busy state set in Refresh once the log collection finishes loading.
        /// </summary>
        private void OnRefreshCompleteMethod()
        {
            ClearIsBusy();
        }
        /// <summary>
        /// Unsubscribes before cleaning up, so a late completion from the released collection no
        /// longer reaches this tab.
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
        #endregion
    }
}
