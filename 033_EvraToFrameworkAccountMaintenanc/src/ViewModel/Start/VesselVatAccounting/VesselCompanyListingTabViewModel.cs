/*
 * Loads the company list for the VAT accounting tab from the finance API and exports whichever
 * grid the view passes in to an xlsx file. Initialise starts the load without awaiting it, so the
 * list can still be null when export is first requested. The export command does nothing until the
 * list has arrived and no work is busy. Export writes a workbook built from the grid into an
 * in-memory stream, hands it to the document service, and opens the path that comes back.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    public class VesselCompanyListingTabViewModel : TabItemViewModel
    {
        #region Fields
        /// <summary>
        /// Rows from the finance API; null until the first load finishes, after a cancelled first
        /// load, and after Cleanup.
        /// </summary>
        private List<GetVATCompanyListResponse> _getVATCompanyLists;

        #endregion Fields

        #region Properties

        public List<GetVATCompanyListResponse> GetVATCompanyLists { get { return _getVATCompanyLists; } set { Set(() => this.GetVATCompanyLists, ref _getVATCompanyLists, value); } }


        #endregion Properties

        #region Commands

        private RelayCommand<VGridView> _exportCommand;
        #endregion Commands

        #region Command
        /// <summary>
        /// Built on first access and cached; Cleanup nulls the field, so a later access builds a
        /// fresh command.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
        #endregion

        #region Constructors

        public VesselCompanyListingTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "COMPANY LISTING")
        {
        }
        public VesselCompanyListingTabViewModel()
        {
        }


        #endregion Constructors

        #region Methods

        public override void Initialise()
        {

            // Discarding the task lets Initialise return at once, so base.Initialise runs before
            // the data has arrived.
            var _ = GetDateAsync();
            base.Initialise();

        }

        public async Task GetDateAsync()
        {
            AddIsBusy();
            try
            {
                // A cancelled load is swallowed and leaves the previous list in place;
                // RemoveIsBusy in finally keeps the busy count balanced either way.
                GetVATCompanyLists = await VMService.DataService.SSFinanceAPI.GetVesConsVATCompanyList(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally { RemoveIsBusy(); }
        }
        #endregion

        #region Command
        /// <summary>
        /// async void because the command takes a void handler; the guard makes a click before the
        /// load, or during busy work, a silent no-op.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (GetVATCompanyLists != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "VAT Accounting Company";
            string header = "Company Listing";

            var formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);
            formatProvider.Export(workbook, stream);
            // Export leaves the stream positioned at its end, so it is rewound to let the document
            // service read it from the start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The name is the fixed base followed by the first extension the xlsx provider lists.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // An empty or whitespace path shows no message and opens nothing.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Data Exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion
        #region Others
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
        #endregion
    }
}
