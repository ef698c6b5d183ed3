/*
 * Shows the report-definition audit log for one chart in a tab titled "AUDIT". The chart kind
 * given to the constructor decides which header view-model type Refresh reads and which message
 * type is subscribed under the "RefreshReportDefinitionAuditLogs" token. Such a message re-runs
 * Refresh with the tab's current Parameter. Refresh extracts the chart id, converts the chart kind
 * with EnumsHelper.GetKeyValue, and awaits GetAuditLogs, which loads the entries while the tab is
 * marked busy and replaces AuditLogsList. Cleanup cleans up every entry and removes the same
 * subscription that was registered.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class ClientAuditTabViewModel : TabItemViewModel
    {
        public SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel> AuditLogsList
        {
            get { return _auditLogsList; }
            set { this.Set(() => AuditLogsList, ref _auditLogsList, value); }
        }

        /// <summary>
        /// The message payload is ignored, and the refresh uses the tab's stored Parameter instead.
        /// </summary>
        private void RefreshList(object obj)
        {
            this.Refresh(this.Parameter);
        }

        private async Task GetAuditLogs(string chartId, string reportChartType)
        {
            // The current token is released before a fresh one is taken, so each call runs under
            // its own cancellation token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            System.Collections.Generic.List<Contracts.Custom.Accounts.ReportDefinitionAuditLog> result = null;
            // The finally block pairs RemoveIsBusy with this AddIsBusy, even when the call is
            // cancelled or throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetReportDefinitionAuditLog(new GetReportDefinitionAuditLogRequest()
                {
                    ChartId = chartId,
                    ReportType = reportChartType
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null or empty result, which includes a cancelled request, still replaces the list
            // with a new empty collection, so stale entries are not shown.
            if (result != null && result.Any())
            {
                AuditLogsList = new SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel>(result.Select(x => new ReportDefinitionAuditLogViewModel(x, NavigationContext)));
            }
            else
            {
                AuditLogsList = new SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel>();
            }
        }



        DataServices.Shared.Enumerations.Accounts.ReportDefinitionType _reportChartType;

        /// <summary>
        /// This design-time constructor uses a design navigation context and registers no messenger
        /// handler, and _reportChartType keeps its default value.
        /// </summary>
        public ClientAuditTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "AUDIT", false)
        {

        }
        public ClientAuditTabViewModel(INavigationContext context, ReportDefinitionType reportCharType) : base(context, "AUDIT", false)
        {
            _reportChartType = reportCharType;
            // Only ClientChart and StandardChart subscribe, so tabs of any other kind never
            // refresh on messages.
            if (_reportChartType == ReportDefinitionType.ClientChart)
            {
                Messenger.Default.Register<ClientChartHeaderResponseViewModel>(this, "RefreshReportDefinitionAuditLogs", RefreshList);
            }
            else if (_reportChartType == ReportDefinitionType.StandardChart)
            {
                Messenger.Default.Register<ChartHeaderResponseViewModel>(this, "RefreshReportDefinitionAuditLogs", RefreshList);
            }
        }
        /// <summary>
        /// The base Refresh runs only after the awaited fetch finishes. A null parameter skips the
        /// fetch but still reaches base.Refresh.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                string chartId = null, reportChartType = null;
                // For any chart kind other than these two, chartId stays null and no request is
                // made.
                switch (_reportChartType)
                {
                    case ReportDefinitionType.ClientChart:
                        var clientChartObject = parameter as ClientChartHeaderResponseViewModel;
                        chartId = clientChartObject.ClientChartHeaderId;
                        reportChartType = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(_reportChartType);
                        break;
                    case ReportDefinitionType.StandardChart:
                        var standardChartObject = parameter as ChartHeaderResponseViewModel;
                        chartId = standardChartObject.ChartHeaderId;
                        reportChartType = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(_reportChartType);
                        break;
                }
                // Both values must be non-empty before the service is called.
                if (!string.IsNullOrEmpty(chartId) && !string.IsNullOrEmpty(reportChartType))
                {
                    await this.GetAuditLogs(chartId, reportChartType);
                }
            }
            base.Refresh(parameter);
        }
        public override void Cleanup()
        {
            if (_auditLogsList != null)
            {
                // ToList copies the entries before each one is cleaned up, so the collection is
                // not iterated while it is being cleaned.
                _auditLogsList.ToList().ForEach(x => x.Cleanup());
                _auditLogsList.Cleanup();
                _auditLogsList = null;
            }
            // Unregistration mirrors the constructor's branches, using the same type and token as
            // the registration it removes.
            if (_reportChartType == ReportDefinitionType.ClientChart)
            {
                Messenger.Default.Unregister<ClientChartHeaderResponseViewModel>(this, "RefreshReportDefinitionAuditLogs", RefreshList);
            }
            if (_reportChartType == ReportDefinitionType.StandardChart)
            {
                Messenger.Default.Unregister<ChartHeaderResponseViewModel>(this, "RefreshReportDefinitionAuditLogs", RefreshList);
            }
            base.Cleanup();
        }

        private SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel> _auditLogsList;
    }
}
