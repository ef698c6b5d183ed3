/*
 * Adds purchasing calls to the partial PurchasingServiceCoreAPI class, each mapped to one fixed
 * "api/v1/PurchasingAPI" route. Every method except one posts its request object as JSON through
 * the inherited PostAsJSon<TResponse, TRequest>. GetAuthorisePendingOrderByUserId instead places
 * the user id in the URL path and uses Get<T>. Each method awaits the base call and returns its
 * result unchanged, sharing only what the base WebApiService holds. List queries send a
 * CorePagedRequest and receive a PagedResponse, and the writing calls receive an UpdateResponse.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;



namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// The paging settings and the validation criteria go together inside the CorePagedRequest
        /// wrapper.
        /// </summary>
        public async Task<PagedResponse<List<Contracts.Custom.Catalogue.ValidateCatalogueResponse>>> ValidateCatalogue(CorePagedRequest<Contracts.Custom.Catalogue.ValidateCatalogueRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Contracts.Custom.Catalogue.ValidateCatalogueResponse>>, CorePagedRequest<Contracts.Custom.Catalogue.ValidateCatalogueRequest>>("api/v1/PurchasingAPI/ValidateCatalogue", request, token);
        }

        public async Task<PagedResponse<List<Contracts.Custom.EntityPurchasing.EntityPartSearchResponse>>> GetEntityServicesByCoyPaged(CorePagedRequest<GetEntityServicesByCoyRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Contracts.Custom.EntityPurchasing.EntityPartSearchResponse>>, CorePagedRequest<GetEntityServicesByCoyRequest>>("api/v1/PurchasingAPI/GetEntityServicesByCoyPaged", request, token);
        }

        /// <summary>
        /// This query uses POST, so the warehouse request is sent in the body rather than the URL.
        /// </summary>
        public async Task<WarehouseStockAccountDetails> GetWarehouseVesselAccountDetails(OrdRequestingFromWarehouseRequest request, CancellationToken token)
        {
            return await PostAsJSon<WarehouseStockAccountDetails, OrdRequestingFromWarehouseRequest>("api/v1/PurchasingAPI/GetWarehouseVesselAccountDetails", request, token);
        }




        /// <summary>
        /// Shares the OrdRequestingFromWarehouseRequest type with GetWarehouseVesselAccountDetails,
        /// but wraps it in a paged request here.
        /// </summary>
        public async Task<PagedResponse<List<WarehouseReqOrderResponse>>> GetWarehouseVesOtherStatusOrderDetails(CorePagedRequest<OrdRequestingFromWarehouseRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<WarehouseReqOrderResponse>>, CorePagedRequest<OrdRequestingFromWarehouseRequest>>("api/v1/PurchasingAPI/GetWarehouseVesOtherStatusOrderDetails", request, token);
        }

        /// <summary>
        /// Returns the same ValidateCatalogueResponse list type as ValidateCatalogue, wrapped in an
        /// UpdateResponse instead of a PagedResponse.
        /// </summary>
        public async Task<UpdateResponse<List<Contracts.Custom.Catalogue.ValidateCatalogueResponse>>> MapCatalogueItemAndInventory(MapCatalogueItemAndInventoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<Contracts.Custom.Catalogue.ValidateCatalogueResponse>>, MapCatalogueItemAndInventoryRequest>("api/v1/PurchasingAPI/MapCatalogueItemAndInventory", request, token);
        }

        public async Task<UpdateResponse<bool>> BelvitoAttachedSuppliers(AttachMarketPlaceSupplierRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, AttachMarketPlaceSupplierRequest>("api/v1/PurchasingAPI/BelvitoAttachedSuppliers", request, token);
        }

        /// <summary>
        /// The user id fills a path segment as given, so the route shape depends on its content.
        /// </summary>
        public async Task<List<OrderPreview>> GetAuthorisePendingOrderByUserId(string usrId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetAuthorisePendingOrderByUserId/{0}", usrId);
            return await Get<List<OrderPreview>>(token, uri);
        }

        /// <summary>
        /// The response body is read as a plain bool, with no UpdateResponse wrapper.
        /// </summary>
        public async Task<bool> CheckOrderCanChangeAccount(CheckOrderCanRollbackRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckOrderCanRollbackRequest>("api/v1/PurchasingAPI/CheckOrderCanChangeAccount", request, token);
        }


        /// <summary>
        /// The request type is named ChangeVesAccountCodeResponse, yet it is the body posted to the
        /// server.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveVesAccountCodeChange(ChangeVesAccountCodeResponse request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangeVesAccountCodeResponse>("api/v1/PurchasingAPI/SaveVesAccountCodeChange", request, token);
        }
    }
}
