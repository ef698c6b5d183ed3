/*
 * Shows the audit log entries for one master chart's report definitions and exports them to a
 * spreadsheet. Refresh takes the chart id and description from a MasterChartPreviewViewModel
 * parameter, GetAuditLogs fetches the master-sheet audit entries for that id, and the resulting
 * AuditLogsList decides whether ExportLogsCommand can run. Other view models trigger a reload by
 * sending a string message under the "RefreshMasterReportDefinitionAudit" token, which reruns
 * Refresh with the tab's current Parameter. Export builds an xlsx workbook from the grid passed to
 * the command, hands it to the document service as a download and opens the saved file.
 */
#region Namespaces

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.AccHelper;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master
{
    /// <summary>
    /// This class is used for Master Report Definition Audit Tab
    /// </summary> 

    public class MasterReportDefAuditTabViewModel : TabItemViewModel
    {
        #region Private Fields

        /// <summary>
        /// Static, so it holds the grid last passed to export by any instance of this tab;
        /// ExportAuditLogs sets it just before ExportAuditLogsAsync reads it, and Cleanup clears
        /// it.
        /// </summary>
        private static VGridView _dataGrid = null;
        /// <summary>
        /// Chart description captured in Refresh and used in the exported workbook's title.
        /// </summary>
        private string _chartName;
        /// <summary>
        /// Chart id captured in Refresh; a blank value means no logs are requested.
        /// </summary>
        string _masterChartId;
        private SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel> _auditLogsList;
        private RelayCommand<VGridView> _exportLogsCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the list of audit logs
        /// </summary>

        public SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel> AuditLogsList
        {
            get { return _auditLogsList; }
            set { Set(() => AuditLogsList, ref _auditLogsList, value); }
        }

        /// <summary>
        /// Gets command for exporting audit logs
        /// </summary>
        public RelayCommand<VGridView> ExportLogsCommand
        {
            get
            {
                // Created on first read; its can-execute check is re-evaluated through
                // RaiseCommandChanges after each load.
                return _exportLogsCommand ?? (_exportLogsCommand = new RelayCommand<VGridView>(ExportAuditLogs, CanExportAuditLogs));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Tab Constructor for Master Report Definition Audit Tab
        /// </summary>
        /// <param name="context">Navigation Context</param>
        public MasterReportDefAuditTabViewModel(INavigationContext context) : base(context, "AUDIT", false)
        {
            // The string payload is ignored, because RefreshList reruns Refresh with the stored
            // Parameter.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "RefreshMasterReportDefinitionAudit", RefreshList);

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// A parameter of another type, or a chart with a blank id, skips the load and leaves the
        /// previous list in place; base.Refresh runs in every case, after the awaited load.
        /// </summary>
        public override async void Refresh(object parameter)
        {            
            if (parameter != null)
            {
                var masterChart = parameter as MasterChartPreviewViewModel;
                if (masterChart != null)
                {
                    _masterChartId = masterChart.ChartHeaderId;
                    _chartName = masterChart.ChartDescription;
                    if (!string.IsNullOrWhiteSpace(_masterChartId))
                    {
                        await GetAuditLogs(_masterChartId);
                    }
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Loads the audit logs with the specified chart Id
        /// </summary>
        /// <param name="chartId">The identifier for selected master chart.</param>
        /// <returns>Task</returns>
        private async Task GetAuditLogs(string chartId)
        {
            //Gets the list of audit logs
            List<ReportDefinitionAuditLog> result = null;

            base.ReleaseCurrentCancelationToken();
            var token = base.GetCurrentCancellationToken();
            AddIsBusy();
            // A cancelled request is swallowed and leaves result null, so the list is reset to
            // empty below; other exceptions are not caught here.
            try
            {
                // ReportType is the key value of MasterSheet, restricting the log to master-sheet
                // definitions of this chart.
                var request = new GetReportDefinitionAuditLogRequest()
                {
                    ChartId = chartId,
                    ReportType = EnumsHelper.GetKeyValue(ReportDefinitionType.MasterSheet),
                };

                result = await VMService.DataService.AccountsServiceCoreAPI.GetReportDefinitionAuditLog(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            //Set AuditLogsList
            if (result != null && result.Any())
            {
                // Each entry is wrapped in its own view model sharing this tab's navigation
                // context; a null or empty result gives an empty collection, never null, so
                // CanExportAuditLogs sees no rows.
                AuditLogsList = new SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel>(result.Select(x => new ReportDefinitionAuditLogViewModel(x, this.NavigationContext)));
            }
            else
            {
                AuditLogsList = new SpecialisedObservableCollection<ReportDefinitionAuditLogViewModel>();
            }

            // Needed because the export command's can-execute depends on the list just replaced.
            RaiseCommandChanges();
        }

        /// <summary>
        /// This method is used to refresh the list
        /// </summary>
        /// <param name="obj">string parameter</param>
        private void RefreshList(object obj)
        {
            Refresh(this.Parameter);
        }

        /// <summary>
        /// Raise can excute changes for commands 	
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (ExportLogsCommand != null) { ExportLogsCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Flag to determine if audit logs can be exported
        /// </summary>
        /// <returns>Returns true if the audit logs list has atleast one record, else returns false</returns>
        private bool CanExportAuditLogs(VGridView dataGrid)
        {
            // The grid argument is not used; export is allowed once at least one log row is
            // loaded.
            return AuditLogsList != null && AuditLogsList.Any();
        }

        /// <summary> 
        /// Export the audit logs
        /// </summary>
        private async void ExportAuditLogs(VGridView dataGrid)
        {
            _dataGrid = dataGrid;
            await ExportAuditLogsAsync();
        }

        /// <summary>
        /// export the audit logs.
        /// </summary>
        /// <returns>Task</returns>
        private async Task ExportAuditLogsAsync()
        {
            //creating file name
            var fileName = string.Empty;
            // Hour, minute and second are appended without separators or padding, e.g. 9:05:07
            // gives "957" and 14:30:00 gives "14300".
            fileName = string.Format("{0} {1} {2}{3}{4}", "Master Report Definitions Audit Logs", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The stream is not disposed here; it goes to the download response as ByteStream.
            Stream stream = new MemoryStream();
            var workbook = CreateWorkbook(_dataGrid, $"Master Report Definitions Audit Logs - {_chartName}");
            formatProvider.Export(workbook, stream);
            // Rewinds after the export wrote to the stream, so the download reads the workbook
            // from its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            // Identifier becomes the saved file name, with the provider's first supported
            // extension appended.
            var response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A blank path means no file was saved, so there is no alert and nothing is opened;
            // otherwise the saved file is opened with its default handler.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Master report definitions audit logs exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        #endregion

        /// <summary>
        /// Unregisters the message handler so the messenger stops calling into a cleaned-up tab;
        /// clearing the static grid affects every instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogsList != null)
            {
                _auditLogsList.Cleanup();
                _auditLogsList = null;
            }

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "RefreshMasterReportDefinitionAudit", RefreshList);
            _exportLogsCommand = null;
            _dataGrid = null;

            base.Cleanup();
        }
    }
}
