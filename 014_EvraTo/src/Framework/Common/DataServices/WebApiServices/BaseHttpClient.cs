/*
 * Wraps an HttpClient with JSON helpers for GET, POST, PUT, paged POST, multipart and
 * stream-returning POST calls, plus builders for request URIs. Most calls pass the response to
 * HandleResponse, which deserializes a success body into T and turns 500, 403, 401 and other
 * failure codes into exceptions. A request whose URL contains the configured document-processing
 * URL gets an x-functions-key header. For GET the header is set on the single request, but for
 * POST it is set on the client's default headers, where it stays for later calls.
 * PostAsyncAutoPaged repeats a POST, advancing one shared PagedRequest, until every page reported
 * by the first response has been collected.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Exceptions;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class BaseHttpClient
    {
        /// <summary>
        /// Dictionary key under which PostAsyncAutoPaged stores the PagedRequest, so the page
        /// request is serialized as a pageRequest property of the posted JSON.
        /// </summary>
        private const string _pageRequestConstant = "pageRequest";
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Both values are read from app settings when the instance is created. Request URLs are
        /// matched against this URL by substring.
        /// </summary>
        public readonly string DocumentProcessingApiUrl = ConfigurationManager.AppSettings["DocumentProcessingApiUrl"];
        public readonly string DocumentProcessingApiKey = ConfigurationManager.AppSettings["DocumentProcessingApiKey"];
        public string AccessToken;

        /// <summary>
        /// When isNewHandler is true, the httpClient argument is ignored and a private client with
        /// GZip decompression is created. Otherwise the given client is shared, so default-header
        /// changes made by PostAsync also reach the client's other users.
        /// </summary>
        public BaseHttpClient(HttpClient httpClient, bool isNewHandler = false)
        {
            HttpClientHandler handler;
            if (isNewHandler)
            {
                handler = new HttpClientHandler()
                {
                    AutomaticDecompression = DecompressionMethods.GZip
                };
                _httpClient = new HttpClient(handler);
            }
            else
            {
                _httpClient = httpClient;
            }
        }

        protected async Task<T> GetAsync<T>(Uri requestUrl)
        {
            // The function key is set on this request only, so the shared client's default
            // headers are left untouched. If DocumentProcessingApiUrl is null, Contains throws.
            var request = new HttpRequestMessage(HttpMethod.Get, requestUrl);
            if (requestUrl.ToString().Contains(DocumentProcessingApiUrl))
            {
                request.Headers.Add("x-functions-key", DocumentProcessingApiKey);
            }

            AddAuthorizationHeader();
            // ResponseHeadersRead lets SendAsync complete once the headers arrive, and
            // HandleResponse reads the body afterwards.
            var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);

            return await HandleResponse<T>(response);
        }

        /// <summary>
        /// Maps a response to a result or an exception. A success status deserializes the body as
        /// JSON into T, and each failure status is handled by its own branch below.
        /// </summary>
        private async Task<T> HandleResponse<T>(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
            {
                string data = await response.Content.ReadAsStringAsync();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data);
            }

            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                var data = await response.Content.ReadAsStringAsync();
                // A 500 body is read as a serialized Exception and thrown as it is, and a null
                // result falls back to an HttpRequestException carrying the reason phrase. Unlike
                // in the 403 branch, a body that is not valid JSON is not caught here, so the
                // JsonException itself propagates.
                var businessException = Newtonsoft.Json.JsonConvert.DeserializeObject<Exception>(data);
                throw businessException ?? new HttpRequestException(response.ReasonPhrase);
            }

            if (response.StatusCode == HttpStatusCode.Forbidden)
            {
                var data = await response.Content.ReadAsStringAsync();
                Exception exception = null;
                try
                {
                    // Parse failures are ignored, so a 403 whose body is not JSON still produces a
                    // BusinessException.
                    exception = Newtonsoft.Json.JsonConvert.DeserializeObject<Exception>(data);
                }
                catch (JsonException)
                {
                }
                // On 403 only the message of the serialized exception, or else the reason phrase,
                // is kept, wrapped in a BusinessException.
                var businessException = new BusinessException(exception != null ? exception.Message : response.ReasonPhrase);
                throw businessException;
            }

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                 // The body of a 401 is not read, and the thrown exception carries no message from
                 // the server.
                 throw new UnauthorizedAccessException() ;
            }

            try
            {
                // Any other failure code, such as 404, makes EnsureSuccessStatusCode throw an
                // HttpRequestException.
                response.EnsureSuccessStatusCode();
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return default(T);
        }

        protected async Task<T> PostAsync<T>(Uri requestUrl, HttpContent content)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this setting applies to
            // every connection opened afterwards, not only to this client.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                                | SecurityProtocolType.Tls11
                                                                | SecurityProtocolType.Tls12;
            if (requestUrl.ToString().Contains(DocumentProcessingApiUrl))
            {
                // Removing the header first keeps a second value from being appended. Because the
                // header stays on the client's defaults, later requests to any URL also send it.
                _httpClient.DefaultRequestHeaders.Remove("x-functions-key");
                _httpClient.DefaultRequestHeaders.Add("x-functions-key", DocumentProcessingApiKey);
            }

            AddAuthorizationHeader();
            var response = await _httpClient.PostAsync(requestUrl.ToString(), content);

            return await HandleResponse<T>(response);
        }

        protected async Task<T> PutAsync<T>(Uri requestUrl, HttpContent content)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                                | SecurityProtocolType.Tls11
                                                                | SecurityProtocolType.Tls12;
            AddAuthorizationHeader();
            var response = await _httpClient.PutAsync(requestUrl.ToString(), content);

            return await HandleResponse<T>(response);
        }

        /// <summary>
        /// Posts for page 1 first, and that response's TotalPages decides how many more pages are
        /// requested. For example, TotalPages 3 sends pages 2 and 3 after the first call, three
        /// POSTs in all, and appends each Result in page order.
        /// </summary>
        protected async Task<List<T>> PostAsyncAutoPaged<T>(Uri requestUrl, Dictionary<string, object> parameters, int pageSize)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                                | SecurityProtocolType.Tls11
                                                                | SecurityProtocolType.Tls12;

            AddAuthorizationHeader();
            var pageRequest = new PagedRequest();
            pageRequest.PageNumber = 1;
            pageRequest.PageSize = pageSize;
            if (parameters == null)
            {
                parameters = new Dictionary<string, object>();
            }
            // The caller's dictionary is changed in place. Add throws ArgumentException if the
            // dictionary already holds pageRequest, so one dictionary cannot be passed to two
            // calls.
            parameters.Add(_pageRequestConstant, pageRequest);
            var result = await _httpClient.PostAsync(requestUrl.ToString(), CreateHttpContent(parameters));
            var response = await HandleResponse<PagedResponse<List<T>>>(result);
            List<T> data = new List<T>();

            if (response.TotalPages > 1)
            {

                data.AddRange(response.Result);
                for (int page = 2; page <= response.TotalPages; page++)
                {
                    ((PagedRequest)parameters[_pageRequestConstant]).PageNumber = page;
                    // The same PagedRequest object is changed and the whole dictionary is
                    // serialized again, so consecutive requests differ only in PageNumber.
                    result = await _httpClient.PostAsync(requestUrl.ToString(), CreateHttpContent(parameters));
                    response = await HandleResponse<PagedResponse<List<T>>>(result);
                    if (response.Result != null)
                    {
                        data.AddRange(response.Result);
                    }
                }
            }
            else
            {
                if (response.Result != null)
                {
                    data.AddRange(response.Result);
                }
            }


            return data;

        }

        private void AddAuthorizationHeader()
        {
        }

        public Uri CreateRequestUri(Uri baseEndpoint, string relativePath, string queryString = "")
        {
            var endpoint = new Uri(baseEndpoint, relativePath);
            var builder = new UriBuilder(endpoint);
            // Any query on relativePath is replaced by queryString, and the default empty string
            // leaves none.
            builder.Query = queryString;

            return builder.Uri;
        }

        public Uri CreateRequestUri(string endpoint, string queryString = "")
        {
            // UriBuilder treats a string without a scheme as http.
            var builder = new UriBuilder(endpoint);
            builder.Query = queryString;

            return builder.Uri;
        }

        protected HttpContent CreateHttpContent<T>(T content)
        {
            // The object is serialized with Json.NET and sent as UTF-8 text with the
            // application/json content type.
            var json = JsonConvert.SerializeObject(content);
            return new StringContent(json, Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Skips HandleResponse, so any non-success status returns null instead of throwing. The
        /// url must be absolute, because new Uri throws UriFormatException otherwise, and the
        /// caller is responsible for disposing the returned stream.
        /// </summary>
        public async Task<Stream> PostFetchStream(string url, HttpContent content)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                                | SecurityProtocolType.Tls11
                                                                | SecurityProtocolType.Tls12;
            AddAuthorizationHeader();
            var response = await _httpClient.PostAsync(new Uri(url), content);

            if (response.IsSuccessStatusCode)
            {
                var Stream = await response.Content.ReadAsStreamAsync();
                if (Stream == null)
                    return null;
                return Stream;               
            }
            else
            {
                return null;
            }
        }

        protected async Task<T> PostMultipartFormDataAsync<T>(Uri requestUrl, Stream file, string filename, Dictionary<string, string> inputParameters)
        {
            AddAuthorizationHeader();
            var formDataContent = new MultipartFormDataContent();
            // The file part is named fileDetails and carries the given filename. A null file sends
            // only the text parts.
            if (file != null)
            {
                var fileContent = new StreamContent(file);
                formDataContent.Add(fileContent, "fileDetails", filename);
            }

            if (inputParameters != null)
            {
                foreach (var parameterKey in inputParameters.Keys)
                {
                    // Each parameter becomes its own text part, named by its dictionary key.
                    formDataContent.Add(new StringContent(inputParameters[parameterKey]), parameterKey);
                    
                }
            }
            var response = await _httpClient.PostAsync(requestUrl.ToString(), formDataContent);

            return await HandleResponse<T>(response);
        }
    }
}
