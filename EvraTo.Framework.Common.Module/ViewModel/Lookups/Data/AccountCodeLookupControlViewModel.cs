/*
 * Searches account codes for a vessel and accounting company. GetItems sends both, with the typed
 * code, to the accounts core service and returns the whole answer as a single page. All three
 * constructors end in the parameter constructor, which copies the vessel, the company and the
 * purchasing-management flag into fields. VesselId and AccountingCompanyId can change later, and
 * each search reads their current values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// Quick search for an account code of a vessel and accounting company: the typed code is
    /// searched through the accounts service, and the picked code is handed to the owner.
    /// </summary>
    public class AccountCodeLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<AccountLookupWrapper>>
    {
        private string _vesselId;
        private string _accountingCompanyId;
        /// <summary>
        /// Readonly, set once from the parameter.
        /// </summary>
        private readonly bool _isVesselsInPurchasingManagement;

        public AccountCodeLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<AccountLookupWrapper>> singleSelectedItemChangedAction = null)
            : this(context, singleSelectedItemChangedAction, new AccountCodeLookupParameter())
        {
        }

        /// <summary>
        /// Builds the parameter from the two ids; leaving out accountingCompanyId keeps it null.
        /// </summary>
        public AccountCodeLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<AccountLookupWrapper>> singleSelectedItemChangedAction, string vesselId, string accountingCompanyId = null)
            : this(context, singleSelectedItemChangedAction, new AccountCodeLookupParameter { VesselId = vesselId, AccountingCompanyId = accountingCompanyId })
        {
        }

        public AccountCodeLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<AccountLookupWrapper>> singleSelectedItemChangedAction, AccountCodeLookupParameter parameter)
            : base(context, singleSelectedItemChangedAction)
        {
            // A null parameter is replaced by a default one, so the field copies below never
            // dereference null.
            parameter = parameter ?? new AccountCodeLookupParameter();
            _vesselId = parameter.VesselId;
            _accountingCompanyId = parameter.AccountingCompanyId;
            _isVesselsInPurchasingManagement = parameter.IsVesselsInPurchasingManagement;
        }

        /// <summary>
        /// The vessel whose account codes are searched.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public bool IsVesselsInPurchasingManagement => _isVesselsInPurchasingManagement;

        protected override async Task<ScrollResult<List<BaseScrollItem<AccountLookupWrapper>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank text returns an empty result before any service call or busy mark.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<AccountLookupWrapper>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // The paging in request is not passed on, so the call returns every code matching
                // the text at once.
                var items = await VMService.DataService.AccountsServiceCoreAPI.GetAccountCodesForVessel(new SearchAccountCodeRequest
                {
                    VesselId = VesselId,
                    AccountingCompanyId = AccountingCompanyId,
                    AccountCode = searchText
                }, token);

                // A null answer gives the empty result, while an empty list still makes a one-page
                // result with zero records.
                if (items != null)
                {
                    // The whole result arrives in one call, so it is one page.
                    var result = items.Select(x => new BaseScrollItem<AccountLookupWrapper>(new AccountLookupWrapper(x))).ToList();
                    // Example: 7 codes give total pages 1, records 7, page size 7 and page number
                    // 1.
                    return new ScrollResult<List<BaseScrollItem<AccountLookupWrapper>>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on every exit from the try, so the busy mark is always removed.
                RemoveIsBusy();
            }

            // Reached after cancellation or a null answer.
            return ScrollResult<List<BaseScrollItem<AccountLookupWrapper>>>.EmptyResult();
        }
    }
}
