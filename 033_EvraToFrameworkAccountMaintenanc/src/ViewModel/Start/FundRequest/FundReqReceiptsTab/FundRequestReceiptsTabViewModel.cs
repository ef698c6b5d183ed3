/*
 * Shows the receipts recorded against one fund request in a tab, and lets the user export the grid
 * to an Excel workbook, clear its column filters and open the ledger entry behind a row. Refresh
 * is the entry point: it empties the current list and starts GetDetRecPaymentDetailsAsync for the
 * request id in the parameter. That load fills DetRecDetailsList with copies of the service rows
 * plus a pending amount computed per company. The commands are created lazily on first access and
 * receive the grid or row from the view, while AddIsBusy and RemoveIsBusy bracket each server call
 * so Export does nothing while IsBusy is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Accounts;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using System.Diagnostics;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Ledger.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqReceiptsTab
{
    public class FundRequestReceiptsTabViewModel : TabItemViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        #region Private Variables
        /// <summary>
        /// Cached command and list instances; each command getter builds its command on first read,
        /// and Cleanup sets these fields back to null so a later read builds a fresh one.
        /// </summary>
        RelayCommand<FundReqReceiptsDetails> _navigateTransactionCommand;
        SpecialisedObservableCollection<FundReqReceiptsDetails> _detRecDetailsList;
        RelayCommand<VGridView> _exportCommand;
        RelayCommand<VGridView> _clearFilterCommand;
        #endregion

        #region Public Variables

        /// <summary>
        /// Command to navigate to selected ledger
        /// </summary>
        public RelayCommand<FundReqReceiptsDetails> NavigateTransactionCommand
        {
            get { return _navigateTransactionCommand ?? (_navigateTransactionCommand = new RelayCommand<FundReqReceiptsDetails>(NavigateToLedger)); }
        }

        /// <summary>
        /// Used to store a Details Receipts Details
        /// </summary>
        public SpecialisedObservableCollection<FundReqReceiptsDetails> DetRecDetailsList 
        {
            get { return _detRecDetailsList; }
            // Set raises property change, so a view bound to the list sees the collection assigned
            // after the first load.
            private set { Set(() => DetRecDetailsList, ref _detRecDetailsList, value); }
        }

        /// <summary>
        /// Used to expert Data
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>((gridView) => Export(gridView)));
            }
        }

        /// <summary>
        /// Clear all the apllied filter 
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Execution goes to ClearFilters; CanExecute is re-queried through
                // RaiseCommandChanges on each Refresh.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(
                    (arg) => ClearFilters(arg),
                    (arg) => CanClearFilters(arg)));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Passes the tab title and two flags to the tab base class; the list stays null until the
        /// first load finishes.
        /// </summary>
        public FundRequestReceiptsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "FUND REQUEST RECEIPTS", true, false)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// used to reset the receipts list & refresh the datas
        /// </summary>
        public override void Refresh(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            // Empties rows from the previous fund request at once so they are not shown while the
            // new load runs.
            Reset();

            if (parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(parameter.FundReqId))
                {
                    // The task is started and not awaited, so base.Refresh runs before the data
                    // arrives; a null parameter or blank FundReqId leaves the list empty.
                    Task task = GetDetRecPaymentDetailsAsync(parameter.FundReqId);
                }
            }

            RaiseCommandChanges();

            base.Refresh(parameter);
        }

        /// <summary>
        /// used to cleanup the collection list
        /// </summary>
        private void Reset()
        {
            // On the first Refresh the list has not been created yet, so there is nothing to
            // clean.
            if (DetRecDetailsList != null)
            {
                // Rows are cleaned up before removal so each item releases its own resources, then
                // Clear empties the collection.
                DetRecDetailsList.CleanupItems();
                DetRecDetailsList.Clear();
            }
        }

        /// <summary>
        /// Fetching Details Receipts Details Datas from DataBase and assign it to the collection
        /// Load the Expense Values from the Data Service
        /// </summary>
        private async Task GetDetRecPaymentDetailsAsync(string frdId)
        {
            List<FundReqReceiptsDetails> result = null;

            AddIsBusy();
            try
            {
                // The token comes from CreateCurrentCancelationToken; a cancelled call lands in
                // the silent catch below.
                result = await VMService.DataService.SSFinanceAPI.GetFunReqRecieptsDetails(frdId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure is shown as a message and result stays null, so the code after
                // the try still runs and leaves the list empty.
                VMService.DialogService.AlertOnUI(MessageType.Information, "Unable to load fund request receipts. " + ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs whether or not the call succeeded: an existing collection is reset in place,
            // otherwise a new one is assigned through the property so the view is notified.
            if (DetRecDetailsList != null)
            {
                DetRecDetailsList.Reset();
            }
            else
            {
                DetRecDetailsList = new SpecialisedObservableCollection<FundReqReceiptsDetails>(NavigationContext);
            }

            // Only the listed fields are copied into new objects; TotalPending is not copied but
            // computed below from the copies.
            if (result != null)
            {
                // Clone the results
                DetRecDetailsList.AddRange(result.Select(l => new FundReqReceiptsDetails
                {
                    CoyId = l.CoyId,
                    VesselName = l.VesselName,
                    Voucher = l.Voucher,
                    DateTran = l.DateTran,
                    TotalAmt = l.TotalAmt,
                    JrnType = l.JrnType,
                    TotalRequested = l.TotalRequested
                }).ToList());

                foreach (var item in DetRecDetailsList.Where(x => x.TotalRequested.HasValue))
                {
                    // Each row with a requested total gets that total minus the sum of TotalAmt
                    // over every row with the same CoyId; for example, requested 1000 with two
                    // rows of company A at 300 and 200 gives 1000 - 500 = 500.
                    item.TotalPending = item.TotalRequested - DetRecDetailsList.Where(x => x.CoyId == item.CoyId).Sum(x => x.TotalAmt);
                }
            }
        }

        /// <summary>
        /// Export the details details Datas to excel
        /// </summary>
        /// <param name="gridView">present selected grid view</param>
        private async void Export(VGridView gridView)
        {
            // Export is skipped before the first load has created the list and while a load or an
            // earlier export holds the busy flag.
            if (DetRecDetailsList != null)
            {
                if (!IsBusy)
                {
                    await ExportAsync(gridView);
                }
            }
        }

        /// <summary>
        /// Used to raise the necessary commands 
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The command exists only once the view has read ClearFilterCommand; before that there
            // is nothing to notify.
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Export the  details details Datas to excel
        /// </summary>
        /// <param name="dataGrid">Grid view selected to export the datas</param>
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Fund Request Receipt";
            // Title line for the workbook, built from the parameter's DisplayText, or with a blank
            // name when no parameter is set.
            var header = string.Format(" {0} - Fund Request Receipts", Parameter != null ? Parameter.DisplayText : string.Empty);

            var formatProvider = new XlsxFormatProvider();

            Stream output = new MemoryStream();

            // Builds the workbook from the grid the view passes in, so it holds what that grid
            // holds.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, output);
            // Rewinds the stream so the download service reads the workbook from its first byte.
            output.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = output;
            // The file name is the fixed base name plus the first extension the provider lists.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // Busy is set only around the download, so Export's IsBusy check blocks a second
            // export while this one is saving.
            AddIsBusy();
            var filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // A blank path means no file was saved; otherwise the user is told and the file is
            // opened with Process.Start.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(filePath);
            }
        }

        /// <summary>
        /// Clearing the Present filter enabled in the grid
        /// </summary>
        /// <param name="dataGrid">Selected Data grid</param>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so clearing every column is reported as one change
                // when ResumeNotifications runs, instead of one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                
                foreach(var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// used to check can clear filter
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private bool CanClearFilters(VGridView arg)
        {
            if (arg == null)
                return arg == null;

            return arg != null;
        }

        /// <summary>
        /// this is used to navigate to selected vessel account or bank 
        /// </summary>
        /// <param name="selectedVoucher"></param>
        private void NavigateToLedger(FundReqReceiptsDetails selectedVoucher)
        {
            LedgerCustomEntity ledgerCustomEntity = new LedgerCustomEntity()
            {
                AccoutingCompanyDetails = new AccCompanyDetail(),
            };

            // selectedVoucher must not be null; its voucher and company id are copied into the
            // entity handed to the ledger module.
            ledgerCustomEntity.VoucherNo = selectedVoucher.Voucher;
            ledgerCustomEntity.AccoutingCompanyDetails.CoyId = selectedVoucher.CoyId;
            // JrnType is mapped to the name of a JournalType member through EnumsHelper and parsed
            // back; Enum.Parse throws if that name is not a member.
            ledgerCustomEntity.EntryType = (JournalType)Enum.Parse(typeof(JournalType), EnumsHelper.GetEnumItemFromKeyValue(typeof(JournalType), selectedVoucher.JrnType));
            ledgerCustomEntity.CallingView = Ledger.ViewModel.Data.Enumerations.MainGridMenu.FundRequestReceipt;

            // Bank journals (BK) open a bank voucher and every other type opens the vessel account
            // ledger; both get the voucher number joined to the company id, e.g. "V100" and "C1"
            // give "V100C1".
            if (ledgerCustomEntity.EntryType == JournalType.BK)
                VMService.ModuleNavigationService.Ledger.CreateBankVoucher(ledgerCustomEntity, ledgerCustomEntity.VoucherNo + ledgerCustomEntity.AccoutingCompanyDetails.CoyId);
            else
                VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(ledgerCustomEntity, ledgerCustomEntity.VoucherNo + ledgerCustomEntity.AccoutingCompanyDetails.CoyId);
        }

        /// <summary>
        /// Cleaning up the Resources to avoid Memory leaks
        /// </summary>
        public override void Cleanup()
        {
            // Works on the backing fields directly, so no property change is raised while tearing
            // down.
            if (_detRecDetailsList != null)
            {
                _detRecDetailsList.Cleanup();
                _detRecDetailsList = null;
            }

            if(_exportCommand != null)
            {
                _exportCommand = null;
            }

            if(_clearFilterCommand != null)
            {
                _clearFilterCommand = null;
            }

            if (_navigateTransactionCommand != null)
            {
                _navigateTransactionCommand = null;
            }

            // Base cleanup runs last, after this class has released its own list and commands.
            base.Cleanup();
        }
        #endregion
    }
}
