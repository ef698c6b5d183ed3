/*
 * Loads inter-company accounts receivable or accounts payable invoice headers for one settlement
 * company up to a cut-off date, and lets the user open a single invoice or export the grid to an
 * xlsx file. Refresh reads a dictionary parameter that sets the company, the receivable/payable
 * flag, the company name and the cut-off date, then starts the load. GetGroupInterCompanyListByCoy
 * fetches the invoices and rebuilds GroupCompanyAPARList. Selection changes on that list
 * re-evaluate command availability through RaiseCommandChanges. The _isAr flag decides the title,
 * the request's IsAR value, the export file name and header, and which invoice dialog opens.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.InterCompanySettlement
{
    public class AccountReceivablePayableDialogViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Company name shown after "Company -" in the export header; it is only set from the
        /// "CoyName" key in Refresh.
        /// </summary>
        private string _coyName;
        public string CoyName
        {
            get { return _coyName; }
            set { Set(() => CoyName, ref _coyName, value); }
        }

        /// <summary>
        /// Cut-off date for the invoice query; while it is null the load does nothing and the
        /// export header leaves the date blank.
        /// </summary>
        private DateTime? _cutOffDate;
        public DateTime? CutOffDate
        {
            get { return _cutOffDate; }
            set { Set(() => CutOffDate, ref _cutOffDate, value); }
        }

        /// <summary>
        /// Settlement company the invoices belong to. Its AccountingCompanyId and CompanyId go into
        /// the load request, its AccountingCompanyId goes into the invoice dialogs, and its
        /// CompanyName is printed as the supplier in the export header.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.InterCompanySettlement.InterCompanyTotalsResponseWrapperViewModel _seletedSettlementCompanyDetails;
        public EvraTo.Framework.Common.Module.ViewModel.InterCompanySettlement.InterCompanyTotalsResponseWrapperViewModel SeletedSettlementCompanyDetails
        {
            get { return _seletedSettlementCompanyDetails; }
            set
            {
                Set(() => SeletedSettlementCompanyDetails, ref _seletedSettlementCompanyDetails, value);
            }
        }

        /// <summary>
        /// Invoice rows bound to the grid. The list is replaced on each load that returns rows; a
        /// load that returns nothing keeps the previous list.
        /// </summary>
        public SpecialisedObservableCollection<InvoiceHeaderDetailsResponseWrapperViewModel> _groupCompanyAPARList;
        public SpecialisedObservableCollection<InvoiceHeaderDetailsResponseWrapperViewModel> GroupCompanyAPARList
        {
            get { return _groupCompanyAPARList; }
            set { Set(() => GroupCompanyAPARList, ref _groupCompanyAPARList, value); }
        }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Created on first access; it is enabled only while the passed grid has at least one row.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export, CanExport));
            }
        }
        private RelayCommand _invoiceDetailCommand;
        /// <summary>
        /// Enabled only when exactly one row is selected, so it stays disabled when several rows
        /// are selected.
        /// </summary>
        public RelayCommand InvoiceDetailCommand
        {
            get
            {
                return _invoiceDetailCommand ?? (_invoiceDetailCommand = new RelayCommand(InvoiceDetail, CanInvoiceDetail));
            }
        }

        private RelayCommand<object> _navigateInvoiceDetailCommand;

        /// <summary>
        /// Opens the invoice for the item passed from the view; it has no can-execute check, so it
        /// is never disabled.
        /// </summary>
        public RelayCommand<object> NavigateInvoiceDetailCommand
        {
            get
            {
                return _navigateInvoiceDetailCommand ?? (_navigateInvoiceDetailCommand = new RelayCommand<object>(NavigateInvoiceDetail));
            }
        }

        /// <summary>
        /// Starts with the payable title; Refresh replaces it once the receivable/payable flag is
        /// known.
        /// </summary>
        public AccountReceivablePayableDialogViewModel() : base("Accounts Payable Invoices", "Accounts Payable Invoices")
        {
            // Sample rows are built only for the designer; at run time the list stays null until a
            // load returns data.
            if (IsInDesignMode)
            {
                GroupCompanyAPARList = new SpecialisedObservableCollection<InvoiceHeaderDetailsResponseWrapperViewModel> {

                    new InvoiceHeaderDetailsResponseWrapperViewModel()
                    {
                        VoucherNumber="W8072746",
                        InvoiceStatus = 5,
                        CompanyName="Northwind Trading",
                        InvoiceDate =new DateTime(2018, 4, 6),
                        InvoicePaymentDate=new DateTime(2018, 4, 24),
                        CurrencyId="USD",
                        InvoiceTotalAmount =594.61M,
                    },
                    new InvoiceHeaderDetailsResponseWrapperViewModel()
                    {
                        VoucherNumber="W8072746",
                        InvoiceStatus = 5,
                        CompanyName="Northwind Trading",
                        InvoiceDate =new DateTime(2018, 4, 6),
                        InvoicePaymentDate=new DateTime(2018, 4, 24),
                        CurrencyId="USD",
                        InvoiceTotalAmount =594.61M,
                    },
                    new InvoiceHeaderDetailsResponseWrapperViewModel()
                    {
                        VoucherNumber="W8072746",
                        InvoiceStatus = 5,
                        CompanyName="Northwind Trading",
                        InvoiceDate =new DateTime(2018, 4, 6),
                        InvoicePaymentDate=new DateTime(2018, 4, 24),
                        CurrencyId="USD",
                        InvoiceTotalAmount =594.61M
                    },
                    new InvoiceHeaderDetailsResponseWrapperViewModel()
                    {
                        VoucherNumber="W8072746",
                        InvoiceStatus = 5,
                        CompanyName="Northwind Trading",
                        InvoiceDate =new DateTime(2018, 4, 6),
                        InvoicePaymentDate=new DateTime(2018, 4, 24),
                        CurrencyId="USD",
                        InvoiceTotalAmount =594.61M
                    },
                    new InvoiceHeaderDetailsResponseWrapperViewModel()
                    {
                        VoucherNumber="W8072746",
                        InvoiceStatus = 5,
                        CompanyName="Northwind Trading",
                        InvoiceDate =new DateTime(2018, 4, 6),
                        InvoicePaymentDate=new DateTime(2018, 4, 24),
                        CurrencyId="USD",
                        InvoiceTotalAmount =594.61M
                    }
                };

            }
        }

        /// <summary>
        /// Checks the grid's own Items, so the check follows what the grid holds rather than
        /// GroupCompanyAPARList.
        /// </summary>
        public bool CanExport(VGridView gridView)
        {
            return gridView != null && gridView.Items != null && gridView.Items.Count > 0;
        }
        /// <summary>
        /// The check is repeated here because the command can be invoked directly with a grid that
        /// has become empty.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (CanExport(gridView))
                await ExportAsync(gridView);
        }


        /// <summary>
        /// Export the Grid details
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // The format has three placeholders, so only the date, hour and minute appear and the
            // seconds argument is not printed. At 14:05:30 the name ends in "-14-5".
            var fileName = string.Format(_isAr ? "CompanyAccountReceivableInvoice_{0}-{1}-{2}" : "CompanyAccountPayableInvoice_{0}-{1}-{2}",
                                                DateTime.Now.ToShortDateString(),
                                                DateTime.Now.Hour,
                                                DateTime.Now.Minute,
                                                DateTime.Now.Second);
            // Two-line header: the title, then the company, supplier and cut-off date. The date is
            // formatted like "06 Apr 2018", and a null selection or date leaves its slot empty.
            var header = "";
            if (_isAr)
                header = string.Format("COMPANY ACCOUNT RECEIVABLE - INVOICES \n Company -   {0}    Supplier -  {1}   Cut-Off Date   {2}",
                CoyName,
                SeletedSettlementCompanyDetails == null ? "" : SeletedSettlementCompanyDetails.CompanyName,
                _cutOffDate == null ? "" : _cutOffDate.Value.Date.ToString("dd MMM yyyy"));
            else
                header = string.Format("COMPANY ACCOUNT PAYABLE - INVOICES \n Company -   {0}    Supplier -  {1}   Cut-Off Date   {2}",
                CoyName,
                SeletedSettlementCompanyDetails == null ? "" : SeletedSettlementCompanyDetails.CompanyName,
                _cutOffDate == null ? "" : _cutOffDate.Value.Date.ToString("dd MMM yyyy"));

            // The provider writes xlsx into an in-memory stream. That stream is handed to the
            // download service instead of being written to disk here.
            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            System.IO.Stream target = new System.IO.MemoryStream();

            // Builds the first worksheet from the grid's columns and rows, with the header text
            // placed above them.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            // The totals row is placed three rows above the end of the used range, counted from
            // the workbook the helper built. For example, a used range of 20 rows puts the totals
            // on row index 17.
            int currentRowIndex = workbook.Worksheets[0].UsedCellRange.RowCount - 3;
            //Add a new cell style
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle style = workbook.Styles.Add("GridNumericFooterStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom);
            // The helper returns the configured style, and that replaces the local reference.
            style = SpreadsheetHelper.SetFooterStyle(style);

            double totalInvoiceAmount = 0;

            //User can able to filter, because of this the count of the below list will alter
            //..so using this check points
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetValue("Total");
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
            workbook.Worksheets[0].Cells[currentRowIndex, 0].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 1].SetStyleName("GridNumericFooterStyle");
            // The total is read from the grid's aggregate named "FuncToAddAmount" rather than
            // summed here, so it matches the total the grid itself shows.
            var _funcToAddAmount = dataGrid.AggregateResults.Where(x => x.FunctionName == "FuncToAddAmount").FirstOrDefault();
            // The value is converted through its string form and rounded to two places, so 594.614
            // becomes 594.61.
            totalInvoiceAmount = Math.Round(Convert.ToDouble(_funcToAddAmount.Value.ToString()), 2);
            // The thousands format shows 12345.6 as 12,345.60. The amount sits in column 2 and
            // columns 0 to 5 get the footer style, so the footer band spans six columns.
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetFormat(new Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat("#,##0.00"));
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetValue(totalInvoiceAmount);
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 2].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Right);
            workbook.Worksheets[0].Cells[currentRowIndex, 3].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 4].SetStyleName("GridNumericFooterStyle");
            workbook.Worksheets[0].Cells[currentRowIndex, 5].SetStyleName("GridNumericFooterStyle");

            // Export leaves the stream position at its end.
            formatProvider.Export(workbook, target);

            // Rewinding is needed so the download service reads the whole file from the start and
            // not from the end.
            target.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = target;
            // The provider's first supported extension is appended to the file name to form the
            // download identifier.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy indicator covers only the download step, not the workbook building above.
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A blank path is treated as no file to open, so the success message and the launch
            // are skipped.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // Opens the saved file with the application the system associates with xlsx.
                System.Diagnostics.Process.Start(path);
            }
        }

        private void OnSelectedItemsChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// The list must exist, contain rows and have exactly one selected item.
        /// </summary>
        private bool CanInvoiceDetail()
        {
            return GroupCompanyAPARList != null && GroupCompanyAPARList.Any() && GroupCompanyAPARList.SelectedItems != null && GroupCompanyAPARList.SelectedItems.Count == 1;
        }
        /// <summary>
        /// Opens the receivable or payable invoice dialog for the single selected row. The selected
        /// company's accounting company id and the row's voucher number are passed to it.
        /// </summary>
        private void InvoiceDetail()
        {
            if (CanInvoiceDetail())
            {
                if (_isAr)
                {
                    VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(NavigationContext, this._seletedSettlementCompanyDetails.AccountingCompanyId, GroupCompanyAPARList.SelectedItems.FirstOrDefault().VoucherNumber);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, this._seletedSettlementCompanyDetails.AccountingCompanyId, GroupCompanyAPARList.SelectedItems.FirstOrDefault().VoucherNumber);
                }
            }
        }

        /// <summary>
        /// The item comes from the view's parameter and is cast with "as". Like InvoiceDetail, it
        /// uses _isAr to pick the receivable or payable dialog.
        /// </summary>
        private void NavigateInvoiceDetail(object selectedItem)
        {
            var test = selectedItem as InvoiceHeaderDetailsResponseWrapperViewModel;
            if (_isAr)
            {
                VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(NavigationContext, this._seletedSettlementCompanyDetails.AccountingCompanyId, test.VoucherNumber);
            }
            else
            {
                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, this._seletedSettlementCompanyDetails.AccountingCompanyId, test.VoucherNumber);
            }

        }
        /// <summary>
        /// True for receivables and false for payables. It is set only from the "IsAR" key, so
        /// until then it keeps its default of false.
        /// </summary>
        bool _isAr;

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt;. A key that is missing leaves the earlier
        /// value in place, so a later call can change only some of the values. The title is reset
        /// and a load starts only when a dictionary is passed.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var test = parameter as System.Collections.Generic.Dictionary<string, object>;
                if (test != null)
                {
                    if (test.ContainsKey("SeletedSettlementCompanyDetails"))
                    {
                        SeletedSettlementCompanyDetails = test["SeletedSettlementCompanyDetails"] as EvraTo.Framework.Common.Module.ViewModel.InterCompanySettlement.InterCompanyTotalsResponseWrapperViewModel;
                    }
                    if (test.ContainsKey("IsAR"))
                    {
                        // This is a direct cast, so the "IsAR" entry must hold a bool.
                        _isAr = (bool)test["IsAR"];
                    }
                    if (test.ContainsKey("CoyName"))
                    {
                        CoyName = test["CoyName"] as string;
                    }
                    if (test.ContainsKey("CutOffDate"))
                    {
                        CutOffDate = test["CutOffDate"] as DateTime?;
                    }
                    if (_isAr)
                        base.Title = "Accounts Receivable Invoices";
                    else
                        base.Title = "Accounts Payable Invoices";


                    // The load runs after every value has been applied, because it reads
                    // CutOffDate, the selected company and _isAr.
                    GetGroupInterCompanyListByCoy();
                }
            }
        }
        /// <summary>
        /// Runs only when both a cut-off date and a selected company are set. Otherwise it just
        /// re-evaluates the commands.
        /// </summary>
        private async void GetGroupInterCompanyListByCoy()
        {
            if (CutOffDate.HasValue && _seletedSettlementCompanyDetails != null)
            {
                // Cancels any earlier load still in flight, so a reply that arrives late cannot
                // overwrite the newer result.
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                // Strips the time of day, so 2018-04-06 15:30 is sent as 2018-04-06 00:00.
                var settleDate = new DateTime(CutOffDate.Value.Year, CutOffDate.Value.Month, CutOffDate.Value.Day);
                System.Collections.Generic.List<EvraTo.Contracts.Custom.Accounts.InvoiceHeaderDetailsResponse> result = null;
                try
                {

                    // The request carries the cut-off date, both company ids and the
                    // receivable/payable flag. It uses a new cancellation token that a later call
                    // can release.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetInterCompanyARorAPInvoices(new Framework.Common.Model.Finance.GetInterCompanyARorAPInvoicesRequest() { CutOffDate = settleDate, CoyId = _seletedSettlementCompanyDetails.AccountingCompanyId, CompanyId = SeletedSettlementCompanyDetails == null ? null : SeletedSettlementCompanyDetails.CompanyId, IsAR = _isAr }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // The busy indicator is removed whether the call succeeds, throws or is
                    // cancelled.
                    RemoveIsBusy();
                }

                // A cancelled call leaves result null, so it takes the same branch as an empty
                // reply.
                if (result != null && result.Any())
                {
                    // Each response is wrapped in a row view model. The handler is attached so
                    // that selecting rows updates whether the invoice-detail command is enabled.
                    GroupCompanyAPARList = new SpecialisedObservableCollection<InvoiceHeaderDetailsResponseWrapperViewModel>(NavigationContext, result.Select(x => new InvoiceHeaderDetailsResponseWrapperViewModel(x, NavigationContext)));
                    GroupCompanyAPARList.OnSelectedItemsChanged += OnSelectedItemsChnaged;
                }
                else
                    VMService.DialogService.Alert("There were no payments to be displayed for the cutoff date selected.");
            }
            // Commands are re-evaluated on every path, including when no load ran.
            RaiseCommandChanges();
        }

        private void OnSelectedItemsChnaged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only commands that have already been created are notified. The navigate command has no
        /// can-execute check, so it is not raised here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_invoiceDetailCommand != null)
                _invoiceDetailCommand.RaiseCanExecuteChanged();
            if (_exportCommand != null)
                _exportCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the invoice list and the selected company and then drops the cached commands,
        /// so their getters would create new ones if used again.
        /// </summary>
        public override void Cleanup()
        {
            if (_groupCompanyAPARList != null)
            {
                _groupCompanyAPARList.Cleanup();
                _groupCompanyAPARList = null;
            }
            if (SeletedSettlementCompanyDetails != null)
            {
                SeletedSettlementCompanyDetails.Cleanup();
                SeletedSettlementCompanyDetails = null;
            }
            _invoiceDetailCommand = null;
            _navigateInvoiceDetailCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }


    }


}
