/*
 * Declares four asynchronous marketplace operations: category and product detail lookups, a
 * per-vessel token fetch, and a mapped-inventory query returning a plain string whose format the
 * interface leaves undefined.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marketplace;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarketplaceAPI
    {
        Task<MarketplaceCategoryDetail> GetMarketplaceCategoryDetail(MarketplaceApiRequest request, CancellationToken token);
        Task<BelvitoTokenResponse> GetBelvitoToken(string vesselId, CancellationToken token);
        Task<MarketPlaceProductDetail> GetMarketPlaceProductDetailByProductId(MarketPlaceProductDetailApiRequest request, CancellationToken token);
        Task<string> GetMarketPlaceProductMappedInventory(MarketPlaceProductMappedInventoryRequest request, CancellationToken token);
    }
}
