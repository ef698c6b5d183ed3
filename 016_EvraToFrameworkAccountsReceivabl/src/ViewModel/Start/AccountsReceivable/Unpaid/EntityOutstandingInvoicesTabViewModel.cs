/*
 * Loads the outstanding invoice headers of one accounting company and splits their customers into
 * two tabs, non-auto-settled and auto-settled, each row carrying a count of invoices. Initialise
 * has to run before Refresh or any load completion, since both use Items, which stays null until
 * then. Refresh calls LoadData, which replaces _invoiceHeaderCollection and starts it loading.
 * When the collection raises OnRefreshComplete, OnRefreshCompleted runs awaited, chunked lookups
 * for accounting companies, service details, debtor companies and purchase invoice headers, then
 * groups the invoices. Both child tabs get RefreshDetails as a callback, so a change in either tab
 * reloads the whole view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityARInvoiceDetails;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Resource.Properties;
using AccountingCompanyPreview = EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview;
using AccInvoiceHeaders = EvraTo.Framework.Common.Module.ViewModelBase.Accounting.InvoiceHeadersResponseViewModel;
using InvoiceHeadersResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.InvoiceHeadersResponse;
using InvoiceHdrRequest = EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.InvoiceHdrRequest;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid
{
    /// <summary>
    /// View model to display entity outstanding invoices.
    /// </summary>
    public class EntityOutstandingInvoicesTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Holds the non-auto-settled tab so Refresh can hand it BankTransactionOut; the
        /// auto-settled tab can only be reached through Items.
        /// </summary>
        private UnpaidTypeTabViewModel _unpaidTypeTabViewModel;
        /// <summary>
        /// Set in Initialise to a two-tab collection; OnRefreshCompleted casts index 0 and index 1
        /// to UnpaidTypeTabViewModel.
        /// </summary>
        private INavigationChildCollection _items;
        /// <summary>
        /// Replaced on every LoadData; its OnRefreshComplete event is what drives
        /// OnRefreshCompleted.
        /// </summary>
        private EntityOutstandingInvoiceHeaderCollection _invoiceHeaderCollection;
        /// <summary>
        /// Passed unchanged to both child tabs when they are built in Initialise.
        /// </summary>
        private bool _isViewEditable;
        private bool _isVessel;
        private BankStatementTransactionDetails _bankTransactionOut;

        public INavigationChildCollection Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        /// <summary>
        /// Pushed on each Refresh to the non-auto-settled tab only.
        /// </summary>
        public BankStatementTransactionDetails BankTransactionOut
        {
            get => _bankTransactionOut;
            set => Set(() => BankTransactionOut, ref _bankTransactionOut, value);
        }

        #region Design & Empty VM

        /// <summary>
        /// Design-time constructor: it builds no header collection, and Items stays null until
        /// Initialise.
        /// </summary>
        public EntityOutstandingInvoicesTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "OUTSTANDING INVOICES", false)
        {
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the flags, then creates a header collection with a null request and subscribes to
        /// it; the first LoadData with a non-null parameter swaps it for a real one.
        /// </summary>
        public EntityOutstandingInvoicesTabViewModel(INavigationContext context, bool isViewEditable, bool isVessel)
            : base(context, "OUTSTANDING INVOICES", false, false)
        {
            _isVessel = isVessel;
            _isViewEditable = isViewEditable;

            _invoiceHeaderCollection = new EntityOutstandingInvoiceHeaderCollection(NavigationContext, null);
            _invoiceHeaderCollection.OnRefreshComplete += OnRefreshCompleted;

        }

        #endregion

        #region BaseItem

        /// <summary>
        /// LoadData only starts an asynchronous load, so the bank transaction and the child-tab
        /// refresh below run before the invoice results arrive. The tabs are refreshed with the
        /// Parameter property, while the load uses the argument.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            LoadData(parameter);

            if (_unpaidTypeTabViewModel != null)
            {
                _unpaidTypeTabViewModel.BankTransaction = BankTransactionOut;
            }

            Items.Refresh(Parameter);
        }

        public override void Initialise()
        {
            // Both tabs receive RefreshDetails, and base.Initialise runs only after Items is
            // assigned.
            _unpaidTypeTabViewModel = new UnpaidTypeTabViewModel(NavigationContext, false, "NON-AUTO SETTLED", true, _isViewEditable, RefreshDetails);
            Items = new TabCollectionViewModel(NavigationContext, _unpaidTypeTabViewModel, new UnpaidTypeTabViewModel(NavigationContext, true, "AUTO SETTLED", false, _isViewEditable, RefreshDetails));
            base.Initialise();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// With a null parameter nothing is reloaded, and the tabs keep whatever they last showed.
        /// Otherwise the request asks for one company id with the EntityOutstandingInvoices fetch
        /// type.
        /// </summary>
        private void LoadData(AccountingCompanyPreviewWrapperViewModel param)
        {
            if (param == null)
                return;

            InvoiceHeadersRequest request = new InvoiceHeadersRequest()
            {
                CoyIds = new List<string> { param.AccountingCompanyId },
                FetchInvoicesFor = EnumsHelper.GetKeyValue(FetchInvoicesFor.EntityOutstandingInvoices)
            };

            if (_invoiceHeaderCollection != null)
            {
                // The handler is detached before cleanup, so a late completion from the old
                // collection can no longer run OnRefreshCompleted.
                _invoiceHeaderCollection.OnRefreshComplete -= OnRefreshCompleted;
                _invoiceHeaderCollection.Cleanup();
                _invoiceHeaderCollection = null;
            }

            _invoiceHeaderCollection = new EntityOutstandingInvoiceHeaderCollection(NavigationContext, request);

            _invoiceHeaderCollection.OnRefreshComplete += OnRefreshCompleted;

            // Results reach the tabs only when this collection raises OnRefreshComplete.
            _invoiceHeaderCollection.Refresh();

        }

        /// <summary>
        /// Callback used by both child tabs: it raises an ARUpdate change message for the current
        /// Parameter and then reloads it. Both steps are skipped when Parameter is null, because
        /// LoadData ignores null.
        /// </summary>
        private void RefreshDetails()
        {
            if (Parameter != null)
                Parameter.RaiseEntityChangeMessage(ChangeTypes.ARUpdate);

            LoadData(Parameter);
        }

        /// <summary>
        /// Each valid invoice becomes its own InvoiceHdrRequest holding a single voucher, and these
        /// are grouped into batches of at most maxVoucherPerRequest. Entries with the same company
        /// id are not merged. With the default of 500, 1,203 valid invoices give three requests of
        /// 500, 500 and 203. Exactly 1,000 give two requests and no empty leftover. Invoices
        /// lacking InhApcoy or InhApvoucher are dropped.
        /// </summary>
        private List<InvoiceHdrsByCoyIdsAndVouchersRequest> BuildVoucherRequests(EntityOutstandingInvoiceHeaderCollection invoiceHeaderCollection, int maxVoucherPerRequest = 500)
        {
            var resultList = new List<InvoiceHdrsByCoyIdsAndVouchersRequest>();

            //... Filter out invalid invoices
            var validInvoices = invoiceHeaderCollection.Where(id =>
                !string.IsNullOrWhiteSpace(id.InhApcoy) &&
                !string.IsNullOrWhiteSpace(id.InhApvoucher)).ToList();

            var batchVouchers = new List<InvoiceHdrRequest>();

            foreach (var invoice in validInvoices)
            {
                var request = new InvoiceHdrRequest
                {
                    CoyId = invoice.InhApcoy,
                    Vouchers = new List<string> { invoice.InhApvoucher }
                };

                batchVouchers.Add(request);

                // If max voucher per request is reached, push current batch to result and start a new one
                if (batchVouchers.Count >= maxVoucherPerRequest)
                {
                    resultList.Add(new InvoiceHdrsByCoyIdsAndVouchersRequest
                    {
                        InvoiceHdrRequests = new List<InvoiceHdrRequest>(batchVouchers)
                    });

                    // The request above received a copy of the batch, so clearing it here leaves
                    // the added request intact.
                    batchVouchers.Clear();
                }
            }

            // If there's any leftover vouchers (less than maxVoucherPerRequest)
            if (batchVouchers.Any())
            {
                resultList.Add(new InvoiceHdrsByCoyIdsAndVouchersRequest
                {
                    InvoiceHdrRequests = new List<InvoiceHdrRequest>(batchVouchers)
                });
            }

            return resultList;
        }

        /// <summary>
        /// Async void handler that rebuilds both tab lists from the loaded headers. Cancellation
        /// inside the lookups yields empty results rather than stopping the pass, while any other
        /// exception from a lookup leaves this method.
        /// </summary>
        private async void OnRefreshCompleted()
        {
            var nonAutoSettledTab = (UnpaidTypeTabViewModel)Items[0];
            var autoSettledTab = (UnpaidTypeTabViewModel)Items[1];

            // With nothing loaded, both tabs are emptied and no lookups are made.
            if (_invoiceHeaderCollection == null || !_invoiceHeaderCollection.Any())
            {
                // Clear lists if no invoices are found
                nonAutoSettledTab.SetCustomers(new List<CompanySearchResponse>());
                autoSettledTab.SetCustomers(new List<CompanySearchResponse>());
                return;
            }
                
            // Each pass takes a new token, and every lookup below receives it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Step 1: Collect unique accounting company IDs and debtor company IDs
            var distinctAccCompanyIds = new List<string>() { Parameter.AccountingCompanyId };
            distinctAccCompanyIds.AddRange(_invoiceHeaderCollection
                .Where(id => !string.IsNullOrWhiteSpace(id.InhApcoy) && !string.IsNullOrWhiteSpace(id.InhApvoucher))
                .Select(x => x.InhApcoy).Distinct().ToList());
            var debtorCompanyIds = _invoiceHeaderCollection
                .Select(x => x.InhDebtorCode)
                .Where(id => !string.IsNullOrWhiteSpace(id))
                .Distinct().ToList();

            var accountingCompanies = new List<AccountingCompanyDetails>();

            // The chunks are awaited one after another; a chunk that is cancelled contributes an
            // empty list.
            foreach (var coyIds in StaticMethods.ChunkBy(distinctAccCompanyIds))
            {
                var result = await GetAccountingCompanyDetailsByCoyIds(new CoyDetailsByCoyIdsRequest { CoyIds = coyIds }, token);
                accountingCompanies.AddRange(result);
            }

            // Fetch companies and services in batches
            var companyServiceDetails = new List<CompanyServiceDetailRes>();

            foreach (var coyIds in StaticMethods.ChunkBy(distinctAccCompanyIds))
            {
                // Only vendor-type service details are requested.
                var result = await GetCompanyServiceDetailByCoyIds(new CompanyServiceDetailReq { CoyIds = coyIds, CompanyType = EnumsHelper.GetKeyValue(EntCompanyTypeEnum.Vendor) }, token);
                companyServiceDetails.AddRange(result);
            }

            var companyDetails = new List<CompanyDetailsResponse>();

            foreach (var companyIds in StaticMethods.ChunkBy(debtorCompanyIds))
            {
                var result = await GetCompanyDetails(new CompanyDetailsRequest { CompanyIDs = companyIds }, token);
                companyDetails.AddRange(result);
            }

            // Purchase headers are later matched to invoices on both company id and voucher.
            var companyVoucherRequest = BuildVoucherRequests(_invoiceHeaderCollection);

            var purchaseInvoiceHeaders = new List<InvoiceHdrDetails>();
            foreach (var vouchers in companyVoucherRequest)
            {
                var result = await GetInvoiceHeadersByCoyIdsAndVouchers(vouchers, token);

                if (result != null && result.Any())
                    purchaseInvoiceHeaders.AddRange(result);
            }

            // Step 5: Build and categorize companies
            var nonAutoSettledCompanies = new List<CompanySearchResponse>();
            var autoSettledCompanies = new List<CompanySearchResponse>();

            foreach (var invoice in _invoiceHeaderCollection)
            {
                if (invoice == null) continue;

                // Retrieve related info
                var purchaseInvoice = purchaseInvoiceHeaders.FirstOrDefault(x => x.CoyId == invoice.InhApcoy && x.INHVoucher == invoice.InhApvoucher);
                var debtorCompany = companyDetails.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CmpId) && x.CmpId == invoice.InhDebtorCode);
                // The sales company is looked up by invoice.CoyId, but accountingCompanies was
                // fetched only for the current company and the InhApcoy values. It is therefore
                // found only when CoyId is one of those ids.
                var salesAccountingCompany = accountingCompanies.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CoyId) && x.CoyId == invoice.CoyId);
                CompanyServiceDetailRes salesService = null;
                if (salesAccountingCompany != null && !string.IsNullOrWhiteSpace(salesAccountingCompany.CoyId))
                {
                    salesService = companyServiceDetails.FirstOrDefault(x => x != null && x.CoyId == salesAccountingCompany.CoyId);
                }

                // Get additional company info
                AccountingCompanyDetails purchaseAccountingCompany = null;
                if (purchaseInvoice != null && !string.IsNullOrWhiteSpace(purchaseInvoice.CoyId))
                {
                    purchaseAccountingCompany = accountingCompanies.FirstOrDefault(x => x != null && x.CoyId == purchaseInvoice.CoyId);
                }

                CompanyServiceDetailRes purchaseService = null;
                if (purchaseAccountingCompany != null && !string.IsNullOrWhiteSpace(purchaseAccountingCompany.CoyId))
                {
                    purchaseService = companyServiceDetails.FirstOrDefault(x => x.CoyId == purchaseAccountingCompany.CoyId);
                }

                // An invoice is kept when it has no InhApvoucher, when its InhStatus is 27, or
                // when a matching purchase header exists whose INHStatus is not 30. Example:
                // voucher set, status 25, purchase header status 30 means skipped. The same
                // invoice with no purchase header found is also skipped.
                bool isValidStatus = !(invoice.InhApvoucher != null && invoice.InhStatus != 27) ||
                                    (purchaseInvoice != null && !(purchaseInvoice.INHStatus == 30));

                if (!isValidStatus)
                {
                    continue;
                }

                // Determine if invoice is auto-settled
                bool isAutoSettled = salesService != null &&
                                     salesAccountingCompany?.CoyGrpIntCmpStlmntPart == 1 &&
                                     string.Equals(invoice.CurId, "USD", StringComparison.OrdinalIgnoreCase) &&
                                     purchaseService != null &&
                                     purchaseAccountingCompany?.CoyGrpIntCmpStlmntPart == 1 &&
                                     string.Equals(purchaseInvoice?.CurId, "USD", StringComparison.OrdinalIgnoreCase);

                // Create a unique key for this invoice configuration
                var key = new
                {
                    CmpCoyId = debtorCompany?.CoyId ?? string.Empty,
                    CmpId = debtorCompany?.CmpId ?? string.Empty,
                    CmpName = debtorCompany?.Name ?? string.Empty,
                    InhAptype = invoice.InhAptype
                };

                // Add or update the company entry in the collection
                if (isAutoSettled)
                {
                    // Rows are matched on customer coy id, company id and supplier type; the name
                    // is not compared.
                    var existing = autoSettledCompanies.FirstOrDefault(x =>
                        x.CustomerCoyId == key.CmpCoyId && x.CompanyId == key.CmpId && x.SupplierType == key.InhAptype);

                    if (existing == null)
                    {
                        autoSettledCompanies.Add(new CompanySearchResponse
                        {
                            CustomerCoyId = key.CmpCoyId,
                            CompanyId = key.CmpId,
                            CompanyName = key.CmpName,
                            SupplierType = key.InhAptype,
                            NoOfInvoices = 1
                        });
                    }
                    else
                    {
                        // A repeat of the same key only raises the invoice count; the first
                        // invoice sets it to 1.
                        existing.NoOfInvoices += 1;
                    }
                }
                else
                {
                    var existing = nonAutoSettledCompanies.FirstOrDefault(x =>
                        x.CustomerCoyId == key.CmpCoyId && x.CompanyId == key.CmpId && x.SupplierType == key.InhAptype);

                    if (existing == null)
                    {
                        // Same grouping as the auto-settled branch, applied to invoices that fail
                        // any auto-settle condition.
                        nonAutoSettledCompanies.Add(new CompanySearchResponse
                        {
                            CustomerCoyId = key.CmpCoyId,
                            CompanyId = key.CmpId,
                            CompanyName = key.CmpName,
                            SupplierType = key.InhAptype,
                            NoOfInvoices = 1
                        });
                    }
                    else
                    {
                        existing.NoOfInvoices += 1;
                    }
                }

                salesService = null;
                purchaseService = null;
            }

            // Each tab receives its list sorted by company name.
            nonAutoSettledTab.SetCustomers(nonAutoSettledCompanies.OrderBy(x => x.CompanyName).ToList());
            autoSettledTab.SetCustomers(autoSettledCompanies.OrderBy(x => x.CompanyName).ToList());
        }

        #endregion

        #region Service
        #region INVOICE HEADERS BY COY ID AND VOUCHERS

        /// <summary>
        /// Returns an empty list without any call when the request has no entries. The busy counter
        /// is always released in finally, and a cancelled call returns an empty list. Other
        /// exceptions propagate to the caller.
        /// </summary>
        private async Task<List<InvoiceHdrDetails>> GetInvoiceHeadersByCoyIdsAndVouchers(InvoiceHdrsByCoyIdsAndVouchersRequest request, CancellationToken token)
        {
            if (request != null && request.InvoiceHdrRequests != null && request.InvoiceHdrRequests.Any())
            {
                List<InvoiceHdrDetails> invoiceHeaders = null;

                AddIsBusy();

                try
                {
                    invoiceHeaders = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeadersByCoyIdsAndVouchers(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                return invoiceHeaders ?? new List<InvoiceHdrDetails>();
            }
            return new List<InvoiceHdrDetails>();
        }

        #endregion

        #region ACCOUNTING COMPANY DETAILS BY COY DETAILS BY COYIDS

        /// <summary>
        /// Same pattern as the invoice-header lookup, applied to accounting company details.
        /// </summary>
        private async Task<List<AccountingCompanyDetails>> GetAccountingCompanyDetailsByCoyIds(CoyDetailsByCoyIdsRequest request, CancellationToken token)
        {
            if (request != null && request.CoyIds != null && request.CoyIds.Any())
            {
                List<AccountingCompanyDetails> accountingCompanies = null;

                AddIsBusy();

                try
                {
                    accountingCompanies = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyDetailsByCoyIds(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                return accountingCompanies ?? new List<AccountingCompanyDetails>();
            }
            return new List<AccountingCompanyDetails>();
        }

        #endregion

        #region COMPANY DETAILS

        /// <summary>
        /// Same pattern, calling the company API for debtor company details.
        /// </summary>
        private async Task<List<CompanyDetailsResponse>> GetCompanyDetails(CompanyDetailsRequest request, CancellationToken token)
        {
            if (request != null && request.CompanyIDs != null && request.CompanyIDs.Any())
            {
                List<CompanyDetailsResponse> companyDetails = null;

                AddIsBusy();

                try
                {
                    companyDetails = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                return companyDetails ?? new List<CompanyDetailsResponse>();
            }
            return new List<CompanyDetailsResponse>();
        }

        #endregion

        #region COMPANY SERVICE DETAILS BY COY IDS

        /// <summary>
        /// Same pattern, calling the company API for service details of the requested company type.
        /// </summary>
        private async Task<List<CompanyServiceDetailRes>> GetCompanyServiceDetailByCoyIds(CompanyServiceDetailReq request, CancellationToken token)
        {
            if (request != null && request.CoyIds != null && request.CoyIds.Any())
            {
                List<CompanyServiceDetailRes> companyServices = null;

                AddIsBusy();

                try
                {
                    companyServices = await VMService.DataService.CompanyAPI.GetCompanyServiceDetailByCoyIds(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                return companyServices ?? new List<CompanyServiceDetailRes>();
            }
            return new List<CompanyServiceDetailRes>();
        }
        #endregion
        #endregion


        /// <summary>
        /// Cleans up the tab collection and the current header collection and drops the bank
        /// transaction before base cleanup. Items is null afterwards, so this instance is not
        /// usable for another Refresh.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_bankTransactionOut != null)
            {
                _bankTransactionOut = null;
            }
            if (_invoiceHeaderCollection != null)
            {
                _invoiceHeaderCollection.Cleanup();
                _invoiceHeaderCollection = null;
            }
            base.Cleanup();
        }
    }
}
