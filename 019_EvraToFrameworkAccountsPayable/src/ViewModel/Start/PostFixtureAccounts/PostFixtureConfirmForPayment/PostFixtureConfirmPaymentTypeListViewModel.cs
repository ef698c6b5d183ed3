/*
 * Pages post-fixture payment rows for confirm-for-payment into a scrolling, selectable list, and
 * the menu item given at construction decides which identifier and menu type go to the accounts
 * service. Each fetched page is wrapped and can reselect rows matching
 * DateVaildationFailedInvoices. The caller's selection callback runs on every selection change and
 * after such a reselect. FuncCurr follows the first row of a page for company menu items and is
 * cleared for all other items. The single-argument constructor leaves the menu item null, so no
 * menu type or identifier is put on the request.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureConfirmForPayment
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class PostFixtureConfirmPaymentTypeListViewModel : BaseScrollCollection<AccountsPayablePayeeAndBankWrapper>
    {
        private Action _onSelected;
        public AccountsPayablePayeeAndBankWrapper ToBoSelectedItemAfterRollback;
        public List<AccountsPayablePayeeAndBankWrapper> DateVaildationFailedInvoices;
        private UserMenuItem _menuItem;

        public bool _isCoyColumnsVisible;
          public bool IsCoyColumnsVisible
          {
            get { return _isCoyColumnsVisible; }
            set
            {
            Set(() => this.IsCoyColumnsVisible, ref this._isCoyColumnsVisible, value);
            }
          }
        private string _funcCurr;
         public string FuncCurr
        {
            get { return _funcCurr; }
            set
            {
                Set(() => this.FuncCurr, ref this._funcCurr, value);
            }
        }
        private bool _isInvoiceTab;
        public bool ISInvoiceTab
        {
            get { return _isInvoiceTab; }
            set
            {
                Set(() => this.ISInvoiceTab, ref this._isInvoiceTab, value);
            }
        }
        public PostFixtureConfirmPaymentTypeListViewModel(INavigationContext context, UserMenuItem menuItem, Action selectionChangeAction, bool isInvoiceTab)
       : this(context)
        {
            _isInvoiceTab = isInvoiceTab;
            this._menuItem = menuItem;
            this._onSelected = selectionChangeAction;
            // Company columns show only when a menu item exists and it is not a company item, so
            // with no menu item they stay hidden.
            IsCoyColumnsVisible = _menuItem is not null && _menuItem.UserMenuItemType != UserMenuItemType.CoyId;
            this.AutoPage = true;
        }

        public PostFixtureConfirmPaymentTypeListViewModel(INavigationContext context)
            : base(context, false)
        {
        }

        /// <summary>
        /// Company items send the "CoyId" entry of OtherIdentifiers as InputId and leave MenuItem
        /// unset. Other items send the menu type's numeric key together with Identifier. The
        /// service is called only when one of these ends up on the request; otherwise an empty
        /// result comes back with no call.
        /// </summary>
        protected override async Task<ScrollResult<List<AccountsPayablePayeeAndBankWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            AccountsPayableInvoiceRequest accountPayableInvoice = new AccountsPayableInvoiceRequest();
            if (this._menuItem is not null)
            {
                if (this._menuItem.UserMenuItemType == UserMenuItemType.CoyId)
                {
                    if (this._menuItem.OtherIdentifiers != null &&
                        this._menuItem.OtherIdentifiers.ContainsKey("CoyId"))
                    {
                        accountPayableInvoice.InputId = Convert.ToString(this._menuItem.OtherIdentifiers["CoyId"]);
                    }
                }
                else
                {
                    int menuTypeId = 0;
                    // Trimming lets a key such as " 3 " parse to 3. If parsing fails, neither
                    // MenuItem nor InputId is set, so this item yields no call.
                    if (int.TryParse(EnumsHelper.GetKeyValue(this._menuItem.UserMenuItemType).Trim(), out menuTypeId))
                    {
                        accountPayableInvoice.MenuItem = menuTypeId;
                        accountPayableInvoice.InputId = this._menuItem.Identifier;
                    }
                }
            }

            // The tab flag is sent whatever the menu item is, so the invoice and non-invoice tabs
            // share this request.
            accountPayableInvoice.InvoiceType = this._isInvoiceTab;

            if (accountPayableInvoice != null && (accountPayableInvoice.MenuItem.HasValue || !string.IsNullOrEmpty(accountPayableInvoice.InputId)))
            {
                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetPFConfirmPayDetails(new CorePagedRequest<AccountsPayableInvoiceRequest>(request, accountPayableInvoice), token);

                if (data is not null && data.Result is not null)
                {
                    // The projection is materialised once, so the wrappers matched below are the
                    // ones returned.
                    var vms = data.Result.Select(item => new AccountsPayablePayeeAndBankWrapper(item, this.NavigationContext, this._onSelected, false, null) { AccountingCompanyId = item.AccountingCompanyId }).ToList();

                    // A loaded row counts as a match when PayeeId, BankAccountNo,
                    // SelectedForPaymentDate and PaymentCurrency all equal those of some entry.
                    // After marking, the callback runs once so the owner sees the restored
                    // selection.
                    if (this.DateVaildationFailedInvoices != null && this.DateVaildationFailedInvoices.Any())
                    {
                        // Matching runs against the rows already loaded and the page just
                        // fetched, so rows on this page are reselected on this load and earlier
                        // pages keep theirs.
                        this.MarkSelectedItems(new ObservableCollection<AccountsPayablePayeeAndBankWrapper>(this.Items.Concat(vms).Where(x => this.DateVaildationFailedInvoices.Where(y => x.PayeeId == y.PayeeId && x.BankAccountNo == y.BankAccountNo && x.SelectedForPaymentDate == y.SelectedForPaymentDate && x.PaymentCurrency == y.PaymentCurrency).Any()).ToList()));
                        if (this._onSelected is not null)
                        {
                            this._onSelected.Invoke();
                        }
                    }

                    // Only company items carry a functional currency. If the first row's
                    // FuncCurrency is null, FuncCurr keeps its previous value rather than being
                    // cleared.
                    if (this._menuItem is not null && this._menuItem.UserMenuItemType == UserMenuItemType.CoyId)
                    {
                        if (vms.Select(x => x.FuncCurrency).FirstOrDefault() is not null)
                        {
                            this.FuncCurr = vms.Select(x => x.FuncCurrency).FirstOrDefault().ToString();
                        }
                    }
                    else
                    {
                        // For non-company items, or with no menu item, the value is cleared on
                        // every page load.
                        this.FuncCurr = null;
                    }

                    // Paging figures are passed straight through from the service response, so the
                    // scroll base pages by the server's numbers.
                    return new ScrollResult<List<AccountsPayablePayeeAndBankWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            return ScrollResult<List<AccountsPayablePayeeAndBankWrapper>>.EmptyResult();
        }

        /// <summary>
        /// The base updates its selection state first, so the owner's callback reads the new
        /// selection.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<AccountsPayablePayeeAndBankWrapper> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);

            if (this._onSelected is not null)
            {
                this._onSelected.Invoke();
            }
        }

        /// <summary>
        /// This only stores the item. It neither reloads nor selects anything, and the stored
        /// wrapper is cleaned up and released in Cleanup.
        /// </summary>
        public void RefreshWithSelection(AccountsPayablePayeeAndBankWrapper itemToBeSelected)
        {
            this.ToBoSelectedItemAfterRollback = itemToBeSelected;
        }

        /// <summary>
        /// The held wrapper is cleaned up and the callback dropped before the base cleanup, so no
        /// selection notifications reach the owner afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (this.ToBoSelectedItemAfterRollback is not null)
            {
                this.ToBoSelectedItemAfterRollback.Cleanup();
                this.ToBoSelectedItemAfterRollback = null;
            }

            this._onSelected = null;
            base.Cleanup();
        }
    }
}
