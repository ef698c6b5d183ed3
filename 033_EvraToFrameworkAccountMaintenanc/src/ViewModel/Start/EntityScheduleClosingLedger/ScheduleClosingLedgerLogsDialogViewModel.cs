/*
 * Runs a dialog listing audit logs for one ledger closing schedule, with filter clearing and Excel
 * export of the grid. Refresh reads the schedule id, an auto-close flag and a title from a
 * dictionary parameter, creates the search request once, and for auto-close logs presets the range
 * to the previous calendar month. Search then copies the id and flag into the request, hands its
 * entity to the log collection and refreshes it. Export renders the grid into an in-memory xlsx
 * workbook, passes it to the document service and opens the file at the returned path.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class ScheduleClosingLedgerLogsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables 
        /// <summary>
        /// Schedule id taken from the dialog parameter and copied into the request on every search.
        /// </summary>
        private string _lcsId;
        private LedgerScheduleAuditLogsCollectionViewModel _ledgerScheduleAuditLogs;
        /// <summary>
        /// Decides whether automatic-closing logs are shown, and also presets the period range and
        /// title.
        /// </summary>
        private bool _showAutoCloseLogs;
        private LedgerScheduleAuditLogsRequestViewModel _ledgerScheduleAuditLogsRequest;

        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand _searchCommand;
        #endregion

        #region Public Properties
        public LedgerScheduleAuditLogsCollectionViewModel LedgerScheduleAuditLogs
        {
            get
            {
                return _ledgerScheduleAuditLogs;
            }
            set
            {
                Set(() => LedgerScheduleAuditLogs, ref _ledgerScheduleAuditLogs, value);
            }
        }

        public bool ShowAutoCloseLogs
        {
            get
            {
                return _showAutoCloseLogs;
            }
            set
            {
                Set(() => ShowAutoCloseLogs, ref _showAutoCloseLogs, value);
            }
        }

        public LedgerScheduleAuditLogsRequestViewModel LedgerScheduleAuditLogsRequest
        {
            get
            {
                return _ledgerScheduleAuditLogsRequest;
            }
            set
            {
                Set(() => LedgerScheduleAuditLogsRequest, ref _ledgerScheduleAuditLogsRequest, value);
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters)); }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }
        #endregion

        #region Constructor
        public ScheduleClosingLedgerLogsDialogViewModel() :
            base("Schedule Closing Of Ledger Logs", "Schedule Closing Of Ledger Logs", null)
        {

        }
        #endregion

        #region Override Methods
        /// <summary>
        /// A parameter that is not a Dictionary&lt;string, object&gt; skips all setup and the
        /// search and only reaches base.Refresh. Keys that are missing or null keep their earlier
        /// values.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;

                if (param.ContainsKey("LcsId") && param["LcsId"] != null)
                {
                    _lcsId = param["LcsId"].ToString();
                }

                if (param.ContainsKey("ShowAutoCloseLogs") && param["ShowAutoCloseLogs"] != null)
                {
                    // The value is cast directly, so a non-bool value under this key throws.
                    ShowAutoCloseLogs = (bool)param["ShowAutoCloseLogs"];
                }

                if (param.ContainsKey("TitleName") && param["TitleName"] != null)
                {
                    Title = param["TitleName"].ToString();
                }

                // The request is built only once, so the ShowAutoCloseLogs value it receives here
                // comes from the first refresh; later refreshes reuse the same request.
                if (LedgerScheduleAuditLogsRequest == null)
                {
                    LedgerScheduleAuditLogsRequest = new LedgerScheduleAuditLogsRequestViewModel(new LedgerScheduleAuditLogsRequest(), NavigationContext, false, ShowAutoCloseLogs);
                }

                // This title is set after TitleName is read, so in auto-close mode it replaces any
                // passed title.
                if (ShowAutoCloseLogs)
                {
                    Title = "Auto Schedule Closing Of Ledger Logs";
                    // Range is the whole previous month: if now is in March, FromPeriod is the 1st
                    // of February and ToPeriod is the 1st of March minus one day, the last day of
                    // February. In January, AddMonths(-1) rolls back to the previous December.
                    LedgerScheduleAuditLogsRequest.FromPeriod = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
                    LedgerScheduleAuditLogsRequest.ToPeriod = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1);
                }

                Search();
            }

            base.Refresh(parameter);
        }
        #endregion

        #region  Clear Filters Method
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while every column is cleared, so the grid refilters
                // once instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        #region Export Data Method
        private async void Export(VGridView gridView)
        {
            // Export is skipped until a search has created the log collection, and also while that
            // collection is busy loading.
            if (LedgerScheduleAuditLogs != null && !LedgerScheduleAuditLogs.IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView gridView)
        {
            // Hour, minute and second are appended without padding, so 9:05:07 becomes "957" after
            // the short date string.
            string fileName = string.Format("{0}_{1}{2}{3}{4}", this.Title, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string header = this.Title;

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            System.IO.Stream stream = new System.IO.MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(gridView, header, false, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after the workbook is written so the download service reads it
            // from the start.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the format provider's first supported one, so the identifier ends
            // in the xlsx extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            string path = null;
            
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty path, as after cancellation, shows no message and opens nothing; otherwise
            // the file is opened with Process.Start.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion 

        #region Search Method
        /// <summary>
        /// The collection is created on the first search, and the request must pass Validate before
        /// anything is sent; a failed validation leaves the current results as they are.
        /// </summary>
        private void Search()
        {
            if (LedgerScheduleAuditLogs == null)
            {
                LedgerScheduleAuditLogs = new LedgerScheduleAuditLogsCollectionViewModel(NavigationContext);
            }

            if (LedgerScheduleAuditLogsRequest != null && LedgerScheduleAuditLogsRequest.Validate())
            {
                // The id and flag are copied into the request before each search so values from
                // the latest Refresh are used.
                LedgerScheduleAuditLogsRequest.LcsId = _lcsId;
                LedgerScheduleAuditLogsRequest.ShowAutoCloseLogs = ShowAutoCloseLogs;
                LedgerScheduleAuditLogs.SetLedgerScheduleAuditLogDetails(LedgerScheduleAuditLogsRequest.Entity);
                LedgerScheduleAuditLogs.Refresh();
            }
        }
        #endregion 

        #region Cleanup Method
        /// <summary>
        /// The log collection is cleaned up before it is released; the request is only dropped, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (LedgerScheduleAuditLogs != null)
            {
                LedgerScheduleAuditLogs.Cleanup();
                LedgerScheduleAuditLogs = null;
            }

            if(LedgerScheduleAuditLogsRequest != null)
            {
                LedgerScheduleAuditLogsRequest = null;
            }

            _clearFilterCommand = null;
            _exportCommand = null;
            _searchCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
