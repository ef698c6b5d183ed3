/*
 * Drives a "by pay run" sub tab: it keeps a paid-date range and optional pay run search text, and
 * it builds a PFPayRunListViewModel for the selected entity whenever a search runs. Refresh resets
 * the list and sets the default range, from 1 January of the current year to today. It then clears
 * the search text, searches, and derives company id and name strings from the entity's display
 * text. The export file name and sheet header use those strings. The date setters enforce From ≤
 * To and update command availability, and blanking the search text starts a date-only search.
 * Cleanup releases the list, the column wrappers and the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml;
using EvraTo.Contracts.Custom.Document;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.IO;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Services.Default;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;


namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab
{
    /// <summary>
    /// ViewModel for the PostFixByPayRunSubTabView.
    /// </summary>
    public class PostFixByPayRunSubTabViewModel : TabItemViewModel<VesselFilterItem>
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether [is account visible].
        /// </summary>
        /// <value><c>true</c> if [is account visible]; otherwise, <c>false</c>.</value>
        public bool IsAccountVisible
        {
            get
            {
                return _isAccountVisible;
            }
            set
            {
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is entered by visible].
        /// </summary>
        /// <value><c>true</c> if [is entered by visible]; otherwise, <c>false</c>.</value>
        public bool IsEnteredByVisible
        {
            get
            {
                return _isEnteredByVisible;
            }
            set
            {
                Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the additional columns wrapper.
        /// </summary>
        /// <value>The additional columns wrapper.</value>
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }
            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        /// <summary>
        /// Get or sets the Search Pay Run
        /// </summary>
        public string SearchPayRun
        {
            get
            {
                return _searchPayRun;
            }
            set
            {
                // OnSearchTextChanged runs only when the value actually changes, so assigning the
                // same text again does not start another search.
                if (Set(() => SearchPayRun, ref _searchPayRun, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets if the Search is complete
        /// </summary>
        public bool IsSearchComplete
        {
            get
            {
                return _isSearchComplete;
            }
            set
            {

                Set(() => IsSearchComplete, ref _isSearchComplete, value);
            }
        }


        /// <summary>
        /// Gets or sets the Pay Run List
        /// </summary>
        public PFPayRunListViewModel PayRunList
        {
            get
            {
                return _payRunList;
            }
            set
            {
                Set(() => PayRunList, ref _payRunList, value);

            }
        }

        /// <summary>
        /// Get or sets the From date.
        /// </summary>
        /// <value>From date.</value>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    // If FromDate is non-null, value is non-null too, so value.Value is safe here.
                    // For example, with ToDate 10 Mar, setting 15 Mar shows a warning and resets
                    // FromDate to null, so the search commands become unavailable.
                    if (FromDate != null && ToDate != null && value.Value.Date > ToDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than or equal to To Date.");
                        // Setting the field back to null through Set raises a second property
                        // change, so the bound date picker clears instead of keeping the rejected
                        // date.
                        Set(() => FromDate, ref _fromDate, null);
                    }
                    RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// Get or sets the searchTo date.
        /// </summary>
        /// <value>SearchTo date.</value>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    // Mirrors the FromDate check: a To date earlier than FromDate is rejected and
                    // reset to null after the warning.
                    if (FromDate != null && ToDate != null && value.Value.Date < FromDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than or equal to From Date.");
                        Set(() => ToDate, ref _toDate, null);
                    }
                    RaiseSearchCommandChanges();
                }

                // Runs even when the value did not change, so SelectableToDate always follows the
                // final ToDate, including after a rejection.
                if (ToDate != null)
                {
                    // Extends the chosen day to its last second, because DateTime.MaxValue has
                    // hour 23, minute 59 and second 59. For example, ToDate 5 Jun 14:00 gives 5
                    // Jun 23:59:59, so values later on that day still fall inside the range.
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }
                else
                {
                    SelectableToDate = null;
                }
            }
        }

        public DateTime? SelectableToDate
        {
            get
            {
                return _selectableToDate;
            }
            set
            {
                Set(() => SelectableToDate, ref _selectableToDate, value);
            }
        }

        /// <summary>
        /// Gets the additional column check unchecked command.
        /// </summary>
        /// <value>The additional column check unchecked command.</value>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            // Each command is created on first access and cached in its backing field; Cleanup
            // nulls the fields, so a later access builds a new command.
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        /// <summary>
        /// Gets the CLEAR SEARCH command.
        /// </summary>
        /// <value>The SEARCH command.</value>
        public RelayCommand ClearSearchCommand
        {
            get { return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch)); }
        }

        /// <summary>
        /// Gets the SEARCH pay run command.
        /// </summary>
        /// <value>The SEARCH command.</value>
        public RelayCommand ClearPayRunSearchCommand
        {
            // Enabled only while search text is present, which CanClearPayRunSearch checks.
            get { return _clearPayRunSearchCommand ?? (_clearPayRunSearchCommand = new RelayCommand(ClearPayRunSearch, CanClearPayRunSearch)); }
        }

        /// <summary>
        /// Gets the SEARCH command.
        /// </summary>
        /// <value>The SEARCH command.</value>
        public RelayCommand SearchCommand
        {
            // SearchCommand runs the date search and needs only both dates. SearchPayRunCommand
            // also needs non-blank pay run text.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchPayRunWithDates, CanSearch)); }
        }

        /// <summary>
        /// Gets the SEARCH pay run command.
        /// </summary>
        /// <value>The SEARCH command.</value>
        public RelayCommand SearchPayRunCommand
        {
            get { return _searchPayRunCommand ?? (_searchPayRunCommand = new RelayCommand(Search, CanSearchPayRun)); }
        }


        /// <summary>
        /// Gets the export command.
        /// </summary>
        /// <value>The export command.</value>
        public RelayCommand<VGridView> ExportCommand
        {
            // The grid view is passed as the command parameter, because the export builds its
            // workbook from the grid's columns and rows.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaidInvoicesByPayRunList)); }
        }

        /// <summary>
        /// Gets the clear filter command.
        /// </summary>
        /// <value>The clear filter command.</value>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters)); }
        }

        #endregion Properties

        #region private fields

        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;

        private string _searchPayRun;
        private bool _isSearchComplete;
        private PFPayRunListViewModel _payRunList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _selectableToDate;
        private string _coy_Id;
        private string _coyIdShortName;
        #endregion

        #region Commands

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand _clearPayRunSearchCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _searchPayRunCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="PostFixByPayRunSubTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public PostFixByPayRunSubTabViewModel(INavigationContext context)
            : base(context, "BY PAY RUN", false)
        {
            // Creates one wrapper per AccountsPayableListAdditionalColumnsEnum value, all
            // unselected, so every optional column starts hidden.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        /// <summary>
        /// Parameterless constructor for the designer; only in design mode does it build and
        /// refresh a sample pay run list.
        /// </summary>
        public PostFixByPayRunSubTabViewModel()
            : base(DefaultNavigationContext.DesignContext(), string.Empty, false)
        {
            if (IsInDesignMode)
            {
                // In design mode the list uses its parameterless constructor, so no entity or date
                // range is needed.
                PayRunList = new PFPayRunListViewModel();
                PayRunList.Refresh();
            }

            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        /// <summary>
        /// Called after a column checkbox toggles. It recounts all selected wrappers for
        /// SelectedItemCount, then shows or hides the matching column. Only Account and EnteredBy
        /// map to visibility properties; other columns change only the count. A null or non-wrapper
        /// item does nothing.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper wrapper = null;

            if (item != null)
            {
                wrapper = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && wrapper != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                if (wrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = wrapper.IsSelected;
                }
                else if (wrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = wrapper.IsSelected;
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can search.
        /// </summary>
        /// <returns></returns>
        private bool CanSearchPayRun()
        {
            // Pay run search needs both dates plus non-blank text; whitespace-only text counts as
            // empty.
            if (FromDate != null && ToDate != null && !string.IsNullOrWhiteSpace(SearchPayRun))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance can search.
        /// </summary>
        /// <returns></returns>
        private bool CanSearch()
        {
            return (FromDate != null && ToDate != null);
        }

        /// <summary>
        /// Searches this instance.
        /// </summary>
        private void Search()
        {
            // The list is rebuilt only when both dates and the entity are known. Any old list is
            // cleared and dropped first, so the grid never shows rows from the previous entity or
            // range.
            if (FromDate != null && ToDate != null && Parameter != null && Parameter.Entity != null)
            {
                if (PayRunList != null)
                {
                    PayRunList.Clear();
                    PayRunList = null;
                }
                // SearchPayRun may be null here, which builds a list filtered by dates alone.
                PayRunList = new PFPayRunListViewModel(NavigationContext, Parameter.Entity, FromDate.Value, ToDate.Value, SearchPayRun);
            }

            PayRunList.Refresh();
            // Every search leaves IsSearchComplete false, as ClearPayRunSearch also does.
            this.IsSearchComplete = false;
        }

        private void SearchPayRunWithDates()
        {
            // When IsSearchComplete is false, the pay run text is cleared before searching. If
            // that text was non-blank, clearing it already starts a search through
            // OnSearchTextChanged, so the list can be built twice.
            if (IsSearchComplete)
                Search();
            else
            {
                ClearPayRunSearch();
                Search();
            }
        }

        private void ClearSearch()
        {
            // FromDate is nulled first so that setting ToDate to today cannot fail the order check
            // against an older FromDate. For example, with FromDate 20 Dec and today 10 Mar,
            // setting ToDate first would raise a warning and null ToDate.
            FromDate = null;
            ToDate = DateTime.Today.Date;
            // Restores the default range: 1 January of the current year to today.
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ClearPayRunSearch();
            Search();
        }

        /// <summary>
        /// Protected virtual, so a derived view model can change when the clear button is enabled.
        /// </summary>
        protected virtual bool CanClearPayRunSearch()
        {
            if (!string.IsNullOrWhiteSpace(SearchPayRun))
            {
                return true;
            }
            return false;
        }

        private void ClearPayRunSearch()
        {
            // Goes through the property, so a non-blank old value triggers OnSearchTextChanged and
            // a date-only search.
            SearchPayRun = null;
            this.IsSearchComplete = false;
        }

        /// <summary>
        /// Called when [search text changed].
        /// </summary>
        private void OnSearchTextChanged()
        {
            // When the text becomes blank, the list is reloaded over the dates alone, so clearing
            // the box brings back every pay run in the range. Non-blank text waits for the
            // explicit search command.
            if (string.IsNullOrWhiteSpace(SearchPayRun))
            {
                Search();
            }
            RaiseSearchCommandChanges();
        }

        /// <summary>
        /// Raises the search command changes.
        /// </summary>
        private void RaiseSearchCommandChanges()
        {
            // Checks the backing fields rather than the properties, so raising availability never
            // creates a command the view has not bound yet.
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            if (_clearSearchCommand != null)
            {
                ClearSearchCommand.RaiseCanExecuteChanged();
            }

            if (_searchPayRunCommand != null)
            {
                SearchPayRunCommand.RaiseCanExecuteChanged();
            }

            if (_clearPayRunSearchCommand != null)
            {
                ClearPayRunSearchCommand.RaiseCanExecuteChanged();
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        private void Reset()
        {
            // Disposes the old list only when its invoice list also exists; the invoice list is
            // cleared before the pay run list itself.
            if (PayRunList != null && PayRunList.PayRunInvoiceList != null)
            {
                PayRunList.PayRunInvoiceList.Clear();
                PayRunList.PayRunInvoiceList = null;
                PayRunList.Clear();
                PayRunList = null;
            }
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(VesselFilterItem parameter)
        {
            Reset();
            // Same null-first order as ClearSearch, so setting ToDate cannot clash with a FromDate
            // kept from an earlier refresh.
            FromDate = null;
            ToDate = DateTime.Now.Date;
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            // If the text was non-blank, this also runs a date-only search before the explicit
            // Search below.
            SearchPayRun = null;
            if (parameter != null)
            {
                Search();
                // Fallback company id from the selected accounting company; it is replaced when
                // the entity's display text contains a dash.
                _coy_Id = parameter?.SelectedAccountingCompanyPreviewWrapperViewModel != null ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyIdAndName : string.Empty;
                if (parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.DisplayText))
                {
                    // Splits the display text at its first dash. For example, "Alpha Co - 123"
                    // gives _coy_Id "123". coyName takes the text up to i - 1, dropping the
                    // character just before the dash, so "Alpha Co" results. _coyIdShortName then
                    // becomes "123 - Alpha Co".
                    int i = parameter.Entity.DisplayText.IndexOf("-");

                    if (i >= 0)
                    {
                        _coy_Id = parameter.Entity.DisplayText.Substring(i + 1);
                        if (!string.IsNullOrEmpty(_coy_Id))
                        {
                            _coy_Id = _coy_Id.Trim();
                        }
                        string coyName = parameter.Entity.DisplayText.Substring(0, i - 1);
                        if (!string.IsNullOrEmpty(coyName))
                        {
                            coyName = coyName.Trim();
                        }
                        _coyIdShortName = _coy_Id + " - " + coyName;
                    }
                    else
                    {
                        // Without a dash the whole trimmed display text becomes the short name,
                        // and _coy_Id keeps the fallback from the selected company.
                        _coyIdShortName = parameter.Entity.DisplayText.Trim();
                    }
                }
                else
                {
                    // With no entity display text, the short name uses the same selected-company
                    // fallback as _coy_Id.
                    _coyIdShortName = parameter?.SelectedAccountingCompanyPreviewWrapperViewModel != null ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyIdAndName : string.Empty;
                }
            }

            // The base refresh runs after the dates, list and company strings are set up.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Exports the pay run list.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private async void ExportPaidInvoicesByPayRunList(VGridView dataGrid)
        {
            // Export goes ahead only when the invoice list is not loading and is either fully
            // paged in or empty. This ensures the grid holds every row rather than just the loaded
            // pages; otherwise the user is asked to wait.
            if (PayRunList.PayRunInvoiceList != null && !PayRunList.PayRunInvoiceList.IsBusy && (PayRunList.PayRunInvoiceList.IsAllPagesLoaded || !PayRunList.PayRunInvoiceList.Any()))
            {
                await ExportAsync(dataGrid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Exports the specified data grid.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // File name combines the company id with the current date, hour, minute and second,
            // which are not zero-padded, so repeated exports rarely collide. The date part uses
            // the short date format of the current culture.
            string fileName = string.Format("PostFixture-PaidByPayRunInvoice_{0}_{1} {2}-{3}-{4}", this._coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // The first header line carries the short company name built in Refresh.
            string header = string.Format("POST FIXTURE - PAID (By Pay Run) - {0}", this._coyIdShortName);

            if (PayRunList != null && PayRunList.SelectedItem != null && PayRunList.SelectedItem.Entity != null)
            {
                // A second line is added only when a pay run is selected. It shows that run's
                // number and the date range, formatted as two-digit day, short month name and
                // four-digit year. A missing date leaves its slot empty.
                header += string.Format("\n Pay Run No. - {1}   From Paid Date - {2}    To Paid Date - {3}", this._coyIdShortName,
                    PayRunList.SelectedItem.Entity.PayRunNo, FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "",
                    ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : "");
            }

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory and rewound to position 0, so the download service
            // reads the xlsx bytes from the start.
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, true, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the file name plus the first extension reported by the xlsx
            // provider.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // Busy state wraps only the download call. The workbook is built before it, on the
            // calling thread.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(
            response, new ProgressIndicator(), new CustomQueueRequest
            {
                HideDownloadedDocumentOnUI = false
            });
            RemoveIsBusy();
            // A non-blank path means the file was saved; it is then opened with the system's
            // default program for that file type.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI
                    (MessageType.Success, "Data exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Clears the filters.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void ClearFilters(VGridView dataGrid)
        {
            // Filter notifications are suspended while each column's filters are cleared, so the
            // grid refilters once on resume instead of once per column.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                ((GridViewDataControl)dataGrid).FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn col in ((GridViewDataControl)dataGrid).Columns)
                {
                    col.ClearFilters();
                }
                ((GridViewDataControl)dataGrid).FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Handle clean up when the view and view models are closed.
        /// </summary>
        public override void Cleanup()
        {
            // The list is cleaned up, then cleared and dropped. The column wrappers and every
            // cached command are released too, before the base cleanup runs.
            if (_payRunList != null)
            {
                _payRunList.Cleanup();
                _payRunList.Clear();
                _payRunList = null;
            }

            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            _searchPayRunCommand = null;
            _searchCommand = null;
            _clearPayRunSearchCommand = null;
            _clearSearchCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _exportCommand = null;
            _clearFilterCommand = null;

            base.Cleanup();
        }

    }
}
