/*
 * Exposes company lookup and settings routes of a company API as asynchronous methods. Most of
 * them post a request as JSON to a relative versioned route, and two issue GETs with an id placed
 * into a query string. The address is the CompanyAPI app setting passed to the
 * NodeJsAPIServiceOMNIAndVesselJWT base by the injecting constructor. Error handling differs: the
 * two GETs, the template save and the V2 lookup return null on any exception, while every other
 * method lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Extensions;
using System.Configuration;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class CompanyAPI : NodeJsAPIServiceOMNIAndVesselJWT, ICompanyAPI
    {
        public CompanyAPI(ILoggerService loggerService,
             ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CompanyAPI"], true)
        {
        }
        /// <summary>
        /// Runs the base's parameterless constructor, so no CompanyAPI address is supplied here.
        /// </summary>
        public CompanyAPI()
        { }

        public async Task<List<CompanyDetailsResponse>> GetCompanyDetails(CompanyDetailsRequest request, CancellationToken token)
        {
            // Uses the v3 route and has no try block, so failures surface as exceptions.
            return  await PostAsJSon<List<CompanyDetailsResponse>, CompanyDetailsRequest>("v3/getCompanyDetails", request, token);
        }

        public async Task<List<PurposeCodeResponse>> GetPurposeCodes(PurposeCodeRequest request,
           CancellationToken token)
        {
            var response = await PostAsJSon<List<PurposeCodeResponse>, PurposeCodeRequest>("v1/getPurposeCodes", request, token);
            // A null reply becomes an empty list, so callers can enumerate the result without
            // checking for null. No other method here does this.
            return response == null ? new List<PurposeCodeResponse>() : response;
        }

        public async Task<List<CompanySettingDetails>> GetOcrSettingDetails(CompanyOcrRequest request,
          CancellationToken token)
        {
            return await PostAsJSon<List<CompanySettingDetails>, CompanyOcrRequest>("v1/getCompanyOcrSettings", request, token);
        }

        public async Task<bool> UpdateCompanyOcrSettings(List<CompanySettingDetails> request,
          CancellationToken token)
        {
            // The list is wrapped in an anonymous object, so the body is a JSON object whose
            // request property holds the array, not a bare array as in GetCompanyServiceDetails.
            // The dynamic type argument lets the anonymous type pass to PostAsJSon.
            return await PostAsJSon<bool, dynamic>("v1/updateCompanyOcrSettings", new { request = request }, token);
        }

        public async Task<List<CompanyServiceDetailsResponse>> GetCompanyServiceDetails(List<string> request, CancellationToken token)
        {
            // The list of strings is posted as a bare JSON array.
            return await PostAsJSon<List<CompanyServiceDetailsResponse>, List<string>>("v1/getCompanyServiceDetails", request, token);
        }
        public async Task<List<CompanyAuxCodeDetailsResponse>> GetCompanyDetailsByAuxCodes(List<string> request, CancellationToken token)
        {
            return await PostAsJSon<List<CompanyAuxCodeDetailsResponse>, List<string>>("v1/getCompanyDetailsByAuxCodes", request, token);
        }

        public async Task<List<CompanyAuxCodeDetailsResponse>> GetCompanyDetailsByCoyId(string coyId, CancellationToken token)
        {
            try
            {
                // The {0} placeholder is not filled here. The id is handed to Get as a separate
                // argument after the route.
                string uri = "v1/getCompanyDetailsByCoyId?coyId={0}";
                return await Get<List<CompanyAuxCodeDetailsResponse>>(token, uri, coyId);
            }
            catch (Exception ex)
            {
                // Any exception, including one from an unreachable service, turns into null here.
                return null;
            }
        }
        public async Task<CompanyDetailTemplateResponse> GetCompanyTemplateDetailsByCmpId(string cmpId, CancellationToken token)
        {
            try
            {
                string uri = "v1/getCompanyDetailsByCmpId?cmpId={0}";
                // Same pattern as the coyId lookup: a query-string placeholder, with null on any
                // exception.
                return await Get<CompanyDetailTemplateResponse>(token, uri, cmpId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<CompanyDetailTemplateSavedResponse> SaveCompanyDetailTemplate(CompanyDetailTemplateRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/saveCompanyDetails";
                // No last argument is passed to PostAsJSon here, unlike the class-society calls,
                // so the helper's default applies.
                return await PostAsJSon<CompanyDetailTemplateSavedResponse, CompanyDetailTemplateRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The V2 lookup sends its criteria as a JSON body via POST to the v2 route, not in a query
        /// string, and returns null if the call throws.
        /// </summary>
        public async Task<List<CompanyAuxDetailsV2>> GetCompanyDetailsByCoyIdV2(CompanyDetailsByCoyIdRequestV2 request, CancellationToken token)
        {
            try
            {
                string uri = "v2/getCompanyDetailsByCoyId";
                return await PostAsJSon<List<CompanyAuxDetailsV2>, CompanyDetailsByCoyIdRequestV2>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<CompanyServiceDetailRes>> GetCompanyServiceDetailByCoyIds(CompanyServiceDetailReq request,
            CancellationToken token)
        {
            // Has no try block, so exceptions from this post reach the caller.
            return await PostAsJSon<List<CompanyServiceDetailRes>, CompanyServiceDetailReq>("v1/getCompanyServiceDetailByCoyIds", request, token);
        }

    }
}
