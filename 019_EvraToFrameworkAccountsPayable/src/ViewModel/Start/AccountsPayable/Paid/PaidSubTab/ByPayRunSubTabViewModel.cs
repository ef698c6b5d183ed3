/*
 * Backs the "BY PAY RUN" tab of the paid accounts-payable screen. It keeps a paid-date range and
 * optional pay-run text, rebuilds a PayRunListViewModel for either an accounting company id or a
 * user menu item, and refreshes it whenever a search, a clear or the Account column toggle asks
 * for it. It also loads account line details for a voucher, opens a purchasing order, and exports
 * the grid's bound columns to an xlsx workbook through the document download service. Refresh must
 * run before an export, because it fills _coy_Id and _coyIdShortName for the file name and title.
 * ExportCommand stores the grid in _dataGrid, which SetCulture and CreateWorkbook then read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Chart;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab
{
    public class ByPayRunSubTabViewModel : TabItemViewModel<AccountingCompanyMenuItem>
    {
        #region Data Members & Properties

        /// <summary>
        /// Backs the Account optional column; its value is also passed into every new
        /// PayRunListViewModel, so it changes what gets loaded and not just what is shown.
        /// </summary>
        private bool _isAccountVisible;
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
        /// Only toggles visibility of the Entered By column; changing it does not reload the list.
        /// </summary>
        private bool _isEnteredByVisible;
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
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, each starting
        /// unselected; both constructors fill it.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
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
        /// Rows for the voucher most recently asked for by GetLineDetailsCommand; the same instance
        /// is cleared and refilled rather than replaced once it exists.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get
            {
                return _lineDetailsList;
            }
            set
            {
                Set(() => LineDetailsList, ref _lineDetailsList, value);
            }
        }

        private string _searchPayRun;
        public string SearchPayRun
        {
            get
            {
                return _searchPayRun;
            }
            set
            {
                // Only a real change reaches OnSearchTextChanged. Clearing the text there starts a
                // new search, and any change re-evaluates the search commands.
                if (Set(() => SearchPayRun, ref _searchPayRun, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        private bool _isSearchComplete;
        /// <summary>
        /// Set to false after every search and by ClearPayRunSearch; SearchPayRunWithDates reads it
        /// to decide whether to drop the pay-run text first.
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

        private PayRunListViewModel _payRunList;
        /// <summary>
        /// List of Invoice by Payrun
        /// </summary>
        public PayRunListViewModel PayRunList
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

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // Rejects a start date later than ToDate. For example, with ToDate 10 Mar, setting
                // FromDate to 12 Mar shows the alert and leaves FromDate null, which disables
                // SearchCommand.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        if (value.Value.Date > ToDate.Value.Date)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "From date should be less than or equal to To Date.");
                            Set(() => FromDate, ref _fromDate, default(DateTime?));
                        }
                    }
                    RaiseSearchCommandChanges();
                }
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                // Mirrors the FromDate check. An end date earlier than FromDate is reported and
                // reset to null before the commands are re-evaluated.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        if (value.Value.Date < FromDate.Value.Date)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "To date should be greater than or equal to From Date.");
                            Set(() => ToDate, ref _toDate, default(DateTime?));
                        }
                    }
                    RaiseSearchCommandChanges();
                }

                // Runs even when Set reported no change, so SelectableToDate always follows the
                // final ToDate, including a ToDate just reset to null above.
                if (ToDate == null)
                {
                    SelectableToDate = null;
                }
                else
                {
                    // For Today DatePicker SelectableDateEnd should be today Date with Time.  
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }                
            }
        }

        /// <summary>
        /// End of the selectable range for the date picker. The setter gives it ToDate's day at
        /// 23:59:59, taken from DateTime.MaxValue's time part.
        /// </summary>
        private DateTime? _selectableToDate;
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

        private string _exportFileName;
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

        private bool _isForEntity;
        public bool IsForEntity
        {
            get
            {
                return _isForEntity;
            }
            set
            {
                Set(() => IsForEntity, ref _isForEntity, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// The parameter is expected to be a voucher number string; anything else is ignored by
        /// GetLineDetailsList.
        /// </summary>
        private RelayCommand<object> _getLineDetailsCommand;
        /// <summary>
        /// Get the Line Details  
        /// </summary>
        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                return _getLineDetailsCommand ??
                    (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
            }
        }

        /// <summary>
        /// Bound to the check/uncheck of an additional column; the wrapper itself is passed as the
        /// parameter.
        /// </summary>
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        /// <summary>
        /// Get the selected Additional Columns
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ??
                    (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        private RelayCommand<PaidInvoiceDetailsWrapper> _orderDetailCommand;
        /// <summary>
        /// Command for order details
        /// </summary>
        public RelayCommand<PaidInvoiceDetailsWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ??
                    (_orderDetailCommand = new RelayCommand<PaidInvoiceDetailsWrapper>(NavigateToOrder));
            }
        }

        private RelayCommand _clearSearchCommand;
        /// <summary>
        /// Clear Search fields.
        /// </summary>
        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ??
                (_clearSearchCommand = new RelayCommand(ClearSearch, CanClearSearch));
            }
        }

        private RelayCommand _clearPayRunSearchCommand;
        /// <summary>
        /// Clear PayRun search field.
        /// </summary>
        public RelayCommand ClearPayRunSearchCommand
        {
            get
            {
                return _clearPayRunSearchCommand ??
                (_clearPayRunSearchCommand = new RelayCommand(ClearPayRunSearch, CanClearPayRunSearch));
            }
        }

        private RelayCommand _searchCommand;
        /// <summary>
        /// Get command to search Pay Run by specific dates.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                // Enabled only while both dates are set; RaiseSearchCommandChanges re-queries this
                // whenever a date or the search text changes.
                return _searchCommand ??
                    (_searchCommand = new RelayCommand(SearchPayRunWithDates, CanSearch));
            }
        }

        private RelayCommand _searchPayRunCommand;
        /// <summary>
        /// Get command to search by Pay Run number.
        /// </summary>
        public RelayCommand SearchPayRunCommand
        {
            get
            {
                // Needs both dates plus non-blank pay-run text, unlike SearchCommand, which needs
                // only the dates.
                return _searchPayRunCommand ??
                    (_searchPayRunCommand = new RelayCommand(SearchPayRunWithDatesAndText, CanSearchPayRun));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Command to Export Paid by Pay Run Details in a Excel file
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ??
                    (_exportCommand = new RelayCommand<VGridView>(ExportPaidByPayRunInvoiceList));
            }
        }

        /// <summary>
        /// Grid captured by the last ExportCommand call; SetCulture and CreateWorkbook read it, so
        /// the export helpers depend on it being set first.
        /// </summary>
        VGridView _dataGrid = null;

        #endregion

        #region Constructor

        /// <summary>
        /// The "PayRunNumber" message only records a number in _payRunNumber; Search copies it into
        /// SearchPayRun later when the search text is blank.
        /// </summary>
        public ByPayRunSubTabViewModel(INavigationContext context) : base(context, "BY PAY RUN", false)
        {            
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>
                ((EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList()));

            Messenger.Default.Register<string>(this, "PayRunNumber", SetPayRunNumber);
        }

        /// <summary>
        /// Design-time constructor. The sample PayRunList is only built when the designer is
        /// active, and no messenger registration is made.
        /// </summary>
        public ByPayRunSubTabViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                PayRunList = new PayRunListViewModel();
                PayRunList.Refresh();
            }
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>
                ((EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList()));
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// async void because it is a command handler. It does nothing unless Parameter exists and
        /// both the voucher number and the company id are non-blank.
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {
            var voucherNumber = voucher as string;
            if (Parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Parameter.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Get the Line Details 
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            // Cleanup is used to empty an existing list, so bindings keep the same collection
            // instance and no new one is assigned.
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }
            // Cancels any lookup still running before starting a new one, so a slow earlier
            // voucher cannot add its rows after the current request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<Lookup> result = null;
            // A local reference lets the finally block remove the busy flag from the same
            // collection it was added to, even if LineDetailsList is reassigned meanwhile.
            var lineDetailsList = LineDetailsList;
            lineDetailsList.AddIsBusy();
            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }

                // A null or empty result leaves the list cleared, and a cancelled request is
                // swallowed the same way.
                if (result != null && result.Any())
                {
                    lineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                lineDetailsList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// This is a event triger on Custom Columns check/uncheck
        /// </summary>
        /// <param name="item">selected item</param>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper itemToBeChange = null;
            if (item != null)
            {
                itemToBeChange = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && itemToBeChange != null)
            {
                // Recounts selected columns from the whole collection rather than adjusting by
                // one, so the count stays correct however the toggle happened.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // Only the Account column forces a reload, because IsAccountVisible is a
                // constructor argument of PayRunListViewModel. The rebuild follows the same two
                // branches as Search, one for a company id with no menu item and one for a menu
                // item with no company id.
                if (itemToBeChange.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = itemToBeChange.IsSelected;

                    // Refresh the grid according to checked Custom Fields
                    if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId != null && Parameter.UserMenuItem == null)
                    {
                        if (PayRunList != null)
                        {
                            this.PayRunList.Clear();
                            PayRunList = null;
                        }
                        PayRunList = new PayRunListViewModel(this.NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun, _isForEntity);
                    }
                    else if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
                    {
                        if (PayRunList != null)
                        {
                            this.PayRunList.Clear();
                            PayRunList = null;
                        }
                        PayRunList = new PayRunListViewModel(this.NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun, _isForEntity);
                    }
                    // If neither branch built a new list, any existing list is still refreshed
                    // with its old settings.
                    if (PayRunList != null)
                    {
                        this.PayRunList.Refresh();
                    }
                    IsSearchComplete = false;
                }
                else if (itemToBeChange.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = itemToBeChange.IsSelected;
                }
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + System.DateTime.Now.ToShortDateString());
            }
        }


        /// <summary>
        /// Nevigate to Purchasing Order for specific Order
        /// </summary>
        /// <param name="selectedInvoiceDetails">specific order</param>
        private void NavigateToOrder(PaidInvoiceDetailsWrapper selectedInvoiceDetails)
        {
            // Uses the tab's company id when present, otherwise the invoice's own company.
            // Navigation happens only when an order number and one of those ids are non-empty.
            if (selectedInvoiceDetails !=null && selectedInvoiceDetails.Entity !=null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) &&
                !string.IsNullOrEmpty(Parameter.AccountingCompanyId ?? selectedInvoiceDetails.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, Parameter.AccountingCompanyId ?? selectedInvoiceDetails.Entity.AccountingCompanyId);
            }
        }
        #endregion

        #region Search/Clear Methods

        private bool CanSearchPayRun()
        {
            if (this.FromDate != null && this.ToDate != null && !string.IsNullOrWhiteSpace(this.SearchPayRun))
            {
                return true;
            }
            return false;
        }

        private bool CanSearch()
        {
            return FromDate != null && ToDate != null;
        }

        private void Search()
        {
            // Save PayrunNumber
            if (!string.IsNullOrWhiteSpace(_payRunNumber) && string.IsNullOrWhiteSpace(this.SearchPayRun))
            {
                SearchPayRun = _payRunNumber;
            }

           // Refresh the grid according to checked Custom Fields
            if (this.FromDate != null && this.ToDate != null && Parameter != null && Parameter.AccountingCompanyId != null && Parameter.UserMenuItem == null)
            {
                // The old list is cleared and released before its replacement is assigned, so the
                // grid never binds to two lists at once.
                if (PayRunList != null)
                {
                    this.PayRunList.Clear();
                    PayRunList = null;
                }
                PayRunList = new PayRunListViewModel(this.NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun, _isForEntity);
            }
            else if (this.FromDate != null && this.ToDate != null && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
            {
                if (PayRunList != null)
                {
                    this.PayRunList.Clear();
                    PayRunList = null;
                }
                PayRunList = new PayRunListViewModel(this.NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun, _isForEntity);
            }
            if (PayRunList != null)
            {
                this.PayRunList.Refresh();
            }
            // Marks the result as not tied to a completed pay-run search, so the next date-only
            // search drops the pay-run text first.
            IsSearchComplete = false;
        }

        private void SearchPayRunWithDatesAndText()
        {
            Search();
        }

        private void SearchPayRunWithDates()
        {
            // When IsSearchComplete is false, the pay-run text is cleared so the date search is
            // not narrowed by it. Clearing non-empty text already triggers a search through
            // OnSearchTextChanged, and Search then runs again.
            if (!IsSearchComplete)
            {
                ClearPayRunSearch();
            }
            Search();
        }

        protected virtual bool CanClearSearch()
        {
            return true;
        }

        private void ClearSearch()
        {
            // Resets to the default range of 1 January of the current year through today. Setting
            // the dates through their properties re-evaluates the command states.
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ToDate = DateTime.Today.Date;
            // Clear Pay Run fileters and results.
            ClearPayRunSearch();

            Search();
        }

        protected virtual bool CanClearPayRunSearch()
        {
            if (!string.IsNullOrWhiteSpace(this.SearchPayRun))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Setting SearchPayRun to null goes through its setter. If the text was non-empty, that
        /// starts a search immediately, because null counts as blank in OnSearchTextChanged.
        /// </summary>
        private void ClearPayRunSearch()
        {
            SearchPayRun = null;
            IsSearchComplete = false;
        }

        private void OnSearchTextChanged()
        {
            // Blank text reloads the unfiltered results. Only the exact empty string, as left by
            // deleting the text in the box, also forgets the pay-run number received by message,
            // while null keeps it so Search can restore it.
            if (string.IsNullOrWhiteSpace(this.SearchPayRun))
            {
                if(SearchPayRun == "")
                {
                    _payRunNumber = null;
                }
                SearchPayRunWithDatesAndText();
            }
            RaiseSearchCommandChanges();
        }
       
        private void RaiseSearchCommandChanges()
        {
            // Checks the backing fields so it does not create commands just to notify them; a
            // command not yet created has no listeners.
            if (_searchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }

            if (_clearSearchCommand != null)
            {
                this.ClearSearchCommand.RaiseCanExecuteChanged();
            }

            if (_searchPayRunCommand != null)
            {
                this.SearchPayRunCommand.RaiseCanExecuteChanged();
            }

            if (_clearPayRunSearchCommand != null)
            {
                this.ClearPayRunSearchCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reset grid if loaded with previous options
        /// </summary>
        private void Reset()
        {
            // Clears both the invoice list and the pay-run list before dropping them. This only
            // happens when an invoice list exists, so a list without one is left for Search to
            // replace.
            if (PayRunList != null && PayRunList.PayRunInvoiceList != null)
            {
                this.PayRunList.PayRunInvoiceList.Clear();
                PayRunList.PayRunInvoiceList = null;
                this.PayRunList.Clear();
                PayRunList = null;
            }
        }

        /// <summary>
        /// Clears old results and resets to the default date range before searching with the new
        /// parameter. Setting SearchPayRun to null can itself start a search through the setter.
        /// base.Refresh runs last, after the export names are worked out.
        /// </summary>
        public override void Refresh(AccountingCompanyMenuItem parameter)
        {
            Reset();
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ToDate = DateTime.Now.Date;
            SearchPayRun = null;
            if (parameter != null)
            {
                _isForEntity = parameter.IsForEntity;
                // The argument is not used by the parameterless RelayCommand; this runs
                // SearchPayRunWithDates.
                SearchCommand.Execute(true);
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Paid_" + System.DateTime.Now.ToShortDateString());

                // Defaults to the tab's company id. A menu item whose text holds a dash replaces
                // it with the text after the dash.
                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;

                var selectedPayRunStatus = string.Empty;

                if (parameter != null && parameter.UserMenuItem != null && !string.IsNullOrWhiteSpace(parameter.UserMenuItem.DisplayText))
                {
                    // Splits display text of the form "Status - Company". For "Pending - ABC", the
                    // dash is at index 8, so _coy_Id becomes "ABC" and the status is Substring(0,
                    // 7), which is "Pending". That gives "ABC - Pending".
                    var index = parameter.UserMenuItem.DisplayText.IndexOf("-");

                    if (index >= 0)
                    {
                        _coy_Id = parameter.UserMenuItem.DisplayText.Substring(index + 1);
                        if (!string.IsNullOrEmpty(_coy_Id))
                        {
                            _coy_Id = _coy_Id.Trim();
                        }

                        selectedPayRunStatus = parameter.UserMenuItem.DisplayText;
                        // Takes the text up to the character just before the dash, which in the
                        // expected layout is the separating space.
                        selectedPayRunStatus = selectedPayRunStatus.Substring(0, index - 1);
                        if (!string.IsNullOrEmpty(selectedPayRunStatus))
                        {
                            selectedPayRunStatus = selectedPayRunStatus.Trim();
                        }

                    }
                    // Without a dash, _coy_Id keeps the company id and the status stays empty, so
                    // the name ends with " - ".
                    _coyIdShortName = _coy_Id + " - " + selectedPayRunStatus;
                }
                else
                {
                    _coyIdShortName = parameter.DisplayAccountingCompanyName;
                }
            }
            base.Refresh(parameter);
        }

        #endregion

        #region "Export Selected Pay Batches"

        string _payRunNumber = null;
        /// <summary>
        /// Handler for the "PayRunNumber" message. It only stores the number; no search runs until
        /// Search is called.
        /// </summary>
        private void SetPayRunNumber(string payRunNumber)
        {
            _payRunNumber = payRunNumber;
        }

        private async void ExportPaidByPayRunInvoiceList(VGridView grid)
        {
            _dataGrid = grid;

            // Exports only when neither list is busy and the invoice list has loaded every page or
            // is empty, so the workbook never holds a partial page set.
            if (PayRunList != null && !PayRunList.IsBusy
                    && PayRunList.PayRunInvoiceList != null && !PayRunList.PayRunInvoiceList.IsBusy
                    && (PayRunList.PayRunInvoiceList.IsAllPagesLoaded || !PayRunList.PayRunInvoiceList.Any()))
            {
                await ExportPaidByPayRunInvoiceAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
            }
        }

        string _coy_Id = string.Empty;
        string _coyIdShortName = string.Empty;

        private async Task ExportPaidByPayRunInvoiceAsync()
        {
            // The grid culture is applied before any formatting, so the short date in the file
            // name and the cell values are written in that culture.
            string fileName = string.Empty;
            SetCulture();

            // Hour, minute and second are not zero-padded. For example, 14:05:09 gives
            // "PaidByPayRunInvoice_ABC_<short date> 14-5-9".
            fileName = string.Format("PaidByPayRunInvoice_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
             IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);

            // Rewinds the stream after Export has written to it, so the download service reads the
            // workbook from its start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the xlsx provider's first supported extension rather than a
            // literal.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // Culture is restored right after the download returns. An exception thrown before
            // this point would leave the grid culture in place.
            RestoreCulture();
            // An empty path means nothing was saved, so there is no success message and no file is
            // opened. Otherwise the saved file is opened with its associated application.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(path);
            }
           
        }

        /// <summary>
        /// The culture that was active before SetCulture switched it; it is non-null only while a
        /// switch is in effect.
        /// </summary>
        CultureInfo _cultureToRestore;
        private void SetCulture()
        {
            // Switches only when the grid respects localization and its culture differs by name,
            // ignoring case. The old culture is saved only in that case, so RestoreCulture does
            // nothing otherwise.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo radGridCulture = null;
                radGridCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, radGridCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = radGridCulture;
                }
            }
        }

        private void RestoreCulture()
        {
            // Nulls the saved culture after restoring it, so a second call cannot restore a stale
            // value.
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }


        /// <summary>
        /// Builds a single-sheet workbook from the grid's bound columns in their on-screen
        /// DisplayIndex order, so the sheet matches what the user arranged.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // History is turned off so the many cell edits below are not recorded for undo.
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>()
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            int count = 0;

            // Without column headers, count stays 0 and the data moves up one row. AddDataRows
            // adds a further 2 rows either way for the title block.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                count = 1;
            }
            AddDataRows(workbook, worksheet, count, 0, grid.Items, columns);
            return workbook;
        }

        // Set Format as Text for Column and Gridview Theming
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Columns are matched to the sheet by position, so column i of the sheet takes the
            // i-th bound column in display order. Grid columns that are not visible are written
            // but hidden.
            ThemableFontFamily fontFamilyArial = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamilyArial);
                worksheet.Columns[i].SetIsWrapped(true);
                // Font size is given as 8 points converted to pixels, which is 8 / 0.75 ≈ 10.67.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                if (columns[i].TextAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (columns[i].TextAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        // Add Header in Row in Excel
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The header always starts in sheet column 0, whatever group descriptor count was
            // passed.
            numberOfGroupDescriptors = 0;
            int inc = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // Registers the named style once per workbook. The header cells then refer to it by
            // name.
            CellStyle CellAmountStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            CellAmountStyle = CellAmountStyle.SetGridHeaderRowStyle();

            for (int i = 0; i < columns.Count; i++)
            {                
                // A TextBlock header contributes its text, other non-null headers their
                // ToString(), and a null header leaves the cell empty. The cell is still styled.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, inc + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, inc + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[2, inc + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        // Add Data and Content
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Like the header style, this named style is created once and each data cell refers to
            // it by name.
            CellStyle CellAmountStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            CellAmountStyle = CellAmountStyle.SetGridDataRowStyle();

            // To export Custom Filters Start
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            // The title occupies rows 0 and 1 across all exported columns; only the top-left cell
            // holds the text and formatting.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            IFill BlackWhitePatternFill;

            // With a selected pay run, the title adds its number and the date range in "dd MMM
            // yyyy". Otherwise it shows only the company label built in Refresh.
            if (PayRunList != null && PayRunList.SelectedItem != null)
            {                
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Pay Run) - {0} \n Pay Run No. - {1}   From Paid Date - {2}    To Paid Date - {3}", _coyIdShortName, PayRunList.SelectedItem.PayRunNo.ToString(), FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "", ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : ""));
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Pay Run) - {0}", _coyIdShortName));
            }

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            // Forces a plain white background on the title cell.
            BlackWhitePatternFill = new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(BlackWhitePatternFill);
            // To export Custom Filters End 

            for (int row = 0; row < items.Count + 3; row++)
            {
                //Row with PayRun Number text box
                if (row == 2)
                {
                    // Sheet row 2 is where AddHeaderRow writes the column headers.
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(30), true));

                }
                else
                {
                    // All other rows in the loop get a 20-point height. The loop runs items.Count
                    // + 3 times so the rows under the title and header are also sized.
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                // Iterations past the last item only set a row height. For 2 items, loop rows 0
                // and 1 write data and rows 2 to 4 are only sized.
                if (row >= items.Count)
                {
                    continue;
                }

                for (int col = 0; col < columns.Count; ++col)
                {
                    // Reads the value through the column's own binding, so the sheet shows the
                    // same field as the grid cell.
                    object value = columns[col].GetValueForItem(items[row]);

                    if (value != null && value is DateTime)
                    {
                        // Dates lose their time part and become short-date text in the current
                        // culture, so they are written as text cells below.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        value = decimal.Round((decimal)value, 2);
                    }

                    // Item index maps to sheet row startRowIndex + row + 2. With headers shown,
                    // item 0 lands on row 3, right under the header row 2.
                    int rowIndex = startRowIndex + row + 2;
                    int columnIndex = startColumnIndex + col;
                    if (value != null && value is decimal)
                    {
                        double d = 0;
                        d = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(d);
                    }
                    else
                    {
                        // The "@" format keeps values such as voucher or pay-run numbers as text,
                        // so Excel does not reinterpret them as numbers or dates.
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("@"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        // Point to pixel function
        private static double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 96 DPI, where 1 point is 0.75 pixels. For example, 60
            // points becomes 80.
            return point / 0.75d;
        }

        #endregion

        /// <summary>
        /// Releases the child collections and drops every cached command. Any later access to a
        /// command property would create a fresh one through its lazy getter.
        /// </summary>
        public override void Cleanup()
        {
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

            if (_lineDetailsList != null)
            {
                _lineDetailsList.Cleanup();
                _lineDetailsList = null;
            }

            _exportCommand = null;
            _searchPayRunCommand = null;
            _searchCommand = null;
            _clearPayRunSearchCommand = null;
            _clearSearchCommand = null;
            _getLineDetailsCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _orderDetailCommand = null;
            _dataGrid = null;
            _cultureToRestore = null;
            base.Cleanup();
        }
    }
}
