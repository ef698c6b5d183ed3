/*
 * Fetches vessel inventory through the NodeJsAPIServiceOMNIAndVesselJWT base, reading its address
 * from the same "ComponentAndInventoryAPI" setting that ItemsAPI uses. The single query posts its
 * request as JSON with two trailing false arguments. It returns the deserialised list directly, or
 * null if the call throws.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;


using System.Configuration;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;
using System.Threading;
using EvraTo.Framework.Common.Model.Finance;
using System.Windows;
using System.Web;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class ItemsServiceOMNI : NodeJsAPIServiceOMNIAndVesselJWT ,IItemsServiceOMNI
    {
        private readonly string _authenticationUrl, _queryUrl;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        private static string _clientId;
        private AccessToken _token;
        private readonly IViewModelService _vMService;

        /// <summary>
        /// Uses the "ComponentAndInventoryAPI" key, so the address matches the one ItemsAPI is
        /// built with.
        /// </summary>
        public ItemsServiceOMNI(ILoggerService loggerService, ISecurityService securityService)
         : base(loggerService, securityService, ConfigurationManager.AppSettings["ComponentAndInventoryAPI"], true)
        {
        }
        public ItemsServiceOMNI()
        {
        }


        public async Task<List<VesselInventoryRes>> GetVesselInventory(VesselInventoryDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getVesselInventory";
                // The call is awaited inside the try, so exceptions from the request are caught
                // here and turned into null. Returning the task without awaiting it would let them
                // reach the caller instead.
                return await PostAsJSon<List<VesselInventoryRes>, VesselInventoryDetailsRequest>(uri, request, token, false, false);
            }
            catch (Exception ex)
            {

                return null;
            }
        }
    }

}
