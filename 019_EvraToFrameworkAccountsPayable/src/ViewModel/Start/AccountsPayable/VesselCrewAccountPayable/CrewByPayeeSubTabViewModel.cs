/*
 * Loads crew payments between a From and To date into a CrewPayeeListViewModel, with an optional
 * crew name filter, and exports the loaded grid to an Excel file. Changes to dates, to the search
 * text and to the additional-column choices feed the search methods. Those methods discard the
 * current crew list and build a new one from the active AccountingCompanyMenuItem and the current
 * filter values. Refresh resets the dates to the start of the year through today, runs a search
 * and derives the company id and short name used in the export title. The export briefly switches
 * the thread culture to the grid's language, builds a Telerik Workbook from the grid's bound
 * columns and rows, and hands the xlsx stream to the document download service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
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
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// Tab view model titled "BY CREW NAME". It keeps the date and crew filters, rebuilds CrewList
    /// on every search, and turns the grid passed to ExportCommand into a spreadsheet.
    /// </summary>
    public class CrewByPayeeSubTabViewModel : TabItemViewModel<AccountingCompanyMenuItem>
    {
        #region Attributes

        /// <summary>
        /// Culture saved by SetCulture and put back by RestoreCulture. It is non-null only between
        /// those two calls, and only when the culture was actually switched.
        /// </summary>
        private CultureInfo _cultureToRestore = null;
        /// <summary>
        /// Company id from the last Refresh. It defaults to AccountingCompanyId and is replaced by
        /// the text after the first dash of the menu display text. It goes into the export file
        /// name.
        /// </summary>
        private string _coy_Id = string.Empty;
        /// <summary>
        /// Text in the form "id - short name", or the display company name, shown in the export
        /// title cell.
        /// </summary>
        private string _coyIdShortName;
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private CrewPayeeListViewModel _crewList;
        private String _searchCrew;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _selectableToDate;
        private bool _isAccountColumnVisible;
        private bool _isEnteredByColumnVisible;
        private bool _isSearchComplete;
        /// <summary>
        /// Grid captured when ExportCommand runs. SetCulture and CreateWorkbook read it later, so
        /// it must be set before they are called.
        /// </summary>
        private VGridView _dataGrid = null;
        private string _exportFileName;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand _searchCrewCommand;
        private RelayCommand _clearCrewSearchCommand;
        private RelayCommand<VGridView> _exportCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        public CrewPayeeListViewModel CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        public string SearchCrew
        {
            get { return _searchCrew; }
            // The search only runs when Set reports a real change, so assigning the same text
            // again does nothing.
            set { if (Set(() => SearchCrew, ref _searchCrew, value)) { OnSearchTextChanged(); } }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns false when the value is unchanged, so neither the validation nor the
                // command refresh runs in that case.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    // If the To date is day 10 and the From date is set to day 15 of the same
                    // month, the alert shows and From reverts to null (the default of DateTime?).
                    // That also disables SearchCommand through CanSearch.
                    if (FromDate.HasValue && ToDate.HasValue && value.Value.Date > ToDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than or equal to To Date.");
                        Set(() => FromDate, ref _fromDate, default);
                    }
                    RaiseSearchCommandChanges();
                }
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Same guard as FromDate, but in reverse: a To date earlier than From alerts the
                // user and resets To to null.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    if (FromDate.HasValue && ToDate.HasValue && value.Value.Date < FromDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than or equal to From Date.");
                        Set(() => ToDate, ref _toDate, default);
                    }

                    RaiseSearchCommandChanges();
                }

                // Runs on every assignment, even an unchanged or rejected one, so SelectableToDate
                // always follows the current ToDate.
                if (this.ToDate.HasValue)
                {
                    // Keeps the To date's day and sets the time to 23:59:59. A ToDate of any day
                    // at 09:30 therefore gives that same day at 23:59:59, which covers the whole
                    // last day.
                    this.SelectableToDate = new DateTime(this.ToDate.Value.Year, this.ToDate.Value.Month, this.ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }
                else
                {
                    this.SelectableToDate = null;
                }
            }
        }

        public DateTime? SelectableToDate
        {
            get { return _selectableToDate; }
            set { Set(() => SelectableToDate, ref _selectableToDate, value); }
        }
        public bool IsAccountColumnVisible
        {
            get { return _isAccountColumnVisible; }
            set { Set(() => IsAccountColumnVisible, ref _isAccountColumnVisible, value); }
        }

        public bool IsEnteredByColumnVisible
        {
            get { return _isEnteredByColumnVisible; }
            set { Set(() => IsEnteredByColumnVisible, ref _isEnteredByColumnVisible, value); }
        }
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set
            {
                Set(() => IsSearchComplete, ref _isSearchComplete, value);

            }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        #endregion

        #region Commands

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            // Each command is created on first access and cached in its field. Cleanup nulls the
            // fields, so the next access builds a new command.
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        public RelayCommand SearchCommand
        {
            // SearchCommand is enabled only when both dates are set. RaiseSearchCommandChanges
            // re-evaluates this whenever a date or the search text changes.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchPayeeWithDates, CanSearch)); }
        }

        public RelayCommand ClearSearchCommand
        {
            get { return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch)); }
        }


        public RelayCommand SearchCrewCommand
        {
            get { return _searchCrewCommand ?? (_searchCrewCommand = new RelayCommand(SearchCrewWithDatesAndText, CanSearchCrew)); }
        }

        public RelayCommand ClearCrewSearchCommand
        {
            get { return _clearCrewSearchCommand ?? (_clearCrewSearchCommand = new RelayCommand(ClearPayeeSearch, CanClearPayeeSearch)); }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaidBySupplierInvoiceList)); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds one unselected wrapper per AccountsPayableListAdditionalColumnsEnum value, so at
        /// first no optional column is ticked. No crew list exists until Refresh or a search
        /// creates one.
        /// </summary>
        public CrewByPayeeSubTabViewModel(INavigationContext context)
            : base(context, "BY CREW NAME", false)
        {
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(
                                                           EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(
                                                           x => new AccountsPayableListAdditionalColumnsWrapper
                                                           {
                                                               IsSelected = false,
                                                               AdditionalColumn = x
                                                           })
                                                           .ToList());
        }

        /// <summary>
        /// Parameterless constructor for the designer. Outside design mode it only runs the base
        /// constructor and leaves every collection null.
        /// </summary>
        public CrewByPayeeSubTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            // Sample data for the designer. It builds a crew list with no menu item and a literal
            // company id, and loads it straight away.
            if (this.IsInDesignMode)
            {

                this.FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                this.ToDate = DateTime.Now.Date;
                this.CrewList = new CrewPayeeListViewModel(this.NavigationContext, null, "TQAH",false, FromDate.Value, ToDate.Value, SearchCrew);
                CrewList.Refresh();
                this.IsSearchComplete = true;

                this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(
                                                              EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(
                                                              x => new AccountsPayableListAdditionalColumnsWrapper
                                                              {
                                                                  IsSelected = false,
                                                                  AdditionalColumn = x
                                                              })
                                                              .ToList());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handler for ticking or unticking an optional column. Anything other than an
        /// AccountsPayableListAdditionalColumnsWrapper, including null, is ignored.
        /// </summary>
        private void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper column = null;
            if (item != null)
            {
                column = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (this.AdditionalColumnsWrapper != null && column != null)
            {
                // Recounts the ticked wrappers on each toggle instead of adding or subtracting
                // one, so the count always matches the collection.
                this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                // The Account column changes what CrewPayeeListViewModel loads, because the flag
                // is a constructor argument. Toggling it therefore rebuilds the list. EnteredBy
                // only changes column visibility.
                if (column.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    this.IsAccountColumnVisible = column.IsSelected;
                    // A new list is built only when both dates and the menu parameter exist.
                    // Otherwise the existing CrewList is refreshed as it is.
                    if (this.FromDate.HasValue && this.ToDate.HasValue && this.Parameter != null)
                    {
                        if (this.CrewList != null)
                        {
                            this.CrewList.Clear();
                            this.CrewList = null;
                        }

                        this.CrewList = new CrewPayeeListViewModel(this.NavigationContext, this.Parameter.UserMenuItem, Parameter.AccountingCompanyId, this.IsAccountColumnVisible, this.FromDate.Value, this.ToDate.Value, this.SearchCrew);
                    }


                    this.CrewList.Refresh();
                    this.IsSearchComplete = false;
                }
                else if (column.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    this.IsEnteredByColumnVisible = column.IsSelected;
                }

                // Uses the company id from the parameter and the current short date, with "_Select
                // For Payment_" between them. The export method builds its own file name
                // separately.
                this.ExportFileName = string.Format(this.Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        private bool CanSearch()
        {
            return this.FromDate.HasValue && this.ToDate.HasValue;
        }

        /// <summary>
        /// Central reload. It clears and drops the old list, then creates a new one with the
        /// company, the Account flag, both dates and the current crew text, and refreshes it. It
        /// marks the search as not complete.
        /// </summary>
        private void Search()
        {

            // With a date or the parameter missing, no new list is created and the Refresh below
            // acts on whatever CrewList already holds.
            if (this.FromDate.HasValue && this.ToDate.HasValue && this.Parameter != null)
            {
                if (this.CrewList != null)
                {
                    this.CrewList.Clear();
                    this.CrewList = null;
                }

                this.CrewList = new CrewPayeeListViewModel(this.NavigationContext, this.Parameter.UserMenuItem, Parameter.AccountingCompanyId, this.IsAccountColumnVisible, this.FromDate.Value, this.ToDate.Value, this.SearchCrew);
            }
            this.CrewList.Refresh();
            this.IsSearchComplete = false;
        }

        /// <summary>
        /// Restores the default range and then reloads. From is cleared first so that setting To to
        /// today cannot fail the "To before From" check against an older From date.
        /// </summary>
        private void ClearSearch()
        {
            this.FromDate = null;
            this.ToDate = DateTime.Today.Date;
            this.FromDate = new DateTime(DateTime.Now.Year, 1, 1);

            // If SearchCrew held text, clearing it already starts a search through
            // OnSearchTextChanged, and the Search below then reloads again.
            this.ClearPayeeSearch();

            this.Search();
        }

        private void SearchCrewWithDatesAndText()
        {
            this.Search();
        }

        /// <summary>
        /// SearchCommand handler. When IsSearchComplete is true it keeps the crew text; otherwise
        /// it clears the text first and searches by dates alone.
        /// </summary>
        private void SearchPayeeWithDates()
        {
            if (this.IsSearchComplete)
            {
                this.Search();
            }
            else
            {
                // Clearing non-empty text triggers its own search through the SearchCrew setter
                // before the explicit Search call.
                this.ClearPayeeSearch();
                this.Search();
            }
        }

        protected virtual bool CanClearPayeeSearch()
        {
            return !String.IsNullOrWhiteSpace(this.SearchCrew);
        }

        private void ClearPayeeSearch()
        {
            this.SearchCrew = null;

            this.IsSearchComplete = false;
        }

        private bool CanSearchCrew()
        {
            return this.FromDate.HasValue && this.ToDate.HasValue && !String.IsNullOrWhiteSpace(this.SearchCrew) ? true : false;
        }

        /// <summary>
        /// Called only after SearchCrew has really changed. Emptying the box reloads the unfiltered
        /// list at once, while typed text waits for SearchCrewCommand.
        /// </summary>
        private void OnSearchTextChanged()
        {
            if (string.IsNullOrWhiteSpace(this.SearchCrew))
            {
                this.SearchCrewWithDatesAndText();
            }

            this.RaiseSearchCommandChanges();
        }

        /// <summary>
        /// Checks the backing fields rather than the properties, so a command the view never asked
        /// for is not created just to raise CanExecuteChanged.
        /// </summary>
        private void RaiseSearchCommandChanges()
        {
            if (this._searchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }

            if (this._clearSearchCommand != null)
            {
                this.ClearSearchCommand.RaiseCanExecuteChanged();
            }

            if (this._searchCrewCommand != null)
            {
                this.SearchCrewCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// Drops the current data only when both the crew list and its invoice list exist. The
        /// invoice list is cleared and nulled before the crew list itself is cleared.
        /// </summary>
        private void Reset()
        {
            if (this.CrewList != null && this.CrewList.ByPayeeInvoiceList != null)
            {
                this.CrewList.ByPayeeInvoiceList.Clear();
                this.CrewList.ByPayeeInvoiceList = null;
                this.CrewList.Clear();
                this.CrewList = null;
            }
        }

        /// <summary>
        /// Entry point when the tab is shown for a company. It clears old data, resets the dates to
        /// the start of the current year through today and clears the crew text. It then searches
        /// and works out the names used by the export.
        /// </summary>
        public override void Refresh(AccountingCompanyMenuItem parameter)
        {
            Reset();
            // From is nulled before To is set, for the same reason as in ClearSearch: so the new
            // To date is never compared with a later leftover From.
            this.FromDate = null;
            this.ToDate = DateTime.Now.Date;
            this.FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            // If SearchCrew held text, this assignment already starts a search through
            // OnSearchTextChanged, before the parameter check below.
            this.SearchCrew = null;
            // With a null parameter nothing is searched and the export names keep their previous
            // values. The base Refresh still runs.
            if (parameter != null)
            {
                Search();
                this.ExportFileName = string.Format(parameter.AccountingCompanyId + "_Paid_" + DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                _coy_Id = parameter.AccountingCompanyId;
                string coy_Short = string.Empty;
                // Display text is split at the first dash. The part after it becomes _coy_Id, and
                // the part up to one character before the dash becomes the short name.
                if (parameter.UserMenuItem != null && !String.IsNullOrWhiteSpace(parameter.UserMenuItem.DisplayText))
                {
                    int indx = parameter.UserMenuItem.DisplayText.IndexOf("-");
                    if (indx >= 0)
                    {
                        _coy_Id = parameter.UserMenuItem.DisplayText.Substring(indx + 1);
                        if (!string.IsNullOrEmpty(_coy_Id))
                        {
                            _coy_Id = _coy_Id.Trim();
                        }
                        coy_Short = parameter.UserMenuItem.DisplayText;
                        // Substring(0, indx - 1) also drops the character just before the dash.
                        // For "SHORT - 1234", indx is 6, which gives "SHORT" and "1234", and the
                        // title text becomes "1234 - SHORT".
                        coy_Short = coy_Short.Substring(0, indx - 1);
                        if (!string.IsNullOrEmpty(coy_Short))
                        {
                            coy_Short = coy_Short.Trim();
                        }
                    }
                    // When the text has no dash, _coy_Id stays as AccountingCompanyId and the
                    // short name is empty, so the result ends with " - ".
                    _coyIdShortName = _coy_Id + " - " + coy_Short;
                }
                else
                {
                    // Without usable menu text, the parameter's display company name is used as
                    // is.
                    _coyIdShortName = parameter.DisplayAccountingCompanyName;
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// ExportCommand handler. It exports only when neither list is busy and the invoice list is
        /// either fully paged in or empty, so a partly loaded grid is never written out.
        /// </summary>
        private async void ExportPaidBySupplierInvoiceList(VGridView grid)
        {
            this._dataGrid = grid;
            // Any() on an empty invoice list lets an empty result export even though
            // IsAllPagesLoaded may be false.
            if (this.CrewList != null && !this.CrewList.IsBusy && this.CrewList.ByPayeeInvoiceList != null && !this.CrewList.ByPayeeInvoiceList.IsBusy && (this.CrewList.ByPayeeInvoiceList.IsAllPagesLoaded || !this.CrewList.ByPayeeInvoiceList.Any()))
            {
                await ExportPaidBySupplierInvoiceAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Runs these steps in order: switch culture, build the workbook, write the xlsx to memory,
        /// hand it to the download service, restore the culture, then report and open the file. The
        /// culture stays switched until the download await completes.
        /// </summary>
        private async Task ExportPaidBySupplierInvoiceAsync()
        {
            string fileName = string.Empty;
            // Set before the file name and the workbook are built, so short dates and decimal text
            // in both use the grid's culture.
            this.SetCulture();
            fileName = string.Format("PaidByCrewInvoice_{0}_{1} {2}-{3}-{4}", this._coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory, not to disk. The download service receives it as
            // a byte stream.
            Stream stream = new MemoryStream();
            var workbook = this.CreateWorkbook(_dataGrid);

            formatProvider.Export(workbook, stream);

            // Export leaves the position at the end of the stream. Rewinding lets the download
            // service read it from the first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The first supported extension of the xlsx provider is appended, so the identifier
            // ends in the xlsx extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy flag is held only around the download call, not while the workbook is
            // built.
            this.AddIsBusy();
            string result = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();

            this.RestoreCulture();

            // An empty or null result means nothing is opened and no success message is shown. A
            // non-empty result is passed to Process.Start, which opens it with the shell.
            if (!string.IsNullOrEmpty(result))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(result);
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language only when the grid is set to respect
        /// it and the names differ (compared ignoring case). Otherwise _cultureToRestore stays null
        /// and RestoreCulture does nothing.
        /// </summary>
        private void SetCulture()
        {
            if (this._dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo localizationCulture = null;
                localizationCulture = this._dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, localizationCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = localizationCulture;
                }
            }
        }

        /// <summary>
        /// Puts back the culture saved by SetCulture and clears it, so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds a single-sheet workbook from the grid's bound columns in display order, including
        /// hidden ones, which SetFormatForColumn marks hidden in the sheet. The header row is added
        /// only when the grid shows headers; AddDataRows then writes the title and the items.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is switched off, so the many cell edits below are not recorded.
            workbook.History.IsEnabled = false;
            IList<GridViewBoundColumnBase> visibleColumns = grid.Columns.OfType<GridViewBoundColumnBase>()
                                                                        .OrderBy(c => c.DisplayIndex)
                                                                        .ToList();

            // Column widths come from the worksheet extension, which receives the grid's group
            // descriptor count and the ordered columns.
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, visibleColumns);

            this.SetFormatForColumn(worksheet, visibleColumns);

            // startRow becomes 1 when headers are shown. AddDataRows adds 2 more, so the items
            // start below the header row at row 2.
            int startRow = 0;
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, visibleColumns);
                startRow = 1;
            }

            this.AddDataRows(workbook, worksheet, startRow, 0, grid.Items, visibleColumns);

            return workbook;
        }

        /// <summary>
        /// Applies Arial, wrapping, size and visibility column by column. Sheet column i matches
        /// the i-th column in display order.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(new FontFamily("Arial"));

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                worksheet.Columns[columnIndex].SetFontFamily(themableFontFamily);
                worksheet.Columns[columnIndex].SetIsWrapped(true);
                // 8 points converts to 8 / 0.75 ≈ 10.67 before it is passed as the font size.
                worksheet.Columns[columnIndex].SetFontSize(PointToPixelConverter(8));
                // Grid columns that are not visible stay in the sheet as hidden columns, which
                // keeps the column positions aligned with the list.
                worksheet.Columns[columnIndex].SetHidden(!columns[columnIndex].IsVisible);

                // Left and Right alignments map directly. Every other TextAlignment, such as
                // Justify, is exported centred.
                System.Windows.TextAlignment align = columns[columnIndex].TextAlignment;
                if (align == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (align == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// Writes the header texts into row 2, under the two title rows. The passed group count is
        /// overwritten with 0, so headers always start in column 0.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;

            // Set height
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // Registers the named header style once per workbook. Each header cell below refers to
            // it by name.
            CellStyle headerCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerCellStyle = headerCellStyle.SetGridHeaderRowStyle();

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                // A TextBlock header contributes its Text. Any other non-null header uses
                // ToString(). A null header leaves the cell empty but still styled.
                if (columns[columnIndex].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + columnIndex].SetValue((columns[columnIndex].Header as TextBlock).Text);
                }
                else if (columns[columnIndex].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                }

                worksheet.Cells[2, startColumnIndex + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the merged title over rows 0 and 1 and sets row heights. It then writes one row
        /// per item, where each cell is the column's value for that item, converted for Excel.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle headerCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            headerCellStyle = headerCellStyle.SetGridDataRowStyle();

            // Merges rows 0 to 1 across every exported column into one title cell. Its text is
            // written to cell (0,0).
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);

            // With a crew selected, the title names the crew and both paid dates in "dd MMM yyyy"
            // form, and a missing date prints as empty. Without a selection, a shorter title with
            // only the company text is used.
            if (CrewList != null && CrewList.SelectedItem != null && CrewList.SelectedItem.Entity != null)
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Crew Name) - {0} \n Crew Name - {1}  From Paid Date - {2}    To Paid Date - {3}",
                    this._coyIdShortName, CrewList.SelectedItem.CrewFullName, FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "", ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : ""));
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Supplier) - {0}", this._coyIdShortName));
            }

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            // The title cell gets an explicit no-pattern fill.
            IFill noFill = new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(noFill);
            // Runs items.Count + 3 times. Every row gets a height: 30 points for the header row 2
            // and 20 points for the rest. Cells are written only while rowIndex is below
            // items.Count.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                // The rowIndex < items.Count test stops the inner loop for the extra rows, so
                // those rows only receive a height.
                for (int columnIndex = 0; rowIndex < items.Count && columnIndex < columns.Count; columnIndex++)
                {
                    object value = columns[columnIndex].GetValueForItem(items[rowIndex]);

                    // Dates are written as short date text in the current culture, not as date
                    // values, so Excel receives them as text.
                    if (value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    // Decimal.Round rounds halves to even by default, so 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36.
                    if (value is decimal)
                    {
                        value = Decimal.Round((decimal)value, 2);
                    }
                    // With headers shown, startRowIndex is 1, so item 0 lands in row 3. Without
                    // headers it lands in row 2.
                    int currentRowIndex = startRowIndex + rowIndex + 2;
                    int currentColumnIndex = startColumnIndex + columnIndex;
                    // Rounded decimals are stored as numbers with a thousands-separator,
                    // two-decimal format, so 1234.5 shows as 1,234.50.
                    if (value is decimal)
                    {
                        double decValue = 0;
                        // The decimal is turned into text and parsed back with the same thread
                        // culture, so the separators match. It is then rounded again to 2 places
                        // as a double.
                        decValue = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(decValue);
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(value != null ? value.ToString() : null);
                    }
                    worksheet.Cells[currentRowIndex, currentColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Divides by 0.75 because one point is 4/3 of a pixel at 96 DPI. For example, 60 points
        /// becomes 80 and 20 points becomes about 26.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        #region ExtendBaseViewModel

        /// <summary>
        /// Cleans up and drops the column wrappers and the crew list, then nulls the cached
        /// commands, the saved culture and the grid reference before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.AdditionalColumnsWrapper != null)
            {
                this.AdditionalColumnsWrapper.Cleanup();
                this.AdditionalColumnsWrapper = null;
            }

            if (this.CrewList != null)
            {
                this.CrewList.Cleanup();
                this.CrewList = null;
            }

            // Nulling the command fields means a later access to a command property builds a new
            // instance rather than reusing the old one.
            this._exportCommand = null;

            this._additionalColumnCheckUncheckedCommand = null;

            this._searchCommand = null;
            this._clearSearchCommand = null;

            this._searchCrewCommand = null;

            this._cultureToRestore = null;
            this._dataGrid = null;

            base.Cleanup();
        }

        #endregion
    }
}
