/*
 * Shows a spare part's stock audit log in a tab and exports the grid to an xlsx file. Refresh
 * starts a background load keyed by the part's EpiId. The loader marks the tab busy, replaces
 * SparePartLogs with a fresh collection of row view models, and re-evaluates the clear-filter
 * command. Export refuses while the collection is missing or busy; otherwise it builds a workbook
 * from the grid, passes the stream to the document service for download, and opens the saved file.
 * Cleanup releases the collection and both commands.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class EntityPartAuditLogTabViewModel : TabItemViewModel<ENTInventorySparepartDetailsViewModel>
    {
        private SpecialisedObservableCollection<EntityStockAuditLogDetailViewModel> _sparePartLogs;

        public SpecialisedObservableCollection<EntityStockAuditLogDetailViewModel> SparePartLogs
        {
            get => _sparePartLogs;
            set => Set(() => SparePartLogs, ref _sparePartLogs, value);
        }

        public EntityPartAuditLogTabViewModel(INavigationContext context) : base(context, "LOGS", true)
        {
        }

        private RelayCommand<VGridView> _clearFilterCommand;

        /// <summary>
        /// Created on first use. It can run only when the view passes a grid, so a null command
        /// argument disables it.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ??
            (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get => _exportCommand ??
                (_exportCommand = new RelayCommand<VGridView>(Export));
        }

        public override void Refresh(ENTInventorySparepartDetailsViewModel parameter)
        {
            base.Refresh(parameter);

            if (parameter != null)
            {
                // Not awaited so the tab can show at once; the base Refresh above has already
                // set Parameter before the request reads EpiId.
                var loadTask = GetSparePartAuditLogsAsync(GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// A cancelled request is swallowed, which leaves logs null, so the tab still ends with an
        /// empty collection. Any other exception leaves the method before the collection is
        /// replaced and ends up in the task that Refresh does not await.
        /// </summary>
        private async Task GetSparePartAuditLogsAsync(CancellationToken token)
        {
            List<Contracts.Custom.EntityPurchasing.EntityStockAuditLogDetail> logs = null;

            AddIsBusy();

            try
            {
                logs = await VMService.DataService.PurchasingDataserviceAPI.GetStockAuditLogsByEpiId(new GetStockAuditLogsByEpiIdRequest()
                {
                    EpiId = Parameter.EpiId
                }, token);

            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A new collection is assigned on every load, so bindings see a property change and
            // never keep rows from an earlier part.
            SparePartLogs = new SpecialisedObservableCollection<EntityStockAuditLogDetailViewModel>();

            if (logs != null && logs.Any())
            {
                logs.ForEach(x => SparePartLogs.Add(new EntityStockAuditLogDetailViewModel(x, NavigationContext)));
            }

            // The null-conditional is needed because the command exists only once the view has
            // read ClearFilterCommand.
            _clearFilterCommand?.RaiseCanExecuteChanged();
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending batches the per-column clears, so listeners are notified once on
                // resume rather than once for each column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var column in dataGrid.Columns)
                    column.ClearFilters();

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }

        private async void Export(VGridView gridView)
        {
            // This checks the collection's own IsBusy flag, not the tab's AddIsBusy count. A null
            // collection means the first load has not finished.
            if (SparePartLogs != null && !SparePartLogs.IsBusy)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Stock Audit Log report";
            // The header puts the company id and the part name on separate lines.
            string header = "Stock Audit Log report - " + Parameter.CoyId + "\n" + Parameter.PartName;

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);
            formatProvider.Export(workbook, stream);

            // Export leaves the stream positioned at its end, so it is rewound for the download to
            // read the whole workbook.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // XlsxFormatProvider's first supported extension is ".xlsx", giving the name "Stock
            // Audit Log report.xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            string path = null;
            // On any failure the user sees an error and path stays null, so neither the success
            // message nor the file launch follows.
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                new CustomQueueRequest()
                {
                    HideDownloadedDocumentOnUI = false,
                });
            }
            catch (System.Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data could not be exported.");
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported Successfully.");
                // Given a file path, this opens the exported workbook in the application
                // associated with its extension.
                Process.Start(path);
            }
        }

        public override void Cleanup()
        {
            // The backing field is cleared directly, so no property change is raised during
            // teardown.
            if (_sparePartLogs != null)
            {
                _sparePartLogs.Cleanup();
                _sparePartLogs = null;
            }

            _clearFilterCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }
    }
}
