/*
 * Supplies pages of accounts payable invoices for one accounting company and one invoice status
 * category, each wrapped as an AvailableForPostingWrapper. The base scroll collection calls
 * GetItems with paging data. GetItems adds a search on company and status plus the
 * IsFuturePostedVouchers filter, calls the paged invoice service and returns its paging figures
 * unchanged. The company, category and entity flag are fixed by the constructor, while
 * IsFuturePostedVouchers is read again on each fetch.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.Overview
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.AccountsPayable.ViewModel.Data;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using GalaSoft.MvvmLight;

    #region Collection

    public class PostingAndPaymentCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        #region Constructors

        /// <summary>
        /// Design-time constructor: it sets the design context, a fixed company id and the
        /// PostedNotPaid category, so GetItems has both values it checks for.
        /// </summary>
        public PostingAndPaymentCollectionViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            _accountingCompanyId = "TQAH";
            _invoiceCategoryToSearch = InvoiceStatusCategory.PostedNotPaid;
        }

        public PostingAndPaymentCollectionViewModel(INavigationContext context, string accountingCompanyId, DataServices.Shared.Enumerations.Accounts.InvoiceStatusCategory invoiceStatus, bool isForEntity, bool isAvailableForPostingList)
            : base(context, false)
        {
            IsAvailableForPostingList = isAvailableForPostingList;
            _isForEntity = isForEntity;
            _accountingCompanyId = accountingCompanyId;
            _invoiceCategoryToSearch = invoiceStatus;

            AutoPage = true;
        }

        #endregion Constructor

        #region GetItems

        private bool _isForEntity;
        private string _accountingCompanyId;
        /// <summary>
        /// Nullable, but both constructors assign a value, so in practice only a missing company id
        /// stops GetItems from querying.
        /// </summary>
        private InvoiceStatusCategory? _invoiceCategoryToSearch;
        private bool _isAvailableForPostingList;

        /// <summary>
        /// Stored and announced for binding only; GetItems does not read it.
        /// </summary>
        public bool IsAvailableForPostingList
        {
            get
            {
                return _isAvailableForPostingList;
            }
            set
            {
                Set(() => IsAvailableForPostingList, ref _isAvailableForPostingList, value);
            }
        }

        /// <summary>
        /// Copied into each request as it stands, so a change takes effect from the next page
        /// fetched.
        /// </summary>
        public bool? IsFuturePostedVouchers { get; set; }
        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Both a company id and a category are required. Otherwise no service call is made and
            // an empty result is returned.
            if (!string.IsNullOrEmpty(_accountingCompanyId) && _invoiceCategoryToSearch.HasValue)
            {
                // EnumsHelper.GetKeyValue turns the category into the status code id used by the
                // search, and IsFetchAccounts is always sent as false from here.
                var request2 = new CorePagedRequest<GetAccountsPayableInvoicePagedRequest>(
                        request, new GetAccountsPayableInvoicePagedRequest()
                        {
                            Search = new InvoiceSearchRequest()
                            {
                                AccountingCompanyId = _accountingCompanyId,
                                InvoiceStatusCodeId = EnumsHelper.GetKeyValue(_invoiceCategoryToSearch.Value),
                                IsFetchAccounts = false
                            },
                            IsFuturePostedVouchers = IsFuturePostedVouchers

                        });

                var data = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableInvoicePaged(request2, token);

                if (data?.Result != null)
                {
                    // Each wrapper receives the entity flag given to the constructor, followed by
                    // a fixed false argument.
                    var vms = data.Result.Select(item => new AvailableForPostingWrapper(item, NavigationContext,null, item.PostingValidationErrors, _isForEntity, false));
                    return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }

        #endregion GetItems
    }

    #endregion Collection
}
