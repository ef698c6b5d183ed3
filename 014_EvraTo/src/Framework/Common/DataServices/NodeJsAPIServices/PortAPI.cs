/*
 * Posts a port-details request to the service at the PortAPI setting and returns the list of port
 * details it sends back.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Port;
using System.Configuration;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class PortAPI : WebApiService, IPortAPI
    {
        public PortAPI(ILoggerService loggerService, ISecurityService securityService)
            : base( loggerService, securityService,
                  ConfigurationManager.AppSettings["PortAPI"], true)
        { }

        public PortAPI() { }

       
        /// <summary>
        /// Nothing here catches exceptions, so unlike the other wrappers a failed or cancelled
        /// request reaches the caller as an exception rather than null.
        /// </summary>
        public async Task<List<PortDetailsResponse>> GetPortDetails(PortDetailsRequest request,
          CancellationToken token)
        {
            return await PostAsJSon<List<PortDetailsResponse>, PortDetailsRequest>("v1/getPortDetails", request, token,false);
        }
    }
}
