/*
 * Loads the VAT company list from the finance API when the tab is initialised, and exports the
 * bound grid to an Excel file that is then opened. Initialise starts the fetch without waiting for
 * it, so the list stays null until the call returns. The fetch and the download both hold the busy
 * count. Export does nothing while the list is null or the view model is busy. Otherwise it builds
 * a workbook from the grid, writes it to an in-memory stream and passes it to the document
 * service, which returns the saved path to open.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Finance;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Controls;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Contracts.Custom.Document;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.ViewModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class CompanyListingTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Null until the first fetch completes. Export checks this to decide whether to run, and
        /// Cleanup clears it and sets it back to null.
        /// </summary>
        private List<GetVATCompanyListResponse> _getVATCompanyLists;
        public List<GetVATCompanyListResponse> GetVATCompanyLists
        {
            get { return _getVATCompanyLists; }
            set
            {
                Set(() => GetVATCompanyLists, ref _getVATCompanyLists, value);
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            // Created lazily on first access. Cleanup sets it to null, so a later access builds a
            // new command.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        public CompanyListingTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "COMPANY LISTING", false)
        { }

        public CompanyListingTabViewModel() { }

        public override void Initialise()
        {
            // The returned task is not awaited, so base initialisation runs while the fetch is
            // still in flight.
            var task = GetDateAsync();

            base.Initialise();
        }

        public async Task GetDateAsync()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy count is released on
            // success, cancellation or error.
            AddIsBusy();
            try
            {             
                // A cancelled fetch is swallowed and leaves the list with its previous value.
                GetVATCompanyLists = await VMService.DataService.SSFinanceAPI.GetVATCompanyList(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException ex)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async void Export(VGridView gridView)
        {
            // Clicks before the data arrives, or while a fetch or download holds the busy count,
            // are ignored.
            if (GetVATCompanyLists != null)
            {
                if (IsBusy)
                    return;

                await ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Gets the provider's first supported extension appended, giving for example "VAT
            // Reporting Company.xlsx".
            string fileName = "VAT Reporting Company";
            const string header = "Company Listing";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);
            // Exporting leaves the stream position at the end, so it is rewound before the
            // downloader reads it.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Common.Model.CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // An empty or blank path means nothing was saved, so no message is shown and no file
            // is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Data Exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        public override void Cleanup()
        {
            if (_getVATCompanyLists != null)
            {
                _getVATCompanyLists.Clear();
                _getVATCompanyLists = null;
            }

            _exportCommand = null;
            
            base.Cleanup();
        }
    }
}
