/*
 * Loads the audit log entries for one CBA wage scale header into a collection shown on the logs
 * tab. Initialise creates a collection with no search requests and hooks its completion event.
 * Refresh, when given a MasterAssumptionRequestWrapperViewModel, marks the tab busy, discards the
 * old collection and builds a new one with a single search request for the wage scale header
 * module and the request's header id. Busy is cleared by OnRefreshCompleteMethod when that
 * collection reports completion; other parameter types only reach base.Refresh.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.Edit;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    public class CbaWageScaleLogTabViewModel : TabItemViewModel
    {
        #region Properties

        #region Modal

        private BudgetAuditLogsCollectionViewModel _auditLogs;
        public BudgetAuditLogsCollectionViewModel AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref this._auditLogs, value); }
        }

        #endregion

        #endregion

        #region Constructor

        public CbaWageScaleLogTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", true)
        {
          
        }

        public CbaWageScaleLogTabViewModel()
            : base(NavigationContext.DesignContext(), "LOGS", true)
        {

        }

        #endregion

        #region BaseClassItems

        public override void Initialise()
        {
          
            // Created without search requests; Refresh replaces it once a header id is known.
            AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext);
            AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;

            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {

                var request = parameter as MasterAssumptionRequestWrapperViewModel;

                // The busy state set here is cleared only by the completion callback of the new
                // collection.
                AddIsBusy();

                if (AuditLogs != null)
                {
                    AuditLogs.Cleanup();
                    AuditLogs = null;
                }

                // For the purpose of log fetching
                List<BudgetAuditLogSearchRequest> items = new List<BudgetAuditLogSearchRequest>();

                // One request selects the wage scale header log module and the header id taken
                // from the request object.
                items.Add(new BudgetAuditLogSearchRequest()
                {
                    AuditLogModuleId = EnumsHelper.GetKeyValue(BUDGETAuditLogModule.CbaWageScaleHeader),
                    BbaIdentifier = request?.WageScaleHeaderId,
                });

                AuditLogs = new BudgetAuditLogsCollectionViewModel(NavigationContext, items);

                // Subscribed before Refresh is called so the completion event is not missed.
                AuditLogs.OnRefreshComplete += OnRefreshCompleteMethod;
                AuditLogs.Refresh();
            }

            base.Refresh(parameter);
        }

        private void OnRefreshCompleteMethod()
        {
            // Clears all busy state rather than decrementing it once.
            ClearIsBusy();
        }

        public override void Cleanup()
        {
            // Unsubscribing before cleanup keeps the callback from touching this tab after
            // teardown.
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
