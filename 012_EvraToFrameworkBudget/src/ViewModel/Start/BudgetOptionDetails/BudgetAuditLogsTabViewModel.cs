/*
 * Shows a budget option's audit log as a tab. Refresh turns its parameter into a budget option id,
 * builds a new BudgetAuditLogsCollectionViewModel filtered to the budget module, and keeps the
 * busy indicator up until that collection reports completion. Three kinds of Messenger message
 * re-run Refresh with the tab's current Parameter: a Budget refresh source, a status string scoped
 * to this context, and any notification that carries text. Cleanup unregisters the same handlers
 * and releases the collection, so it has to use the same token strings that the constructor used.
 */
using System;
using System.Collections.Generic;

using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class BudgetAuditLogsTabViewModel : TabItemViewModel
    {

        #region Field(s)
        private BudgetAuditLogsCollectionViewModel _auditLogs;
        #endregion Field

        #region Constructors

        public BudgetAuditLogsTabViewModel(INavigationContext navigationContext, string budgetOptionId)
            : base(navigationContext, "LOGS", false, false)
        {
            // Every RefreshSource message arrives here, and RefreshTab ignores all of them except
            // Budget.
            Messenger.Default.Register<RefreshSource>(this, RefreshTab);
            // The token ends with the navigation context ID, so only status messages sent for this
            // context reach this tab; with no context the bare prefix is used.
            Messenger.Default.Register<string>(this, "UpdatedBudgetDetailsTabStaus" + (NavigationContext != null ? NavigationContext.ID : ""), OnUpdatedBudgetDetailsTabStaus);
            // Any NotificationMessage sent through the default messenger reaches
            // NotifyBudgetCommited, which refreshes only when the message has non-null text.
            Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage>(this, NotifyBudgetCommited);  
        }
        public BudgetAuditLogsTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "AUDIT LOGS")
        {
            if (IsInDesignMode)
            {
                // Only the designer gets a placeholder collection; at run time AuditLogs stays
                // null until Refresh finds an id.
                AuditLogs = new BudgetAuditLogsCollectionViewModel();
            }
        }
        #endregion Constructors

        #region Properties

        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            // Set raises a property change when the reference differs, so the bound view switches
            // to each newly built collection.
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Takes either a BudgetOptionDetailWrapperViewModel, using its BudgetOptionId, or a plain
        /// string. Any other type, a null or a blank id leaves the current AuditLogs untouched, but
        /// base.Refresh still runs.
        /// </summary>
        public override void Refresh(object parameter)
        {
            string budgetOptionId = string.Empty;
            if (parameter is BudgetOptionDetailWrapperViewModel)
            {
                var budgetOptionDetailWrapperViewModel = parameter as BudgetOptionDetailWrapperViewModel;
                budgetOptionId = budgetOptionDetailWrapperViewModel?.BudgetOptionId;
            }
            else
            {
                if (parameter is string)
                {
                    budgetOptionId = Convert.ToString(parameter);
                }
            }

            if (!string.IsNullOrWhiteSpace(budgetOptionId))
            {
                // OnRefreshCompleteMethod lowers the busy count raised here, so the indicator
                // stays up until the collection signals completion.
                AddIsBusy();

                AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext, new List<BudgetAuditLogSearchRequest> {
                        new BudgetAuditLogSearchRequest
                        {
                        // The single request asks for the budget module's entries for this id and
                        // drops the six creation and edit event types listed below.
                        BbaIdentifier=budgetOptionId,
                        AuditLogModuleId=EnumsHelper.GetKeyValue(BUDGETAuditLogModule.BUDGET),
                             ExcludeAuditLogEventId=new List<string> {
                                EnumsHelper.GetKeyValue(BudgetAuditLogEventType.CREATED_COPY_BLANK_CURRENT),
                                EnumsHelper.GetKeyValue(BudgetAuditLogEventType.CREATED_COPY_BLANK_PREVIOUS),
                                EnumsHelper.GetKeyValue(BudgetAuditLogEventType.CREATED_COPY_PREVIOUS),
                                EnumsHelper.GetKeyValue(BudgetAuditLogEventType.CREATED_EXISTING),
                                EnumsHelper.GetKeyValue(BudgetAuditLogEventType.EDITED),
                                EnumsHelper.GetKeyValue(BudgetAuditLogEventType.CREATED_LOCAL_IMPORT)
                            }
                        }
                });

                // The handler is subscribed before AuditLogs.Refresh, so a completion raised
                // during that call still clears the busy state.
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                

                AuditLogs.Refresh();
            }

            base.Refresh(parameter);
        }

        public void NotifyStatusChange(GalaSoft.MvvmLight.Messaging.NotificationMessage notificationMessage)
        {
            if (notificationMessage != null && notificationMessage.Notification != null)
            {
                this.Refresh(Parameter);
            }

        }
        public void NotifyBudgetCommited(GalaSoft.MvvmLight.Messaging.NotificationMessage notificationMessage)
        {
            if (notificationMessage != null && notificationMessage.Notification != null)
            {
                this.Refresh(Parameter);
            }

        }

        private void OnUpdatedBudgetDetailsTabStaus(string selectedItem)
        {
          this.Refresh(Parameter);
        }


        /// <summary>
        /// Only the Budget source triggers a reload; other RefreshSource values are ignored.
        /// </summary>
        public void RefreshTab(RefreshSource obj)
        {
            if (obj == RefreshSource.Budget)
            {
                this.Refresh(Parameter);
            }
        }

        private void OnRefreshCompleteMethod()
        {
            RemoveIsBusy();
        }
        #endregion Methods

        #region IDisposable Implementation

        public override void Cleanup()
        {
            // The token is rebuilt the same way as in the constructor so that the matching
            // registration is removed.
            Messenger.Default.Unregister<string>(this, "UpdatedBudgetDetailsTabStaus" + (NavigationContext != null ? NavigationContext.ID : ""), OnUpdatedBudgetDetailsTabStaus);
            Messenger.Default.Unregister<RefreshSource>(this, RefreshTab);
            Messenger.Default.Unregister<GalaSoft.MvvmLight.Messaging.NotificationMessage>(this, NotifyBudgetCommited);
            if (AuditLogs != null)
            {
                // Detaching the handler before Cleanup stops a later completion event from
                // reaching this tab.
                AuditLogs.OnRefreshComplete -= OnRefreshCompleteMethod;
                AuditLogs.Cleanup();
                AuditLogs = null;
            }

            base.Cleanup();
        }

        #endregion IDisposable Implementation

    }


}
