/*
 * Shows the audit-log tab, labelled "LOGS", for a budget option's establishment costs. Initialise
 * creates an audit-log collection with no search requests. Each Refresh that receives a string
 * dictionary discards the current collection. When the dictionary holds a BudgetOptionId, Refresh
 * builds a new collection that searches six establishment-cost event types for that option in the
 * Account audit module, then starts its refresh. The busy state is raised around this work and
 * cleared from the collection's OnRefreshComplete handler, so the view stays busy until the search
 * reports completion.
 */
using System.Collections.Generic;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class EstablishmentCostLogViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Replaced by a new instance on every Refresh that carries a BudgetOptionId; each instance
        /// it holds is subscribed to OnRefreshCompleteMethod.
        /// </summary>
        private BudgetAuditLogsCollectionViewModel _auditLogs;

        #endregion

        #region Properties

        #region AuditLogs

        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set
            {
                // Goes through Set rather than a plain assignment so bindings notice when Refresh
                // swaps the collection or sets it to null.
                Set(() => AuditLogs, ref _auditLogs, value);
            }
        }

        #endregion

        #endregion


        #region Constructors

        /// <summary>
        /// Passes the tab header "LOGS" and two false flags to the base tab item;
        /// EstablishmentCostViewModel adds this tab only when the user holds the matching
        /// permission.
        /// </summary>
        public EstablishmentCostLogViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false, false) { }

        /// <summary>
        /// public constructor for design-time demonstration, DO NOT USE IN CODE!
        /// </summary>
        /// 
        public EstablishmentCostLogViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false) { }

        #endregion

        public override void Initialise()
        {
            // Builds a collection with no search requests so AuditLogs exists before the first
            // Refresh, which replaces it.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            base.Initialise();
        }

        /// <summary>
        /// when overridden in a ViewModel this method should pass the parameter on to any child ViewModeles (if they exist).
        /// </summary>
        /// <param name="parameter">passed on navigation from outer ViewModel</param>
        public override void Refresh(object parameter)
        {
            // Any other parameter, including null, skips the rebuild and goes straight to
            // base.Refresh.
            if (parameter is Dictionary<string, string>)
            {

                // First of two busy marks; this one is removed by RemoveIsBusy at the end of the
                // block, whether or not a BudgetOptionId was supplied.
                AddIsBusy();

                if (AuditLogs != null)
                {
                    // The old collection is cleaned up and dropped before any replacement is
                    // built, so a dictionary without BudgetOptionId leaves AuditLogs null.
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }

                var criteria = parameter as Dictionary<string, string>;

                if (criteria.ContainsKey("BudgetOptionId"))
                {

                    // Second busy mark, which the RemoveIsBusy below leaves in place; the busy
                    // state ends when the new collection raises OnRefreshComplete and
                    // OnRefreshCompleteMethod runs.
                    AddIsBusy();

                    BudgetAuditLogEventType? budgetAuditLogEventType = null;

                    BudgetMenuItemType? viewType = null;

                    string viewId = null;
                    // ViewId is optional: TryGetValue leaves viewId null when the key is absent,
                    // and the whitespace check then skips the parse.
                    criteria.TryGetValue("ViewId", out viewId);

                    if (!string.IsNullOrWhiteSpace(viewId))
                    {
                        // Enum.Parse throws if the helper's result is not the name of a
                        // BudgetMenuItemType member, so an unrecognised ViewId ends this Refresh
                        // with an exception.
                        viewType = (BudgetMenuItemType)System.Enum.Parse(typeof(BudgetMenuItemType), EnumsHelper.GetEnumItemFromKeyValue(typeof(BudgetMenuItemType), viewId));
                    }

                    if (viewType != null)
                    {
                        switch (viewType)
                        {
                            case BudgetMenuItemType.EstablishmentCosts:
                                budgetAuditLogEventType = BudgetAuditLogEventType.IndirectEstablishmentCostsSeafarerTrainging;
                                break;
                        }
                    }


                    // One search request per establishment-cost event type. All six share the
                    // option identifier and the Account module and differ only in AuditLogEventId.
                    // The indexer cannot throw KeyNotFoundException here because ContainsKey was
                    // checked above.
                    AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext,
                                   new List<BudgetAuditLogSearchRequest>()
                                        {
                                            new BudgetAuditLogSearchRequest()
                                            {
                                                BbaIdentifier = criteria["BudgetOptionId"],
                                                AuditLogModuleId = BUDGETAuditLogModule.Account.GetKeyValue(),
                                                AuditLogEventId = BudgetAuditLogEventType.IndirectEstablishmentCostsOther.GetKeyValue()
                                            },
                                            new BudgetAuditLogSearchRequest()
                                            {
                                                BbaIdentifier = criteria["BudgetOptionId"],
                                                AuditLogModuleId = BUDGETAuditLogModule.Account.GetKeyValue(),
                                                AuditLogEventId = BudgetAuditLogEventType.IndirectEstablishmentCostsUKOfficeSalaries.GetKeyValue()
                                            },
                                            new BudgetAuditLogSearchRequest()
                                            {
                                                BbaIdentifier = criteria["BudgetOptionId"],
                                                AuditLogModuleId = BUDGETAuditLogModule.Account.GetKeyValue(),
                                                AuditLogEventId = BudgetAuditLogEventType.IndirectEstablishmentCostsSeafarerInternet.GetKeyValue()
                                            },
                                            new BudgetAuditLogSearchRequest()
                                            {
                                                BbaIdentifier = criteria["BudgetOptionId"],
                                                AuditLogModuleId = BUDGETAuditLogModule.Account.GetKeyValue(),
                                                AuditLogEventId = BudgetAuditLogEventType.IndirectEstablishmentCostsSeafarerOnboardPersonnelTransport.GetKeyValue()
                                            },
                                            new BudgetAuditLogSearchRequest()
                                            {
                                                BbaIdentifier = criteria["BudgetOptionId"],
                                                AuditLogModuleId = BUDGETAuditLogModule.Account.GetKeyValue(),
                                                AuditLogEventId = BudgetAuditLogEventType.IndirectEstablishmentCostsSeafarerTrainging.GetKeyValue()
                                            },
                                            new BudgetAuditLogSearchRequest()
                                            {
                                                BbaIdentifier = criteria["BudgetOptionId"],
                                                AuditLogModuleId = BUDGETAuditLogModule.Account.GetKeyValue(),
                                                AuditLogEventId = BudgetAuditLogEventType.IndirectEstablishmentCostsSeafarerWorkAttire.GetKeyValue()
                                            }
                                        });

                    // Subscribed before Refresh is called, so a completion raised during the
                    // refresh still reaches the handler and ends the busy state.
                    AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                    AuditLogs.Refresh();

                }

                RemoveIsBusy();

            }

            base.Refresh(parameter);
        }

        private void OnRefreshCompleteMethod()
        {
            // Completion handler for the audit-log search; ClearIsBusy ends the busy state that
            // Refresh left raised while the search ran.
            ClearIsBusy();
        }

        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                // The handler is detached before the collection's own Cleanup, so no later
                // completion from it calls back into this view model.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }

            base.Cleanup();
        }


    }
}
