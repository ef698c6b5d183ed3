/*
 * Logs tab that fetches warehouse automation log entries each time it is selected and shows them
 * in a grid. The tab can also export that grid to an .xlsx file or clear the grid's column
 * filters. OnSelected awaits the fetch before the base selection logic runs. The fetch cleans up
 * and clears the existing rows, then adds the new ones. The export builds the workbook in memory
 * and passes it to the document download service. When that service returns a path, the tab shows
 * a success alert and opens the file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.WarehouseAutomation
{
    public class WarehouseAutomationLogsTabViewModel : TabItemViewModel
    {
        private SpecialisedObservableCollection<WarehouseAutomationLogDetailsViewModel> _auditLogDetailsList;
        public SpecialisedObservableCollection<WarehouseAutomationLogDetailsViewModel> AuditLogDetailsList
        {
            get => _auditLogDetailsList;
            private set
            {
                Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value);
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand =>
            _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand =>
            _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));

        public WarehouseAutomationLogsTabViewModel(INavigationContext navigationContext)
        : base(navigationContext, "LOGS", false)
        { }
        /// <summary>
        /// The load is awaited before the base selection logic runs, so that logic sees the
        /// refreshed list; a failed load is caught here so the base selection logic still runs.
        /// </summary>
        protected override async void OnSelected()
        {
            try
            {
                await GetWarehouseAutomationLogDetails();
            }
            catch (Exception) { }
            base.OnSelected();
        }

        public async Task GetWarehouseAutomationLogDetails()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<WarehouseAutomationLogDetails> result = null;
            AddIsBusy();
            try
            {
                // Only cancellation is swallowed here. Any other exception leaves the method after
                // the busy count is released, and OnSelected catches it.
                result = await VMService.DataService.SSVesselPurchasingAPI.GetWarehouseAutomationLogDetails(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The list is created on the first load, so it stays null until the tab has been
            // selected once.
            if (AuditLogDetailsList == null)
            {
                AuditLogDetailsList = new SpecialisedObservableCollection<WarehouseAutomationLogDetailsViewModel>(base.NavigationContext);
            }
            // Existing row view models are cleaned up before removal, so a cancelled request still
            // ends with an empty list.
            AuditLogDetailsList?.CleanupItems();
            AuditLogDetailsList?.Clear();

            if (result != null && result.Any())
            {
                // An empty or null result leaves the grid empty. Otherwise each log entry is
                // wrapped in its own view model.
                AuditLogDetailsList.AddRange(result.Select(x => new WarehouseAutomationLogDetailsViewModel(x, base.NavigationContext)).ToList());
            }
        }
        private async void Export(VGridView gridView)
        {
            // Export is ignored before the first load and while a load or an earlier export is
            // still marked busy.
            if (AuditLogDetailsList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column's filters are cleared, so the grid
                // gets one update when they resume rather than one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            //create the file
            string fileName = "Warehouse Automation Logs Report";
            string header = "Warehouse Automation Logs";
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();
            // Builds the workbook from the grid's current columns and rows, with the header text
            // as its title.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download service reads the workbook from its
            // first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Common.Model.CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A blank path means nothing was saved, so neither the alert nor the file launch
            // happens.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Data Exported successfully.");
                // Opens the saved file with the application associated with its extension.
                System.Diagnostics.Process.Start(path);
            }
        }
        public override void Cleanup()
        {
            // The backing field is used so the list is cleaned up and dropped without raising a
            // property change.
            if (_auditLogDetailsList != null)
            {
                _auditLogDetailsList.Cleanup();
                _auditLogDetailsList = null;
            }
            _exportCommand = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }

    }
}
