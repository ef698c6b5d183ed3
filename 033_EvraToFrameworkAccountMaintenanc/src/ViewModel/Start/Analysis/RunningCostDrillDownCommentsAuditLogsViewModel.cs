/*
 * Lists the audit log entries for running-cost drill-down comments and exports the grid that shows
 * them to an xlsx file. Refresh reads record ids, a company id and a report date from a navigation
 * dictionary into fields. It then loads the log rows for those ids from the accounts service and
 * replaces the bound collection. The export command builds a workbook from the grid and passes the
 * stream to the document service for download. When that returns a path, it reports success and
 * opens the file. The company id and report date only feed the export header, so they carry
 * whatever the latest refresh supplied.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using System.Diagnostics;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Contracts.Custom.Document;
using System.Linq;
using System;
using EvraTo.Framework.Common.Model;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Analysis
{
    public class RunningCostDrillDownCommentsAuditLogsViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Written only by Refresh, so an absent or null "RdcIds" entry keeps the list from an
        /// earlier refresh, or null before the first.
        /// </summary>
        private List<string> _rdcIds;
        private string _coyId;
        /// <summary>
        /// Used only in the export header; string.Format renders a null value as an empty segment.
        /// </summary>
        private DateTime? _reportDate;
        private SpecialisedObservableCollection<RunningCostDrillDownCommentsAuditLogsDetails> _runningCostDrillDownCommentsAuditLogs;
        private RelayCommand<VGridView> _exportCommand;
        #endregion Private Members

        #region Properties
        /// <summary>
        /// Replaced as a whole on each successful load, so the setter raises the change
        /// notification the grid binding needs.
        /// </summary>
        public SpecialisedObservableCollection<RunningCostDrillDownCommentsAuditLogsDetails> RunningCostDrillDownCommentsAuditLogs { get => _runningCostDrillDownCommentsAuditLogs; set => Set(() => RunningCostDrillDownCommentsAuditLogs, ref _runningCostDrillDownCommentsAuditLogs, value); }
        
        /// <summary>
        /// Built on first read and cached; Cleanup nulls the field, so a later read creates a new
        /// command.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));

        #endregion Properties

        #region Constructor
        public RunningCostDrillDownCommentsAuditLogsViewModel() : base("Running Cost Drill Down Audit Logs", "Running Cost Drill Down Audit Logs", null)
        {

        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Being async void, callers cannot await the load. base.Refresh runs after the load when a
        /// dictionary is passed, and at once otherwise, with no fields changed and no load.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                // Each key is read on its own, so a partial dictionary updates only the fields it
                // carries. A value of the wrong runtime type makes the cast throw
                // InvalidCastException.
                if (param.ContainsKey("RdcIds") && param["RdcIds"] != null)
                {
                    _rdcIds = (List<string>)param["RdcIds"];
                }
                if (param.ContainsKey("CoyId") && param["CoyId"] != null)
                {
                    _coyId = (string)param["CoyId"];
                }
                if (param.ContainsKey("ReportDate") && param["ReportDate"] != null)
                {
                    _reportDate = (DateTime?)param["ReportDate"];
                }
                // Runs even when "RdcIds" was absent, using the earlier or null id list.
                await GetRunningCostDrillDownCommentsAuditLogsDetails();
            }
            base.Refresh(parameter);
        }
        private async Task GetRunningCostDrillDownCommentsAuditLogsDetails()
        {
            List<RunningCostDrillDownCommentsAuditLogsDetails> response = null;
            // The busy mark is removed in finally, so it clears when the call fails too; failures
            // other than cancellation propagate after that.
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves response null, so
                // nothing below replaces the grid.
                response = await VMService.DataService.AccountsServiceCoreAPI.GetRunningCostDrillDownCommentsAuditLogs(_rdcIds, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Null results keep the previous collection; an empty result clears the grid.
            if (response != null)
            {
                RunningCostDrillDownCommentsAuditLogs = new SpecialisedObservableCollection<RunningCostDrillDownCommentsAuditLogsDetails>(response);
            }
        }

        /// <summary>
        /// Skips silently when nothing has loaded yet or the collection reports itself busy.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (RunningCostDrillDownCommentsAuditLogs != null && !RunningCostDrillDownCommentsAuditLogs.IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Hour, minute and second are appended without padding, so 14:05:07 and 1:45:07 both
            // end in "1457"; the short date follows the current culture.
            string fileName = string.Format("{0}_{1}{2}{3}{4}", this.Title, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string header = string.Format("{0}_{1}_{2}", Title, _coyId, _reportDate);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Export leaves the position at the end; rewinding lets the download read from the
            // first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the first entry the xlsx provider lists in SupportedExtensions.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // An empty or whitespace path shows no message and opens nothing.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data Exported Successfully.");
                Process.Start(path);
            }
        }
        public override void Cleanup()
        {
            // The collection's own Cleanup runs before the reference is dropped.
            if (_runningCostDrillDownCommentsAuditLogs != null)
            {
                _runningCostDrillDownCommentsAuditLogs.Cleanup();
                _runningCostDrillDownCommentsAuditLogs = null;
            }
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
