/*
 * Wraps component, inventory-allocation, oil-grade, supplier and purchase-basket endpoints behind
 * IItemsAPI. Each method builds a "v1/..." path and calls the inherited Get or PostAsJSon of
 * WebApiService, whose address comes from the "ComponentAndInventoryAPI" setting. Response shapes
 * differ by endpoint: three methods read a GenericResponse wrapper and return its result field,
 * while the rest read the body directly as the final type. Lists are returned as received, so an
 * empty list stays empty, unlike several InvoiceAPI methods. Every method catches any exception
 * and returns null or false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using System.Threading;

using System.Configuration;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Declares no fields, so all connection state lives in WebApiService.
    /// </summary>
    public class ItemsAPI : WebApiService, IItemsAPI
    {
        /// <summary>
        /// The address is read from the "ComponentAndInventoryAPI" app setting at construction; a
        /// missing key gives the base null.
        /// </summary>
        public ItemsAPI(ILoggerService loggerService, ISecurityService securityService)
          : base(loggerService, securityService, ConfigurationManager.AppSettings["ComponentAndInventoryAPI"], true)
        {
        }

        /// <summary>
        /// The parameterless path supplies no logger, security service or address to the base.
        /// </summary>
        public ItemsAPI()
        {
        }
        public async Task<List<VesInventoryAllocationResponse>> GetVesInventoryAllocations(string pilId, string vivId, string vesIdSrc, CancellationToken token)
        {
            try
            {

                // pilId, vivId and vesIdSrc are passed to Get in the order of the {0}, {1} and {2}
                // placeholders.
                var uri = "v1/ves-inventory-allocations?pilId={0}&vivId={1}&vesIdSrc={2}";

                var response = await Get<GenericResponse<List<VesInventoryAllocationResponse>>>(token, uri, pilId, vivId, vesIdSrc);
                // A null wrapper yields null, a wrapper whose result is null also yields null, and
                // otherwise the inner list is returned even when it is empty.
                var result = response != null ? response.result : null;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends all allocation rows in one request body rather than one call per row.
        /// </summary>
        public async Task<bool> SaveVesInvAllocation(List <SaveVesInvAllocationRequest> request, CancellationToken token)
        {
            try
            {
                var uri = "v1/saveVesInvAllocation";

                var response = await PostAsJSon<GenericResponse<bool>, List<SaveVesInvAllocationRequest>>(uri, request, token);
                // A null wrapper maps to false, so a missing response is reported the same way as
                // a refused save.
                var result = response != null ? response.result : false;
                return result;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<List<ComponentSupplierDetailResponse>> GetMultiSupplierDetail(string PtrId, CancellationToken token)
        {
            try
            {


                // The PtrId argument fills the single {0} placeholder under the query key of the
                // same name.
                var uri = "v1/get-component-supplier-details?PtrId={0}";

                var response = await Get<GenericResponse<List<ComponentSupplierDetailResponse>>>(token, uri, PtrId);

                // Unwraps result as in GetVesInventoryAllocations: a null wrapper gives null.
                var result = response != null ? response.result : null;
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        /// <summary>
        /// Unlike SaveVesInvAllocation, this reads the body as a plain bool with no GenericResponse
        /// wrapper.
        /// </summary>
        public async Task<bool> SaveComponentSupplierDetail(SaveComponentSuppliersRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/save-component-suppliers"; 
                var response = await PostAsJSon<bool, SaveComponentSuppliersRequest>(uri, request, token);
                return response;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<List<OilGradeDetailsResponse>> GetOilGradesDetails(OilGradeDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/get-mst-oil-grade-details";

                // The deserialised list is returned as is, so a null response passes through as
                // null and an empty list as empty.
                var response = await PostAsJSon<List<OilGradeDetailsResponse>, OilGradeDetailsRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// Sends the activate or deactivate request and returns the service's boolean. False also
        /// covers a thrown exception.
        /// </summary>
        public async Task<bool> ActivateDeactivateOilBrand(ActivateDeactivateOilBrandRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/activate-deactivate-oil-brand";

                var response = await PostAsJSon<bool, ActivateDeactivateOilBrandRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<List<OilBrandAuditLogDetails>> GetOilBrandAuditLogDetailsById(string oilBrandId, CancellationToken token)
        {
            try
            {
                // oilBrandId is joined onto the path directly rather than passed as a format
                // argument, so Get receives a finished path and no extra arguments. For example,
                // an id of "42" gives "v1/getOilBrandAuditLogsByGrdId?grdId=42", under the query
                // key grdId.
                var uri = "v1/getOilBrandAuditLogsByGrdId?grdId=" + oilBrandId;

                var response = await Get<List<OilBrandAuditLogDetails>>(token, uri);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }
        public async Task<List<ComponentDetails>> getComponentDetails(List<string> ptrIds, CancellationToken token)
        {
            try
            {
                var uri = "v1/getComponentDetails";

                // The id list goes out as a JSON array body, and the component list comes back
                // without unwrapping.
                var response = await PostAsJSon<List<ComponentDetails>, List<string>>(uri, ptrIds, token);

                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<bool> SaveEntPurchaseBasket(SaveEntPurchBasketRequest request, CancellationToken token)
        {
            try
            {
                // The path's mixed casing is sent exactly as written here.
                var uri = "v1/save-Ent-Purchase-Basket";

                var response = await PostAsJSon<bool, SaveEntPurchBasketRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<List<EntPurchaseBasketResponse>> getEntityPurchaseBasketDetail(EntPurchaseBasketRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/get-entity-purchase-basket-detail";

                // The basket lookup is a POST so the filter can travel as a JSON body instead of
                // query arguments.
                var response = await PostAsJSon<List<EntPurchaseBasketResponse>, EntPurchaseBasketRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<EntProductDetailsResponse>> GetEntityProductDetails(EntProductDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/get-entity-product-details";

                var response = await PostAsJSon<List<EntProductDetailsResponse>, EntProductDetailsRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<EntPurchaseBasketCountResponse> getEntPurchaseBasketCount(string coyId, CancellationToken token)
        {
            try
            {
                var uri = "v1/get-ent-purchase-basket-count?coyId={0}";

                // coyId fills the single {0} placeholder, and the count object is returned
                // directly; null means either no body or a thrown exception.
                var response = await Get<EntPurchaseBasketCountResponse>(token, uri, coyId);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<bool> deleteEntPurchaseBasketParts(DeleteEntPurchaseBasketPartsRequest request, CancellationToken token)
        {
            try
            {
                // Returns the service's boolean for the deletion, or false on any exception.
                var uri = "v1/delete-ent-purbasket-parts";

                var response = await PostAsJSon<bool, DeleteEntPurchaseBasketPartsRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<List<EntityProductDetail>> getEntPurchBasketProductCategory(string coyId, CancellationToken token)
        {
            try
            {
                var uri = "v1/get-ent-purch-basket-product-category?coyId={0}";

                // Same coyId query pattern as getEntPurchaseBasketCount, but the response is a
                // list.
                var response = await Get<List<EntityProductDetail>>(token, uri, coyId);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<EntProductCategoryDetail>> entProductCategoryDetail(List<string> requestBody, CancellationToken token)
        {
            try
            {
                var uri = "v1/ent-product-category-detail";

                // The list of strings is posted as a JSON array, and the category details are
                // returned unchanged.
                var response = await PostAsJSon<List<EntProductCategoryDetail>, List<string>>(uri, requestBody,token);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<ModelDetailResponse>> getModelDetail(List<string> requestBody, CancellationToken token)
        {
            try
            {
                var uri = "v1/get-model-detail";

                // Same string-list POST pattern as entProductCategoryDetail, against the model
                // endpoint.
                var response = await PostAsJSon<List<ModelDetailResponse>, List<string>>(uri, requestBody, token);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<MakerDetailResponse>> getMakerDetail(List<string> requestBody, CancellationToken token)
        {
            try
            {
                var uri = "v1/get-maker-detail";

                // Same string-list POST pattern, against the maker endpoint.
                var response = await PostAsJSon<List<MakerDetailResponse>, List<string>>(uri, requestBody, token);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<bool> deletePurchaseBasketByProductId(DeletePurchaseBasketCategoryRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/delete-purchase-basket-by-product-id";

                // False covers both a refused deletion and a failed call.
                var response = await PostAsJSon<bool, DeletePurchaseBasketCategoryRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<List<BasketItemCountResponse>> GetItemsCountInBasket(List<string> request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getItemsCountInBasket";

                // Counts come back as one entry per item the service reports, returned as
                // received.
                var response = await PostAsJSon<List<BasketItemCountResponse>, List<string>>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<bool> SaveMergedItemInBasket(EntMergePurchaseBasketRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/entitySaveMergedItemInBasket";

                // Posts the merge request and returns its boolean, or false if the call throws.
                var response = await PostAsJSon<bool, EntMergePurchaseBasketRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<List<VesInventoryExtraInfoResponse>> GetVesInventoryExtraInfo(List<string> request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getVesInventoryExtraInfo";

                // Extra inventory details come back as received; an empty list is not turned into
                // null.
                var response = await PostAsJSon<List<VesInventoryExtraInfoResponse>, List<string>>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<AllocatedVesselQtyDetails>> getAllocatedQtyByVessel(string vivId, CancellationToken token)
        {
            try
            {
                // vivId fills the {0} placeholder of the GET path.
                var uri = "v1/getAllocatedQtyByVessel?vivId={0}";

                var response = await Get<List<AllocatedVesselQtyDetails>>(token, uri, vivId);

                return response;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

    }

}
