/*
 * Sends catalogue requests to two web API endpoints and returns their typed results, turning any
 * exception into null so callers must check for null instead of catching. Each call passes a
 * relative path to the inherited PostAsJSon helper, so the base address set at construction
 * decides which server is reached.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Catalogue;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSCatalogueAPI : WebApiService, ISSCatalogueAPI
    {
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService => _vMService;
        /// <summary>
        /// Every relative URI below is resolved against the SS.MarineAPI app setting, which is read
        /// when the instance is built.
        /// </summary>
        public SSCatalogueAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {


        }


        public SSCatalogueAPI()
        {
        }

        public async Task<PagedResponse<List<CatalogueItemDetailsResponse>>> GetCatalogueItemDetailsPaged(CatalogueItemDetailRequest request, CancellationToken cancelToken)
        {
            try
            {
                var uri = $"api/v1/Catalogue/GetCatalogueItemDetailsPaged";

                return await PostAsJSon<PagedResponse<List<CatalogueItemDetailsResponse>>, CatalogueItemDetailRequest>(uri, request, cancelToken, false);
            }
            catch (Exception )
            {

                // Any failure, including a cancellation raised as an exception, yields null rather
                // than an empty page.
                return null;
            }
        }
        public async Task<List<CatalogueMappedComponentResponse>> GetCatalogueMappedComponents(CatalogueMappedComponentRequest request, CancellationToken cancelToken)
        {
            try
            {
                var uri = $"api/v1/Catalogue/GetCatalogueMappedComponents";

                return await PostAsJSon<List<CatalogueMappedComponentResponse>, CatalogueMappedComponentRequest>(uri, request, cancelToken, false);
            }
            catch (Exception )
            {

                // Null here likewise covers every failure, so it cannot be told apart from a
                // missing result.
                return null;
            }
        }
    }


}
