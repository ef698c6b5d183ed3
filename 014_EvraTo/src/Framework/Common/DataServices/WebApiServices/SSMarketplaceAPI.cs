/*
 * Wraps a marketplace web API whose base address comes from the SS.MarineAPI app setting, through
 * four async calls built on the inherited WebApiService helpers. Three calls post a request object
 * as JSON with PostAsJSon, and one sends a GET with the vessel id in the query string. Every call
 * catches any exception, including cancellation raised through the token, and returns null
 * instead, so callers must treat null as "no data" without knowing why.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Model.Marine.New_Requisition;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarketplaceAPI : WebApiService, ISSMarketplaceAPI
    {
        #region Privates
        private readonly string _authenticationUrl;
        private static string _clientId;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        #endregion

        protected IViewModelService VMService => _vMService;

        /// <summary>
        /// The base address is read from the SS.MarineAPI app setting each time an instance is
        /// built, and is passed to WebApiService with the logger and security services.
        /// </summary>
        public SSMarketplaceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        { }

        /// <summary>
        /// Builds an instance without the logger, the security services or the configured address,
        /// so those stay at whatever WebApiService sets by default.
        /// </summary>
        public SSMarketplaceAPI()
        {
        }
        public async Task<MarketplaceCategoryDetail> GetMarketplaceCategoryDetail(MarketplaceApiRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/Marketplace/GetMarketplaceCategoryDetail";
                var response =
                    await PostAsJSon<MarketplaceCategoryDetail, MarketplaceApiRequest>(uri, request, token, false);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        public async Task<BelvitoTokenResponse> GetBelvitoToken(string vesselId, CancellationToken token)
        {
            try
            {
                // string.Format inserts the vessel id as given and does not URL-encode it, so the
                // id must already be valid inside a query string.
                var uri = string.Format("api/V1/Marketplace/GetBelvitoToken?vesselId={0}", vesselId);
                // This call passes the cancellation token straight to Get, unlike the posting
                // calls, which pass it as the third argument of PostAsJSon.
                var response = await Get<BelvitoTokenResponse>(token, uri);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<MarketPlaceProductDetail> GetMarketPlaceProductDetailByProductId(MarketPlaceProductDetailApiRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/Marketplace/GetMarketPlaceProductDetailByProductId";
                var response =
                    await PostAsJSon<MarketPlaceProductDetail, MarketPlaceProductDetailApiRequest>(uri, request, token, false);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<string> GetMarketPlaceProductMappedInventory(MarketPlaceProductMappedInventoryRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/Marketplace/GetMarketPlaceProductMappedInventory";
                // Asks PostAsJSon for a plain string rather than a model type, so the caller
                // receives the reply uninterpreted.
                var response = await PostAsJSon<string, MarketPlaceProductMappedInventoryRequest>(uri, request, token, false);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

    
    }

}
