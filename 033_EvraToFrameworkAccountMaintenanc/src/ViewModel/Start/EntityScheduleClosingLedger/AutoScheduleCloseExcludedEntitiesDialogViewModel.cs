/*
 * Loads the entities excluded from automatic schedule closing into a grid-bound collection and
 * lets the user clear the grid's column filters or export the grid to an Excel file. Each Refresh
 * starts a new fetch, and only a fetch that returns a list replaces ExcludedEntitiesList. Export
 * builds a workbook from the grid, writes it to an in-memory stream and hands that stream to the
 * document service. It opens the saved file only when the service returns a path. Cleanup releases
 * the list and drops the cached commands, so they are rebuilt if used again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    /// <summary>
    /// Auto schedule close excluded entities view model
    /// </summary>
    public class AutoScheduleCloseExcludedEntitiesDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Backing field for the grid rows; it is replaced with a new collection on each successful
        /// fetch rather than changed in place.
        /// </summary>
        private SpecialisedObservableCollection<ExcludedEntitiesForAutoScheduleCloseResponse> _excludedEntitiesList;

        #region Properties definition
        /// <summary>
        /// gets/sets the excluded entities list
        /// </summary>
        public SpecialisedObservableCollection<ExcludedEntitiesForAutoScheduleCloseResponse> ExcludedEntitiesList
        {
            get => _excludedEntitiesList;
            set => Set(() => ExcludedEntitiesList, ref _excludedEntitiesList, value);
        }
        #endregion

        #region commands
        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            // Created on first access and cached; Cleanup nulls the field, so a later access
            // builds a fresh command.
            get => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
        }
        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public AutoScheduleCloseExcludedEntitiesDialogViewModel() : base("Excluded Entities","Excluded Entities")
        {
        }

        protected override void Refresh(object parameter)
        {
            // The returned task is not awaited, so base.Refresh runs while the fetch may still be
            // pending and the list updates later.
            GetExcludedEntitiesForAutoScheduleClose();
            base.Refresh(parameter);
        }

        /// <summary>
        /// gets excluded entities list
        /// </summary>
        private async Task GetExcludedEntitiesForAutoScheduleClose()
        {
            ReleaseCurrentCancelationToken();
            // A new token is created for every fetch, after the previous one is released, and it
            // is passed to the service call.
            var token = CreateCurrentCancelationToken();
            List<ExcludedEntitiesForAutoScheduleCloseResponse> result = null;

            this.AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetExcludedEntitiesForAutoScheduleClose(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs in finally so every AddIsBusy is matched even when the call throws; only
                // cancellation is swallowed, and other exceptions still leave the method.
                this.RemoveIsBusy();
            }

            // A failed or cancelled fetch keeps the previous list in place instead of clearing it.
            if (result != null)
            {
                ExcludedEntitiesList = new SpecialisedObservableCollection<ExcludedEntitiesForAutoScheduleCloseResponse>(result);
            }
        }

        /// <summary>
        /// to clear filter
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column's filter is cleared and resumed
                // once at the end, so the grid sees one change instead of one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (Telerik.Windows.Controls.GridViewColumn descriptor in dataGrid.Columns)
                    descriptor.ClearFilters();
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// to download excel
        /// </summary>
        private async void Export(VGridView gridView)
        {
            // Skipped while the collection reports itself busy or before any data has loaded.
            if (ExcludedEntitiesList != null && !ExcludedEntitiesList.IsBusy)
            {
                await ExportAsync(gridView);
            }
        }
        private async Task ExportAsync(VGridView gridView)
        {
            // The time parts are not zero-padded, so at 14:03:09 the suffix after the date is
            // "1439".
            var fileName = string.Format("{0}_{1}{2}{3}{4}", this.Title,
                                                            DateTime.Now.ToShortDateString(),
                                                            DateTime.Now.Hour,
                                                            DateTime.Now.Minute,
                                                            DateTime.Now.Second);
            var header = this.Title;
            var formatProvider = new XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(gridView, header, false, false);
            formatProvider.Export(workbook, stream);
            
            // The workbook export leaves the stream position at its end, so it is rewound before
            // the download service reads it.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            this.AddIsBusy();
            string path = null;
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled download leaves path null, so no message is shown and nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // Opens the saved file with the program the system associates with its extension.
                System.Diagnostics.Process.Start(path);
            }
        }

        public override void Cleanup()
        {
            if (ExcludedEntitiesList != null)
            {
                ExcludedEntitiesList.Cleanup();
                ExcludedEntitiesList = null;
            }

            _clearFilterCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }
    }
}
