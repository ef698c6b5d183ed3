/*
 * Side-panel view model for the invoices settled by one selected receivable payment. It lets the
 * user open the single checked invoice in a dialog, open an invoice document, and export the bound
 * grid to an xlsx workbook. Refresh first drops the current list, then loads invoices by pay run
 * through either the vessel service or a sales-ledger query built from the payment's fields. Each
 * loaded row gets OnSelectionChanged as a callback, so checkbox changes re-evaluate
 * DisplayInvoiceDetailCommand. Export stores the grid in _dataGrid and switches the thread culture
 * to the grid's language. It then builds the workbook, hands the stream to the document service,
 * and restores the culture.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.AccountsReceivable.Model;
using System;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared;
using System.IO;
using System.Threading;
using System.Diagnostics;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using System.Linq;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows;
using System.Globalization;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using PurchaseLedgerInvoiceRequest = EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.PurchaseLedgerInvoiceRequest;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels
{
    /// <summary>
    /// The entity handed to Refresh is the selected payment row; its PayRunNo, PaidDate and payment
    /// fields decide which query runs and with what filter.
    /// </summary>
    public class SideDetailViewModel : BaseDetailsViewModel<SalesInvoiceDetailViewModel>
    {

        /// <summary>
        /// Company id sent with every query and download and used in both export file names. When
        /// it is null, Refresh ends with a null list and ShowInvoiceDetail does nothing.
        /// </summary>
        string _coyId;

        List<SalesInvoiceDetailViewModel> _invoiceList;

        string _exportInvoiceDetailsFileName;

        /// <summary>
        /// Plain field, so changing it raises no notification; it is only read when opening the
        /// vessel invoice dialog.
        /// </summary>
        public bool IsViewEditable = false;

        /// <summary>
        /// Chooses both the service that loads invoices in Refresh and the dialog ShowInvoiceDetail
        /// opens.
        /// </summary>
        bool _isVessel;

        public List<SalesInvoiceDetailViewModel> InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        public string ExportInvoiceDetailsFileName
        {
            get { return _exportInvoiceDetailsFileName; }
            set { Set(() => ExportInvoiceDetailsFileName, ref _exportInvoiceDetailsFileName, value); }
        }

        /// <summary>
        /// Leaves _coyId, _coyIdShortName and the export file name unset, so with this constructor
        /// Refresh always ends with InvoiceList null.
        /// </summary>
        public SideDetailViewModel(INavigationContext navigationContext, bool isVessel, bool isDetailVisible)
            :base(navigationContext)
        {
            _isVessel = isVessel;
            IsVisible = isDetailVisible;
        }

        public SideDetailViewModel(INavigationContext navigationContext, string coyId, bool isDetailVisible, bool isVessel, string titleForExport, string coyIdShortName)
            : base(navigationContext)
        {
            _coyIdShortName = coyIdShortName;
            _coyId = coyId;
            _isVessel = isVessel;
            IsVisible = isDetailVisible;
            // The concatenated text is itself the format string, with no arguments; a coyId "ABC"
            // and title "Payments" give "ABC_Payments Details_" plus the short date in the current
            // culture.
            ExportInvoiceDetailsFileName = string.Format(_coyId + "_"+ titleForExport+" Details_" + DateTime.Now.ToShortDateString(), new object[0]);
        }

        public override void Cleanup()
        {
            // Nulling the backing fields means the getters would build fresh commands if read
            // again after cleanup.
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;

            if (InvoiceList != null)
            {
                // Clearing before nulling also empties the list for anything still holding the old
                // reference.
                InvoiceList.Clear();
                InvoiceList = null;
            }

            base.Cleanup();
        }

        #region commands

        /// <summary>
        /// Only the second constructor sets this; the export title row shows it after the dash.
        /// </summary>
        string _coyIdShortName;

        RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Created lazily with CanShowInvoiceDetail as its guard; RaiseCommandChanges only
                // notifies once this field exists.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        RelayCommand<SalesInvoiceDetailViewModel> _downloadInvoiceDocumentCommand;
        public RelayCommand<SalesInvoiceDetailViewModel> DownloadInvoiceDocumentCommand
        {
            // No can-execute guard, so a null parameter is accepted here and ignored inside
            // GetInvoiceDocument.
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<SalesInvoiceDetailViewModel>(DownloadInvoiceDocument)); }
        }

        RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            // The command parameter is the grid to export; it is kept in _dataGrid for SetCulture
            // and CreateWorkbook.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportReceivablePaymentInvoiceList)); }
        }

        #endregion

        #region methods

        private bool CanShowInvoiceDetail()
        {
            // Enabled only when exactly one row is checked; zero rows or two or more disable it.
            return InvoiceList != null && InvoiceList.Where(x => x.IsCheckSelected).Count() == 1;
        }

        private void ShowInvoiceDetail()
        {
            // Repeats the guard because Execute can be invoked without CanExecute being consulted;
            // after it, the first checked row is the only one.
            if (InvoiceList != null && InvoiceList.Where(x => x.IsCheckSelected).Count() == 1)
            {
                SalesInvoiceDetailViewModel selectedDocument = InvoiceList.Where(x => x.IsCheckSelected).FirstOrDefault();

                if (_coyId != null)
                {
                    // The non-vessel dialog takes no editable flag; the vessel dialog receives
                    // IsViewEditable and a fixed false.
                    if (!_isVessel)
                    {
                        VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _coyId, selectedDocument.Entity.VoucherNumber, selectedDocument.Entity.InvoiceHeaderId);
                    }                        
                    else
                    {
                        VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                            NavigationContext, 
                            _coyId, 
                            selectedDocument.Entity.VoucherNumber, 
                            selectedDocument.Entity.InvoiceHeaderId,
                            IsViewEditable,
                            false);
                    }
                        
                }
            }
        }

        private void DownloadInvoiceDocument(SalesInvoiceDetailViewModel selectedDocument)
        {
            // The returned task is stored but never awaited, so the command returns at once and
            // exceptions other than cancellation are not observed here.
            var tsk_After = GetInvoiceDocument(selectedDocument);
        }   

        private async Task GetInvoiceDocument(SalesInvoiceDetailViewModel selectedDocument)
        {
            if (selectedDocument != null)
            {
                AddIsBusy();
                try
                {
                    // Replaces the shared current cancellation token, so each download runs with a
                    // fresh token.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                  
                    var docPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(
                            new DownloadInvoiceDocumentRequest() { CoyId = _coyId, InhVoucher = selectedDocument.Entity.VoucherNumber }, null, cancelToken);

                    // A blank path means nothing to open; otherwise the shell opens the file with
                    // its default handler.
                    if (!string.IsNullOrWhiteSpace(docPath))
                    {                     
                        Process.Start(docPath);                        
                    }                  
                }
                catch (OperationCanceledException)
                {
                    // Operation Canceled
                }
               
                // Reached after success or a caught cancellation; any other exception propagates
                // past this call.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Given to every row model as its callback; it re-raises CanExecuteChanged so the detail
        /// command follows the checked rows.
        /// </summary>
        private void OnSelectionChanged()
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Always discards the previous list first, so a failed, cancelled or empty query leaves
        /// InvoiceList null rather than stale.
        /// </summary>
        protected override async Task Refresh(SalesInvoiceDetailViewModel entity, System.Threading.CancellationToken token)
        {
            if (InvoiceList != null)
            {
                InvoiceList.Clear();
                InvoiceList = null;
            }

            // The vessel path needs a non-blank PayRunNo but no PaidDate. A vessel payment with a
            // blank pay run falls to the else branch, where a null PayRunNo in the filter again
            // leaves the list null.
            if (_isVessel && entity != null && entity.Entity != null && _coyId != null && !string.IsNullOrWhiteSpace(entity.PayRunNo))
            {
                List<SalesLedgerInvoiceDetail> invoiceList = null;
                AddIsBusy();
                try
                {
                    // On cancellation invoiceList stays null, so no rows are built.
                    invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselARPaymentInvoicesList(new ReceivablePaymentRequest()
                    {
                        CoyId = _coyId,
                        PayRunNo = entity.PayRunNo
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty result leaves InvoiceList null, not an empty list.
                if (invoiceList != null && invoiceList.Any())
                {
                    InvoiceList = invoiceList.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, true, OnSelectionChanged, false)).ToList();
                }
            }
            else
            {
                // The non-vessel path requires PaidDate, which the cast below depends on.
                if (entity != null && entity.Entity != null && _coyId != null && entity.PaidDate != null)
                {
                    PurchaseLedgerInvoiceRequest filterRequest = new PurchaseLedgerInvoiceRequest();
                    filterRequest.SalesAccountingCompanyId = _coyId;
                    filterRequest.CurrencyID = entity.CurrencyID;
                    // Empty text becomes null so the check below treats "" and null alike.
                    // Whitespace-only text such as "  " is kept and does trigger the query, unlike
                    // the vessel path's IsNullOrWhiteSpace test.
                    filterRequest.PayRunNo = !String.IsNullOrEmpty(entity.PayRunNo) ? entity.PayRunNo : null;
                    filterRequest.PaidDate = (DateTime)entity.PaidDate;
                    filterRequest.PayNoteNo = entity.PayNoteNo != null ? entity.PayNoteNo : null;
                    filterRequest.InvoicePayType = entity.InvoicePayType;
                    filterRequest.InvoicePayMethod = entity.InvoicePayMethod;
                    filterRequest.BankAccount = entity.BankAccount;

                    // Without a pay run number no query is made at all.
                    if (filterRequest.PayRunNo != null)
                    {
                        List<SalesLedgerInvoiceDetail> invoiceList = null;
                        AddIsBusy();
                        try
                        {
                            invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetSalesInvoicesByCoyAndPayRun(filterRequest, token);
                        }
                        catch (OperationCanceledException)
                        {
                            // ignore
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (invoiceList != null && invoiceList.Any())
                        {
                            InvoiceList = invoiceList.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, true, OnSelectionChanged, false)).ToList();
                        }
                    }
                    else
                    {
                        InvoiceList = null;
                    }
                }
                else
                {
                    InvoiceList = null;
                }
            }


        }

        /// <summary>
        /// Unlike Refresh and Cleanup, this empties the existing list but keeps the instance, so
        /// bindings keep the same (now empty) collection.
        /// </summary>
        protected override void Reset()
        {
            if (InvoiceList != null)
            {
                InvoiceList.Clear();
            }
        }



        #region -- exporting sales finance report --


        /// <summary>
        /// Shared state between the export command and the helpers; it must be set before
        /// ExportReceivablePaymentInvoiceListAsync, because SetCulture and CreateWorkbook read it.
        /// </summary>
        VGridView _dataGrid = null;
        private async void ExportReceivablePaymentInvoiceList(VGridView grid)
        {
            _dataGrid = grid;
            await ExportReceivablePaymentInvoiceListAsync();
        }

        private async Task ExportReceivablePaymentInvoiceListAsync() 
        {
            string fileName = string.Empty;

            // Runs before the file name and cells are produced, so the date in the name and the
            // date text in cells follow the grid's culture.
            SetCulture();

            // The resource format receives company id, short date, hour, minute and second as
            // arguments 0 to 4.
            fileName = string.Format(global::EvraTo.Framework.AccountsReceivable.Model.Messages.ReceivablePaymentInvoiceFileName,
                    _coyId,
                    DateTime.Now.ToShortDateString(),
                    DateTime.Now.Hour,
                    DateTime.Now.Minute,
                    DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the document service reads the workbook from its
            // first byte.
            stream.Seek(0, SeekOrigin.Begin);

            var documentResponse = new ShipSureDocumentDownloadResponse();
            documentResponse.ByteStream = stream;
            // The name gets the provider's first supported extension appended, giving an xlsx file
            // name.
            documentResponse.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var documentPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(documentResponse, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            RestoreCulture();

            // An empty path skips both the success alert and opening the file.
            if (!string.IsNullOrEmpty(documentPath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");

                Process.Start(documentPath);
            }
        }

        /// <summary>
        /// Does nothing unless the grid respects its localization language, and it saves the old
        /// culture only when it actually switches. For example, an en-US thread with a de-DE grid
        /// switches to de-DE and remembers en-US, while a matching culture leaves _cultureToRestore
        /// null.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo gridCulture = null;

                gridCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, gridCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = gridCulture;
                }
            }
        }

       /// <summary>
       /// Non-null only between a switching SetCulture and the following RestoreCulture, which
       /// resets it so a second restore is a no-op.
       /// </summary>
       CultureInfo _cultureToRestore;
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }


        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is turned off so building the sheet records no undo steps.
            workbook.History.IsEnabled = false;

            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList<Telerik.Windows.Controls.GridViewBoundColumnBase>();
            // Drops the leftmost bound column by display order; on an empty list FirstOrDefault
            // gives null and Remove simply returns false.
            columns.Remove(columns.FirstOrDefault());

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);

            // Row layout: rows 0 and 1 hold the merged title and row 2 the header, and data rows
            // land at startRowIndex + i + 2. With headers, item 0 goes to row 3; without, to row
            // 2.
            int startDataRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startDataRowIndex = 1;
            }

            // Exports the grid's Items in their current order starting at column 0.
            AddDataRows(workbook, worksheet, startDataRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Every remaining column gets Arial, wrapping and 8 points expressed in pixels (about
            // 10.67); grid-hidden columns stay hidden in the sheet.
            ThemableFontFamily fontFamilyBase = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamilyBase);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));

                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                var textAlignment = columns[i].TextAlignment;
                // Left and Right map directly; every other alignment, including Justify, becomes
                // Center.
                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The parameter is overwritten to zero, so headers always start in column 0 whatever
            // the grouping.
            numberOfGroupDescriptors = 0;
            var startColumnIndex = 0 + numberOfGroupDescriptors;

            // AddDataRows runs later and resets heights of rows 0 to items.Count + 2, so this
            // height on row 3 survives only when the grid has no items.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);
            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header contributes its Text, any other non-null header its ToString;
                // a null header leaves the cell empty but still styled.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }

                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            //ADDING TITLE TO TOP
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            // The title sits in cell A1, which the merge spans across rows 0 and 1 and every
            // exported column.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("RECEIVABLE PAYMENT INVOICE (Paid) -  {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            //ADDING DATA TO EXPORTING EXCEL
            for (int i = 0; i < items.Count + 3; i++)
            {
                // The loop runs items.Count + 3 times so heights cover the title, header and all
                // data rows. Row 2 (the header) gets 30 points, about 40 pixels; the others get 20
                // points, about 26.67 pixels.
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                // The three extra iterations only set row heights and write no data.
                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);

                    // Dates are written as short-date text in the current, possibly grid, culture,
                    // so the cell holds a string rather than a date.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        // decimal.Round defaults to rounding half to even, so 2.345 becomes 2.34
                        // and 2.355 becomes 2.36.
                        value = decimal.Round((decimal)value, 2);
                    }

                    // With headers startRowIndex is 1, so item 0 lands on row 3 and item 4 on row
                    // 7.
                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;

                    if (value != null && value is decimal)
                    {
                        double val = 0.0;

                        val = Math.Round(Convert.ToDouble(value.ToString()), 2);

                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(val);
                    }
                    else
                    {
                        // Non-decimal values go in as text; a null value clears the cell.
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 0.75 pixel-units (96/72): 8
        /// points give about 10.67 and 20 give about 26.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion

        #endregion
    }
}
