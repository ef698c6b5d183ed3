/*
 * Loads the audit log entries for one user and lets the grid showing them be exported to an Excel
 * workbook. Refresh takes the user id and user name from a dictionary parameter and stores them in
 * the two private properties. GetAuditLogDetailsAsync then fetches the entries for that id and
 * rebuilds the bound list in place. Export reads the grid passed by the view and puts the stored
 * user name in the sheet header. A shared busy counter (AddIsBusy/RemoveIsBusy) is raised around
 * both service calls, and Export is ignored while it is raised. Cleanup releases the list and the
 * cached commands.
 */
using System;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using System.IO;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Linq;
using System.Diagnostics;
using EVRATO_SHARED_EXPORT_GRID_TYPE = Telerik.Windows.Controls.RadGridView;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Collections.CollectorCountryMapping
{
    internal class CollectorCountryLogsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Created on the first load and then reused; Cleanup calls Cleanup on it and drops it.
        /// </summary>
        private SpecialisedObservableCollection<CollectorUserAuditLogDetailsViewModel> _auditLogDetailsList;
        /// <summary>
        /// Set only by Refresh from the "UserID" key and passed to the audit log service; a refresh
        /// without that key keeps the previous id.
        /// </summary>
        private string userId
        {
            get; set;
        }
        /// <summary>
        /// Set only by Refresh from the "UserName" key and used only in the export sheet header.
        /// </summary>
        private string _userName
        {
           get;set;
        }

        public SpecialisedObservableCollection<CollectorUserAuditLogDetailsViewModel> AuditLogDetailsList
        {
            get { return _auditLogDetailsList; }
            private set { Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value); }
        }

        private RelayCommand<VGridView> _clearFilterCommand;

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Built on first access and cached; Cleanup clears the cache, so a later access
                // builds a new command.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
            }
        }
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        public CollectorCountryLogsDialogViewModel()
            : base("View Logs", "View Logs", null)
        {
        }

        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; parameter is used; any other type, or null,
        /// loads nothing and keeps the stored id and name.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            Dictionary<string, object> dict = null;
            if (parameter is Dictionary<string, object>)
            {
                dict = (Dictionary<string, object>)parameter;
            }

            if (dict != null)
            {
                // A missing or null key leaves the earlier value, so a parameter holding only
                // "UserName" reloads the logs of the previously stored user.
                if (dict.ContainsKey("UserID") && dict["UserID"] != null)
                {
                    userId = dict["UserID"].ToString();
                }

                if (dict.ContainsKey("UserName") && dict["UserName"] != null)
                {
                    _userName = dict["UserName"].ToString();
                }

                await GetAuditLogDetailsAsync();
            }
        }

        private async void Export(VGridView gridView)
        {
            // Nothing happens before the first load has created the list, or while a load or
            // another export holds the busy counter.
            if (AuditLogDetailsList != null && !this.IsBusy)
            {
                await ExportAsync(gridView);
            }

        }

        private async Task ExportAsync(VGridView dataGrid)
        {   
            // The provider's first supported extension is appended below, so the download
            // identifier becomes "Collector country mapping logs export.xlsx".
            string fileName = "Collector country mapping logs export";
            string header = string.Format("Collector country mapping logs - {0}", _userName);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written into memory and the stream is rewound, so the download
            // service reads from the first byte instead of from the end.
            Stream stream = new MemoryStream();
            // The workbook is built from the grid passed in by the view, so it holds what that
            // grid shows.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // Only the download call counts as busy; the workbook is built before the counter is
            // raised.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // An empty or whitespace path counts as no file: no message is shown and nothing is
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, "Data Exported successfully.");
                // Process.Start with a file path opens the file in the application the shell
                // associates with its extension.
                Process.Start(path);
            }
        }

        private async Task GetAuditLogDetailsAsync()
        {
            List<CollectorUserAuditLogDetails> result = null;

            AddIsBusy();
            // A cancelled request is swallowed and leaves result null, so the list below ends up
            // empty. The finally block lowers the busy counter even when the call fails.
            try
            {
                result = await this.VMService.DataService.SSFinanceAPI.GetCollectorUserAuditLogDetails(userId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The list is created once and then cleared and refilled, so bindings keep the same
            // collection instance.
            if (AuditLogDetailsList == null)
            {
                AuditLogDetailsList = new SpecialisedObservableCollection<CollectorUserAuditLogDetailsViewModel>(NavigationContext);
            }

            if (AuditLogDetailsList != null)
            {
                // CleanupItems runs while the old items are still in the collection, before Clear
                // removes them.
                AuditLogDetailsList.CleanupItems();
                AuditLogDetailsList.Clear();
            }

            // A null or empty result leaves the list empty. Otherwise each entry is wrapped in a
            // view model sharing this NavigationContext and all of them are added in one AddRange
            // call.
            if (result != null && result.Any())
            {
                AuditLogDetailsList.AddRange(result.Select(x => new CollectorUserAuditLogDetailsViewModel(x, NavigationContext)).ToList());
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            // Column filters are cleared inside one notification suspension, so the grid reapplies
            // filtering once rather than once per column.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (Telerik.Windows.Controls.GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// The list is cleaned up before the reference is dropped, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogDetailsList != null)
            {
                _auditLogDetailsList.Cleanup();
                _auditLogDetailsList = null;
            }

            _clearFilterCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
    }
}
