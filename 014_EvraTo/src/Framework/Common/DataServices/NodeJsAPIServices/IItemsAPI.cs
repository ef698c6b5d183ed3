using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// IItemsAPI
    /// </summary>
    public interface IItemsAPI
    {
        /// <summary>
        /// Takes three raw string ids for the inventory allocation lookup, passed in this order.
        /// Because all three are strings, mixing up their order still compiles, so the argument
        /// order must be checked at each call site.
        /// </summary>
        Task<List<VesInventoryAllocationResponse>> GetVesInventoryAllocations(string pilId, string vivId, string vesIdSrc, CancellationToken token);

        /// <summary>
        /// Saves a batch of vessel inventory allocations in one call. The bool result does not say
        /// which rows, if any, were stored.
        /// </summary>
        Task<bool> SaveVesInvAllocation(List<SaveVesInvAllocationRequest> request, CancellationToken token);

        /// <summary>
        /// Returns the list of suppliers linked to the component id. One component can therefore
        /// have several suppliers.
        /// </summary>
        Task<List<ComponentSupplierDetailResponse>> GetMultiSupplierDetail(string PtrId, CancellationToken token);
        /// <summary>
        /// Saves supplier details for a component in one request and reports only success or
        /// failure.
        /// </summary>
        Task<bool> SaveComponentSupplierDetail(SaveComponentSuppliersRequest request, CancellationToken token);
        /// <summary>
        /// Get oil grades details
        /// </summary>
        /// <param name="request">Request object</param>
        /// <returns>List of OilGradeDetailsResponse objects</returns>
        Task<List<OilGradeDetailsResponse>> GetOilGradesDetails(OilGradeDetailsRequest request, CancellationToken token);

        /// <summary>
        /// API to Activate and Deactivate Oil Brand.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Boolean value.</returns>
        Task<bool> ActivateDeactivateOilBrand(ActivateDeactivateOilBrandRequest request, CancellationToken token);

        /// <summary>
        /// Get Oil Brand Audit Log Details By Id
        /// </summary>
        Task<List<OilBrandAuditLogDetails>> GetOilBrandAuditLogDetailsById(string oilBrandId, CancellationToken token);
        /// <summary>
        /// Reads component details for several component ids in one call, so callers should batch
        /// their ids instead of calling once per component.
        /// </summary>
        Task<List<ComponentDetails>> getComponentDetails(List<string> ptrIds, CancellationToken token);
        /// <summary>
        /// Save Entity Purchase Basket
        /// </summary>
        /// <param name="request">Request object</param>
        Task<bool> SaveEntPurchaseBasket(SaveEntPurchBasketRequest request, CancellationToken token);
        /// <summary>
        /// Get Entity Purchase Basket details for COC
        /// </summary>
        /// <param name="request">Request object</param>
        /// <returns>List of EntPurchaseBasketResponse objects</returns>
        Task<List<EntPurchaseBasketResponse>> getEntityPurchaseBasketDetail(EntPurchaseBasketRequest request, CancellationToken token);
        /// <summary>
        /// Reads entity product details filtered by the request and returns a list that may be
        /// empty.
        /// </summary>
        Task<List<EntProductDetailsResponse>> GetEntityProductDetails(EntProductDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Returns the purchase basket count for one company id as a single object, not a list.
        /// </summary>
        Task<EntPurchaseBasketCountResponse> getEntPurchaseBasketCount(string coyId, CancellationToken token);
        /// <summary>
        /// Delete Entity Purchase Basket product records
        /// </summary>
        /// <param name="request">Request object</param>
        Task<bool> deleteEntPurchaseBasketParts(DeleteEntPurchaseBasketPartsRequest request, CancellationToken token);

        /// <summary>
        /// Get Entity Product Category
        /// </summary>
        /// <param name="requestBody">Request object</param>
        /// <returns>List of EntProductCategoryDetail objects</returns>
        Task<List<EntProductCategoryDetail>> entProductCategoryDetail(List<string> requestBody, CancellationToken token); 
        /// <summary>
        /// Get Entity Purchase Basket Product details for COC
        /// </summary>
        /// <param name="coyId">Company id</param>
        /// <returns>List of EntityProductDetail objects</returns>
        Task<List<EntityProductDetail>> getEntPurchBasketProductCategory(string coyId, CancellationToken token);
        /// <summary>
        /// Get Entity Model Detail
        /// </summary>
        /// <param name="requestBody">Request object</param>
        /// <returns>List of ModelDetailResponse objects</returns>
        Task<List<ModelDetailResponse>> getModelDetail(List<string> requestBody, CancellationToken token);
        /// <summary>
        /// Get Entity maker Detail
        /// </summary>
        /// <param name="requestBody">Request object</param>
        /// <returns>List of MakerDetailResponse objects</returns>
        Task<List<MakerDetailResponse>> getMakerDetail(List<string> requestBody, CancellationToken token);
        /// <summary>
        /// Removes basket entries by product id as described in the request, and reports only a
        /// bool.
        /// </summary>
        Task<bool> deletePurchaseBasketByProductId(DeletePurchaseBasketCategoryRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of string ids and returns item counts in the basket, so several counts are
        /// fetched in one call.
        /// </summary>
        Task<List<BasketItemCountResponse>> GetItemsCountInBasket(List<string> request, CancellationToken token);
        /// <summary>
        /// Saves a merged basket item from the request and returns only success or failure.
        /// </summary>
        Task<bool> SaveMergedItemInBasket(EntMergePurchaseBasketRequest request, CancellationToken token);
        /// <summary>
        /// Reads extra vessel inventory information for a list of ids in a single round trip.
        /// </summary>
        Task<List<VesInventoryExtraInfoResponse>> GetVesInventoryExtraInfo(List<string> request, CancellationToken token);
        /// <summary>
        /// Returns the allocated quantities per vessel for one inventory id.
        /// </summary>
        Task<List<AllocatedVesselQtyDetails>> getAllocatedQtyByVessel(string vivId, CancellationToken token);
    }
}
