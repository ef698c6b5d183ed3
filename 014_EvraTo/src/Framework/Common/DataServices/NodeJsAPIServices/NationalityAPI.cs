/*
 * Requests nationality details from the web API configured under the "NationalityAPI" app setting.
 * The single call posts the crew request as JSON and returns the parsed list. With no try/catch
 * here, errors and cancellation reach the caller, unlike the MOC calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class NationalityAPI : EvraTo.Framework.Common.DataServices.WebApiServices.WebApiService, INationalityAPI
    {
        public NationalityAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["NationalityAPI"], true) { }
        public NationalityAPI() { }


        public async Task<List<EvraTo.Framework.Common.Model.Crew.NationalityDetailsResponse>> GetNationalityDetails(EvraTo.Framework.Common.Model.Crew.CrewNationalityRequest request, System.Threading.CancellationToken token)
        {
            string uri = "v1/getNationalityDetails";
            return await this.PostAsJSon<List<EvraTo.Framework.Common.Model.Crew.NationalityDetailsResponse>, EvraTo.Framework.Common.Model.Crew.CrewNationalityRequest>(uri, request, token, false);
        }
    }
}
