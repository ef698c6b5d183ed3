/*
 * Shows paid post-fixture invoices grouped by supplier for one company, filtered by a paid-date
 * range and an optional payee text. Changes to the dates or the text re-evaluate which search
 * commands are enabled. Each search discards the current PFPayeeListViewModel, builds a new one
 * from the tab parameter's entity, both dates and the text, and then refreshes it. Refresh, called
 * with a new filter item, resets the list, restores the default range (first of January of the
 * current year through today), runs a search and works out the company id and label used by the
 * Excel export. The export writes the grid to an xlsx stream, hands it to the document download
 * service and opens the saved file, while Cleanup releases the list, the column wrappers and every
 * command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Generic;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using System.Diagnostics;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Resource.Controls;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab
{
    internal class PostFixByPayeeSubTabViewModel : TabItemViewModel<VesselFilterItem>
    {
        #region data member

        /// <summary>
        /// Bound flags that show the optional Account and Entered By columns;
        /// SetSelectedColumnsNumber keeps them in step with the matching column wrappers.
        /// </summary>
        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        /// <summary>
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, built unselected in both
        /// constructors.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        /// <summary>
        /// Payee text filter; null or blank means no payee filter and brings back the full list.
        /// </summary>
        private string _searchPayee;
        private bool _isSearchComplete;
        private PFPayeeListViewModel _payeeList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// ToDate moved to 23:59:59 of the same day, or null when ToDate is null.
        /// </summary>
        private DateTime? _selectableToDate;
        /// <summary>
        /// Company id and its "id - short name" label, worked out in Refresh and used only for the
        /// export file name and sheet header.
        /// </summary>
        private string _coy_Id;
        private string _coyIdShortName;

        #endregion

        #region visibility

        public bool IsAccountVisible
        {
            get
            {
                return this._isAccountVisible;
            }
            set
            {
                base.Set(() => this.IsAccountVisible, ref this._isAccountVisible, value);
            }
        }

        public bool IsEnteredByVisible
        {
            get
            {
                return this._isEnteredByVisible;
            }
            set
            {
                base.Set(() => this.IsEnteredByVisible, ref this._isEnteredByVisible, value);
            }
        }

        #endregion

        #region collection exposed

        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return this._additionalColumnsWrapper;
            }
            set
            {
                base.Set(() => this.AdditionalColumnsWrapper, ref this._additionalColumnsWrapper, value);
            }
        }

        public string SearchPayee
        {
            get
            {
                return this._searchPayee;
            }
            set
            {
                // OnSearchTextChanged runs only when the value really changes, so assigning the
                // same text again does not reload.
                if (base.Set(() => this.SearchPayee, ref this._searchPayee, value))
                {
                    this.OnSearchTextChanged();
                }
            }
        }

        public bool IsSearchComplete
        {
            get
            {
                return this._isSearchComplete;
            }
            set
            {
                base.Set(() => this.IsSearchComplete, ref this._isSearchComplete, value);
            }
        }


        public PFPayeeListViewModel PayeeList
        {
            get
            {
                return this._payeeList;
            }
            set
            {
                base.Set(() => this.PayeeList, ref this._payeeList, value);
            }
        }

        #endregion

        #region Filter

        public DateTime? FromDate
        {
            get
            {

                return this._fromDate;
            }
            set
            {
                if (base.Set(() => this.FromDate, ref this._fromDate, value))
                {
                    // The check runs after the new value is stored, so a From date later than the
                    // To date is first raised to bindings, then reset to null after the warning,
                    // while the To date is kept; both sides compare by Date only, so the same day
                    // with different times passes.
                    if (FromDate != null && ToDate != null && FromDate.Value.Date > ToDate.Value.Date)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than or equal to To Date.");
                        base.Set(() => this.FromDate, ref this._fromDate, null);
                    }
                    this.RaiseSearchCommandChanges();

                }
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return this._toDate;
            }
            set
            {
                if (base.Set(() => this.ToDate, ref this._toDate, value))
                {
                    // The same rule from the other side: here the new To date is the one cleared,
                    // and FromDate stays.
                    if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than or equal to From Date.");
                        base.Set(() => this.ToDate, ref this._toDate, null);
                    }
                    this.RaiseSearchCommandChanges();
                }
                // Runs on every assignment, even an unchanged value or one just rejected above, so
                // SelectableToDate always mirrors the current ToDate. Example: a To date of day D
                // at 09:30 gives D at 23:59:59, because DateTime.MaxValue supplies hour 23, minute
                // 59 and second 59; its fractional second is not copied.
                if (ToDate.HasValue)
                {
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
                return this._selectableToDate;
            }
            set
            {
                base.Set(() => this.SelectableToDate, ref this._selectableToDate, value);
            }
        }
        
        #endregion

        #region command
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return this._additionalColumnCheckUncheckedCommand ?? (this._additionalColumnCheckUncheckedCommand = new RelayCommand<object>(this.SetSelectedColumnsNumber));
            }
        }

        /// <summary>
        /// Commands are created on first read; RaiseSearchCommandChanges checks the backing fields
        /// so it never creates a command that nothing has read yet.
        /// </summary>
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Enabled once both dates are set; the payee text is not required.
                return this._searchCommand ?? (this._searchCommand = new RelayCommand(this.SearchPayeeWithDates, this.CanSearch));
            }
        }

        private RelayCommand _searchPayeeCommand;
        public RelayCommand SearchPayeeCommand
        {
            get
            {
                // Enabled only when both dates are set and the payee text is not blank.
                return this._searchPayeeCommand ?? (this._searchPayeeCommand = new RelayCommand(this.Search, this.CanSearchPayee));
            }
        }

        private RelayCommand _clearSearchCommand;
        public RelayCommand ClearSearchCommand
        {
            get
            {
                return this._clearSearchCommand ?? (this._clearSearchCommand = new RelayCommand(this.ClearSearch, this.CanClearSearch));
            }
        }

        private RelayCommand _clearPayeeSearchCommand;
        public RelayCommand ClearPayeeSearchCommand
        {
            get
            {
                return this._clearPayeeSearchCommand ?? (this._clearPayeeSearchCommand = new RelayCommand(this.ClearPayeeSearch, this.CanClearPayeeSearch));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // No CanExecute here; the load-state check happens inside
                // ExportPaidInvoicesByPayeeList.
                return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(this.ExportPaidInvoicesByPayeeList));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return this._clearFilterCommand ?? (this._clearFilterCommand = new RelayCommand<VGridView>(this.ClearFilters));
            }
        }

        #endregion

        #region constructor

        public PostFixByPayeeSubTabViewModel(INavigationContext context)
            : base(context, "BY SUPPLIER", false)
        {

            // Every optional column starts unselected, matching the false defaults of
            // IsAccountVisible and IsEnteredByVisible.
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }
        /// <summary>
        /// Designer constructor using a design navigation context; sample data is built only when
        /// IsInDesignMode is true.
        /// </summary>
        public PostFixByPayeeSubTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),"",false)
        {
            if (base.IsInDesignMode)
            {
                // FromDate is set while ToDate is still null, so the range check is skipped and
                // the next line cannot be rejected.
                this.FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                this.ToDate = DateTime.Now.Date;
                this.PayeeList = new PFPayeeListViewModel(this.NavigationContext, new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Company,
                    OtherIdentifiers = new Dictionary<string, object> {
                    {"CoyId","3480"}
                }

                }, this.FromDate.Value, this.ToDate.Value, this.SearchPayee);
                this.PayeeList.Refresh();
                this.IsSearchComplete = true;
            }
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        #endregion

        #region command method
        /// <summary>
        /// Handler for the column check boxes; item is expected to be the toggled wrapper, and
        /// anything else, including null, is ignored.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (this.AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed from all wrappers rather than incremented, so it stays
                // right however many toggles arrive.
                this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                // Only Account and EnteredBy drive visibility flags; any other column changes only
                // the count.
                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    this.IsAccountVisible = selectedItem.IsSelected;
                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    this.IsEnteredByVisible = selectedItem.IsSelected;
                }
            }
        }

        private bool CanSearchPayee()
        {
            if (this.FromDate != null && this.ToDate != null && !String.IsNullOrWhiteSpace(this.SearchPayee))
            {
                return true;
            }
            return false;
        }

        private bool CanSearch()
        {
            if (this.FromDate != null && this.ToDate != null)
            {
                return true;
            }
            return false;
        }

        private void Search()
        {
            // A new list replaces the old one only when both dates and the parameter's entity
            // exist; otherwise the current list is refreshed with the arguments it was built with.
            // The old list is cleared before the property points to the new one.
            if (this.FromDate != null && this.ToDate != null && this.Parameter != null && this.Parameter.Entity != null)
            {
                if (this.PayeeList != null)
                {
                    this.PayeeList.Clear();
                    this.PayeeList = null;
                }
                this.PayeeList = new PFPayeeListViewModel(this.NavigationContext, this.Parameter.Entity, this.FromDate.Value, this.ToDate.Value, this.SearchPayee);
            }
            this.PayeeList.Refresh();
            // Every search leaves IsSearchComplete false.
            this.IsSearchComplete = false;
        }

        private void SearchPayeeWithDates()
        {
            // While IsSearchComplete is false, the payee text is dropped first, so a date search
            // covers all payees.
            if(IsSearchComplete)
            {
                Search();
                return;
            }
            // If the text was not null, setting it to null already runs Search through
            // OnSearchTextChanged, so the list is built there and again by the call below.
            this.ClearPayeeSearch();
            this.Search();

        }

        protected virtual bool CanClearSearch()
        {
            return true;
        }
        private void ClearSearch()
        {
            // FromDate is cleared before ToDate is set, so an older From date later than today
            // cannot make the ToDate setter warn and reject today. The new From date, the first of
            // January of this year, is then never after today.
            this.FromDate = null;
            this.ToDate = DateTime.Today.Date;
            this.FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            this.ClearPayeeSearch();
            this.Search();
        }

        protected virtual bool CanClearPayeeSearch()
        {
            if (!String.IsNullOrWhiteSpace(this.SearchPayee))
            {
                return true;
            }
            return false;
        }
        private void ClearPayeeSearch()
        {
            // Reloads through OnSearchTextChanged only when the text was not already null.
            this.SearchPayee = null;
            this.IsSearchComplete = false;
        }

        private void OnSearchTextChanged()
        {
            // Clearing the text reloads at once so the unfiltered list comes back, while new text
            // waits for SearchPayeeCommand.
            if (String.IsNullOrWhiteSpace(this.SearchPayee))
            {
                this.Search();
            }
            this.RaiseSearchCommandChanges();
        }

        private void RaiseSearchCommandChanges()
        {
            // Backing fields are tested instead of the lazy getters, so only commands already
            // created are notified.
            if (this._searchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }
            if (this._clearSearchCommand != null)
            {
                this.ClearSearchCommand.RaiseCanExecuteChanged();
            }
            if (this._searchPayeeCommand != null)
            {
                this.SearchPayeeCommand.RaiseCanExecuteChanged();
            }
            if (this._clearPayeeSearchCommand != null)
            {
                this.ClearPayeeSearchCommand.RaiseCanExecuteChanged();
            }
            if (this._clearFilterCommand != null)
            {
                this._clearFilterCommand.RaiseCanExecuteChanged();
            }
        }
        private void Reset()
        {
            // The list is dropped only when it also has a by-payee invoice list; a PayeeList
            // without one is left in place.
            if (this.PayeeList != null && this.PayeeList.ByPayeeInvoiceList != null)
            {
                this.PayeeList.ByPayeeInvoiceList.Clear();
                this.PayeeList.ByPayeeInvoiceList = null;

                this.PayeeList.Clear();
                this.PayeeList = null;
            }
        }
        public override void Refresh(VesselFilterItem parameter)
        {
            this.Reset();
            // Same ordering as ClearSearch: FromDate is nulled first so the ToDate setter cannot
            // reject today against a stale From date.
            this.FromDate = null;
            this.ToDate = DateTime.Now.Date;
            this.FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            // If the text was not null, this assignment already runs a Search before the one
            // below.
            this.SearchPayee = null;

            if (parameter != null)
            {
                this.Search();
                // The default id comes from the selected accounting company wrapper, or is empty
                // when there is none.
                this._coy_Id = (parameter.SelectedAccountingCompanyPreviewWrapperViewModel != null) ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyIdAndName : string.Empty;
                if ((parameter.Entity != null) && (!string.IsNullOrWhiteSpace(parameter.Entity.DisplayText)))
                {
                    int index = 0;
                    // DisplayText is split at its first hyphen. The id is the trimmed text after
                    // it, and the short name is the text before it minus the one character just
                    // before the hyphen; the label swaps them. Example: "ABC - 123" has the hyphen
                    // at index 4, so the id is "123", the short name is Substring(0, 3) "ABC" and
                    // the label is "123 - ABC".
                    index = parameter.Entity.DisplayText.IndexOf("-");
                    if (index >= 0)
                    {
                        this._coy_Id = parameter.Entity.DisplayText.Substring(index + 1);
                        if (!string.IsNullOrEmpty(this._coy_Id))
                        {
                            this._coy_Id = this._coy_Id.Trim();
                        }
                        string shortName = parameter.Entity.DisplayText.Substring(0, (index - 1));
                        if (!string.IsNullOrEmpty(shortName))
                        {
                            shortName = shortName.Trim();
                        }
                        this._coyIdShortName = this._coy_Id + " - " + shortName;
                    }
                    else
                    {
                        // Without a hyphen the whole trimmed text becomes the label, while the id
                        // keeps the wrapper value set above.
                        this._coyIdShortName = parameter.Entity.DisplayText.Trim();
                    }
                }
                else
                {
                    this._coyIdShortName = (parameter.SelectedAccountingCompanyPreviewWrapperViewModel != null) ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyIdAndName : string.Empty;
                }
            }

            // base.Refresh runs last, after the dates, text and search have been applied.
            base.Refresh(parameter);
        }

        private async void ExportPaidInvoicesByPayeeList(VGridView dataGrid)
        {
            // Export only when the invoice list exists, is not loading, and holds every page or no
            // rows, so the file never holds a partly loaded paged list.
            if (this.PayeeList.ByPayeeInvoiceList != null && !this.PayeeList.ByPayeeInvoiceList.IsBusy && ((this.PayeeList.ByPayeeInvoiceList.IsAllPagesLoaded) || (!(this.PayeeList.ByPayeeInvoiceList.Any()))))
            {
                await this.ExportAsync(dataGrid);
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // File name: fixed prefix, company id, the short date in the current culture, then
            // hour, minute and second.
            string fileName = string.Format("PostFixture-PaidBySupplierInvoice_{0}_{1} {2}-{3}-{4}", this._coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string header = string.Format("POST FIXTURE - PAID (By Supplier) - {0}", this._coyIdShortName);
            // When a payee is selected a second header line is added with its name and both paid
            // dates as dd MMM yyyy, each blank when that date is null.
            if ((this.PayeeList != null) && (this.PayeeList.SelectedItem != null) && (this.PayeeList.SelectedItem.Entity != null))
            {
                header = header + string.Format("\n Supplier Name - {1}   From Paid Date - {2}    To Paid Date - {3}", this._coyIdShortName, this.PayeeList.SelectedItem.Entity.PayeeName, FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "", ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : "");
            }
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, true, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after the provider writes it so the download service reads the
            // workbook from its first byte.
            stream.Seek(0L, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The xlsx provider's first supported extension is appended to form the downloaded
            // file's name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy indicator spans only the download call; the workbook is built before it.
            this.AddIsBusy();
            var path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();
            // A blank path means no file was saved, so no message is shown and nothing opens;
            // otherwise Process.Start opens the file with the application registered for its type.
            if (!string.IsNullOrWhiteSpace(path))
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column's filters are removed, so the grid
                // re-filters once on resume rather than after every column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        #region cleanUp
        public override void Cleanup()
        {
            if (this._payeeList != null)
            {
                this._payeeList.Cleanup();
                this._payeeList.Clear();
                // OnRefreshComplete is detached so the discarded list keeps no callback into this
                // view model.
                this.PayeeList.OnRefreshComplete = null;
                this._payeeList = null;

            }
            if (this._additionalColumnsWrapper != null)
            {
                this._additionalColumnsWrapper.Cleanup();
                this._additionalColumnsWrapper = null;
            }
        
            // Nulling the fields means the command getters would build fresh instances if read
            // again.
            this._clearPayeeSearchCommand = null;
            this._clearSearchCommand = null;
            this._searchPayeeCommand = null;
            this._searchCommand = null;
            this._additionalColumnCheckUncheckedCommand = null;
            this._exportCommand = null;
            this._clearFilterCommand = null;

            // The base cleanup runs only after this class's own resources are released.
            base.Cleanup();
        }
        #endregion
    }
}
