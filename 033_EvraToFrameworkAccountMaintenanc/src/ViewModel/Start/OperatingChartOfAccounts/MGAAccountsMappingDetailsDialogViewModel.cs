/*
 * Loads the transaction-type-to-account mappings for one chart header and shows them as one row
 * per OBL_ID, with an export of the bound grid to an xlsx file that is then opened. Refresh takes
 * ChartHeaderName and ChhId from the navigation dictionary and calls GetDetails, which replaces
 * MGAAccountDetails and fills it after the service call returns. Export uses that collection and
 * IsBusy to refuse while a load or another download is running. ChartOfAccountsCommand opens the
 * chart of accounts maintenance screen for the same ChhId.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.IO;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common.Module.Helper.Data;
using AccountDetailsRequest = EvraTo.Framework.Common.Model.Finance.AccountDetailsRequest;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class MGAAccountsMappingDetailsDialogViewModel : BaseNavigationViewModel
    {
        private string _chartHeaderName;
        public string ChartHeaderName
        {
            get { return _chartHeaderName; }
            set { Set(() => ChartHeaderName, ref _chartHeaderName, value); }
        }

        private string _chhId;
        public string ChhId
        {
            get { return this._chhId; }
            set { Set(() => ChhId, ref _chhId, value); }
        }

        private SpecialisedObservableCollection<TransactionMappedAccountResponse> _mGAAccountDetails;
        public SpecialisedObservableCollection<TransactionMappedAccountResponse> MGAAccountDetails
        {
            get { return _mGAAccountDetails; }
            set { Set(() => MGAAccountDetails, ref _mGAAccountDetails, value); }
        }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Command for exporting the grid to an Excel file
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            // Created on first read; Cleanup nulls the field, so a later read builds a new
            // command.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        private RelayCommand _chartOfAccountsCommand;
        /// <summary>
        /// Command for opening the chart of accounts
        /// </summary>
        public RelayCommand ChartOfAccountsCommand
        {
            get { return _chartOfAccountsCommand ?? (_chartOfAccountsCommand = new RelayCommand(GetChartOfAccounts)); }
        }
        public MGAAccountsMappingDetailsDialogViewModel() : base("MGA Account", "MGA Account", null)
        {

        }

        /// <summary>
        /// Both keys are optional: a missing key keeps the previous value, so a refresh without
        /// ChhId reloads the last chart header, and a null parameter still reloads with the current
        /// ChhId.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> dicParameter = parameter as Dictionary<string, object>;
            if (dicParameter != null)
            {
                if (dicParameter.ContainsKey("ChartHeaderName"))
                {
                    this.ChartHeaderName = (string)dicParameter["ChartHeaderName"];
                }
                if (dicParameter.ContainsKey("ChhId"))
                {
                    this.ChhId = (string)dicParameter["ChhId"];
                }
            }
            // GetDetails is async void, so base.Refresh runs before the data has arrived.
            GetDetails(ChhId);
            base.Refresh(parameter);
        }

        private async void GetDetails(string chhId)
        {
            // The collection is replaced before the call, so the grid empties at once and stays
            // empty if the call is cancelled or returns nothing.
            MGAAccountDetails = new SpecialisedObservableCollection<TransactionMappedAccountResponse>();
            AccountDetailsRequest request = new AccountDetailsRequest();
            request.CHH_ID = chhId;

            List<TransactionMappedAccountResponse> result = new List<TransactionMappedAccountResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountingChartAPI.GetTransactionTypeMappedAccount(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Rows with the same OBL_ID collapse into one row whose ACC_ID joins all their
                // ACC_IDs, with null as empty; for example (A,100), (A,null), (B,200) give A with
                // "100, " and B with "200". Descriptions and CHD_ID come from the first row of
                // each group.
                var groupedTransactions = result.GroupBy(x => x.OBL_ID);
                foreach (var transaction in groupedTransactions)
                {
                    var AccountCodes = string.Join(", ", transaction.Select(x => x.ACC_ID != null ? x.ACC_ID : ""));
                    MGAAccountDetails.Add(new TransactionMappedAccountResponse
                    {
                        OBL_ID = transaction.Key,
                        ACC_ID = AccountCodes,
                        OBL_Description = transaction.First().OBL_Description,
                        CHD_Desc = transaction.First().CHD_Desc,
                        CHD_ID = transaction.First().CHD_ID
                    });
                }
            }
        }

        private async void Export(VGridView gridView)
        {
            // Because GetDetails sets a non-null collection before awaiting, it is the IsBusy
            // check that blocks export during a load.
            if (MGAAccountDetails != null && !this.IsBusy)
            {
                await ExportAsync(gridView);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }

        }

        /// <summary>
        /// Both the file name and the sheet header are "&lt;ChartHeaderName&gt; - MGA Accounts", or
        /// "MGA Accounts" when no name is set.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = string.Empty;
            string header = string.Empty;
            if (this.ChartHeaderName != null)
            {
                fileName = string.Format("{0} - MGA Accounts", this.ChartHeaderName);
                header = string.Format("{0} - MGA Accounts", this.ChartHeaderName);
            }
            else
            {
                fileName = string.Format("MGA Accounts");
                header = string.Format("MGA Accounts");
            }
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.HideDownloadedDocumentOnUI = false;
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            // The workbook is written to an in-memory stream in xlsx format before being handed to
            // the download service.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);
            formatProvider.Export(workbook, stream);
            // Export leaves the stream at its end; rewinding lets the download service read the
            // whole file.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = $"{fileName}{formatProvider.SupportedExtensions.First()}"
            };
            this.AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), customQueueRequest);
            this.RemoveIsBusy();
            // A blank path means no file was produced, so no message is shown and nothing is
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                // Opens the saved file with the application the system associates with it.
                Process.Start(path);
            }
        }

        private void GetChartOfAccounts()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.CreateChartOfAccountsVesselOperationalMaintenance(this.ChhId);
        }

        /// <summary>
        /// Drops both commands and cleans the grid collection before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            this._exportCommand = null;
            this._chartOfAccountsCommand = null;
            if (this._mGAAccountDetails != null)
            {
                this._mGAAccountDetails.Cleanup();
                this._mGAAccountDetails = null;
            }
            base.Cleanup();
        }
    }
}
