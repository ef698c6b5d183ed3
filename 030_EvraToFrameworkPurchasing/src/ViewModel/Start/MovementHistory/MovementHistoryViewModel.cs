/*
 * Shows the movement history of one item in an accounting company and exports the displayed grid
 * to an Excel workbook. Refresh reads the item and company ids from its parameter and builds a new
 * paged collection for them. ExportCommand turns the grid passed in by the view into an xlsx
 * stream, hands it to the document download service and opens the saved file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Purchasing;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Contracts.Custom.Document;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.Diagnostics;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MovementHistory
{
    public class MovementHistoryViewModel : BaseNavigationViewModel
    {
        InventoryScrollCollectionViewModel _inventoryHistory;
        private string _epiId;
        private string _coyId;


        public MovementHistoryViewModel() : base("Movement History", "Movement History")
        {

        }

        RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportInventoryHistory));
            }
        }

        private async void ExportInventoryHistory(VGridView grid)
        {
            var fileName = string.Empty;

            // Hour, minute and second are not zero-padded, so 9:05:07 gives "9-5-7". The date part
            // follows the current culture's short date format.
            fileName = string.Format("MovementHistory_{0}_{1} {2}-{3}-{4}", _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour,
                   DateTime.Now.Minute, DateTime.Now.Second);

            var header = string.Format("Inventory Movement History  -  {0} \n {1}", _coyId, _epiId);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            // The stream is rewound after the export so the download service reads the workbook
            // from its start.
            Stream stream = new MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(grid, header, false, false);

            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the first entry listed by the xlsx provider, appended to the file
            // name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = null;
            try
            {
                #region Document Queue
                // The document service saves the stream and returns a path. A cancelled download
                // leaves path null.
                path = await VMService.DataService.DocumentService
                  .ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest()
                  {
                      HideDownloadedDocumentOnUI = false,
                  });

                #endregion
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a non-blank path reports success and opens the file with the shell's default
            // program for its type.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }
        public InventoryScrollCollectionViewModel InventoryHistory
        {
            get
            {
                return _inventoryHistory;
            }
            set
            {
                Set(() => InventoryHistory, ref _inventoryHistory, value);
            }
        }

        protected override void Refresh(object parameter)
        {

            // Any other parameter keeps the ids from the previous refresh, which are null on the
            // first one.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parMap = parameter as Dictionary<string, object>;
                // Both keys must be present with non-null values. A missing key throws
                // KeyNotFoundException, and a null value throws NullReferenceException.
                _epiId = parMap["SpareId"].ToString();
                _coyId = parMap["AccountingCompanyId"].ToString();
            }

            // Each refresh replaces the collection with a new one bound to the current ids and
            // starts its first load.
            InventoryHistory = new InventoryScrollCollectionViewModel(NavigationContext, _epiId, _coyId);
            InventoryHistory.Refresh();
        }

        public override void Cleanup()
        {
            // The child collection is cleaned up before the reference is dropped, so its command
            // is released too.
            if (_inventoryHistory != null)
            {
                _inventoryHistory.Cleanup();
                _inventoryHistory = null;
            }
            base.Cleanup();
        }
    }
}
