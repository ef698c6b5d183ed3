/*
 * Drives a sub tab that lists crew pay runs paid within a From/To date range, with an optional pay
 * run text filter, and exports the loaded grid to an Excel workbook. Every search discards the
 * current CrewPayRunListViewModel and builds a new one from the current dates, search text,
 * account-column flag and the tab's Parameter. The date setters and OnSearchTextChanged refresh
 * the CanExecute state of the search commands. Export stores the grid in _dataGrid, switches the
 * thread culture to the grid's language, builds the workbook, passes it to the document service,
 * then restores the culture.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// Tab view model whose Refresh(parameter) resets the dates to the start of the current year
    /// through today and runs the first search for the given accounting company.
    /// </summary>
    public class CrewByPayRunSubTabViewModel : TabItemViewModel<AccountingCompanyMenuItem>
    {
        #region Declaration

        /// <summary>
        /// The culture to restore
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Company id placed in the export file name; Refresh sets it to
        /// Parameter.AccountingCompanyId and then, when the menu display text contains a dash, to
        /// the trimmed text after the dash.
        /// </summary>
        private string _coy_Id;

        /// <summary>
        /// Text for the export title row, built in Refresh as "id - name" or taken from
        /// DisplayAccountingCompanyName when the menu item has no display text.
        /// </summary>
        private string _coyIdShortName;

        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private CrewPayRunListViewModel _payRunList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isAccountColumnVisible;
        private bool _isEnteredByColumnVisible;
        private bool _isSearchComplete;
        private string _searchPayRun;
        private string _exportFileName;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand _clearPayRunSearchCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _searchPayRunCommand;
        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Grid passed to the export command; SetCulture and ExportPaidBySupplierInvoiceAsync read
        /// it, so it must be set before either runs.
        /// </summary>
        private VGridView _dataGrid = null;
        private DateTime? _selectableToDate;

        #endregion Declaration

        #region Properties

        /// <summary>
        /// Gets or sets the additional columns wrapper.
        /// </summary>
        /// <value>
        /// The additional columns wrapper.
        /// </value>
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }
        /// <summary>
        /// Gets or sets the Payrun list.
        /// </summary>
        /// <value>
        /// The list of payrun.
        /// </value>
        public CrewPayRunListViewModel PayRunList
        {
            get { return _payRunList; }
            set { Set(() => PayRunList, ref _payRunList, value); }
        }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns false when the value is unchanged, so the validation and the command
                // refresh run only on a real change.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    // FromDate already holds the new value here, so FromDate.HasValue also
                    // guarantees that value.Value is safe to read; only the date parts are
                    // compared, so equal days with different times pass.
                    if (FromDate.HasValue && ToDate.HasValue && value.Value.Date > ToDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "From date should be less than or equal to To Date.");
                        // The rejected From date is cleared rather than reverted, which disables
                        // SearchCommand until a new date is picked.
                        Set(() => FromDate, ref _fromDate, null);
                    }
                    RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Same check as in FromDate: a To date earlier than From shows an error and is
                // cleared.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    if (FromDate.HasValue && ToDate.HasValue && value.Value.Date < FromDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "To date should be greater than or equal to From Date.");
                        Set(() => ToDate, ref _toDate, null);
                    }
                    RaiseSearchCommandChanges();
                }
                // Runs even when the value did not change, so SelectableToDate always follows
                // ToDate: any To day becomes that day at 23:59:59, because DateTime.MaxValue
                // contributes hour 23, minute 59 and second 59.
                if (ToDate.HasValue)
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                else
                    SelectableToDate = null;
            }
        }

        /// <summary>
        /// Gets or sets is account column visible.
        /// </summary>
        public bool IsAccountColumnVisible
        {
            get { return _isAccountColumnVisible; }
            set { Set(() => IsAccountColumnVisible, ref _isAccountColumnVisible, value); }
        }

        /// <summary>
        /// Gets or sets is entered by column visible.
        /// </summary>
        public bool IsEnteredByColumnVisible
        {
            get { return _isEnteredByColumnVisible; }
            set { Set(() => IsEnteredByColumnVisible, ref _isEnteredByColumnVisible, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether search complete.
        /// </summary>
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set
            {
                Set(() => IsSearchComplete, ref _isSearchComplete, value);
            }
        }

        /// <summary>
        /// Gets or sets search pay run.
        /// </summary>
        public string SearchPayRun
        {
            get { return _searchPayRun; }
            set
            {
                if (Set(() => SearchPayRun, ref _searchPayRun, value))
                {
                    OnSearchTextChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the ExportFile name.
        /// </summary>
        /// <value>
        /// The file name.
        /// </value>
        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }
        /// <summary>
        /// Set Select Able to date based on From date and To dates
        /// </summary>
        public DateTime? SelectableToDate
        {
            get => _selectableToDate;
            set => Set(() => SelectableToDate, ref _selectableToDate, value);
        }
        #endregion Properties

        #region Commands

        /// <summary>
        /// Gets the additional column check unchecked command.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand =
                new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        /// <summary>
        /// Gets clear search command.
        /// </summary>
        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch));
            }
        }

        /// <summary>
        /// Gets clear pay run search command.
        /// </summary>
        public RelayCommand ClearPayRunSearchCommand
        {
            get
            {
                return _clearPayRunSearchCommand ?? (_clearPayRunSearchCommand = new RelayCommand(ClearPayRunSearch, CanClearPayRunSearch));
            }
        }

        /// <summary>
        /// Gets search pay run with dates.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchPayRunWithDates, CanSearch));
            }
        }

        /// <summary>
        /// Gets search pay run.
        /// </summary>
        public RelayCommand SearchPayRunCommand
        {
            get
            {
                return _searchPayRunCommand ?? (_searchPayRunCommand = new RelayCommand(SearchPayRunWithDatesAndText, CanSearchPayRun));
            }
        }

        /// <summary>
        /// Export 
        /// </summary>
        /// 
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaidByPayRunInvoiceList));
            }
        }

        #endregion Commands

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewByPayRunSubTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public CrewByPayRunSubTabViewModel(INavigationContext context)
            : base(context, "CREW BY PAY RUN")
        {
            // One wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected, so
            // every optional column starts hidden.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper
            {
                IsSelected = false,
                AdditionalColumn = x,
            }).ToList());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewByPayRunSubTabViewModel"/> class.
        /// </summary>
        public CrewByPayRunSubTabViewModel()
           : base(Common.Services.Default.NavigationContext.DesignContext(), string.Empty)
        {
            // The parameterless constructor serves the designer and fills sample data only when
            // IsInDesignMode is true; at run time it leaves PayRunList and
            // AdditionalColumnsWrapper null.
            if (IsInDesignMode)
            {
                PayRunList = new CrewPayRunListViewModel();
                PayRunList.Refresh();
                PayRunList.PayRunInvoiceList = new SubViewModel.CrewPaymentRunDetailCollection();

                AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper
                {
                    IsSelected = false,
                    AdditionalColumn = x,
                }).ToList());
            }
        }

        #endregion Constructor

        #region Privates

        /// <summary>
        /// Sets the selected columns number.
        /// </summary>
        /// <param name="item">The item.</param>
        private void SetSelectedColumnsNumber(object item)
        {
            // Arguments that are null or not an AccountsPayableListAdditionalColumnsWrapper are
            // ignored.
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed from the whole collection, not adjusted by one, so it
                // stays correct after any sequence of checks and unchecks.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                // The Account flag is a constructor argument of CrewPayRunListViewModel, so
                // toggling it needs a new list; EnteredBy only changes a visibility binding and
                // needs no reload.
                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountColumnVisible = selectedItem.IsSelected;
                    // Same rebuild as Search: the old list is cleared and replaced with one built
                    // from the current dates, search text and the new account flag.
                    if (FromDate.HasValue && ToDate.HasValue && Parameter != null)
                    {
                        if (PayRunList != null)
                        {
                            PayRunList.Clear();
                            PayRunList = null;
                        }
                        PayRunList = new CrewPayRunListViewModel(NavigationContext, Parameter.AccountingCompanyId, Parameter.UserMenuItem, IsAccountColumnVisible, FromDate.Value, ToDate.Value, SearchPayRun);
                    }
                    PayRunList.Refresh();
                    IsSearchComplete = false;
                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByColumnVisible = selectedItem.IsSelected;
                }
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + System.DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Determines whether this instance [can search pay run].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can search pay run]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSearchPayRun()
        {
            // Text search needs both dates and non-blank text; a blank text is instead handled by
            // OnSearchTextChanged, which searches at once.
            return FromDate.HasValue == true && ToDate.HasValue == true
                && string.IsNullOrWhiteSpace(SearchPayRun) == false;
        }

        /// <summary>
        /// Determines whether this instance [can search].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can search]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSearch()
        {
            return FromDate.HasValue == true && ToDate.HasValue == true;
        }

        /// <summary>
        /// Searches in invoice list.
        /// </summary>
        private void Search()
        {
            // Without both dates or a Parameter, no new list is built and the existing list, if
            // any, keeps its old criteria.
            if (FromDate.HasValue && ToDate.HasValue && Parameter != null)
            {
                if (PayRunList != null)
                {
                    PayRunList.Clear();
                    PayRunList = null;
                }
                PayRunList = new CrewPayRunListViewModel(NavigationContext, Parameter.AccountingCompanyId, Parameter.UserMenuItem, IsAccountColumnVisible, FromDate.Value, ToDate.Value, SearchPayRun);
            }
            // Refresh runs even when the dates are missing, and then it acts on whatever list is
            // already there; if there is none, nothing is refreshed.
            PayRunList?.Refresh();
            IsSearchComplete = false;
        }

        /// <summary>
        /// Searches pay run with dates and text.
        /// </summary>
        private void SearchPayRunWithDatesAndText()
        {
            Search();
        }

        /// <summary>
        /// Searches pay run with dates.
        /// </summary>
        private void SearchPayRunWithDates()
        {
            // When IsSearchComplete is false, the text filter is cleared first. If it held text,
            // setting SearchPayRun to null also fires OnSearchTextChanged, which runs Search, so
            // in that case the list is rebuilt once there and again by the call after it.
            if (IsSearchComplete)
            {
                Search();
            }
            else
            {
                ClearPayRunSearch();
                Search();
            }
        }

        /// <summary>
        /// Clears the search.
        /// </summary>
        private void ClearSearch()
        {
            // FromDate is nulled first so that setting ToDate to today cannot fail the
            // From-after-To check against an older, later From date; the new From, 1 January of
            // this year, is then never after today.
            FromDate = null;
            ToDate = DateTime.Today.Date;
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ClearPayRunSearch();
            Search();
        }

        /// <summary>
        /// Determines whether this instance [can clear pay run search].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can clear pay run search]; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanClearPayRunSearch()
        {
            return string.IsNullOrWhiteSpace(SearchPayRun) == false;
        }

        /// <summary>
        /// Clears the pay run search.
        /// </summary>
        private void ClearPayRunSearch()
        {
            SearchPayRun = null;
            IsSearchComplete = false;
        }

        /// <summary>
        /// Raises the search command changes.
        /// </summary>
        private void RaiseSearchCommandChanges()
        {
            // The backing fields are checked instead of the properties, so commands that were
            // never bound are not created just to raise CanExecuteChanged.
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (_searchPayRunCommand != null)
            {
                SearchPayRunCommand.RaiseCanExecuteChanged();
            }
            if (_clearPayRunSearchCommand != null)
            {
                ClearPayRunSearchCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Called when [search text changed].
        /// </summary>
        private void OnSearchTextChanged()
        {
            // Emptying the text reloads straight away with no text filter; non-blank text waits
            // for SearchPayRunCommand.
            if (string.IsNullOrWhiteSpace(SearchPayRun))
            {
                SearchPayRunWithDatesAndText();
            }
            RaiseSearchCommandChanges();
        }

        /// <summary>
        /// Raises exports invoice list.
        /// </summary>
        /// <param name="grid">The grid.</param>
        private async void ExportPaidByPayRunInvoiceList(VGridView grid)
        {
            _dataGrid = grid;
            // Export is allowed only when neither list is busy and the invoice list is either
            // fully paged in or empty, so the workbook never holds a partial page set.
            if (PayRunList != null && !PayRunList.IsBusy && PayRunList.PayRunInvoiceList != null && !PayRunList.PayRunInvoiceList.IsBusy &&
                (PayRunList.PayRunInvoiceList.IsAllPagesLoaded || PayRunList.PayRunInvoiceList.Any() == false))
            {
                await ExportPaidBySupplierInvoiceAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Raises export invoice list async.
        /// </summary>
        private async Task ExportPaidBySupplierInvoiceAsync()
        {
            string fileName = string.Empty;
            // The culture is switched before the file name is formatted, so ToShortDateString in
            // the name and the date and number conversions in AddDataRows use the grid's culture.
            SetCulture();
            // The name joins the company id, the short date and the hour, minute and second of the
            // moment of export; the extension is appended below.
            fileName = string.Format("PaidByCrewPayRunInvoice_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after Export writes to it, so the download service reads the
            // workbook from its first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the xlsx provider's first supported extension, so the
            // identifier matches the format written.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy flag wraps only the awaited download; RestoreCulture runs after it, so the
            // grid's culture stays active across the await.
            AddIsBusy();
            var exportPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();
            if (!string.IsNullOrEmpty(exportPath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                // An empty path from the download service means no file was produced, so neither
                // the message nor the launch happens; otherwise the file opens with its default
                // application.
                Process.Start(exportPath);
            }
        }

        /// <summary>
        /// Sets the culture.
        /// </summary>
        private void SetCulture()
        {
            // If the grid does not respect its localization language, the thread culture is left
            // alone and RestoreCulture has nothing to undo.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();
                // _cultureToRestore is given the culture that the grid culture replaces, so
                // RestoreCulture puts back the earlier one.
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        /// <summary>
        /// Resets the culture.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Creates the workbook for export
        /// </summary>
        /// <param name="grid">The grid to be exported</param>
        /// <returns>A workbook</returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, sorted by DisplayIndex so the sheet follows the
            // on-screen column order rather than declaration order.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);
            int groupedByIndex = 0;
            // The header flag sets groupedByIndex, which shifts data rows by one: with headers the
            // first data row is 0 + 1 + 2 = 3, without them 0 + 0 + 2 = 2, directly below the two
            // title rows.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                groupedByIndex = 1;
            }
            // grid.Items is passed as the row source, so the rows come in the grid's current item
            // order.
            AddDataRows(workbook, worksheet, groupedByIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Sets the format for columns
        /// </summary>
        /// <param name="worksheet">The workbook being exported</param>
        /// <param name="columns">The grid columns</param>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columns.Count; ++i)
            {
                // Sheet column i is styled from grid column i, which relies on the sort by
                // DisplayIndex done in CreateWorkbook; hidden grid columns stay in the sheet as
                // hidden columns.
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // 8 points become 8 / 0.75, about 10.67, through PointToPixelConverter.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                switch (columns[i].TextAlignment)
                {
                    case System.Windows.TextAlignment.Left:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        break;
                    case System.Windows.TextAlignment.Right:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        break;
                    default:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        break;
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The argument is overwritten with 0, so columnIndexOffset is always 0 and headers
            // start in the first sheet column whatever the grouping.
            numberOfGroupDescriptors = 0;
            int columnIndexOffset = numberOfGroupDescriptors * 1;
            // 60 points become 80 by PointToPixelConverter; AddDataRows runs later and sets
            // heights for rows 0 through items.Count + 2, so this height on row 3 remains only
            // when there are no items.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is TextBlock)
                {
                    // Headers go into row 2, under the title merged over rows 0 and 1; a TextBlock
                    // header contributes its Text and any other non-null header its ToString.
                    worksheet.Cells[2, columnIndexOffset + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                        worksheet.Cells[2, columnIndexOffset + i].SetValue((columns[i].Header).ToString());
                }
                // The style is applied even when the header is null, so the header row looks the
                // same across all columns.
                worksheet.Cells[2, columnIndexOffset + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);
            // The title cell spans rows 0 and 1 across every exported column.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            // With a selected pay run entity, the title names the pay run and the date range in
            // "dd MMM yyyy" form; otherwise a shorter title with only the company text is used.
            if (PayRunList != null && PayRunList.SelectedItem != null && PayRunList.SelectedItem.Entity != null)
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (Crew By Pay Run) - {0} \n Pay Run No. - {1}   From Paid Date - {2}    To Paid Date - {3}", _coyIdShortName,
                                                                                                PayRunList.SelectedItem.PayRunNo,
                                                                                                FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "",
                                                                                                ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : ""));
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Supplier) - {0}", _coyIdShortName));
            }
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            PatternFill pf = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(pf);

            // The loop runs three passes past the item count so rows up to items.Count + 2 get
            // heights. That covers the title and header rows, which shift data down by up to three
            // rows; the extra passes only set heights and write no cells.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                // Indexes at or beyond items.Count exist only for row heights, so they skip the
                // cell loop.
                if (i >= items.Count)
                {
                    continue;
                }
                for (int j = 0; j < columns.Count; j++)
                {
                    // The value is read through the column's own binding, so the sheet holds the
                    // same field the grid binds to for that column.
                    object cellValue = columns[j].GetValueForItem(items[i]);
                    if (cellValue != null && cellValue is System.DateTime)
                    {
                        // Dates are written as short date text without time, so they land in the
                        // sheet as strings, not date values.
                        cellValue = ((System.DateTime)cellValue).Date.ToShortDateString();
                    }
                    if (cellValue != null && cellValue is decimal)
                    {
                        // Decimals are rounded to two places, for example 1234.5678 to 1234.57.
                        cellValue = Math.Round((decimal)cellValue, 2);
                    }
                    // Data starts two rows below startRowIndex to leave room for the merged title
                    // rows; with a header row the first item goes to row 3.
                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;
                    if (cellValue != null && cellValue is decimal)
                    {
                        double doubleValue = 0.00;
                        // The rounded decimal is written as a double with format "#,##0.00", so
                        // the cell stays numeric; 1234.57 shows as 1,234.57.
                        doubleValue = Math.Round(Convert.ToDouble(cellValue.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(doubleValue);
                    }
                    else
                    {

                        worksheet.Cells[rowIndex, columnIndex].SetValue(cellValue != null ? cellValue.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts measure from point to pixel
        /// </summary>
        /// <param name="point"> The measure to be converted</param>
        /// <returns> The converted value</returns>
        private static double PointToPixelConverter(double point)
        {
            // Divides by 0.75, the ratio of 72 points to 96 pixels per inch, so 30 points give 40
            // and 20 points about 26.67.
            return point / 0.75;
        }

        /// <summary>
        /// Reset the view model and clear filtered items.
        /// </summary>
        private void Reset()
        {
            // Only clears when both the list and its invoice list exist; a list without an invoice
            // list is left in place.
            if (PayRunList != null && PayRunList.PayRunInvoiceList != null)
            {
                PayRunList.PayRunInvoiceList.Clear();
                PayRunList.PayRunInvoiceList = null;
                PayRunList.Clear();
                PayRunList = null;
            }
        }

        public override void Refresh(AccountingCompanyMenuItem parameter)
        {
            // Like ClearSearch, From is nulled before To is set so the reset cannot trip the
            // From-after-To check.
            Reset();
            FromDate = null;
            ToDate = DateTime.Now.Date;
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            SearchPayRun = null;
            if (parameter != null)
            {
                // The first search runs through the command, so with IsSearchComplete false it
                // goes through SearchPayRunWithDates, which clears the text filter and then calls
                // Search.
                SearchCommand.Execute(true);
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Paid_" + System.DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;
                string _coyName = string.Empty;
                if (parameter.UserMenuItem != null && !string.IsNullOrWhiteSpace(parameter.UserMenuItem.DisplayText))
                {
                    // The display text is read as "name - id": for "Ab Cd - 12" the dash is at
                    // index 6, the id becomes "12" and the name "Ab Cd", giving "12 - Ab Cd".
                    int index = parameter.UserMenuItem.DisplayText.IndexOf("-");
                    if (index >= 0)
                    {
                        // Everything after the first dash becomes the id, so later dashes stay in
                        // the id; without a dash the id stays AccountingCompanyId and the name
                        // stays empty.
                        _coy_Id = parameter.UserMenuItem.DisplayText.Substring(index + 1);
                        if (!string.IsNullOrEmpty(_coy_Id))
                        {
                            _coy_Id = _coy_Id.Trim();
                        }

                        _coyName = parameter.UserMenuItem.DisplayText;
                        // The length index - 1 also drops the character just before the dash,
                        // which in the "name - id" form is the space.
                        _coyName = _coyName.Substring(0, index - 1);
                        if (!string.IsNullOrEmpty(_coyName))
                        {
                            _coyName = _coyName.Trim();
                        }
                    }
                    _coyIdShortName = _coy_Id + " - " + _coyName;
                }
                else
                {
                    // Without display text the stored id is left as AccountingCompanyId, and only
                    // the title text uses the company display name.
                    _coyIdShortName = parameter.DisplayAccountingCompanyName;
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Cleanup the resources
        /// </summary>
        public override void Cleanup()
        {
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }
            if (PayRunList != null)
                {
                PayRunList.Cleanup();
                PayRunList = null;
            }
            // Nulling the command fields lets the lazy getters create new commands if the view
            // model is used again after Cleanup.
            _additionalColumnCheckUncheckedCommand = null;
            _clearPayRunSearchCommand = null;
            _searchCommand = null;
            _clearSearchCommand = null;
            _searchPayRunCommand = null;
            _exportCommand = null;
            _dataGrid = null;
            _cultureToRestore = null;
            base.Cleanup();
        }

        #endregion Privates
    }
}
