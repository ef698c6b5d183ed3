/*
 * Reads and saves company detail templates on the service at the VCompanyAPI setting, using the
 * OMNI/vessel JWT base class. Each call returns null instead of throwing when the request fails or
 * is cancelled.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VCompanyAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVCompanyAPI
    {
        public VCompanyAPI(ILoggerService loggerService, ISecurityService securityService)
           : base(loggerService, securityService,
                 ConfigurationManager.AppSettings["VCompanyAPI"], true)
        { }

        public VCompanyAPI() { }

        public async Task<CompanyDetailTemplateResponse> GetCompanyTemplateDetailsByCmpId(string cmpId, CancellationToken token)
        {
            try
            {
                // cmpId is the single trailing argument that matches {0}, and the response is read
                // directly as CompanyDetailTemplateResponse with no GenericResponse wrapper.
                string uri = "v1/getCompanyDetailsByCmpId?cmpId={0}";
                return await Get<CompanyDetailTemplateResponse>(token, uri, cmpId);
            }
            catch (Exception e)
            {

            }
            return null;
        }
        public async Task<CompanyDetailTemplateSavedResponse> SaveCompanyDetailTemplate(CompanyDetailTemplateRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("v1/saveCompanyDetails");
                // Posts the template as JSON with the same two false flags as the other JWT-based
                // posts; a null return can mean that an exception was caught or that the call
                // itself produced null.
                return await PostAsJSon<CompanyDetailTemplateSavedResponse, CompanyDetailTemplateRequest>(uri, request, token,false,false);
            }
            catch (Exception e)
            {

            }
            return null;
        }
    }
}
