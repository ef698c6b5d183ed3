/*
 * Posts an InsuranceCodeReq to v1/getInsuranceAuxByCoy at the address in the InsuranceAPI app
 * setting and returns the list of InsuranceCodeRes it gets back. It passes false as the extra
 * helper argument and catches nothing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class InsuranceAPI : WebApiService, IInsuranceAPI
    {
        public InsuranceAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["InsuranceAPI"], true) {}
        /// <summary>
        /// Only the base parameterless constructor runs, so no configured address is supplied
        /// through this class.
        /// </summary>
        public InsuranceAPI() { }

        public async Task<List<InsuranceCodeRes>> GetInsuranceAuxByCoy(InsuranceCodeReq request, CancellationToken token)
        {
            var uri = "v1/getInsuranceAuxByCoy";
            return await PostAsJSon<List<InsuranceCodeRes>, InsuranceCodeReq>(uri, request, token, false);
        }
    }
}
