/*
 * Calls a document processing API that requires a function key header: it uploads OCR files, lists
 * attachments by header id or by header and detail id, and searches received documents page by
 * page. Each method first builds an absolute URI from the configured base address with
 * CreateRequestUri. It then hands that URI, the header name and the key to the inherited
 * custom-key Get or Post helper. Every public method catches any exception and returns null, so a
 * null result can stand for a failed call, a bad response, a cancelled token or a missing base
 * address.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class DocumentProcessingClient : NodeJsAPIServiceOMNIAndVesselJWT, IDocumentProcessingClient
    {
        /// <summary>
        /// Header name and value attached to each request. Only the configuring constructor sets
        /// them.
        /// </summary>
        private string _customApiKey;
        private string _customApiKeyValue;
        /// <summary>
        /// Read from the same setting the base class receives, and kept here because this class
        /// builds the full URIs itself.
        /// </summary>
        private string _baseAddress;
        public DocumentProcessingClient(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["DocumentProcessingApiUrl"], true)
        {
            _customApiKey = "x-functions-key";
            _customApiKeyValue = ConfigurationManager.AppSettings["DocumentProcessingApiKey"];
            _baseAddress = ConfigurationManager.AppSettings["DocumentProcessingApiUrl"];
        }

        /// <summary>
        /// Leaves all three fields null, so any later call fails inside new Uri(null), and the
        /// catch turns that failure into a null result.
        /// </summary>
        public DocumentProcessingClient() : base() { }

        public async Task<OCRRecoveryFileImportResponse> UploadOcrFile(OCRRecoveryFileImportRequest file, CancellationToken token)
        {
            try
            {
                var requestUrl = CreateRequestUri(new Uri(_baseAddress), string.Format(CultureInfo.InvariantCulture, "api/attachment"));
                return await PostAsJSonWithCustomAPIKey<OCRRecoveryFileImportResponse, OCRRecoveryFileImportRequest>(requestUrl.ToString(), file, token, _customApiKey, _customApiKeyValue, false);
            }
            catch (Exception)
            {
                // A cancelled token raises an exception that this catch also takes, so a cancelled
                // upload returns null instead of throwing.
                return null;
            }
        }

        public async Task<List<OCRRecoveryFileStatusResponse>> GetAttachmentByHeaderAndDetailId(string inhId, string indId, CancellationToken token)
        {
            try
            {
                // The two ids are placed straight into the path as separate segments after header
                // and detail.
                var requestUrl = CreateRequestUri(new Uri(_baseAddress), $"api/attachment/header/{inhId}/detail/{indId}");
                return await GetWithCustomAPIKey<List<OCRRecoveryFileStatusResponse>>(token, requestUrl.ToString(), _customApiKey, _customApiKeyValue);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<OCRRecoveryFileStatusResponse>> GetAttachmentByHeaderId(string inhId, CancellationToken token)
        {
            try
            {
                var requestUrl = CreateRequestUri(new Uri(_baseAddress), $"api/attachment/header/{inhId}");
                return await GetWithCustomAPIKey<List<OCRRecoveryFileStatusResponse>>(token, requestUrl.ToString(), _customApiKey, _customApiKeyValue);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedListDTO<SearchReceivedDocumentsResponse>> SearchReceivedDocuments(SearchReceivedDocumentsRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            try
            {
                // Paging goes in the query string and the search filter in the body. For PageSize
                // 20 and PageNumber 3 the query is pageSize=20&pageNumber=3.
                var requestUrl = CreateRequestUri(new Uri(_baseAddress), string.Format(CultureInfo.InvariantCulture, "api/documents/search"), $"pageSize={pageRequest.PageSize}&pageNumber={pageRequest.PageNumber}");
                return await PostAsJSonWithCustomAPIKey<PagedListDTO<SearchReceivedDocumentsResponse>, SearchReceivedDocumentsRequest>(requestUrl.ToString(), request, token, _customApiKey, _customApiKeyValue, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Resolves relativePath against the base by standard URI rules: if the base path ends in a
        /// slash, the relative path is appended after it, and if not, its last segment is replaced.
        /// Setting Query then overwrites any query the base carried, and the default empty string
        /// leaves the URI with no query.
        /// </summary>
        private Uri CreateRequestUri(Uri baseEndpoint, string relativePath, string queryString = "")
        {
            Uri endpoint = new Uri(baseEndpoint, relativePath);
            UriBuilder uriBuilder = new UriBuilder(endpoint);
            uriBuilder.Query = queryString;
            return uriBuilder.Uri;
        }
    }
}
