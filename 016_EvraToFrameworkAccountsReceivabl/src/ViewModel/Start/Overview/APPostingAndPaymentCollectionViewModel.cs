namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The view model for the scroll view to confirm accounts payable payment.
    /// </summary>
    public class APPostingAndPaymentCollectionViewModel : BaseScrollCollection<AccountReceivableAvailableForPostingWrapper>
    {
        /// <summary>
        /// The is for entity.
        /// </summary>
        private bool _isForEntity;

        /// <summary>
        /// The accounting company id.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// The invoice status to search.
        /// </summary>
        private InvoiceStatusCategory? _invoiceCategoryToSearch;

        /// <summary>
        /// Set through the property in the constructor so bindings get the initial value.
        /// </summary>
        private bool _isAvailableForPostingList;

        /// <summary>
        /// Determines whether current user has purchasing rights.
        /// </summary>
        private bool _hasPurchasingRights;

        /// <summary>
        /// Gets or sets a value indicating whether this is the available for posting list.
        /// </summary>
        public bool IsAvailableForPostingList
        {
            get
            {
                return this._isAvailableForPostingList;
            }

            set
            {
                this.Set(() => this.IsAvailableForPostingList, ref this._isAvailableForPostingList, value);
            }
        }

        /// <summary>
        /// Passed to the page request as is; null is sent unchanged.
        /// </summary>
        public bool? IsFuturePostedVouchers { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="APPostingAndPaymentCollectionViewModel"/> class. 
        /// For Design Purpose.
        /// </summary>
        public APPostingAndPaymentCollectionViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            this._accountingCompanyId = "TQAH";
            this._invoiceCategoryToSearch = InvoiceStatusCategory.Approved;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="APPostingAndPaymentCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="accountingCompanyId">
        /// The accounting company id.
        /// </param>
        /// <param name="invoiceStatus">
        /// The invoice status.
        /// </param>
        public APPostingAndPaymentCollectionViewModel(INavigationContext context, string accountingCompanyId, InvoiceStatusCategory invoiceStatus, bool isForEntity, bool isAvailableForPostingList, bool hasPurchasingRights)
            : base(context, false)
        {
            // All fields are set before AutoPage so the first fetch uses them.
            this.IsAvailableForPostingList = isAvailableForPostingList;
            this._isForEntity = isForEntity;
            this._accountingCompanyId = accountingCompanyId;
            this._invoiceCategoryToSearch = invoiceStatus;
            this._hasPurchasingRights = hasPurchasingRights;
            
            this.AutoPage = true;
        }

        /// <summary>
        /// The get items.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        protected override async Task<ScrollResult<List<AccountReceivableAvailableForPostingWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Both the company id and the status are needed; the parameterless constructor is the
            // only other place setting the status.
            if (!string.IsNullOrEmpty(this._accountingCompanyId) && this._invoiceCategoryToSearch != null)
            {
                // IsFetchAccounts is always false here, and the status enum goes over as its key
                // value, not its name.
                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableInvoicePaged(
                               new CorePagedRequest<GetAccountsPayableInvoicePagedRequest>(
                                   request,
                                   new GetAccountsPayableInvoicePagedRequest
                                   {
                                       Search = new InvoiceSearchRequest
                                       {
                                           AccountingCompanyId = this._accountingCompanyId,
                                           InvoiceStatusCodeId
                                           =
                                               EnumsHelper.GetKeyValue(
                                                   this
                                                   ._invoiceCategoryToSearch
                                                   .Value),
                                           IsFetchAccounts = false
                                       }
                                       ,
                                       IsFuturePostedVouchers = IsFuturePostedVouchers
                                   }),
                               token);
                if (data?.Result != null)
                {
                    // Unlike the confirm-payment list, the entity flag passed to each row comes
                    // from the constructor.
                    var vms  = data.Result.Select(item => new AccountReceivableAvailableForPostingWrapper(item, this.NavigationContext, null, item.PostingValidationErrors, this._isForEntity, this._hasPurchasingRights));
                    return new ScrollResult<List<AccountReceivableAvailableForPostingWrapper>>(
                        vms.ToList(),
                        data.TotalPages,
                        data.TotalRecords,
                        data.PageSize,
                        data.PageNumber);
                }
            }

            return ScrollResult<List<AccountReceivableAvailableForPostingWrapper>>.EmptyResult();
        }
    }
}
