/*
 * Drives the "BY SUPPLIER" sub tab for paid accounts payable. It keeps a paid-date range and an
 * optional supplier search text. From these and the AccountingCompanyMenuItem parameter it builds
 * a PayeeListViewModel, and it can export the grid it is shown in to an XLSX workbook. Refresh
 * resets the list, sets the dates from 1 January to today, runs Search and works out the company
 * id and title text used by the export. The date and search-text setters call
 * RaiseSearchCommandChanges so that each command's can-execute state follows the inputs, and
 * clearing the search text reruns the search at once. Cleanup releases the child list, both
 * collections and the cached commands.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab
{
    /// <summary>
    /// Tab item whose Refresh parameter is an AccountingCompanyMenuItem. The main constructor
    /// passes the "BY SUPPLIER" header to the base class.
    /// </summary>
    public class ByPayeeSubTabViewModel : TabItemViewModel<AccountingCompanyMenuItem>
    {
        #region property declaration
        private bool _isAccountVisible;

        /// <summary>
        /// Set only by the Account checkbox in SetSelectedColumnsNumber. Every new
        /// PayeeListViewModel receives it, so changing it means rebuilding the list.
        /// </summary>
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set { Set(() => IsAccountVisible, ref _isAccountVisible, value); }
        }

        private bool _isEnteredByVisible;

        /// <summary>
        /// Set by the EnteredBy checkbox. Unlike the Account column, toggling it only changes
        /// visibility and does not rebuild the payee list.
        /// </summary>
        public bool IsEnteredByVisible
        {
            get { return _isEnteredByVisible; }
            set { Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value); }
        }

        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;

        /// <summary>
        /// Holds one wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected
        /// when built. Its SelectedItemCount is recomputed by SetSelectedColumnsNumber.
        /// </summary>
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        private SpecialisedObservableCollection<Lookup> _lineDetailsList;

        /// <summary>
        /// Filled with the lookups of one voucher by GetLineDetailsListAsync. Once created it is
        /// cleaned and reused instead of being replaced.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }

        private String _searchPayee;

        public String SearchPayee
        {
            get { return _searchPayee; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // text again starts no search and raises no command updates.
                if (Set(() => SearchPayee, ref _searchPayee, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        private bool _isSearchComplete;

        /// <summary>
        /// Search and ClearPayeeSearch set this to false, and only the design-mode constructor sets
        /// it to true. SearchPayeeWithDates reads it to decide whether to clear the search text
        /// first.
        /// </summary>
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set { Set(() => IsSearchComplete, ref _isSearchComplete, value); }
        }

        private String _exportFileName;

        /// <summary>
        /// Written by Refresh and SetSelectedColumnsNumber. The export builds its own file name in
        /// ExportPaidBySupplierInvoiceAsync and does not read this value.
        /// </summary>
        public String ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        private PayeeListViewModel _payeeList;

        public PayeeListViewModel PayeeList
        {
            get { return _payeeList; }
            set { Set(() => PayeeList, ref _payeeList, value); }
        }

        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // The two dates are compared by calendar date only. If ToDate is the 10th and
                // FromDate is set to the 15th, a warning is shown and FromDate goes back to null,
                // which disables searching. The reset goes through Set directly, not through this
                // setter, so it does not recurse.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (FromDate != null && ToDate != null && value.Value.Date > ToDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than or equal to To Date.");
                        Set(() => FromDate, ref _fromDate, default(DateTime?));
                    }
                    // This runs after any reset so that the commands see the final value,
                    // including a FromDate reset to null.
                    RaiseSearchCommandChanges();
                }
            }
        }

        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    // This mirrors the FromDate check: a ToDate earlier than FromDate gives a
                    // warning and is reset to null.
                    if (FromDate != null && ToDate != null && value.Value.Date < FromDate.Value.Date)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than or equal to From Date.");
                        Set(() => ToDate, ref _toDate, default(DateTime?));
                    }

                    RaiseSearchCommandChanges();
                }
                // This sits outside the changed check, so SelectableToDate is recomputed even when
                // ToDate is reassigned the same value. For example, a ToDate at midnight on the
                // 5th gives 23:59:59 on the 5th.
                if (ToDate != null)
                {
                    // The condition to enable the end date of the day is to make sure that the time stamp is saved into server 
                    // and when that is retrieved, it must start with the last mills second and ends with the end of the day.
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day,
                        DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second); // Append the last seconds of the day to TO Date for search.
                }
                else
                {
                    SelectableToDate = default(DateTime?);
                }


            }
        }

        private DateTime? _selectableToDate;

        /// <summary>
        /// Written only by the ToDate setter. It is null whenever ToDate is null.
        /// </summary>
        public DateTime? SelectableToDate
        {
            get { return _selectableToDate; }
            set { Set(() => SelectableToDate, ref _selectableToDate, value); }
        }

        /// <summary>
        /// Refresh sets this to the company id, or to the part after the dash in the user menu item
        /// text. It appears in the export file name.
        /// </summary>
        private String _coy_Id;
        /// <summary>
        /// Title text in the form "id - short name", written to the first cell of the exported
        /// sheet.
        /// </summary>
        private string _coyIdShortName;

        /// <summary>
        /// Holds the thread culture that SetCulture replaced, until RestoreCulture puts it back.
        /// Null means there is nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore;

        private bool _isForEntity;

        /// <summary>
        /// Copied from the parameter in Refresh. The PayeeListViewModel constructors are passed the
        /// backing field _isForEntity.
        /// </summary>
        public bool IsForEntity
		{
			get { return _isForEntity; }
			set { Set(() => IsForEntity, ref _isForEntity, value); }
		}

		#endregion

		#region command declaration

		private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Each command is created on first access and cached. Cleanup nulls the fields, so
                // a later access creates a fresh command.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaidBySupplierInvoiceList));
            }
        }

        private RelayCommand<object> _getLineDetailsCommand;

        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                return _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
            }
        }

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        private RelayCommand<PaidInvoiceDetailsWrapper> _orderDetailCommand;

        public RelayCommand<PaidInvoiceDetailsWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<PaidInvoiceDetailsWrapper>(NavigateToOrder));
            }
        }

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // Enabled only when both dates are set, as checked by CanSearch.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchPayeeWithDates, CanSearch));
            }
        }

        private RelayCommand _searchPayeeCommand;

        public RelayCommand SearchPayeeCommand
        {
            // Needs both dates and a non-blank search text.
            get { return _searchPayeeCommand ?? (_searchPayeeCommand = new RelayCommand(SearchPayeeWithDatesAndText, CanSearchPayee)); }
        }

        private RelayCommand _clearSearchCommand;

        public RelayCommand ClearSearchCommand
        {
            // CanClearSearch always returns true unless a derived class overrides it.
            get { return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch, CanClearSearch)); }
        }

        private RelayCommand _clearPayeeSearchCommand;

        public RelayCommand ClearPayeeSearchCommand
        {
            get { return _clearPayeeSearchCommand ?? (_clearPayeeSearchCommand = new RelayCommand(ClearPayeeSearch, CanClearPayeeSearch)); }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Builds the additional-column wrappers. No list is created here; the first Refresh
        /// creates it.
        /// </summary>
        public ByPayeeSubTabViewModel(INavigationContext context) : base(context, "BY SUPPLIER", false)
        {
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(
                EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper()
                {
                    IsSelected = false,
                    AdditionalColumn = x
                }).ToList());
        }

        /// <summary>
        /// Parameterless constructor for the designer. In design mode it fills sample dates and a
        /// list for the "TQAH" company id and marks the search complete.
        /// </summary>
        public ByPayeeSubTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                // FromDate is set while ToDate is still null, so the setter's range check is
                // skipped.
                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                ToDate = DateTime.Now.Date;

                PayeeList = new PayeeListViewModel(NavigationContext, "TQAH", false, FromDate.Value, ToDate.Value, SearchPayee, _isForEntity);
                PayeeList.Refresh();
                IsSearchComplete = true;
            }

            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(
                EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper()
                {
                    IsSelected = false,
                    AdditionalColumn = x
                }).ToList());
        }

        #endregion
        #region private methods
        /// <summary>
        /// Command handler. A non-string argument becomes null through "as" and is ignored, and
        /// nothing is loaded without a Parameter that has a company id.
        /// </summary>
        private async void GetLineDetailsList(Object voucher)
        {
            string voucherNumber = voucher as String;
            if (Parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Parameter.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Empties the line-detail list, then asks the accounts service for the account lines of
        /// one voucher under a fresh cancellation token and appends any returned lookups.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }

            // The previous token is released before a new one is created, so this request runs
            // under its own token.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            List<Lookup> result = null;
            // The busy marker is paired with RemoveIsBusy in finally, so it is removed after
            // success, an empty result, cancellation or any exception.
            LineDetailsList.AddIsBusy();
            // Cancellation is swallowed and leaves the list empty, because it was cleaned above.
            // Other exceptions propagate after finally has run.
            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }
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
        /// Called with the wrapper whose checkbox changed. It recounts the selected columns. For
        /// Account it rebuilds and reloads the payee list with the new column setting; for
        /// EnteredBy it only flips visibility.
        /// </summary>
        public void SetSelectedColumnsNumber(Object item)
        {
            AccountsPayableListAdditionalColumnsWrapper additionalColumnsWrapper = null;
            if (item != null)
            {
                additionalColumnsWrapper = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && additionalColumnsWrapper != null)
            {
                // The count is rebuilt from all wrappers rather than incremented, so repeated or
                // duplicate calls keep it correct.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                if (additionalColumnsWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = additionalColumnsWrapper.IsSelected;
                    // As in Search, the constructor overload depends on the parameter. A company
                    // id with no user menu item uses the id, and a user menu item with no company
                    // id uses the menu item.
                    if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId != null && Parameter.UserMenuItem == null)
                    {
                        if (PayeeList != null)
                        {
                            // The old list is cleared before it is replaced.
                            PayeeList.Clear();
                            PayeeList = null;
                        }
                        PayeeList = new PayeeListViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee, _isForEntity);
                    }
                    else if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
                    {
                        if (PayeeList != null)
                        {
                            PayeeList.Clear();
                            PayeeList = null;
                        }
                        PayeeList = new PayeeListViewModel(NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee, _isForEntity);
                    }

                    PayeeList.Refresh();
                    IsSearchComplete = false;
                }
                else if (additionalColumnsWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = additionalColumnsWrapper.IsSelected;
                }
                
                // String.Format receives no placeholders, so the result is just the concatenation.
                // For example, company "AC1" gives "AC1_Select For Payment_" followed by the short
                // date.
                ExportFileName = String.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Opens the purchasing module on the invoice's order, but only when both the order number
        /// and the accounting company id are present.
        /// </summary>
        private void NavigateToOrder(PaidInvoiceDetailsWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyId);
            }
        }
        private bool CanSearchPayee()
        {
            if (FromDate.HasValue && ToDate.HasValue && (!String.IsNullOrWhiteSpace(SearchPayee)))
            {
                return true;
            }
            return false;
        }

        private bool CanSearch()
        {
            if (FromDate.HasValue && ToDate.HasValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces PayeeList with a new list built from the current dates, search text, Account
        /// column setting and entity flag, then calls Refresh on it to load.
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
                PayeeList = new PayeeListViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee, _isForEntity);
            }
            else if (FromDate != null && ToDate != null && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
            {
                if (PayeeList != null)
                {
                    PayeeList.Clear();
                    PayeeList = null;
                }
                PayeeList = new PayeeListViewModel(NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayee, _isForEntity);
            }
            PayeeList.Refresh();
            IsSearchComplete = false;
        }


        /// <summary>
        /// The text filter is not passed here; Search reads SearchPayee itself.
        /// </summary>
        private void SearchPayeeWithDatesAndText()
        {
            Search();
        }

        /// <summary>
        /// When the last search is not marked complete, the text filter is cleared first so that a
        /// date-only search drops it. Clearing non-empty text already triggers a search through the
        /// SearchPayee setter before the explicit Search call.
        /// </summary>
        private void SearchPayeeWithDates()
        {
            if (IsSearchComplete)
                Search();
            else
            {
                ClearPayeeSearch();
                Search();
            }
        }

        protected virtual bool CanClearSearch()
        {
            return true;
        }

        /// <summary>
        /// FromDate is nulled first so that setting ToDate to today cannot fail the range check
        /// against an old FromDate later than today. 1 January of the current year then always
        /// passes against today.
        /// </summary>
        private void ClearSearch()
        {
            FromDate = null;
            ToDate = DateTime.Now.Date;
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ClearPayeeSearch();
            Search();
        }

        /// <summary>
        /// Enabled only while there is non-blank search text to clear.
        /// </summary>
        protected virtual bool CanClearPayeeSearch()
        {
            if (!String.IsNullOrWhiteSpace(SearchPayee))
            {
                return true;
            }
            return false;
        }
        private void ClearPayeeSearch()
        {
            SearchPayee = null;
            IsSearchComplete = false;
        }
        /// <summary>
        /// Blank text reruns the search immediately so the unfiltered list comes back. Non-blank
        /// text waits for SearchPayeeCommand.
        /// </summary>
        private void OnSearchTextChanged()
        {
            if (String.IsNullOrWhiteSpace(SearchPayee))
            {
                SearchPayeeWithDatesAndText();
            }

            RaiseSearchCommandChanges();
        }
        /// <summary>
        /// Only commands that already exist are notified. Checking the backing fields avoids
        /// creating commands through their getters.
        /// </summary>
        private void RaiseSearchCommandChanges()
        {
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
        #endregion
        #region overriden methods
        /// <summary>
        /// Tears down the current list only when its invoice list exists; otherwise PayeeList is
        /// left as it is.
        /// </summary>
        private void Reset()
        {
            if (PayeeList != null && PayeeList.ByPayeeInvoiceList != null)
            {
                PayeeList.ByPayeeInvoiceList.Clear();
                PayeeList.ByPayeeInvoiceList = null;
                PayeeList.Clear();
                PayeeList = null;
            }
        }
        /// <summary>
        /// ToDate is set before FromDate so that the FromDate range check runs against today.
        /// Setting SearchPayee to null from non-blank text triggers a search through its setter.
        /// base.Refresh runs last.
        /// </summary>
        public override void Refresh(AccountingCompanyMenuItem parameter)
        {
            Reset();
            ToDate = DateTime.Now.Date;
            FromDate = new DateTime(ToDate.Value.Year, 1, 1);
            SearchPayee = null;

            if (parameter != null)
            {
                IsForEntity = parameter.IsForEntity;

                // Search runs before _coy_Id and _coyIdShortName are computed. They are only read
                // later, by the export.
                Search();
                ExportFileName = String.Format(parameter.AccountingCompanyId + "_Paid_" + DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                _coy_Id = parameter.AccountingCompanyId;
                String coyShortName = String.Empty;
                if (parameter.UserMenuItem != null && !string.IsNullOrWhiteSpace(parameter.UserMenuItem.DisplayText))
                {
                    // The display text is read as "name - id". For "Alpha Co - AC1" the dash is at
                    // index 9, so _coy_Id becomes "AC1" and the short name is Substring(0, 8),
                    // "Alpha Co", giving the title "AC1 - Alpha Co".
                    int index = parameter.UserMenuItem.DisplayText.IndexOf("-");

                    if (index >= 0)
                    {
                        _coy_Id = parameter.UserMenuItem.DisplayText.Substring(index + 1);

                        if (!string.IsNullOrEmpty(_coy_Id))
                        {
                            _coy_Id = _coy_Id.Trim();
                        }

                        coyShortName = parameter.UserMenuItem.DisplayText;
                        coyShortName = coyShortName.Substring(0, index - 1);

                        // as index(-) string is contains two space 
                        if (!string.IsNullOrEmpty(coyShortName))
                        {
                            coyShortName = coyShortName.Trim();
                        }
                    }
                    // With no dash, _coy_Id keeps the company id and the short name stays empty,
                    // giving "id - ".
                    _coyIdShortName = _coy_Id + " - " + coyShortName;
                }
                else
                {
                    // Without user menu item text, the parameter's display company name is used as
                    // the title.
                    _coyIdShortName = parameter.DisplayAccountingCompanyName;
                }
            }
            base.Refresh(parameter);
        }
        #endregion


        #region private methods for setting up XLSX custom columns
        #region private properties

        /// <summary>
        /// The grid passed to the export command, kept so that SetCulture and CreateWorkbook can
        /// read it.
        /// </summary>
        VGridView _dataGrid = null;

        #endregion

        #region private methods
        /// <summary>
        /// Exports only when the list and its invoice list are idle and either all pages are loaded
        /// or there are no rows. Otherwise it asks the user to wait.
        /// </summary>
        private async void ExportPaidBySupplierInvoiceList(VGridView grid)
        {
            _dataGrid = grid;
            if (PayeeList != null && !PayeeList.IsBusy && PayeeList.ByPayeeInvoiceList != null && !PayeeList.ByPayeeInvoiceList.IsBusy && (PayeeList.ByPayeeInvoiceList.IsAllPagesLoaded || !PayeeList.ByPayeeInvoiceList.Any()))
            {
                await ExportPaidBySupplierInvoiceAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Switches to the grid's culture, builds the workbook in memory, passes the stream to the
        /// document service for download, restores the culture and opens the saved file.
        /// </summary>
        private async Task ExportPaidBySupplierInvoiceAsync()
        {
            string fileName = string.Empty;
            // The culture is switched before the file name is formatted, so the short date and the
            // exported cell text follow the grid's language.
            SetCulture();
            // The time parts are not padded. At 14:05:09 with company AC1 the name is
            // "PaidBySupplierInvoice_AC1_<short date> 14-5-9", and the provider's first supported
            // extension is appended below.
            fileName = String.Format("PaidBySupplierInvoice_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after export so the download service reads it from the start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), new CustomQueueRequest()
            {
                HideDownloadedDocumentOnUI = false
            });

            RemoveIsBusy();
            RestoreCulture();

            // An empty path means nothing was saved, so neither the success message nor the file
            // opening happens.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                // Opens the saved file with the application registered for its type.
                Process.Start(path);
            }
        }

        /// <summary>
        /// Changes the thread culture only when the grid respects its localization language and
        /// that culture's name differs from the current one, ignoring case.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = ((FrameworkElement)_dataGrid).Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Builds one sheet from the grid's bound columns ordered by DisplayIndex. The header row
        /// is added only when the grid shows headers, which moves data one row down. Undo history
        /// is disabled during the build.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList<GridViewBoundColumnBase>();
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);
            int startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }
            AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Sheet column i matches the i-th bound column in display order. Columns hidden in the
        /// grid are still written but hidden. Left and Right alignment carry over, and any other
        /// alignment becomes centered. An 8-point font becomes 8 / 0.75 ≈ 10.67.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(themableFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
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

        /// <summary>
        /// Headers go in row 2, below the two-row merged title. The group descriptor count is
        /// overwritten with 0, so the headers start at the first column and line up with the data.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            var startColumnIndex = numberOfGroupDescriptors;

            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle");
            gridHeaderRowStyle = gridHeaderRowStyle.SetGridHeaderRowStyle();

            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header contributes its Text. Any other non-null header uses
                // ToString, and a null header leaves the cell empty but still styled.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else if ((columns[i].Header) != null)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header).ToString());
                }
                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }

        }

        /// <summary>
        /// Rows 0 and 1 are merged across all columns for the title. It includes the selected
        /// supplier and the dates when a supplier is selected, and otherwise only the company
        /// title. Item rows are written starting at startRowIndex + 2.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle");
            gridDataRowStyle = gridDataRowStyle.SetGridDataRowStyle();

            //Add Merged cells for First Row
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            if (this.PayeeList != null && this.PayeeList.SelectedItem != null && this.PayeeList.SelectedItem.Entity != null)
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Supplier) - {0} \n Supplier Name - {1}   From Paid Date - {2}    To Paid Date - {3}", this._coyIdShortName, this.PayeeList.SelectedItem.Entity.PayeeName, FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "", ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : ""));
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Supplier) - {0}", this._coyIdShortName));
            }

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            PatternFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // Each loop pass sets the height of the worksheet row at the raw itemIndex, giving row
            // 2 30 points and the others 20. The last three passes only set heights and write no
            // data.
            for (int itemIndex = 0; itemIndex < items.Count + 3; itemIndex++)
            {
                if (itemIndex == 2)
                {
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                if (itemIndex >= items.Count)
                {
                    continue;
                }
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    object val = columns[columnIndex].GetValueForItem(items[itemIndex]);
                    // Dates become short date text with the time dropped. Decimals are rounded to
                    // two places.
                    if (val != null && val is DateTime)
                    {
                        val = ((DateTime)val).Date.ToShortDateString();
                    }
                    if (val != null && val is decimal)
                    {
                        val = Decimal.Round((decimal)val, 2);
                    }
                    // With headers shown, startRowIndex is 1, so the first item lands in row 3.
                    // Without headers it lands in row 2.
                    int rowIndex = startRowIndex + itemIndex + 2; //adjustment to show entity filter on the first row
                    int actualColumnIndex = startColumnIndex + columnIndex;
                    // A decimal such as 1234.567 is written as the number 1234.57 with format
                    // #,##0.00, so it shows as 1,234.57.
                    if (val != null && val is decimal)
                    {
                        Double dblVal = 0;
                        dblVal = Math.Round(Convert.ToDouble(val.ToString()), 2);
                        worksheet.Cells[rowIndex, actualColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, actualColumnIndex].SetValue(dblVal);
                    }
                    else
                    {
                        // Every other value is stored as text with the "@" format. A null value
                        // gives an empty cell.
                        worksheet.Cells[rowIndex, actualColumnIndex].SetFormat(new CellValueFormat("@"));
                        worksheet.Cells[rowIndex, actualColumnIndex].SetValue(val != null ? val.ToString() : null);
                    }

                    worksheet.Cells[rowIndex, actualColumnIndex].SetStyleName("GridDataRowStyle");

                }
            }
        }

        /// <summary>
        /// At 96 DPI one pixel is 0.75 points. For example, 20 points gives about 26.67 and 60
        /// points gives 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion
        #endregion

        /// <summary>
        /// Cleans up and clears the payee list, detaches its refresh callback and drops it, then
        /// cleans both collections. The command fields are nulled so they are rebuilt on next
        /// access, the culture and grid references are dropped, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_payeeList != null)
            {
                _payeeList.Cleanup();
                _payeeList.Clear();
                PayeeList.OnRefreshComplete = null;
                _payeeList = null;
            }

            if(_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            if(_lineDetailsList!=null)
            {
                _lineDetailsList.Cleanup();
                _lineDetailsList = null;
            }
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
            base.Cleanup();
        }
    }
}
