/*
 * Backs the paid-by-supplier tab: it keeps a from/to date range and an optional payee search text,
 * and builds a PayeeListNSViewModel from them. That list is built for either an accounting company
 * id or a user menu item. Refresh resets the list, sets the range to the first of January through
 * today, runs a search and works out the company id and display name that the export uses. Date
 * setters reject inverted ranges and re-evaluate which commands can run. Export needs the list
 * fully loaded, switches the thread culture to the grid's language while it builds the xlsx
 * workbook, and restores the culture after the download.
 */
using GalaSoft.MvvmLight.Command;
using Spire.Xls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    public class ByPayeeSubTabNSViewModel : TabItemViewModel<AccountingCompanyMenuItem>
    {
        /// <summary>
        /// Grid passed to the export command; SetCulture and CreateWorkbook read it, and Cleanup
        /// clears it.
        /// </summary>
        private VGridView _dataGrid = null;
        #region Private Field Members

        /// <summary>
        /// Represents additional column selected as to whether column 'Account' should be visible on list or not. 
        /// </summary>
        private bool _isAccountVisible;

        /// <summary>
        /// Represents additional column selected as to whether column 'Entered By' should be visible on list or not.
        /// </summary>
        private bool _isEnteredByVisible = false;

        /// <summary>
        /// Represents the additional columns available.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;

        /// <summary>
        /// Represents the list of lookup of lines and details of selected voucher.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;

        /// <summary>
        /// Represents the search Payee
        /// </summary>
        private string _searchPayee = null;

        /// <summary>
        /// Represents whether searching is complete or not.
        /// </summary>
        private bool _isSearchComplete;

        /// <summary>
        /// Bound file name; SetSelectedColumnsNumber and Refresh each set it.
        /// </summary>
        private string _exportFileName;

        /// <summary>
        /// Current payee list. Search and the Account column toggle replace it rather than update
        /// it, because the date range, search text and account flag are constructor arguments.
        /// </summary>
        private PayeeListNSViewModel _payeeList;

        /// <summary>
        /// Represents the from date
        /// </summary>
        private DateTime? _fromDate;

        /// <summary>
        /// Represents the to date
        /// </summary>
        private DateTime? _toDate;

        /// <summary>
        /// Represents the selectable to date
        /// </summary>
        private DateTime? _selectableToDate;

        /// <summary>
        /// Company id used in the export file name. Refresh takes it from the parameter, or from
        /// the text after the first dash of the menu item's display text.
        /// </summary>
        private string _coy_Id;

        /// <summary>
        /// Company id and short name shown in the export title row.
        /// </summary>
        private string _coyIdShortName;

        /// <summary>
        /// Culture saved by SetCulture when it had to change the thread culture; it is non-null
        /// only until RestoreCulture puts it back.
        /// </summary>
        private CultureInfo _cultureToRestore;

        #endregion Private Field Members

        #region Commands
        /// <summary>
        /// Command backing fields are created lazily by their properties; Cleanup nulls them, and
        /// RaiseSearchCommandChanges checks them so it never creates a command just to notify it.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;

        private RelayCommand<object> _getLineDetailsCommand;

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;

        private RelayCommand<PaidInvoiceDetailsWrapper> _orderDetailCommand;

        private RelayCommand _searchCommand;

        private RelayCommand _searchPayeeCommand;

        private RelayCommand _clearSearchCommand;

        private RelayCommand _clearPayeeSearchCommand;
        #endregion

        #region Public Properties
        public bool IsAccountVisible
        {
            get
            {
                return _isAccountVisible;
            }
            set
            {
                // Set raises PropertyChanged only when the flag actually changes.
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }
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

        public string SearchPayee
        {
            get { return _searchPayee; }
            set
            {
                // Set returns true only for a real change, so assigning the same text does not
                // start a search.
                if (Set(() => SearchPayee, ref _searchPayee, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set { Set(() => IsSearchComplete, ref _isSearchComplete, value); }
        }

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

        public PayeeListNSViewModel PayeeList
        {
            get
            {
                return _payeeList;
            }
            set
            {
                // Replacing the list raises PropertyChanged so bound views switch to the new
                // instance.
                Set(() => PayeeList, ref _payeeList, value);
            }
        }

        /// <summary>
        /// Gets or sets From date.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // Only a changed value runs the range check and refreshes command states.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    //  if from date greater than to date, reset from date
                    if (FromDate != null && ToDate != null && value.Value.Date > ToDate.Value.Date)
                    {
                        // The warning is shown and the new value is dropped, so the range is never
                        // left inverted; with FromDate null, CanSearch becomes false.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than or equal to To Date.");
                        Set(() => FromDate, ref _fromDate, null);
                    }

                    // Runs after any reset, so the commands see the final FromDate.
                    RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets To Date.
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                // Same range rule as FromDate, checked from the other side.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    //  if Todate less than from date, reset To date
                    if (FromDate != null && ToDate != null && value.Value.Date < FromDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than or equal to From Date.");
                        Set(() => ToDate, ref _toDate, null);
                    }

                    RaiseSearchCommandChanges();
                }

                // Runs even when the value did not change, so SelectableToDate always follows
                // ToDate.
                if (ToDate != null)
                {
                    // restrict time from midnight 00:00:00
                    // as midnight 00:00:00 + 1 day = next day midnight 00:00:00
                    // causing selection of time in next day
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }
                else
                {
                    SelectableToDate = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets selectable To Date.
        /// </summary>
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


        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The grid is the command parameter, so the export works from the grid as the view
                // shows it.
                return _exportCommand ?? (_exportCommand =
                    new RelayCommand<VGridView>(ExportPaidBySupplierInvoiceList));
            }
        }


        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                // The parameter is expected to be the voucher number as a string.
                return _getLineDetailsCommand ?? (_getLineDetailsCommand =
                    new RelayCommand<object>(GetLineDetailsList));
            }
        }

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // The parameter is the column wrapper whose checkbox changed.
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand =
                    new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        public RelayCommand<PaidInvoiceDetailsWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ?? (_orderDetailCommand =
                    new RelayCommand<PaidInvoiceDetailsWrapper>(NavigateToOrder));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Runs only when both dates are set.
                return _searchCommand ?? (_searchCommand =
                    new RelayCommand(SearchPayeeWithDates, CanSearch));
            }
        }
        public RelayCommand SearchPayeeCommand
        {
            get
            {
                // Also needs non-blank search text.
                return _searchPayeeCommand ?? (_searchPayeeCommand =
                    new RelayCommand(SearchPayeeWithDatesAndText, CanSearchPayee));
            }
        }

        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand =
                    new RelayCommand(
                        () =>
                        {
                            // CanClearSearch always returns true here, so the command is always
                            // enabled unless a subclass overrides it.
                            ClearSearch();
                        },
                        () => CanClearSearch()));
            }
        }
        public RelayCommand ClearPayeeSearchCommand
        {
            get
            {
                return _clearPayeeSearchCommand ?? (_clearPayeeSearchCommand =
                    new RelayCommand(
                        () =>
                        {
                            // Enabled only while there is search text to clear.
                            ClearPayeeSearch();
                        },
                        () => CanClearPayeeSearch()));
            }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of the ByPayeeSubTabNSViewModel class.
        /// </summary>
        public ByPayeeSubTabNSViewModel(INavigationContext context)
                    : base(context, "BY SUPPLIER", false)
        {
            // One unselected wrapper per value of AccountsPayableListAdditionalColumnsEnum, so
            // every extra column starts hidden.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>
            (
                EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
                .Select(x => new AccountsPayableListAdditionalColumnsWrapper
                {
                    IsSelected = false,
                    AdditionalColumn = x

                }).ToList()
            );
        }


        /// <summary>
        /// Initializes a new instance of the ByPayeeSubTabNSViewModel class.
        /// For design mode.
        /// </summary>
        public ByPayeeSubTabNSViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            // Sample dates and a sample list are set only in the designer; at run time this
            // constructor sets up only the column wrappers.
            if (IsInDesignMode)
            {
                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                ToDate = DateTime.Now.Date;

                PayeeList = new PayeeListNSViewModel(NavigationContext, "TQAH", IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee);
                PayeeList.Refresh();
                IsSearchComplete = true;
            }
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>
            (
                EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
                .Select(x => new AccountsPayableListAdditionalColumnsWrapper
                {
                    IsSelected = false,
                    AdditionalColumn = x

                }).ToList()
            );
        }


        #region Actions

        /// <summary>
        /// Gets list of details and lines for selected item.
        /// Selecting item at index ELEMENT 0 does not fire Selected Item Changed event.
        /// Hence this is done in Checked event.
        /// </summary>
        /// <param name="voucher">selected voucher</param>
        private async void GetLineDetailsList(object voucher)
        {
            // A non-string parameter becomes null and nothing is loaded.
            string voucherNumber = voucher as string;

            // Needs both a voucher number and a company id on the current parameter, so a
            // menu-item-only parameter loads no details.
            if (Parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(
                    Parameter.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Parameter.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Gets LineDetailsList from service and sets to LineDetails property.
        /// </summary>
        /// <returns>Representing the asynchronous operation.</returns>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            // The existing collection is reused and emptied, so bindings to LineDetailsList stay
            // valid between vouchers.
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }

            // The previous token is released before a new one is made for this request, so a quick
            // change of voucher does not leave two loads tied to one token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<Lookup> result = null;
            // The busy flag is paired with RemoveIsBusy in finally, so it is cleared on success,
            // on cancellation and on any other exception.
            LineDetailsList.AddIsBusy();
            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }
                // A null or empty result leaves the list empty.
                if (result != null && result.Any())
                {
                    LineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                LineDetailsList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets the number of summary details selected.
        /// </summary>
        /// <param name="item">Represents AccountsPayableListColumnsWrapper.</param>
        public void SetSelectedColumnsNumber(object item)
        {
            // Anything that is not an AccountsPayableListAdditionalColumnsWrapper becomes null and
            // the method does nothing.
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed from all wrappers rather than adjusted by one, so it
                // stays right however many boxes changed.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                switch(selectedItem.AdditionalColumn)
                {
                    case AccountsPayableListAdditionalColumnsEnum.Account:
                        // The account flag is a constructor argument of the payee list, so
                        // changing it means building a new list from the current dates and search
                        // text.
                        IsAccountVisible = selectedItem.IsSelected;

                        // First case: a company id with no menu item. The else-if below takes the
                        // opposite case, a menu item with no company id.
                        if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId != null && Parameter.UserMenuItem == null)
                        {
                            if (PayeeList != null)
                            {
                                // The old list is cleared before it is replaced so its rows are
                                // released.
                                PayeeList.Clear();
                                PayeeList = null;
                            }
                            PayeeList = new PayeeListNSViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee);
                            
                        }
                        else if(FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
                        {
                            if (PayeeList != null)
                            {
                                PayeeList.Clear();
                                PayeeList = null;
                            }
                            PayeeList = new PayeeListNSViewModel(NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee);
                        }

                        PayeeList.Refresh();

                        // Marks the results as stale, as Search does.
                        IsSearchComplete = false;
                        break;

                    case AccountsPayableListAdditionalColumnsEnum.EnteredBy:
                        // Entered By is only a visibility flag, so no reload is needed.
                        IsEnteredByVisible = selectedItem.IsSelected;
                        break;
                }

                // Rebuilt on every toggle, from the company id and the current short date.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        private void NavigateToOrder(PaidInvoiceDetailsWrapper selectedInvoiceDetails)
        {
            // Navigation needs both an order number and a company id on the invoice entity;
            // otherwise nothing happens.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null
                && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) &&
                !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(
                    selectedInvoiceDetails.Entity.Order,
                    selectedInvoiceDetails.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Enables the text search only with both dates and non-blank text.
        /// </summary>
        private bool CanSearchPayee()
        {
            if (FromDate != null && ToDate != null && !string.IsNullOrWhiteSpace(SearchPayee))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Enables the date search only when both ends of the range are set.
        /// </summary>
        private bool CanSearch()
        {
            if (FromDate != null && ToDate != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a fresh payee list for whichever kind of parameter is present, then refreshes it.
        /// The current date range, search text and account flag all go into the new list.
        /// </summary>
        private void Search()
        {
            if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId != null && Parameter.UserMenuItem == null)
            {
                if (PayeeList != null)
                {
                    PayeeList.Clear();
                    PayeeList = null;
                }
                PayeeList = new PayeeListNSViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee);
            }
            else if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
            {
                if (PayeeList != null)
                {
                    PayeeList.Clear();
                    PayeeList = null;
                }
                PayeeList = new PayeeListNSViewModel(NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee);
            }

            PayeeList.Refresh();

            // Cleared after each search; among the constructors and methods here, only the
            // design-time constructor sets it to true.
            IsSearchComplete = false;
        }

        /// <summary>
        /// Search Payee With Dates and search text
        /// </summary>
        private void SearchPayeeWithDatesAndText()
        {
            Search();
        }

        /// <summary>
        /// Search Payee With Dates
        /// </summary>
        private void SearchPayeeWithDates()
        {
            // When the last search is not marked complete, the payee text is dropped first, so a
            // date search then runs without a text filter.
            if (IsSearchComplete) { Search(); }
            else
            {
                // If this changes SearchPayee, its setter already starts a search through
                // OnSearchTextChanged, and Search then runs once more.
                ClearPayeeSearch();
                Search();
            }
        }

        /// <summary>
        /// Indicates if Clear Search call can be executed.
        /// </summary>
        /// <returns>True if clear search is allowed, false otherwise.</returns>
        protected virtual bool CanClearSearch()
        {
            return true;
        }

        private void ClearSearch()
        {
            // FromDate is cleared first so that moving ToDate to today is not refused by the range
            // check against a later FromDate.
            FromDate = null;
            ToDate = DateTime.Today.Date;
            // Set last, after ToDate, so the new range passes both setter checks.
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ClearPayeeSearch();
            // Search runs on the defaults even if clearing the text already started one.
            Search();
        }

        /// <summary>
        /// Indicates if Clear payee Search call can be executed.
        /// </summary>
        /// <returns>True if clear search is allowed, false otherwise.</returns>
        protected virtual bool CanClearPayeeSearch()
        {
            if (!string.IsNullOrWhiteSpace(SearchPayee))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clearing the text goes through the SearchPayee setter, so a non-blank value being
        /// cleared starts a fresh search.
        /// </summary>
        private void ClearPayeeSearch()
        {
            SearchPayee = null;

            IsSearchComplete = false;
        }

        private void OnSearchTextChanged()
        {
            // Only an empty or blank value searches at once, so removing the filter restores the
            // full list; typed text waits for SearchPayeeCommand.
            if (string.IsNullOrWhiteSpace(SearchPayee))
            {
                SearchPayeeWithDatesAndText();
            }

            // Text and dates decide which search commands are enabled, so every change re-queries
            // them.
            RaiseSearchCommandChanges();
        }

        private void RaiseSearchCommandChanges()
        {
            // Only commands already created are notified; Cleanup nulls these fields, so this does
            // nothing after cleanup.
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            if (_clearSearchCommand != null)
            {
                ClearSearchCommand.RaiseCanExecuteChanged();
            }

            if (_searchPayeeCommand != null)
            {
                SearchPayeeCommand.RaiseCanExecuteChanged();
            }

            if (_clearPayeeSearchCommand != null)
            {
                ClearPayeeSearchCommand.RaiseCanExecuteChanged();
            }
        }

        private void Reset()
        {
            // Clears the list only when its invoice list exists; otherwise the old PayeeList stays
            // until Search replaces it.
            if (PayeeList != null && PayeeList.ByPayeeInvoiceList != null)
            {
                PayeeList.ByPayeeInvoiceList.Clear();
                PayeeList.ByPayeeInvoiceList = null;
                PayeeList.Clear();
                PayeeList = null;
            }
        }
        public override void Refresh(AccountingCompanyMenuItem parameter)
        {
            // Clears the previous results before the range is reset for the new parameter.
            Reset();

            // ToDate is set first because FromDate takes its year from it: today gives the first
            // of January of the same year.
            ToDate = DateTime.Now.Date;
            FromDate = new DateTime(ToDate.Value.Year, 1, 1);
            // If there was search text, clearing it already runs a search through
            // OnSearchTextChanged before the search below.
            SearchPayee = null;

            if (parameter != null)
            {
                // Search runs before _coy_Id and _coyIdShortName are worked out, so it uses only
                // the parameter.
                Search();

                ExportFileName =
                    string.Format(parameter.AccountingCompanyId +
                    "_Paid_" + DateTime.Now.ToShortDateString());
                // Defaults to the parameter's company id; a menu item whose display text has a
                // dash overrides it below.
                _coy_Id = string.Empty;
                _coy_Id = parameter.AccountingCompanyId;
                string shortName = string.Empty;
                if (parameter.UserMenuItem != null && !string.IsNullOrWhiteSpace(parameter.UserMenuItem.DisplayText))
                {
                    // For a display text of "Name - X1", the dash is at 5; the id becomes "X1"
                    // (from 6, trimmed) and the short name becomes "Name" (first 4 characters,
                    // trimmed), giving "X1 - Name".
                    int startIndexofCoyId = parameter.UserMenuItem.DisplayText.IndexOf("-");
                    if (startIndexofCoyId >= 0)
                    {
                        _coy_Id = parameter.UserMenuItem.DisplayText.Substring(startIndexofCoyId + 1);
                        if (!string.IsNullOrEmpty(_coy_Id))
                        {
                            _coy_Id = _coy_Id.Trim();
                        }
                        shortName = parameter.UserMenuItem.DisplayText;
                        // Taking startIndexofCoyId - 1 characters drops the character just before
                        // the dash, normally a space.
                        shortName = shortName.Substring(0, startIndexofCoyId - 1);
                        if (!string.IsNullOrEmpty(shortName))
                        {
                            shortName = shortName.Trim();
                        }
                    }
                    // With no dash, shortName stays empty and the result is the company id
                    // followed by " - ".
                    _coyIdShortName = _coy_Id + " - " + shortName;
                }
                else
                {
                    // Without menu item text, the company's display name is used as is.
                    _coyIdShortName = parameter.DisplayAccountingCompanyName;
                }

            }

            // The base refresh runs last, after the dates, the list and the export names are all
            // set.
            base.Refresh(parameter);
        }

        private async void ExportPaidBySupplierInvoiceList(VGridView grid)
        {
            // Stored so SetCulture and CreateWorkbook can read the grid's language and columns.
            _dataGrid = grid;
            // Export needs both the payee list and its invoice list idle, with every page loaded
            // or no rows at all; otherwise an export could miss rows.
            if (PayeeList != null && !PayeeList.IsBusy && PayeeList.ByPayeeInvoiceList != null && !
                PayeeList.ByPayeeInvoiceList.IsBusy && (PayeeList.ByPayeeInvoiceList.IsAllPagesLoaded ||
                !PayeeList.ByPayeeInvoiceList.Any()))
            {
                await ExportPaidBySupplierInvoiceAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportPaidBySupplierInvoiceAsync()
        {
            string fileName = string.Empty;
            // The culture is switched before the file name is built, so both the name's short date
            // and the workbook's date cells use the grid's culture.
            SetCulture();

            // The name has the company id, the short date and the hour, minute and second; these
            // values are not zero-padded.
            fileName = string.Format("PaidBySupplierInvoice_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour,
                   DateTime.Now.Minute, DateTime.Now.Second);
            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider =
                  new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewound to the start so the download service reads the whole workbook, not from the
            // end of what was written.
            stream.Seek(0, SeekOrigin.Begin);

            EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse response =
            new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;

            // The extension comes from the first one the xlsx provider supports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy flag covers only the download; the workbook is already built.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                            response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // Restored after the download awaits; if the download throws, neither this nor
            // RemoveIsBusy runs.
            RestoreCulture();
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                // Only a non-empty path counts as success; it is then opened with its default
                // application.
                Process.Start(path);
            }
        }

        private void SetCulture()
        {

            // The grid's culture is used only when the grid is set to respect its localization
            // language.
            if (this._dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureToSet = null;

                cultureToSet = this._dataGrid.Language.GetSpecificCulture();

                // The old culture is saved only when a change is made, so RestoreCulture does
                // nothing when the cultures already matched.
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToSet.Name, System.StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToSet;
                }
            }
        }
        private void RestoreCulture()
        {
            // Restores at most once; the field is cleared so a later call does nothing.
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }
        /// <summary>
        /// Builds a worksheet from the grid's bound columns in display order. Rows 0 and 1 hold a
        /// merged title, row 2 holds the headers when they are shown, and data follows.
        /// </summary>
        private Telerik.Windows.Documents.Spreadsheet.Model.Workbook CreateWorkbook(Telerik.Windows.Controls.RadGridView grid)
        {
            // Initialize workbook and a new worksheet.
            var workbook = new Telerik.Windows.Documents.Spreadsheet.Model.Workbook();
            var worksheet = workbook.Worksheets.Add();

            // Disable the History manager of the workbook as it is not necessary for the purposes of the current example.
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, ordered by DisplayIndex, so column i of the sheet
            // matches the i-th column on screen.
            IList<Telerik.Windows.Controls.GridViewBoundColumnBase> columns = grid.Columns.OfType<Telerik.Windows.Controls.GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            this.SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;
            // With headers, startRowIndex 1 puts the first data row at 3, after the header row at
            // 2; without them the data starts at row 2.
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            this.AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);
            return workbook;
        }

        private void SetFormatForColumn(
            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, IList<Telerik.Windows.Controls.GridViewBoundColumnBase> columns)
        {
            // Every exported column gets the same font, wrapping and size, and a column hidden in
            // the grid stays hidden in the sheet.
            var fontFamily = new Telerik.Windows.Documents.Spreadsheet.Model.ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // An 8-point size becomes about 10.67 here.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                // Left and Right carry over; every other alignment, including Justify, is centred.
                switch (columns[i].TextAlignment)
                {
                    case System.Windows.TextAlignment.Left:
                        worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
                        break;
                    case System.Windows.TextAlignment.Right:
                        worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Right);
                        break;
                    default:
                        worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);
                        break;
                }
            }
        }

        private void AddHeaderRow(
           Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook,
           Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int numberOfGroupDescriptors, IList<Telerik.Windows.Controls.GridViewBoundColumnBase> columns)
        {
            // The passed group descriptor count is replaced by 0, so headers start at column 0, in
            // line with the data columns AddDataRows writes.
            numberOfGroupDescriptors = 0;
            int columnOffset = numberOfGroupDescriptors;

            // 60 points becomes 80 here.
            worksheet.Rows[3].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(
                                                                    PointToPixelConverter(60), true));

            var cellStyle = workbook.Styles.Add("GridHeaderRowStyle");
            cellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(cellStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header exports its Text, any other non-null header its ToString(),
                // and a null header leaves the cell empty but still styled.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, columnOffset + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, columnOffset + i].SetValue((columns[i].Header).ToString());
                    }
                }

                // Headers are always written to row 2, under the two merged title rows.
                worksheet.Cells[2, columnOffset + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook,
            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet,
            int startRowIndex,
            int startColumnIndex,
            System.Collections.IList items, IList<Telerik.Windows.Controls.GridViewBoundColumnBase> columns)
        {
            // Rows 0 and 1 across all exported columns are merged into one title cell, set bold at
            // size 16 and centred.
            var cellStyle = workbook.Styles.Add("GridDataRowStyle");
            cellStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                                new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(1, columns.Count - 1)]
                       .Merge();

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                    new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)]
                    .SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                    new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)]
                    .SetFontSize(16);

            // With a selected payee, the title adds the payee name and the paid-date range in "dd
            // MMM yyyy" form, with an empty string for a missing date; otherwise it shows only the
            // company.
            if (PayeeList != null && PayeeList.SelectedItem != null && PayeeList.SelectedItem.Entity != null)
            {
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                                                         new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)]
                            .SetValue(string.Format("PAID (By Supplier) - {0} \n Supplier Name - {1}   From Paid Date - {2}    To Paid Date - {3}",
                                                  _coyIdShortName,
                                                  PayeeList.SelectedItem.Entity.PayeeName,
                                                  FromDate?.Date.ToString("dd MMM yyyy") ?? "",
                                                   ToDate?.Date.ToString("dd MMM yyyy") ?? ""));
            }
            else
            {
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                                                         new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)]
                            .SetValue(string.Format("PAID (By Supplier) - {0}", _coyIdShortName));
            }

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                    new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)]
                    .SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                    new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)]
                    .SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);

            // Solid white fill for the title cell.
            var patternFill = new Telerik.Windows.Documents.Spreadsheet.Model.PatternFill(Telerik.Windows.Documents.Spreadsheet.Model.PatternType.Solid,
                                                                            System.Windows.Media.Colors.White,
                                                                            System.Windows.Media.Colors.Transparent);

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0),
                    new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)]
                    .SetFill(patternFill);
            // The loop runs three steps past the item count, so heights cover every row used: with
            // 5 items and headers, i runs 0 to 7 and data fills rows 3 to 7.
            for (int i = 0; i < items.Count + 3; i++)
            {
                // Row 2 (the header row when headers are shown) gets 30 points, 40 here; every
                // other row gets 20 points, about 26.67.
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(
                                                                    PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(
                                                                    PointToPixelConverter(20), true));
                }

                // The extra steps only set row heights; no item exists for them.
                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    var value = columns[j].GetValueForItem(items[i]);
                    // Dates are written as short date text in the current thread culture, so they
                    // export as strings, not date cells.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        // The decimal is rounded to two places, then written below as a number
                        // formatted "#,##0.00". For example 1234.567 becomes 1234.57, shown as
                        // 1,234.57.
                        value = decimal.Round((decimal)value, 2);
                    }


                    // The + 2 skips the two title rows; startRowIndex adds one more when headers
                    // are shown.
                    int currentRowIndex = startRowIndex + i + 2;
                    int currentcolumnIndex = startColumnIndex + j;
                    if (value != null && value is decimal)
                    {
                        double numericValue = 0;
                        //Convert value to 2 decimal points
                        numericValue = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[currentRowIndex, currentcolumnIndex].SetFormat(new Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat("#,##0.00"));
                        worksheet.Cells[currentRowIndex, currentcolumnIndex].SetValue(numericValue);
                    }
                    else
                    {
                        // Any other value goes in as text, and a null value leaves the cell empty.
                        worksheet.Cells[currentRowIndex, currentcolumnIndex].SetValue
                                    (value != null ? value.ToString() : null);
                    }
                    worksheet.Cells[currentRowIndex, currentcolumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private static double PointToPixelConverter(double point)
        {
            // Points to pixels at 96 per inch: 0.75 point per pixel, so 30 points gives 40.
            return point / 0.75;
        }

        #endregion

        public override void Cleanup()
        {
            // The list's completion callback is detached before the reference is dropped.
            if (_payeeList != null)
            {
                _payeeList.Cleanup();
                _payeeList.Clear();
                PayeeList.OnRefreshComplete = null;
                _payeeList = null;                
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

            // Command fields are nulled so a later property read builds new commands instead of
            // reusing old ones.
            _clearPayeeSearchCommand = null;
            _clearSearchCommand = null;
            _searchPayeeCommand = null;
            _searchCommand = null;
            _orderDetailCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _getLineDetailsCommand = null;
            _exportCommand = null;
            _cultureToRestore = null;
            _dataGrid = null;
            // Base cleanup runs last, after this view model's own lists and commands are released.
            base.Cleanup();
        }
    }
}
