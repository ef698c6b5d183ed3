/*
 * Adds accounts calls to this partial client class. Each call sends one request to a fixed route
 * under api/v1/AccountsAPI through the inherited PostAsJSon and awaits a reply typed as its first
 * type argument. The methods share no state, need no order of calls, and pass their cancellation
 * token straight through. Paged lookups wrap their criteria in CorePagedRequest and read a
 * PagedResponse, and the invoice and credit-note checks return a bool. Two methods build or pass
 * their body from plain arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Posts the edited invoice detail and returns the server's bool reply as is. Nothing
        /// checks the request on this side, so whatever the caller gives, null included, goes
        /// straight to the base post.
        /// </summary>
        public async Task<bool> UpdateComparatorInvoiceDetail(EditInvoiceDetail request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, EditInvoiceDetail>("api/v1/AccountsAPI/UpdateComparatorInvoiceDetail", request, token);
        }

        /// <summary>
        /// Entity counterpart of the call above. It has the same bool contract but its own request
        /// type and route, so the two must not be swapped.
        /// </summary>
        public async Task<bool> UpdateEntityComparatorInvoiceDetail(EntityEditInvoiceDetail request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, EntityEditInvoiceDetail>("api/v1/AccountsAPI/UpdateEntityComparatorInvoiceDetail", request, token);
        }

        /// <summary>
        /// Paged lookup: the caller's criteria travel inside CorePagedRequest, and the
        /// PagedResponse holds one page of AuxiliaryResponse items. The next two methods follow the
        /// same shape with other criteria and routes.
        /// </summary>
        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetCrewRankListForAuxPaged(CorePagedRequest<GetCrewRankListForAuxRequest> request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AuxiliaryResponse>>, CorePagedRequest<GetCrewRankListForAuxRequest>>("api/v1/AccountsAPI/GetCrewRankListForAuxPaged", request, token);
        }

        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetInsuranceClaimsByCoyIdPaged(CorePagedRequest<GetInsuranceClaimsByCoyIdRequest> request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AuxiliaryResponse>>, CorePagedRequest<GetInsuranceClaimsByCoyIdRequest>>("api/v1/AccountsAPI/GetInsuranceClaimsByCoyIdPaged", request, token);
        }

        /// <summary>
        /// The request type carries a namespace prefix because Contracts.Custom.Common is not among
        /// this file's using directives.
        /// </summary>
        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetVesselAuxListPaged(CorePagedRequest<Contracts.Custom.Common.AuxiliarySearchRequestForLookUp> request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AuxiliaryResponse>>, CorePagedRequest<Contracts.Custom.Common.AuxiliarySearchRequestForLookUp>>("api/v1/AccountsAPI/GetVesselAuxListPaged", request, token);
        }

        /// <summary>
        /// Same paged shape, but the items come back as Lookup entries rather than
        /// AuxiliaryResponse.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> GetAllPostingAccountCode(CorePagedRequest<GetAllPostingAccountCodeRequest> request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<GetAllPostingAccountCodeRequest>>("api/v1/AccountsAPI/GetAllPostingAccountCode", request, token);
        }

        public async Task<PagedResponse<List<FixedAssetProjectLookupSearchResponse>>> SearchFixedAssetProjectPaged(CorePagedRequest<FixedAssetProjectLookupSearchRequest> request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<FixedAssetProjectLookupSearchResponse>>, CorePagedRequest<FixedAssetProjectLookupSearchRequest>>("api/v1/AccountsAPI/SearchFixedAssetProjectPaged", request, token);
        }

        /// <summary>
        /// DuplicateInvoiceSearchRequest is shared with CheckCreditNoteExistsForPO, so only the
        /// route decides whether invoices or credit notes are checked. The bool is the server's
        /// answer.
        /// </summary>
        public async Task<bool> CheckInvoiceExistsForPO(DuplicateInvoiceSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, DuplicateInvoiceSearchRequest>("api/v1/AccountsAPI/CheckInvoiceExistsForPO", request, token);
        }

        public async Task<bool> CheckCreditNoteExistsForPO(DuplicateInvoiceSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, DuplicateInvoiceSearchRequest>("api/v1/AccountsAPI/CheckCreditNoteExistsForPO", request, token);
        }

        /// <summary>
        /// The Entity versions of the two checks above take DuplicateEntityInvoiceSearchRequest,
        /// and again the route alone picks credit note or invoice.
        /// </summary>
        public async Task<bool> CheckEntityCreditNoteExistsForPO(DuplicateEntityInvoiceSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, DuplicateEntityInvoiceSearchRequest>("api/v1/AccountsAPI/CheckEntityCreditNoteExistsForPO", request, token);
        }

        public async Task<bool> CheckEntityInvoiceExistsForPO(DuplicateEntityInvoiceSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, DuplicateEntityInvoiceSearchRequest>("api/v1/AccountsAPI/CheckEntityInvoiceExistsForPO", request, token);
        }

        /// <summary>
        /// Builds the body itself from the two arguments, so callers pass currency ids and a date
        /// rather than an EffectiveCurrHistoryByDateReq. The list goes into the request as given,
        /// with empty or repeated ids left in place.
        /// </summary>
        public async Task<List<CurrencyHistoryDetail>> GetEffectiveCurrHistoryByDate(List<string> currencyIds, DateTime exchangeDate, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CurrencyHistoryDetail>, EffectiveCurrHistoryByDateReq>("api/v1/AccountsAPI/GetEffectiveCurrHistoryByDate", new EffectiveCurrHistoryByDateReq() { CurrencyIds = currencyIds , ExchangeDate = exchangeDate}, token);
        }

        public async Task<UpdateResponse<InvoiceDocumentDetail>> SaveInvDocument(SaveInvoiceDocumentReq request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InvoiceDocumentDetail>, SaveInvoiceDocumentReq>("api/v1/AccountsAPI/SaveInvDocument", request, token);
        }

        /// <summary>
        /// The list of supplier ids is itself the JSON body, with no wrapper object around it.
        /// </summary>
        public async Task<List<CmpCurrDetail>> GetCurrencyListForSupplier(List<string> supplierIds, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CmpCurrDetail>,List<string>>("api/v1/AccountsAPI/GetCurrencyListForSupplier", supplierIds, token);
        }

        /// <summary>
        /// Sends all headers in one post and gets a list of documents back.
        /// DownloadCashAccountDocByVoucherAndCoy instead takes a single header and returns one
        /// string.
        /// </summary>
        public async Task<List<CashAccountHeaderDocumentRes>> GetCashAccountDocByVoucherAndCoy(List<CashAccountHeaderReq> request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CashAccountHeaderDocumentRes>, List<CashAccountHeaderReq>>("api/v1/AccountsAPI/GetCashAccountDocByVoucherAndCoy", request, token);
        }

        public async Task<string> DownloadCashAccountDocByVoucherAndCoy(CashAccountHeaderReq request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<string, CashAccountHeaderReq>("api/v1/AccountsAPI/DownloadCashAccountDocByVoucherAndCoy", request, token);
        }
    }
}
