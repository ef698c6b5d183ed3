/*
 * Shows the audit log entries for one crew recruitment-cost view of a budget option, as a tab item
 * titled "LOGS". Refresh expects a dictionary carrying "BudgetOptionId" and optionally "ViewId".
 * It turns the ViewId into a crew audit event type and rebuilds the
 * BudgetAuditLogsCollectionViewModel with a search request for the Crews audit module. The busy
 * state raised during a refresh is cleared from OnRefreshCompleteMethod once the collection
 * reports completion. Cleanup detaches that handler and disposes the collection.
 */
#region Using Directives

using System;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using Telerik.Windows.Controls.TransitionEffects;
using Telerik.Windows.Data;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;

#endregion Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    internal class RecruitmentCostsLogViewModel : TabItemViewModel
    {
        #region Fields
        /// <summary>
        /// Replaced on every dictionary refresh, so any binding to AuditLogs must go through the
        /// property for the change notification raised by Set.
        /// </summary>
        private BudgetAuditLogsCollectionViewModel _auditLogs;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Gets the observable  list of Logs
        /// </summary>
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of RecruitmentCostsLogViewModel Class which is
        /// <param name="navigationContext">navigation context</param>
        /// </summary>
        public RecruitmentCostsLogViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", false, false)
        {
        }

        /// <summary>
        /// Instantiates a new instance of RecruitmentCostsLogViewModel Class which
        /// </summary>
		public RecruitmentCostsLogViewModel()
            : base(NavigationContext.DesignContext(), "LOGS", false)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Initialise all the member models which needs to be done after constructor or before refresh
        /// </summary>
        public override void Initialise()
        {
			// Gives the tab a usable collection before any Refresh call; Refresh later swaps it
			// for one that carries search criteria.
			AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
            
			base.Initialise();
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(object parameter)
        {
            // Parameters of any other type skip the reload and only reach the base refresh.
            if (parameter is Dictionary<string, string>)
            {
                AddIsBusy();

                // The previous collection is cleaned up before being replaced, so results from an
                // older budget option or view do not linger.
                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }
                Dictionary<string, string> data = parameter as Dictionary<string, string>;
                // Without a budget option id no collection is rebuilt, and AuditLogs stays null
                // after this refresh.
                if (data.ContainsKey("BudgetOptionId"))
                {
                    // This second busy marker is not removed below; it is meant to stay until the
                    // collection's refresh completes and OnRefreshCompleteMethod runs.
                    AddIsBusy();

                    BudgetAuditLogEventType? logEventType = null;

                    Nullable<BudgetMenuItemType> menuitemType = null;
                    string type = null;
                    data.TryGetValue("ViewId", out type);

                    // An empty or missing ViewId leaves menuitemType null, so the switch matches
                    // nothing and no event filter is set.
                    if (!string.IsNullOrWhiteSpace(type))
                    {
                        // The ViewId is a key value, not an enum name, so it is first mapped to a
                        // member name by EnumsHelper and then parsed; Enum.Parse throws if the
                        // result is not a member of BudgetMenuItemType.
                        menuitemType = (BudgetMenuItemType)Enum.Parse(typeof(BudgetMenuItemType), EnumsHelper.GetEnumItemFromKeyValue(typeof(BudgetMenuItemType), type));
                    }

                    // Only the six crew categories map to an event type; for example, a ViewId
                    // resolving to EngineOfficers gives CrewEngineOfficers, while any other menu
                    // item leaves logEventType null.
                    switch (menuitemType)
                    {
                        case BudgetMenuItemType.Captains:
                            logEventType = BudgetAuditLogEventType.CrewCaptains;
                            break;

                        case BudgetMenuItemType.DecksOfficers:
                            logEventType = BudgetAuditLogEventType.CrewDeckofficers;
                            break;

                        case BudgetMenuItemType.EngineOfficers:
                            logEventType = BudgetAuditLogEventType.CrewEngineOfficers;
                            break;

                        case BudgetMenuItemType.SeniorRatings:
                            logEventType = BudgetAuditLogEventType.CrewSeniorRatings;
                            break;

                        case BudgetMenuItemType.JuniorRatings:
                            logEventType = BudgetAuditLogEventType.CrewJuniorRatings;
                            break;

                        case BudgetMenuItemType.CadetsandSpare:
                            logEventType = BudgetAuditLogEventType.CrewCadetsAndSpares;
                            break;
                    }

                    AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext,
                      new List<BudgetAuditLogSearchRequest>
                        {
                            new BudgetAuditLogSearchRequest
                            {
                                // The indexer is safe here because ContainsKey was checked above.
                                BbaIdentifier = data["BudgetOptionId"],
                                AuditLogModuleId = BUDGETAuditLogModule.BudgetAuditLogs_Crews.GetKeyValue(),
                                AuditLogEventId = (logEventType.HasValue ? logEventType.GetValueOrDefault().GetKeyValue() : null)
                            }
                        });

                    // The subscription must be in place before Refresh is called, so a completion
                    // raised during the call is still seen.
                    AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                    AuditLogs.Refresh();
                }
                RemoveIsBusy();
            }
            base.Refresh(parameter);
        }

        private void OnRefreshCompleteMethod()
        {
            // Called when the collection reports that its refresh is complete, which ends the busy
            // state set up in Refresh.
            ClearIsBusy();
        }

        /// <summary>
        /// Cleanup this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                // The handler is detached before cleanup so a late completion cannot reach this
                // tab.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();
        }
        #endregion Methods
    }
}
