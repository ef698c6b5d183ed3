/*
 * Shows one company's inter-company totals against other entities as of a cut-off date, and lets
 * the user export the grid to an xlsx file or open the receivable or payable invoice view for one
 * selected row. Refresh reads the cut-off date and the chosen company from a dictionary, then
 * GetGroupInterCompanyListByCoy fetches the totals from the accounts service, wraps each one and
 * subscribes to selection changes. Each load and each selection change calls RaiseCommandChanges,
 * so the two buttons re-evaluate whether they can run. Export builds a workbook from the grid,
 * writes a footer row of totals taken from the grid's aggregate results, and passes the stream to
 * the document service before opening the saved file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.InterCompanySettlement;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.InterCompanySettlement
{
    /// <summary>
    /// Uses NavigationContext, VMService, the busy counter and the cancellation-token helpers
    /// without declaring them here; it overrides Refresh, RaiseCommandChanges and Cleanup.
    /// </summary>
    public class BalancesSelectedCompanyDialogViewModel : BaseNavigationViewModel
    {
        #region Global Declarations

        /// <summary>
        /// Refresh sets this value, and a null value stops the load. Only its date part is sent to
        /// the service.
        /// </summary>
        private DateTime? _cutOffDate;
        /// <summary>
        /// Each successful load replaces this collection rather than changing it. Its SelectedItems
        /// decide whether the receivable/payable command can run.
        /// </summary>
        private SpecialisedObservableCollection<InterCompanyTotalsResponseWrapperViewModel> _balanceWithOtherEntities;
        /// <summary>
        /// The company whose balances are listed, as passed in by the caller. It is separate from
        /// the row selected in the grid and is used to build the labels "Id - Name".
        /// </summary>
        private InterCompanyTotalsResponseWrapperViewModel _interCompanySeletedItem;
        /// <summary>
        /// Created lazily by ExportCommand, so it stays null until the view first reads that
        /// property.
        /// </summary>
        private RelayCommand<Resource.Controls.VGridView> _exportCommand;
        /// <summary>
        /// Created lazily like the export command. Cleanup sets it back to null.
        /// </summary>
        private RelayCommand<bool> _aRAPInvoicesCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// selected date from View
        /// </summary> 
        public DateTime? CutOffDate
        {
            get { return _cutOffDate; }
            // MvvmLight's Set raises PropertyChanged only when the new value differs from the
            // stored one.
            set { Set(() => CutOffDate, ref _cutOffDate, value); }
        }

        /// <summary>
        /// get group inter company balance by cooy Id
        /// </summary>
        public SpecialisedObservableCollection<InterCompanyTotalsResponseWrapperViewModel> BalanceWithOtherEntities
        {
            get { return _balanceWithOtherEntities; }
            // Setting a new collection notifies the view, so the grid binds to the new rows.
            set { Set(() => BalanceWithOtherEntities, ref _balanceWithOtherEntities, value); }
        }

        /// <summary>
        /// selected iten from List View
        /// </summary> 
        public InterCompanyTotalsResponseWrapperViewModel InterCompanySeletedItem
        {
            get { return _interCompanySeletedItem; }
            set { Set(() => InterCompanySeletedItem, ref _interCompanySeletedItem, value); }
        }

        /// <summary>
        /// get export command
        /// </summary> 
        public RelayCommand<Resource.Controls.VGridView> ExportCommand
        {
            get
            {
                if (_exportCommand == null)
                    _exportCommand = new RelayCommand<Resource.Controls.VGridView>((gridView) => Export(gridView), gridView => CanExport(gridView));

                return _exportCommand;
            }
        }

        /// <summary>
        /// get account receivabl / payable command
        /// </summary>
        public RelayCommand<bool> ARAPInvoicesCommand
        {
            get
            {
                if (_aRAPInvoicesCommand == null)
                    _aRAPInvoicesCommand = new RelayCommand<bool>((IsAccountReceivable) => AccountReceivablePayable(IsAccountReceivable), (IsAccountReceivable) => CanAccountReceivablePayable(IsAccountReceivable));

                return _aRAPInvoicesCommand;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The same text is passed twice to the base constructor.
        /// </summary>
        public BalancesSelectedCompanyDialogViewModel() : base("Balances for a Selected Company", "Balances for a Selected Company")
        {
            // Sample data shown in design mode only
            if (base.IsInDesignMode)
            {
                // The sample rows include both positive and negative
                // AccountedCompanyAccPayablePosted values.
                BalanceWithOtherEntities = new SpecialisedObservableCollection<InterCompanyTotalsResponseWrapperViewModel>
                {
                    new InterCompanyTotalsResponseWrapperViewModel()
                    {
                        AccountingCompanyId = "HMSC",
                        AccountingCompanyName = "Harbour Marine Services Co",
                        CurrencyId = "USD",
                        AccountedCompanyAccRecivablePosted = 0.00m,
                        UnaccountedCompanyAccRecivablePosted = 2566.37m,
                        AccountedCompanyAccPayableUnposted = 0.00m,
                        AccountedCompanyAccPayablePosted = 48.66m,
                        UnaccountedCompanyAccPayableUnposted = 4536.9m,
                        UnaccountedCompanyAccPayablePosted = 788.9m
                    },
                    new InterCompanyTotalsResponseWrapperViewModel()
                    {
                        AccountingCompanyId = "HMSC",
                        AccountingCompanyName = "Harbour Marine Services Co",
                        CurrencyId = "USD",
                        AccountedCompanyAccRecivablePosted = 0.00m,
                        UnaccountedCompanyAccRecivablePosted = 2566.37m,
                        AccountedCompanyAccPayableUnposted = 0.00m,
                        AccountedCompanyAccPayablePosted = -48.66m,
                        UnaccountedCompanyAccPayableUnposted = 4536.9m,
                        UnaccountedCompanyAccPayablePosted = 788.9m
                    },
                    new InterCompanyTotalsResponseWrapperViewModel()
                    {
                        AccountingCompanyId = "HMSC",
                        AccountingCompanyName = "Harbour Marine Services Co",
                        CurrencyId = "USD",
                        AccountedCompanyAccRecivablePosted = 0.00m,
                        UnaccountedCompanyAccRecivablePosted = 2566.37m,
                        AccountedCompanyAccPayableUnposted = 0.00m,
                        AccountedCompanyAccPayablePosted = 48.66m,
                        UnaccountedCompanyAccPayableUnposted = 4536.9m,
                        UnaccountedCompanyAccPayablePosted = 788.9m
                    },
                    new InterCompanyTotalsResponseWrapperViewModel()
                    {
                        AccountingCompanyId = "HMSC",
                        AccountingCompanyName = "Harbour Marine Services Co",
                        CurrencyId = "USD",
                        AccountedCompanyAccRecivablePosted = 0.00m,
                        UnaccountedCompanyAccRecivablePosted = 2566.37m,
                        AccountedCompanyAccPayableUnposted = 0.00m,
                        AccountedCompanyAccPayablePosted = -48.66m,
                        UnaccountedCompanyAccPayableUnposted = 4536.9m,
                        UnaccountedCompanyAccPayablePosted = 788.9m
                    },
                    new InterCompanyTotalsResponseWrapperViewModel()
                    {
                        AccountingCompanyId = "HMSC",
                        AccountingCompanyName = "Harbour Marine Services Co",
                        CurrencyId = "USD",
                        AccountedCompanyAccRecivablePosted = 0.00m,
                        UnaccountedCompanyAccRecivablePosted = 2566.37m,
                        AccountedCompanyAccPayableUnposted = 0.00m,
                        AccountedCompanyAccPayablePosted = -48.66m,
                        UnaccountedCompanyAccPayableUnposted = 4536.9m,
                        UnaccountedCompanyAccPayablePosted = 788.9m
                    }
                };

            }
        }
        #endregion



        #region Private Methods

        /// <summary>
        /// OnDataGrid selected items Changed 
        /// AccountReceivable or AccountPayable button should enable based on this event.
        /// </summary>
        private void OnSelectedItemsChnaged()
        {
            // Handler attached to each new collection after a load, so the AR/AP and export
            // buttons re-check when the grid selection changes.
            RaiseCommandChanges();
        }

        /// <summary>
        /// can execute Account Receivable/payavle command
        /// </summary>
        /// <param name="IsAccountReceivable"></param>
        /// <returns></returns>
        private bool CanAccountReceivablePayable(bool IsAccountReceivable)
        {
            // Needs exactly one selected row: with none or two selected, this returns false and
            // the AR/AP buttons are disabled.
            return BalanceWithOtherEntities != null && BalanceWithOtherEntities.Any() && BalanceWithOtherEntities.SelectedItems != null && BalanceWithOtherEntities.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Go to Account Receivable/Payable View 
        /// </summary>
        /// <param name="IsAccountReceivable"></param>
        private void AccountReceivablePayable(bool IsAccountReceivable)
        {
            // Passes the first selected row, the cut-off date, the receivable flag and an "Id -
            // Name" label of the header company, or an empty string when no company is set.
            if (BalanceWithOtherEntities != null && BalanceWithOtherEntities.Any() && BalanceWithOtherEntities.SelectedItems != null)
                VMService.ModuleNavigationService.AccountMaintenance.AccountReceivablePayableDialogView(NavigationContext, BalanceWithOtherEntities.SelectedItems.FirstOrDefault(), CutOffDate, IsAccountReceivable, InterCompanySeletedItem != null ? InterCompanySeletedItem.AccountingCompanyId + " - " + InterCompanySeletedItem.AccountingCompanyName : "");
        }

        /// <summary>
        /// get the inter company totals of the selected company
        /// </summary>
        /// <param name="selectedEntity"></param>
        private async void GetGroupInterCompanyListByCoy(InterCompanyTotalsResponseWrapperViewModel selectedEntity)
        {
            // Without a company or a cut-off date nothing is fetched, but RaiseCommandChanges at
            // the end still runs.
            if (selectedEntity != null && CutOffDate.HasValue)
            {
                // Releases the token of any earlier load before CreateCurrentCancelationToken
                // makes a new one for this request.
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                // Drops the time part, so a cut-off of 14:30 on a given day is sent as midnight of
                // that day.
                DateTime settleDate = new DateTime(CutOffDate.Value.Year, CutOffDate.Value.Month, CutOffDate.Value.Day);
                List<InterCompanyTotalsResponse> result = null;
                try
                {
                    // A cancelled call is caught below and leaves result null, so the else branch
                    // runs.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetGroupInterCompanyTotalByCoy(new GetGroupInterCompanyTotalByCoyRequest() { CutOffDate = settleDate, CoyId = selectedEntity.AccountingCompanyId }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // A null or empty result leaves the previous collection in place and shows an
                // alert instead.
                if (result != null && result.Any())
                {
                    // Each response is wrapped with the shared NavigationContext. The selection
                    // handler must be attached to this new instance, because the property now
                    // holds a different collection.
                    BalanceWithOtherEntities = new SpecialisedObservableCollection<InterCompanyTotalsResponseWrapperViewModel>(NavigationContext, result.Select(x => new InterCompanyTotalsResponseWrapperViewModel(x, NavigationContext)));
                    BalanceWithOtherEntities.OnSelectedItemsChanged += OnSelectedItemsChnaged;
                }
                else
                {
                    // This alert is also shown when an empty list comes back.
                    VMService.DialogService.Alert("There were no payments to be displayed for the cutoff date selected.");
                }
            }
            // Runs after every call, whether or not rows were loaded, so button states match the
            // current collection.
            RaiseCommandChanges();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Refresh the data.
        /// </summary>
        /// <param name="parameter">Parameter will be dynamic as we need to add filter in multiple way.</param>  
        protected override void Refresh(object parameter)
        {
            // Any parameter that is not a Dictionary<string, object> is ignored, and no load
            // happens.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var objDictionary = parameter as Dictionary<string, object>;
                if (objDictionary != null)
                {
                    if (objDictionary.ContainsKey("CutOffDate"))
                    {
                        // The "as" cast gives null when the stored value is not a DateTime, and a
                        // null date blocks the load.
                        CutOffDate = objDictionary["CutOffDate"] as DateTime?;
                    }
                    if (objDictionary.ContainsKey("SeletedSettlementCompanyDetails"))
                    {
                        // The key must match the caller's spelling exactly; otherwise the
                        // previously held company stays in place.
                        InterCompanySeletedItem = objDictionary["SeletedSettlementCompanyDetails"] as InterCompanyTotalsResponseWrapperViewModel;
                    }
                    // Runs even when neither key is present, using whatever company and date are
                    // already held. The call is not awaited, so Refresh returns before the data
                    // arrives.
                    GetGroupInterCompanyListByCoy(_interCompanySeletedItem);
                }
            }

        }
        /// <summary>
        /// Raise Command changes to ui buttons
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Both commands are created lazily, so either one may still be null here.
            if (_aRAPInvoicesCommand != null)
            {
                _aRAPInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }


            // Lets the base class refresh its own commands after this class's commands.
            base.RaiseCommandChanges();
        }

        #region Export Spreedsheet
        /// <summary>
        /// Method to Export the Data
        /// </summary>
        /// <param name="gridView"></param>
        private async void Export(Resource.Controls.VGridView gridView)
        {
            // Checks the grid again before exporting, in case the method is reached without going
            // through the command's can-execute test.
            if (CanExport(gridView))
            {
                await ExportAsync(gridView);
            }
        }

       /// <summary>
       /// To Export the record in the Excel.
       /// </summary>
       /// <param name="dataGrid">The Gridview</param>
       /// <returns></returns>
        private async Task ExportAsync(Resource.Controls.VGridView dataGrid)
        {

            // Builds the file name from the short date and the unpadded hour, minute and second;
            // for example, a time of 09:05:07 adds "-9-5-7".
            string fileName = string.Format("InterCompanyBalance_{0}-{1}-{2}-{3}", DateTime.Now.ToShortDateString(),  DateTime.Now.Hour,  DateTime.Now.Minute,  DateTime.Now.Second);

            //Header creation Export view
            var header = string.Concat(string.Format("INTER COMPMANY BALANCE \n  Company Name -    {0}    Cut-Off Date -   {1}", (InterCompanySeletedItem != null ? (InterCompanySeletedItem.AccountingCompanyId + " - " + InterCompanySeletedItem.AccountingCompanyName) : ""), (_cutOffDate.HasValue ? _cutOffDate.Value.Date.ToString("dd MMM yyyy") : "")));
            // The xlsx provider writes the workbook and also supplies the file extension used in
            // the identifier below.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // Holds the exported file in memory until the document service saves it.
            Stream stream = new MemoryStream();

            //Excel thread export
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            // Picks the zero-based row for the totals: if the used range spans 10 rows, the totals
            // go into row index 7.
            int currentRowIndex = workbook.Worksheets[0].UsedCellRange.RowCount - 3;
            // Registers a custom style; the name "GridNumericFooterStyle" must match the
            // SetStyleName calls below for the footer cells to use it.
            var style = workbook.Styles.Add("GridNumericFooterStyle", CellStyleCategory.Custom, true);

            //SET style properties
            style = SpreadsheetHelper.SetFooterStyle(style);



            // One variable is reused for each totals column and reset to 0 before the next one.
            double values =0;

            // Column 0 holds the "Total" label. Column 1 is left empty but given the footer style,
            // so the row looks continuous.
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetValue("Total");
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 1].SetStyleName("GridNumericFooterStyle");

            //Accounts Receivable Value Export
            AggregateResult _funcToAddAccComARPosted = dataGrid.AggregateResults.Where(x => x.FunctionName == "FuncToAddAccComARPosted").FirstOrDefault();
            // Reads the grid aggregate whose FunctionName matches, converts it through its string
            // form and rounds it to two decimals; for example, 2566.374 becomes 2566.37.
            values = Math.Round(Convert.ToDouble(_funcToAddAccComARPosted.Value.ToString()), 2);
            // The "#,##0.00" format shows 2566.37 as "2,566.37".
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetFormat(new CellValueFormat("#,##0.00"));
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetValue(values);
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetVerticalAlignment(RadVerticalAlignment.Center);
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetHorizontalAlignment(RadHorizontalAlignment.Right);

            values = 0;

            //Accounts Payable Value Export
            AggregateResult _funcToAddAccComAPPosted = dataGrid.AggregateResults.Where(x => x.FunctionName == "FuncToAddAccComAPPosted").FirstOrDefault();
            // Column 3 receives the accounted company's posted payable total, formatted and
            // aligned the same way as column 2.
            values = Math.Round(Convert.ToDouble(_funcToAddAccComAPPosted.Value.ToString()), 2);
            workbook.Worksheets[0].Cells[currentRowIndex, 3].SetFormat(new CellValueFormat("#,##0.00"));
            workbook.Worksheets[0].Cells[currentRowIndex, 3].SetValue(values);
            workbook.Worksheets[0].Cells[currentRowIndex, 3].SetVerticalAlignment(RadVerticalAlignment.Center);
            workbook.Worksheets[0].Cells[currentRowIndex, 3].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 3].SetHorizontalAlignment(RadHorizontalAlignment.Right);


            values = 0;
            // Column 4 receives the unposted payable total from the aggregate named
            // "FuncToAddAccComAPUnposted".
            AggregateResult _funcToAddAccComAPUnposted = dataGrid.AggregateResults.Where(x => x.FunctionName == "FuncToAddAccComAPUnposted").FirstOrDefault();
            values = Math.Round(Convert.ToDouble(_funcToAddAccComAPUnposted.Value.ToString()), 2);
            workbook.Worksheets[0].Cells[currentRowIndex, 4].SetFormat(new CellValueFormat("#,##0.00"));
            workbook.Worksheets[0].Cells[currentRowIndex, 4].SetValue(values);
            workbook.Worksheets[0].Cells[currentRowIndex, 4].SetVerticalAlignment(RadVerticalAlignment.Center);
            workbook.Worksheets[0].Cells[currentRowIndex, 4].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 4].SetHorizontalAlignment(RadHorizontalAlignment.Right);

            // Column 5 gets only the footer style and no value.
            workbook.Worksheets[0].Cells[currentRowIndex, 5].SetStyleName("GridNumericFooterStyle");

            // Writes the whole workbook, including the footer row, into the memory stream as xlsx.
            formatProvider.Export(workbook, stream);
            // Rewinds the stream so the document service reads it from the start, not from the end
            // where writing stopped.
            stream.Seek(0, SeekOrigin.Begin);


            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the file name plus the provider's first supported extension, such
            // as ".xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();


            //Document Service

            AddIsBusy();
            // The busy counter stays raised while the document service saves the file; a blank
            // returned path means there is nothing to open.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully.");
                // Opens the saved file with the application associated with its extension.
                Process.Start(path);
            }
        }

        /// <summary>
        /// Checks if data can be exported.
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        private bool CanExport(Resource.Controls.VGridView gridView)
        {
            // Export is possible only when a grid is supplied and it shows at least one row.
            return gridView != null && gridView.Items != null && gridView.Items.Count > 0;
        }
        #endregion

        /// <summary>
        /// Releases the row collection through its backing field, so no property change is raised
        /// for it. The selected company is cleared through its property.
        /// </summary>
        public override void Cleanup()
        {
            if (_balanceWithOtherEntities != null)
            {
                _balanceWithOtherEntities.Cleanup();
                _balanceWithOtherEntities = null;
            }
            if (InterCompanySeletedItem != null)
            {
                InterCompanySeletedItem.Cleanup();
                InterCompanySeletedItem = null;
            }

            // With the field set to null, later RaiseCommandChanges calls skip this command.
            _aRAPInvoicesCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
