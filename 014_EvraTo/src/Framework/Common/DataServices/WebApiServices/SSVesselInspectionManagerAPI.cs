/*
 * Calls a marine inspection manager web API. Each method posts its request object as JSON to one
 * InspectionManager route through the PostAsJSon helper of WebApiService and returns a result of
 * the type named in the generic argument. The base class receives the SS.MarineAPI application
 * setting. Every method passes false as the fourth PostAsJSon argument and catches every
 * exception, cancellation included, and returns null. Callers must therefore treat null as a
 * failed call rather than as an empty result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{

    public class SSVesselInspectionManagerAPI : WebApiService, ISSVesselInspectionManagerAPI
    {
        
        private readonly string _authenticationUrl;
        protected IViewModelService VMService { get { return _vMService; } }
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        /// <summary>
        /// Passes the SS.MarineAPI setting and a true flag to the base constructor, then stores the
        /// authentication server URL setting. _queryUrl and _vMService are not assigned here, so
        /// they stay null.
        /// </summary>
        public SSVesselInspectionManagerAPI(ILoggerService loggerService, ISecurityService securityService)
         : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// The parameterless constructor runs the base parameterless constructor. Every readonly
        /// field stays null.
        /// </summary>
        public SSVesselInspectionManagerAPI()
        {
        }

        public async Task<List<InspFindingAttachmentResponse>> GetInspFindingAttachments(InspFindingAttachmentRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/InspectionManager/GetInspFindingAttachments";
                // Whatever PostAsJSon throws is caught below and becomes null for the caller.
                return await PostAsJSon<List<InspFindingAttachmentResponse>, InspFindingAttachmentRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<InspectionRatingDetail>> GetInspectionRatingHierarchy(InspectionReportRatingRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/InspectionManager/GetInspectionRatingHierarchy";
                return await PostAsJSon<List<InspectionRatingDetail>, InspectionReportRatingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<InspectionRatingDetail>> GetInspectionSectionAttachmentHierarchy(InspectionReportRatingRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/InspectionManager/GetInspectionSectionAttachmentHierarchy";
                // Uses the same request and response types as GetInspectionRatingHierarchy and
                // only targets a different route. Both hierarchies come back as lists of
                // InspectionRatingDetail.
                return await PostAsJSon<List<InspectionRatingDetail>, InspectionReportRatingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> IncludeAllPhotographsInReport(IncludeSectionPhotographRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/InspectionManager/IncludeAllPhotographsInReport";
                // The UpdateResponse<bool> wrapper is returned as received. A null here means the
                // call itself failed, not that the update answered false.
                return await PostAsJSon<UpdateResponse<bool>, IncludeSectionPhotographRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<InspectionFindingResponse>>> GetOutstandingFindings(OutstandingFindingRequest request,CancellationToken token)
        {
            try
            {
                var uri = "api/V1/InspectionManager/GetOutstandingFindings";
                // If anything fails, the whole PagedResponse is null, not a wrapper holding an
                // empty list.
                return await PostAsJSon<PagedResponse<List<InspectionFindingResponse>>, OutstandingFindingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
