/*
 * Shows paid invoices grouped by pay run for one accounting company or one user menu item,
 * filtered by a paid-date range and optional pay-run text, and can export the loaded grid to an
 * xlsx workbook. FromDate, ToDate and SearchPayRun drive Search, which throws away the current
 * PayRunListNSViewModel and builds a new one with those filters and IsAccountVisible. A pay-run
 * number arriving through the messenger is kept in _payRunNumber and fills the search text
 * whenever Search runs with blank text. Refresh resets the range to the start of the current year
 * through today and runs the search. Export needs the grid passed to ExportCommand: it is stored
 * in _dataGrid before SetCulture and CreateWorkbook read it.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.DragDrop;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

#endregion Using Directives

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    /// <summary>
    /// Tab view model whose Refresh argument is an AccountingCompanyMenuItem; the title passed to
    /// the base is "BY PAY RUN" and tab changes while dirty are turned off.
    /// </summary>
    public class ByPayRunSubTabNSViewModel : TabItemViewModel<AccountingCompanyMenuItem>
    {
        #region Public Properties

        /// <summary>
        /// Backing field for IsAccountVisible. The value is a constructor argument of
        /// PayRunListNSViewModel, so changing it through the Account column rebuilds the pay-run
        /// list.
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
                this.Set(() => this.IsAccountVisible, ref _isAccountVisible, value);
            }
        }

        /// <summary>
        /// Backing field for IsEnteredByVisible, which is only flipped by the EnteredBy column
        /// toggle and does not reload any data.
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
                this.Set(() => this.IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        /// <summary>
        /// Holds one wrapper per value of AccountsPayableListAdditionalColumnsEnum, all unselected
        /// at construction; SetSelectedColumnsNumber keeps its SelectedItemCount in step.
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
        /// Line details for the last requested voucher. The same collection is cleared and refilled
        /// on each request rather than replaced.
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
                this.Set(() => this.LineDetailsList, ref _lineDetailsList, value);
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
                // Set returns true only when the value changed, so assigning the same text again
                // triggers no search and no command refresh.
                if (this.Set(() => this.SearchPayRun, ref _searchPayRun, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        /// <summary>
        /// Set to false by every Search and ClearPayRunSearch in this class; SearchPayRunWithDates
        /// skips clearing the text only when something outside has set it to true.
        /// </summary>
        private bool _isSearchComplete;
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

        private PayRunListNSViewModel _payRunList;

        public PayRunListNSViewModel PayRunList
        {
            get
            {
                return _payRunList;
            }
            set
            {
                this.Set(() => this.PayRunList, ref _payRunList, value);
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
                if (this.Set(() => this.FromDate, ref _fromDate, value))
                {
                    // When both ends are set and the new From is later than To by date alone, the
                    // user is warned and FromDate is put back to null. For example, with To on the
                    // 10th and From set to the 15th of the same month, FromDate ends up null and
                    // CanSearch turns false.
                    if (FromDate.HasValue && ToDate.HasValue)
                    {
                        if (value.Value.Date > ToDate.Value.Date)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than or equal to To Date.");
                            this.Set(() => this.FromDate, ref _fromDate, null);
                        }
                    }

                    // Runs after the possible reset, so the commands see the final FromDate.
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
                if (this.Set(() => this.ToDate, ref _toDate, value))
                {
                    // value is known to be non-null here because ToDate.HasValue was just checked
                    // and ToDate holds value.
                    if (FromDate.HasValue && ToDate.HasValue)
                    {
                        if (value.Value.Date < FromDate.Value.Date)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than or equal to From Date.");
                            this.Set(() => this.ToDate, ref _toDate, null);
                        }
                    }

                    RaiseSearchCommandChanges();
                }
                // Recomputed on every assignment, even when Set reported no change.
                // DateTime.MaxValue supplies 23, 59 and 59, so any ToDate becomes that day at
                // 23:59:59; a null ToDate, including one reset after the warning, clears it.
                if (ToDate != null)
                {
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }
                else
                {
                    SelectableToDate = null;
                }
            }
        }

        /// <summary>
        /// Only written by the ToDate setter in this class.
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

        private RelayCommand<object> _getLineDetailsCommand;

        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                // Commands are created on first access; RaiseSearchCommandChanges checks the
                // backing fields so it never creates a command just to raise an event.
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

        private RelayCommand _clearSearchCommand;
        public RelayCommand ClearSearchCommand
        {
            get
            {
                // CanClearSearch always returns true here, so clearing is always allowed unless a
                // subclass overrides it.
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch, CanClearSearch));
            }
        }

        private RelayCommand _clearPayRunSearchCommand;
        public RelayCommand ClearPayRunSearchCommand
        {
            get
            {
                return _clearPayRunSearchCommand ?? (_clearPayRunSearchCommand = new RelayCommand(ClearPayRunSearch, CanClearPayRunSearch));
            }
        }

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // SearchCommand needs both dates; SearchPayRunCommand below also needs non-blank
                // search text.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchPayRunWithDates, CanSearch));
            }
        }

        private RelayCommand _searchPayRunCommand;

        public RelayCommand SearchPayRunCommand
        {
            get
            {
                return _searchPayRunCommand ?? (_searchPayRunCommand = new RelayCommand(SearchPayRunWithDatesAndText, CanSearchPayRun));
            }
        }

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaidByPayRunInvoiceList));
            }
        }

        #endregion Public Properties

        #region Private Fields

        /// <summary>
        /// Grid captured by the last export request; SetCulture and CreateWorkbook read it, and
        /// Cleanup clears it.
        /// </summary>
        private VGridView _dataGrid = null;

        #endregion Private Fields

        #region Constructor

        public ByPayRunSubTabNSViewModel(INavigationContext context)
            : base(context, "BY PAY RUN", canChangeTabOnDirty: false)
        {
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
            // Pay-run numbers sent with the "PayRunNumber" token are only stored; they take effect
            // the next time Search runs with blank search text.
            Messenger.Default.Register<string>(this, "PayRunNumber", SetPayRunNumber);
        }

        #endregion Constructor

        #region Design Constructor

        /// <summary>
        /// Design-time constructor: in design mode it builds and refreshes a parameterless pay-run
        /// list, and it does not register for the messenger.
        /// </summary>
        public ByPayRunSubTabNSViewModel()
            : base(DefaultNavigationContext.DesignContext(), "", canChangeTabOnDirty: false)
        {
            if (IsInDesignMode)
            {
                PayRunList = new PayRunListNSViewModel();
                PayRunList.Refresh();
            }
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        #endregion Design Constructor

        #region All Methods

        #region Command Methods

        /// <summary>
        /// Command handler for a voucher row. A non-string argument becomes null and is ignored.
        /// Details load only when the Parameter has a non-blank AccountingCompanyId, so in
        /// user-menu-item mode, where that id is null, nothing is fetched.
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
        /// Empties or creates LineDetailsList, then asks the accounts service for the voucher's
        /// account info and adds any rows returned. A cancelled call is swallowed and leaves the
        /// list empty; any other exception propagates out of the returned task.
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
            // Releases the token from any earlier call before creating the one passed to this
            // service call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<Lookup> result = null;
            // Local reference so the busy flag is removed from the same collection it was added
            // to, even if Cleanup sets LineDetailsList to null during the await.
            var lineDetailsList = LineDetailsList;
            lineDetailsList.AddIsBusy();
            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }
                // A null or empty result leaves the collection empty, which is also what the user
                // sees when either id is blank.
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
        /// Handler for ticking or unticking an additional column. It recounts the selected columns,
        /// then reacts to the column that changed. Account rebuilds and refreshes the pay-run list
        /// because IsAccountVisible is fixed when the list is constructed. EnteredBy only sets its
        /// flag. Any non-wrapper argument does nothing.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper column = null;
            if (item != null)
            {
                column = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && column != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                if (column.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = column.IsSelected;
                    // Same two modes as Search: a company id with no menu item, or a menu item
                    // with no company id; in each the old list is cleared before the new one is
                    // built.
                    if (FromDate.HasValue && ToDate.HasValue && Parameter != null && Parameter.AccountingCompanyId != null && Parameter.UserMenuItem == null)
                    {
                        if (PayRunList != null)
                        {
                            PayRunList.Clear();
                            PayRunList = null;
                        }
                        PayRunList = new PayRunListNSViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun);
                    }
                    else if (FromDate.HasValue && ToDate.HasValue && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
                    {
                        if (PayRunList != null)
                        {
                            PayRunList.Clear();
                            PayRunList = null;
                        }
                        PayRunList = new PayRunListNSViewModel(NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun);
                    }
                    // Refresh runs after either branch; when neither matches, it is the list
                    // already present that gets refreshed.
                    PayRunList.Refresh();
                    IsSearchComplete = false;
                }
                else if (column.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = column.IsSelected;
                }
                // Overwrites the ExportFileName set in Refresh with a "_Select For Payment_" name
                // built from the company id and today's short date.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        private void NavigateToOrder(PaidInvoiceDetailsWrapper selectedInvoiceDetails)
        {
            // The company id comes from Parameter first and falls back to the invoice entity's own
            // id, which is what supplies it in user-menu-item mode. Navigation needs a non-empty
            // order number and one of those ids.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(Parameter.AccountingCompanyId ?? selectedInvoiceDetails.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, Parameter.AccountingCompanyId ?? selectedInvoiceDetails.Entity.AccountingCompanyId);
            }
        }

        private bool CanSearchPayRun()
        {
            if (FromDate.HasValue && ToDate.HasValue && !string.IsNullOrWhiteSpace(SearchPayRun))
            {
                return true;
            }
            return false;
        }

        private bool CanSearch()
        {
            return FromDate.HasValue && ToDate.HasValue;
        }

        /// <summary>
        /// Fills blank search text with the messaged pay-run number, then replaces the pay-run list
        /// with one built from the current mode, dates, account flag and text, and refreshes it.
        /// Setting SearchPayRun here does not recurse, because the new text is not blank and
        /// OnSearchTextChanged only re-searches on blank text.
        /// </summary>
        private void Search()
        {
            if (!string.IsNullOrWhiteSpace(_payRunNumber) && string.IsNullOrWhiteSpace(SearchPayRun))
            {
                SearchPayRun = _payRunNumber;
            }
            if (FromDate.HasValue && ToDate.HasValue && Parameter != null && Parameter.AccountingCompanyId != null && Parameter.UserMenuItem == null)
            {

                if (PayRunList != null)
                {
                    PayRunList.Clear();
                    PayRunList = null;
                }
                PayRunList = new PayRunListNSViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun);
            }
            else if (FromDate.HasValue && ToDate.HasValue && Parameter != null && Parameter.AccountingCompanyId == null && Parameter.UserMenuItem != null)
            {
                if (PayRunList != null)
                {
                    PayRunList.Clear();
                    PayRunList = null;
                }
                PayRunList = new PayRunListNSViewModel(NavigationContext, Parameter.UserMenuItem, IsAccountVisible, FromDate.Value, ToDate.Value, SearchPayRun);
            }
            PayRunList.Refresh();
            IsSearchComplete = false;
        }

        private void SearchPayRunWithDatesAndText()
        {
            Search();
        }

        /// <summary>
        /// When IsSearchComplete is false the text is cleared first. If the text was not already
        /// null, that clearing itself runs a search through OnSearchTextChanged, and Search then
        /// runs a second time. Because null text keeps _payRunNumber, a messaged pay-run number is
        /// put back into the text.
        /// </summary>
        private void SearchPayRunWithDates()
        {
            if (IsSearchComplete)
                Search();
            else
            {
                ClearPayRunSearch();
                Search();
            }
        }

        protected virtual bool CanClearSearch()
        {
            return true;
        }

        /// <summary>
        /// FromDate is nulled before ToDate is set to today so an old FromDate later than today
        /// cannot trip the ToDate check. Whatever the old range, it ends as 1 January of the
        /// current year through today, and then the text is cleared and a search runs.
        /// </summary>
        private void ClearSearch()
        {
            FromDate = null;
            ToDate = DateTime.Today.Date;
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ClearPayRunSearch();
            Search();
        }

        protected virtual bool CanClearPayRunSearch()
        {
            // Clearing the pay-run text is offered only while there is non-blank text to clear.
            if (!string.IsNullOrWhiteSpace(SearchPayRun))
            {
                return true;
            }
            return false;
        }

        private void ClearPayRunSearch()
        {
            SearchPayRun = null;
            IsSearchComplete = false;
        }

        /// <summary>
        /// Any change to blank text reruns the search at once. An empty string, which is what an
        /// emptied text box gives, also forgets the messaged pay-run number. Null or whitespace
        /// keeps it, and Search then puts that number back into the text.
        /// </summary>
        private void OnSearchTextChanged()
        {
            if (string.IsNullOrWhiteSpace(SearchPayRun))
            {
                if (SearchPayRun == "")
                {
                    _payRunNumber = null;
                }
                SearchPayRunWithDatesAndText();
            }

            RaiseSearchCommandChanges();
        }

        /// <summary>
        /// Lets bound controls re-evaluate every search-related command after a date or text
        /// change.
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
        /// Disposes the pay-run list only when its invoice list also exists; otherwise PayRunList
        /// is left as it is.
        /// </summary>
        private void Reset()
        {
            if (PayRunList != null && PayRunList.PayRunInvoiceList != null)
            {
                PayRunList.PayRunInvoiceList.Clear();
                PayRunList.PayRunInvoiceList = null;
                PayRunList.Clear();
                PayRunList = null;
            }
        }

        /// <summary>
        /// Clears the old results, resets the range the same way ClearSearch does, clears the text,
        /// and for a non-null parameter searches and works out the names used by export. Search,
        /// ExportFileName and _coy_Id read the Parameter property, while base.Refresh receives the
        /// argument only at the end.
        /// </summary>
        public override void Refresh(AccountingCompanyMenuItem parameter)
        {
            Reset();
            FromDate = null;
            ToDate = DateTime.Now.Date;
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            // If the text was not null this assignment already runs a search through
            // OnSearchTextChanged, before SearchCommand runs below.
            SearchPayRun = null;
            if (parameter != null)
            {
                // The argument is ignored by the parameterless command; the dates set just above
                // make CanSearch true.
                SearchCommand.Execute(true);
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Paid_" + DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;
                string _coy_shortName = string.Empty;
                // Splits the menu text at its first dash: the trimmed text after it becomes
                // _coy_Id, and the text before it, minus the character just before the dash,
                // becomes the short name. For "North - 42" the dash is at index 6, giving "42" and
                // "North", so the title name is "42 - North". Without a dash the id stays the
                // Parameter's and the short name stays empty.
                if (parameter.UserMenuItem != null && !string.IsNullOrWhiteSpace(parameter.UserMenuItem.DisplayText))
                {
                    int index = parameter.UserMenuItem.DisplayText.IndexOf("-");
                    if (index >= 0)
                    {
                        _coy_Id = parameter.UserMenuItem.DisplayText.Substring(index + 1);
                        if (!string.IsNullOrEmpty(_coy_Id))
                        {
                            _coy_Id = _coy_Id.Trim();
                        }
                        _coy_shortName = parameter.UserMenuItem.DisplayText;
                        _coy_shortName = _coy_shortName.Substring(0, index - 1);
                        if (!string.IsNullOrEmpty(_coy_shortName))
                        {
                            _coy_shortName = _coy_shortName.Trim();
                        }
                    }
                    _coyIdShortName = _coy_Id + " - " + _coy_shortName;
                }
                else
                {
                    // Without usable menu text, the company's display name is used as the export
                    // title name.
                    _coyIdShortName = parameter.DisplayAccountingCompanyName;
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Only stores the number; no search is started here.
        /// </summary>
        private void SetPayRunNumber(string payRunNumber)
        {
            _payRunNumber = payRunNumber;
        }

        /// <summary>
        /// Company text placed in the export title; set by Refresh.
        /// </summary>
        private string _coyIdShortName;

        /// <summary>
        /// Company id used in the export file name; set by Refresh.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// Culture replaced by SetCulture, kept so RestoreCulture can put it back; null when
        /// nothing was changed.
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Last pay-run number received through the messenger; cleared only when the search text
        /// becomes an empty string.
        /// </summary>
        private string _payRunNumber;

        /// <summary>
        /// Export runs only once the pay-run list and its invoice list exist, neither is busy, and
        /// the invoice list has either every page loaded or no rows; otherwise the user is told to
        /// wait.
        /// </summary>
        private async void ExportPaidByPayRunInvoiceList(VGridView grid)
        {
            _dataGrid = grid;
            if (PayRunList != null && !PayRunList.IsBusy && PayRunList.PayRunInvoiceList != null && !PayRunList.PayRunInvoiceList.IsBusy && (PayRunList.PayRunInvoiceList.IsAllPagesLoaded || !PayRunList.PayRunInvoiceList.Any()))
            {
                await ExportPaidByPayRunInvoiceAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Please wait for all data to be loaded for Export.");
            }
        }

        /// <summary>
        /// The culture is switched before the file name and workbook are built, so short dates in
        /// both follow the grid's language. The workbook is written to memory as xlsx and handed to
        /// the document service under the name plus the provider's first extension. The busy flag
        /// covers the download, the culture is restored afterwards, and a non-empty returned path
        /// is opened.
        /// </summary>
        private async Task ExportPaidByPayRunInvoiceAsync()
        {
            string fileName = string.Empty;

            SetCulture();
            fileName = string.Format("PaidByPayRunInvoice_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Export leaves the stream positioned at its end, so it is rewound for the downloader
            // to read from the first byte.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language only when the grid respects
        /// localization and the culture names differ, ignoring case; the previous culture is
        /// remembered for RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureOfTheSelectedLanguage = null;
                cultureOfTheSelectedLanguage = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureOfTheSelectedLanguage.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureOfTheSelectedLanguage;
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
        /// Builds one sheet from the grid's bound columns in display order. Rows 0 and 1 hold the
        /// merged title, row 2 the headers, and data starts at startRowIndex plus 2. With headers
        /// shown, data starts at row 3; without them, it starts at row 2. Undo history is turned
        /// off so building the sheet records no undo steps.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);
            int rowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                rowIndex = 1;
            }
            AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Sheet column i takes the style of bound column i: Arial at 8 points, wrapped text, and
        /// hidden when the grid column is hidden. Left and Right alignment are copied, and any
        /// other alignment is centered.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily themableFontFamilyForcell = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(themableFontFamilyForcell);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                var alignment = columns[i].TextAlignment;
                if (alignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == System.Windows.TextAlignment.Right)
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
            // The passed group count is overwritten, so headers always start at column 0, matching
            // the data rows, which also start at column 0.
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;
            // AddDataRows later sets heights for rows 0 to items.Count plus 2, so this 60-point
            // height on row 3 remains only when the grid has no items.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            var headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);
            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header gives its Text, any other header its ToString; a null header
                // leaves the cell empty but still styled.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title into rows 0 and 1, merged across every column and naming the selected
        /// pay run and date range when a pay run is selected. It then sets row heights and writes
        /// one row per item. Dates become short date text, decimals become numbers rounded to 2
        /// places with "#,##0.00", and every other value is written as its ToString text.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            var dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            dataStyle = SpreadsheetHelper.SetGridDataRowStyle(dataStyle);
            CellSelection cell;
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            if (PayRunList != null && PayRunList.SelectedItem != null)
            {

                cell = worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)];
                cell.SetValue(string.Format("PAID (By Pay Run) - {0} \n Pay Run No. - {1}   From Paid Date - {2}    To Paid Date - {3}", _coyIdShortName, PayRunList.SelectedItem.PayRunNo.ToString(), FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "", ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : ""));
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAID (By Pay Run) - {0}", _coyIdShortName));
            }
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill patternFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(patternFill);
            // The three extra iterations give heights to the title and header rows: row 2 gets 30
            // points and every other row 20 points. Iterations from items.Count on only set
            // heights and skip writing values.
            for (int j = 0; j < items.Count + 3; j++)
            {
                if (j == 2)
                {
                    worksheet.Rows[j].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[j].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                if (j >= items.Count)
                {
                    continue;
                }
                for (int i = 0; i < columns.Count; i++)
                {
                    object val = columns[i].GetValueForItem(items[j]);
                    if (val != null && val is DateTime)
                    {
                        // Dates are written as text in the current thread culture, which
                        // SetCulture may have switched, so the time part is dropped.
                        val = ((DateTime)val).Date;
                        val = ((DateTime)val).ToShortDateString();
                    }
                    if (val != null && val is decimal)
                    {
                        // A decimal is rounded to 2 places and then written as a double, so
                        // 1234.567 is shown as "1,234.57" and stays numeric in the sheet.
                        val = decimal.Round((decimal)val, 2);
                    }
                    // The extra 2 skips the two title rows; with headers startRowIndex is 1, so
                    // item 0 lands on row 3.
                    int rowIndex = startRowIndex + j + 2;
                    int columnIndex = startColumnIndex + i;
                    if (val != null && val is decimal)
                    {
                        var number = Math.Round(Convert.ToDouble(val.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(number);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(val != null ? val.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// A point is 0.75 pixels' worth of length at 96 dpi, so 8 points give about 10.67 pixels
        /// and 60 points give 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion Command Methods

        #region Cleanup

        /// <summary>
        /// Cleans up and drops the pay-run list, the column wrappers and the line details, and
        /// clears every command, so any later access builds the commands again. The export grid and
        /// the saved culture are cleared before base.Cleanup runs.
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

        #endregion Cleanup

        #endregion All Methods
    }
}
