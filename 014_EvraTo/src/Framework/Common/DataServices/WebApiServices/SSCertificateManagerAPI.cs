/*
 * Calls a remote web API for vessel certificate data, building on WebApiService. Each public
 * method builds a relative route under the CertificateManager controller and awaits a typed result
 * from the base class. Requests that carry a body send it as JSON through PostAsJSon, and simple
 * lookups go through Get with an optional query-string parameter. Every method wraps its call in a
 * try block and returns null when anything throws, so a null result can mean a failed call as well
 * as an empty reply. The methods share no state beyond what the base class holds, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{

    public class SSCertificateManagerAPI : WebApiService, ISSCertificateManagerAPI
    {
        /// <summary>
        /// Read from the "WebApiAuthenticationServerUrl" app setting by the two-argument
        /// constructor. It stays null when the parameterless constructor is used.
        /// </summary>
        private readonly string _authenticationUrl;

        private readonly IViewModelService _vMService;


        /// <summary>
        /// Gives derived classes read-only access to the view-model service field.
        /// </summary>
        protected IViewModelService VMService { get { return _vMService; } }

        private readonly string _queryUrl;

        /// <summary>
        /// The base address comes from the "SS.MarineAPI" app setting, and the logger and security
        /// services are handed straight to WebApiService. AppSettings returns null for a missing
        /// key, so a missing setting reaches the base as a null address rather than failing here.
        /// </summary>
        public SSCertificateManagerAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];

        }

        /// <summary>
        /// Leaves every field at its default, so the base address and any authentication setup
        /// depend entirely on the parameterless base constructor.
        /// </summary>
        public SSCertificateManagerAPI() : base()
        {

        }

        /// <summary>
        /// Posts the filter as the JSON body, and the paged wrapper returned by the server is
        /// passed back unchanged. The type arguments are ordered as response type first, then
        /// request type.
        /// </summary>
        public async Task<PagedResponse<List<CertificatePreview>>> GetVesselCertificatesPaged(CertificatePreviewFilter certificatePreviewFilter, CancellationToken cancelToken)
        {
            try
            {
                var uri = "api/V1/CertificateManager/GetVesselCertificatesPaged";
                var item = await PostAsJSon<PagedResponse<List<CertificatePreview>>, CertificatePreviewFilter>(uri, certificatePreviewFilter, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                // The exception is discarded and null is returned instead, so callers must
                // null-check the result; the same pattern repeats in every method below.
                return null;
            }
        }

        /// <summary>
        /// Unlike the other routes, this one targets version V3 of the API, so a server that only
        /// exposes older versions would fail here and the method would return null.
        /// </summary>
        public async Task<CertificateDashboardResponse> GetVesselCertificateDashboardDetail(CertificateDashboardRequest request, CancellationToken cancelToken)
        {
            try
            {
                // The request type CertificateDashboardRequest is also used by the pending-import
                // and linked-order calls further down, so one request object can feed all three.
                var uri = "api/V3/CertificateManager/GetVesselCertificateDashboardDetail";
                var item = await PostAsJSon<CertificateDashboardResponse, CertificateDashboardRequest>(uri, request, cancelToken);
                    return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same filter and response types as GetVesselCertificatesPaged but a separate
        /// search route, so the two can return different result sets for the same filter.
        /// </summary>
        public async Task<PagedResponse<List<CertificatePreview>>> SearchVesselCertificatesPaged(CertificatePreviewFilter request, CancellationToken cancelToken)
        {
            try
            {
                var uri = "api/V1/CertificateManager/SearchVesselCertificatesPaged";
                var item = await PostAsJSon<PagedResponse<List<CertificatePreview>>, CertificatePreviewFilter>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<CertificatePreview>> GetIncompleteCertificates(string vesselId,CancellationToken cancelToken)
        {
            try
            {
                // The id is interpolated into the query string as it is; a null id becomes an
                // empty value, giving "vesselId=" with nothing after it.
                string uri = $"api/V1/CertificateManager/GetIncompleteCertificates?vesselId={vesselId}";
                // Get takes the cancellation token first and the route second, which is the
                // reverse of PostAsJSon's argument order.
                var item = await Get<List<CertificatePreview>>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<CertificatePendingToImportListDetail>> GetCertificatePendingToImportList(CertificateDashboardRequest request, CancellationToken cancelToken)
        {
            try
            {
                // The server returns a plain list here, not a paged wrapper, so the whole result
                // arrives in one response.
                var uri = "api/V1/CertificateManager/GetCertificatePendingToImportList";
                var item = await PostAsJSon<List<CertificatePendingToImportListDetail>, CertificateDashboardRequest>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<CertificateLinkedOrderListDetail>> GetCertificateLinkedOrderList(CertificateDashboardRequest request, CancellationToken cancelToken)
        {
            try
            {
                var uri = "api/V1/CertificateManager/GetCertificateLinkedOrderList";
                var item = await PostAsJSon<List<CertificateLinkedOrderListDetail>, CertificateDashboardRequest>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<CertificateAttachmentListResponse>>> GetVesselCertificatesAttachmentList(CertificateAttachmentListRequest request, CancellationToken cancelToken)
        {
            try
            {
                // This route is on version V2 and returns a paged wrapper of attachment entries.
                var uri = "api/V2/CertificateManager/GetVesselCertificatesAttachmentList";
                var item = await PostAsJSon<PagedResponse<List<CertificateAttachmentListResponse>>, CertificateAttachmentListRequest>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<CertificateDetailResponse>> GetCertificateListByVessel(string vesselId, CancellationToken cancelToken)
        {
            try
            {
                // Same query-string pattern as GetIncompleteCertificates, but the items come back
                // as CertificateDetailResponse.
                string uri = $"api/V1/CertificateManager/GetCertificateListByVessel?vesselId={vesselId}";
                var item = await Get<List<CertificateDetailResponse>>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes no input apart from the token, so every call fetches the full list of restriction
        /// types from the server.
        /// </summary>
        public async Task<List<VesselCertificateRestrictionTypeDetails>> GetCertificateRestrictionTypes(CancellationToken cancelToken)
        {
            try
            {
                string uri = "api/V1/CertificateManager/GetCertificateRestrictionTypes";
                var item = await Get<List<VesselCertificateRestrictionTypeDetails>>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Like the restriction-type lookup, this is a parameterless GET for a full list of types.
        /// </summary>
        public async Task<List<VesselCertificateImpactTypeDetails>> GetCertificateImpactTypes(CancellationToken cancelToken)
        {
            try
            {
                string uri = "api/V1/CertificateManager/GetCertificateImpactTypes";
                var item = await Get<List<VesselCertificateImpactTypeDetails>>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<VesselCertificateMasterTypeRelationDetails>> GetPartialVesCertificateTypes(string certificateId, CancellationToken cancelToken)
        {
            try
            {
                // The certificate id is placed in the query string, and a null id is sent as an
                // empty value.
                string uri = $"api/V1/CertificateManager/GetPartialVesCertificateTypes?certificateId={certificateId}";
                var item = await Get<List<VesselCertificateMasterTypeRelationDetails>>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<VescertmasterDetails> GetMasterCertificateById(string certificateId, CancellationToken cancelToken)
        {
            try
            {
                // Returns a single master record rather than a list, and null covers both a failed
                // call and a null body.
                string uri = $"api/V1/CertificateManager/GetMasterCertificateById?certificateId={certificateId}";
                var item = await Get<VescertmasterDetails>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saving posts the full request, and the reply's UpdateResponse wrapper carries the saved
        /// details back to the caller.
        /// </summary>
        public async Task<UpdateResponse<VescertmasterDetails>> SaveMasterCertificate(VescertmasterRequest request, CancellationToken cancelToken)
        {
            try
            {
                var uri = "api/V1/CertificateManager/SaveMasterCertificate";
                var item = await PostAsJSon<UpdateResponse<VescertmasterDetails>, VescertmasterRequest>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Deletion is a POST with a request body rather than an HTTP DELETE, and it returns the
        /// same wrapper type as the save call.
        /// </summary>
        public async Task<UpdateResponse<VescertmasterDetails>> DeleteMasterCertificate(VescertmasterDeleteRequest request, CancellationToken cancelToken)
        {
            try
            {
                var uri = "api/V1/CertificateManager/DeleteMasterCertificate";
                var item = await PostAsJSon<UpdateResponse<VescertmasterDetails>, VescertmasterDeleteRequest>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<VescertificateDetails> GetVesselCertificateForEdit(string vesselCertificateId, CancellationToken cancelToken)
        {
            try
            {
                // The query key matches the parameter name, vesselCertificateId.
                string uri = $"api/V1/CertificateManager/GetVesselCertificateForEdit?vesselCertificateId={vesselCertificateId}";
                var item = await Get<VescertificateDetails>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save and Issue post the same VescertRequest type and return the same wrapper, so only
        /// the route tells the server which action to take.
        /// </summary>
        public async Task<UpdateResponse<VescertificateDetails>> SaveVesselCertificate(VescertRequest request, CancellationToken cancelToken)
        {
            try
            {
                var uri = "api/V1/CertificateManager/SaveVesselCertificate";
                var item = await PostAsJSon<UpdateResponse<VescertificateDetails>, VescertRequest>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Sends the request to the issue route, so the same payload that Save uses is treated by
        /// the server as an issue action.
        /// </summary>
        public async Task<UpdateResponse<VescertificateDetails>> IssueVesselCertificate(VescertRequest request, CancellationToken cancelToken)
        {
            try
            {
                var uri = "api/V1/CertificateManager/IssueVesselCertificate";
                var item = await PostAsJSon<UpdateResponse<VescertificateDetails>, VescertRequest>(uri, request, cancelToken);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        public async Task<List<CloudDocumentDetails>> GetCertificateDocByVesCertId(string vesselCertificateLogId, CancellationToken cancelToken)
        {
            try
            {
                // The value sent is a certificate log id under the query key
                // vesselCertificateLogId, even though the method name mentions a vessel
                // certificate id.
                string uri = $"api/V1/CertificateManager/GetCertificateDocByVesCertId?vesselCertificateLogId={vesselCertificateLogId}";
                // The result is a list of cloud document details, returned as the server sends it,
                // or null if the call throws.
                var item = await Get<List<CloudDocumentDetails>>(cancelToken, uri);
                return item;
            }
            catch (Exception e)
            {
                return null;
            }
        }
    }
}
