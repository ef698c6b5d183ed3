/*
 * Wraps calls to a web API in typed get, post, patch and delete helpers that turn JSON replies
 * into objects with Newtonsoft.Json, and catches and logs exceptions on most paths instead of
 * letting them reach the caller. Helpers that take no client first run CheckToken. CheckToken
 * reissues an expired JWT through the security service and rebuilds the shared client when its
 * Bearer header no longer matches the current token. It then hands off to an overload that takes
 * an explicit HttpClient. OpenNewClient builds every client: it gets or issues a token, sets the
 * Accept, Authorization and optional x-api-key headers, and returns null when a required token
 * can't be had. Document and long-running calls use their own client with a 30-minute timeout,
 * disposed after the call. A non-success reply passes its body, URI and status to ThrowApiErrors,
 * after which most helpers return null or default.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewExpenses;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;                     
using Newtonsoft.Json.Linq;
using System.Threading;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Inherits from BaseWebApiService, which receives the logger and supplies IsResponseNotNull
    /// and ThrowApiErrors, the checks used on the response paths below.
    /// </summary>
    public class WebApiService : BaseWebApiService
    {
        /// <summary>
        /// Relative URI that Authenticate posts the credential form to. The four-argument
        /// constructor sets it to "/jwttoken".
        /// </summary>
        private readonly string _accessTokenType;
        /// <summary>
        /// When not blank, it is added as an x-api-key header to each client OpenNewClient builds.
        /// The shorter constructors leave it null.
        /// </summary>
        private readonly string _xApiKey;
        /// <summary>
        /// Set while CheckToken runs. An overlapping call waits 1.5 seconds before doing its own
        /// check, and CheckToken's finally block clears the flag.
        /// </summary>
        private bool checkingToken;

        /// <summary>
        /// Shared client used by every overload that takes no client. The HttpClient property
        /// creates it lazily, and CheckToken or InitialiseHTTPClient replace it.
        /// </summary>
        internal HttpClient _httpClient;
        private readonly string _baseAddress;
        /// <summary>
        /// When true, the shared client must carry a token. If none can be obtained, OpenNewClient
        /// returns null and so does the lazy property.
        /// </summary>
        private readonly bool _requiresToken;
        private readonly EvraTo.Framework.Common.Services.ILoggerService _loggerService =null;
        private readonly ISecurityService _securityService;

        /// <summary>
        /// Builds the shared client from the cached JWT, without forcing a new one. If
        /// OpenNewClient returns null, null is stored, so the next access tries again.
        /// </summary>
        private HttpClient HttpClient
        {
            get
            {
                return _httpClient ?? (_httpClient = OpenNewClient(_baseAddress, false, _requiresToken));

            }
        }

        protected ILoggerService LoggerService
        {
            get
            {
                return _loggerService;
            }
        }

        public ISecurityService SecurityService
        {
            get { return _securityService; }
        }

        /// <summary>
        /// Resolved from the service locator on each access instead of being held in a field.
        /// </summary>
        protected IModuleService ModuleService
        {
            get
            {
                return ServiceLocator.Current.GetInstance<IModuleService>();
            }
        }

        /// <summary>
        /// Back-off steps for PostAsJSonRetry, indexed by attempt number minus one and multiplied
        /// by 10000 milliseconds. The values 15, 30 and 60 give waits of 150, 300 and 600 seconds.
        /// </summary>
        List<int> delayTimer = new List<int> { 15, 30, 60 };
        /// <summary>
        /// Main constructor; the other parameterized constructors chain here with a null API key.
        /// No HTTP client is created until first use.
        /// </summary>
        public WebApiService(ILoggerService loggerService, ISecurityService securityService, string baseAddress, bool requiresToken, string accessToken, string xApiKey) : base(loggerService)
        {
            _loggerService = loggerService;
            _securityService = securityService;
            _baseAddress = baseAddress;
            _requiresToken = requiresToken;
            _accessTokenType = accessToken;
            _xApiKey = xApiKey;
        }

        public WebApiService(ILoggerService loggerService, ISecurityService securityService, string baseAddress, bool requiresToken, string accessToken) : this(loggerService, securityService, baseAddress, requiresToken, accessToken, null)
        {

        }

        /// <summary>
        /// Uses "/jwttoken" as the token path and sends no API key.
        /// </summary>
        public WebApiService(ILoggerService loggerService, ISecurityService securityService, string baseAddress,bool requiresToken) : this(loggerService, securityService, baseAddress, requiresToken, "/jwttoken", null)
        {

        }
        /// <summary>
        /// Sets no address, logger or security service. With a null base address, OpenNewClient
        /// returns null before it touches the security service.
        /// </summary>
        public WebApiService()
        {
            

        }

        /// <summary>
        /// Skips the cached token and replaces the shared client. The argument overrides the
        /// constructor's requiresToken for this client only.
        /// </summary>
        public void InitialiseHTTPClient(bool _requiresAPIToken)
        {
            _httpClient = OpenNewClient(_baseAddress, true, _requiresAPIToken);
        }

        /// <summary>
        /// Performs a password-grant token request over the given client and maps the JSON reply
        /// into an AccessToken. It returns null when no successful response arrives.
        /// </summary>
        private async Task<AccessToken> Authenticate(HttpClient client, string username, string password, string authenticationUrl)
        {
            // The client id is stored encrypted in app settings and decrypted here before use.
            string clientId = SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings["ClientId"]);

            // Client id, username and password are each Base64-encoded from their UTF-8 bytes
            // before form encoding, so a value "abc" is sent as "YWJj".
            var clientIdWinEncoded = System.Convert.ToBase64String(ASCIIEncoding.UTF8.GetBytes(clientId));
            var encodedusernameUnameWIn = System.Convert.ToBase64String(ASCIIEncoding.UTF8.GetBytes(username));
            var encodedpasswordIKWin = System.Convert.ToBase64String(ASCIIEncoding.UTF8.GetBytes(password));

            var authorizeArgs = new Dictionary<string, string>
                {
                    { "client_id", clientIdWinEncoded},
                    { "grant_type", "password"},
                    { "username", encodedusernameUnameWIn },
                    { "password", encodedpasswordIKWin }
                };
            var postContent = new FormUrlEncodedContent(authorizeArgs);


            // Post returns null both on transport errors and on a non-success status, since its
            // EnsureSuccessStatusCode throws and is logged there. The check below therefore mostly
            // guards against null.
            var response = await this.Post(client, _accessTokenType, postContent);
            if (response == null || !response.IsSuccessStatusCode)
            {
                return null;
            }

            var content = await response.Content.ReadAsStringAsync();
            // access_token, token_type and expires_in must be present. A missing one makes the
            // JObject indexer return null, and the ToString call then throws out of this method.
            // refresh_token is optional and becomes an empty string.
            var json = JObject.Parse(content);

            // Issued is stamped with local time when the reply is read, not with any time from the
            // server.
            return new AccessToken
            {
                Token = json["access_token"].ToString(),
                TokenType = json["token_type"].ToString(),
                ExpiresIn = Convert.ToInt32(json["expires_in"].ToString()),
                RefreshToken = json["refresh_token"] != null ? json["refresh_token"].ToString() : "",
                Issued = DateTime.Now,
                Url = authenticationUrl
            };
        }

        /// <summary>
        /// Issues a token for the given user against the authentication server URL from app
        /// settings, using a short-lived client of its own. When no password is given, the default
        /// argument value is used.
        /// </summary>
        public async Task<AccessToken> IssueWebApiToken(string username, string password = "windowsauth")
        {
            string authenticationUrl = string.Empty;
            bool _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));

            // Vessel applications get an empty URL, so the check below returns null and no request
            // is sent.
            if (_isVesselView)
            {
                authenticationUrl = string.Empty;
            }
            else
            {
                authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            }

            // An empty URL, username or password yields null instead of an exception.
            if (string.IsNullOrEmpty(authenticationUrl) || string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                return null;
            }

            // Replies are decompressed from GZip automatically, and JSON is requested through the
            // Accept header.
            var client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip })
            {
                BaseAddress = new Uri(authenticationUrl)
            };

            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            AccessToken _token = null;
            // The client lives only for this one request and is disposed once Authenticate
            // completes.
            using (client)
            {
                _token = await Authenticate(client, username, password, authenticationUrl);
            }

            return _token;
        }

        /// <summary>
        /// Creates a configured client for the given base address. It returns null when the address
        /// is empty or when a required token can't be found or issued.
        /// </summary>
        public HttpClient OpenNewClient(string url, bool forceCreateNewToken, bool requiresToken=true, string defaultRequestHeader= "application/json")
        {
            // A missing address yields null, so callers of the lazy property and the document
            // helpers can receive a null client.
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }

            // With forceCreateNewToken set, the cached token is ignored. If requiresToken is also
            // true, a new token is issued below.
            var _token = forceCreateNewToken ? null : SecurityService.GetCurrentJWTToken();

            // Issuing runs on a thread-pool task that is waited on synchronously, so this method
            // blocks until the token request finishes. The user name comes from the security
            // service.
            if(_token == null & requiresToken)
            {
                Task _tokenRes= Task.Run(async () =>
                {
                    _token = await IssueWebApiToken(SecurityService.LoggedInUser);
                });
                _tokenRes.Wait();
            }         

            // If a token is required and there is still none, no client is built at all.
            if (_token == null & requiresToken)
            {
                return null;
            }
            var client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip })
            {
                BaseAddress = new Uri(url)
            };

            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue(defaultRequestHeader)); //ACCEPT header
            // The Bearer header is set only when a token with text exists. With requiresToken
            // false, the client may therefore carry no Authorization header.
            if (_token != null && !string.IsNullOrEmpty(_token.Token))
            {
                client.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", _token.Token);
            }

            // Added as a default header, so it goes out on every request from this client.
            if (!string.IsNullOrWhiteSpace(_xApiKey))
            {
                client.DefaultRequestHeaders.Add("x-api-key", _xApiKey);
            }

            return client;
        }

        /// <summary>
        /// Makes sure the current JWT is valid and that the shared client carries it, before a
        /// request goes out on the shared client.
        /// </summary>
        private async Task CheckToken()
        {
            // Waits once for 1.5 seconds, then goes ahead even if the other check is still
            // running.
            if (checkingToken)
                await Task.Delay(1500);

            checkingToken = true;

            try
            {
                var _token = SecurityService.GetCurrentJWTToken();

                if (_token != null)
                {
                    // Only an existing, expired token is reissued. When there is no token at all,
                    // the rebuild below handles it.
                    if (_token.IsExpired)
                    {
                        await SecurityService.ReIssueWebApiToken();
                    }
                }

                //re-open client with new token
                var _current = SecurityService.GetCurrentJWTToken();
                // Rebuilds the shared client when there is none, when no token is current, or when
                // the token text differs from the client's Bearer value. Example: the client
                // carries token A and ReIssueWebApiToken stores B; the values differ, so a new
                // client carrying B replaces it.
                if (_httpClient == null || _current == null || (!string.IsNullOrEmpty(_current.Token) && (_httpClient.DefaultRequestHeaders.Authorization == null || _httpClient.DefaultRequestHeaders.Authorization.Parameter != _current.Token)))
                    _httpClient = OpenNewClient(_baseAddress, false);
            }
            catch (Exception ex)
            {
                // Failures are logged without an alert and swallowed, so the caller's request goes
                // ahead with whatever client exists.
                _loggerService.ErrorWithoutAlert("An error occurred refreshing the jwt token.", ex);
            }
            finally
            {
                checkingToken = false;
            }
        }

        [Obsolete("Use Get method with cancellation token")]
        protected async Task<TResponse> Get<TResponse>(  string targetUri, params object[] parameters)
        {
            // Checks the token before reading the HttpClient property, so the request uses the
            // client CheckToken may have just replaced.
            await CheckToken();

            return await Get<TResponse>(HttpClient, targetUri, parameters);
        }


        /// <summary>
        /// Returns default without sending anything if already cancelled. Both the token check and
        /// the request go through WithWaitCancellation with the caller's token.
        /// </summary>
        protected async Task<TResponse> Get<TResponse>(CancellationToken token, string uri, params object[] parameters)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);

                return await Get<TResponse>(HttpClient, uri, parameters).WithWaitCancellation(token);
            }

            return default(TResponse);
        }


        /// <summary>
        /// Sends a GET for a formatted URI and deserializes the JSON reply, ignoring null values.
        /// It returns default on a failed status, a missing response or any exception.
        /// </summary>
        protected async Task<TResponse> Get<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string fullAPIURL = null;
            int statusCode = 0;

            try
            {
                // targetUri is a composite format string: "crew/{0}/expenses" with 42 becomes
                // "crew/42/expenses". A mismatched format throws and is logged below.
                string newUri = string.Format(targetUri, parameters);

                var response = await client.GetAsync(newUri);
                
                // Status code and absolute URI are captured so that error reports and the log show
                // the resolved address, not the template.
                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    statusCode = (int)response.StatusCode;
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                }

                if (IsResponseNotNull(response, newUri, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();

                    //if response is not success, reporting will be logged in Base web API
                    if (!response.IsSuccessStatusCode)
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, false);
                    else
                        return content != null ?
                        JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings()
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        })
                        : default(TResponse);
                }

            }
            catch (Exception ex)
            {
                // Every exception, including a deserialization error, ends here, and the method
                // then returns default.
                _loggerService.ErrorWithoutAlert($"{(fullAPIURL ?? targetUri)} resulted in error.", ex);
            }

            return default(TResponse);
        }

        /// <summary>
        /// Downloads a file, giving FileName from Content-Disposition and the body stream. It
        /// returns null when the call fails, the status isn't success, or the header is missing.
        /// </summary>
        protected async Task<CrewExpenseDocumentDownloadResponse> GetCrewExpenseDocumentDetails<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string newUri = null;
            CrewExpenseDocumentDownloadResponse crewExpenseDownlodResoponse = null;
            int statusCode = 0;

            try
            {
                newUri = string.Format(targetUri, parameters);

                HttpResponseMessage apiResponse = await client.GetAsync(newUri);

                if (IsResponseNotNull(apiResponse, newUri, targetUri))
                {
                    statusCode = (int)apiResponse.StatusCode;
                    if (!apiResponse.IsSuccessStatusCode)
                    {
                        string content = await apiResponse.Content.ReadAsStringAsync();
                        // Passes true as the last argument to ThrowApiErrors, where Get passes
                        // false.
                        ThrowApiErrors(content, targetUri, newUri, statusCode, true);
                    }
                    else if (apiResponse.IsSuccessStatusCode && apiResponse.Content != null && apiResponse.Content.Headers != null && apiResponse.Content.Headers.ContentDisposition != null)
                    {
                        var contentDisposition = apiResponse.Content.Headers.ContentDisposition;
                        crewExpenseDownlodResoponse = new CrewExpenseDocumentDownloadResponse();
                        crewExpenseDownlodResoponse.FileName = contentDisposition.FileName;
                        // The stream comes from the response content; nothing in this method
                        // disposes the response.
                        crewExpenseDownlodResoponse.ByteStream = await apiResponse.Content.ReadAsStreamAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(newUri ?? targetUri)} resulted in error.", ex);
            }

            return crewExpenseDownlodResoponse;
        }

        [Obsolete("Use GetWithQueryParameters method with cancallation token")]
        protected async Task<TResponse> GetWithQueryParameters<TResponse>( string targetUri, params object[] parameters)
        {
            await CheckToken();

            return await GetWithQueryParameters<TResponse>(HttpClient, targetUri, parameters);
        }

        /// <summary>
        /// Cancellation-aware overload that returns default without a request if the token is
        /// already cancelled.
        /// </summary>
        protected async Task<TResponse> GetWithQueryParameters<TResponse>(CancellationToken token, string targetUri, params object[] parameters)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);
                return await GetWithQueryParameters<TResponse>(HttpClient, targetUri, parameters).WithWaitCancellation(token);
            }

            return default(TResponse);
        }

        /// <summary>
        /// Builds a query string from one parameter object and sends a GET. Success is deserialized
        /// like Get; other outcomes return default.
        /// </summary>
        protected async Task<TResponse> GetWithQueryParameters<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string newUri = null;
            int statusCode = 0;

            try
            {
               
                List<KeyValuePair<string, string>> allIputParams = new List<KeyValuePair<string, string>>();
                var requestParams = string.Empty;
                if (parameters != null && parameters.Any())
                {
                    // Only the first element is used: its public properties become query pairs,
                    // and the rest of the array is ignored. A null first element makes GetType
                    // throw, which is then logged.
                    var data = parameters.FirstOrDefault();
                    Type type = data.GetType();
                    PropertyInfo[] properties = type.GetProperties();
                    foreach (PropertyInfo property in properties)
                    {
                        // Properties whose value is null are skipped. All others are turned into
                        // strings with ToString.
                        if(property.GetValue(data, null) != null)
                            allIputParams.Add(new KeyValuePair<string, string>(property.Name.ToString(),property.GetValue(data, null).ToString()));
                    }
                     // FormUrlEncodedContent escapes names and values and joins them with '&', so
                     // { Id = 5, Name = "a b", Tag = null } gives "Id=5&Name=a+b". The in-memory
                     // content is read synchronously through .Result.
                     requestParams = new FormUrlEncodedContent(allIputParams).ReadAsStringAsync().Result;
                }
                // If no property produced a pair, the string is empty and the target is requested
                // without a '?'.
                if (!string.IsNullOrWhiteSpace(requestParams))
                {
                    newUri = $"{targetUri}?{requestParams}";
                }
                else
                    newUri = targetUri;


                var response = await client.GetAsync(newUri);

                if (IsResponseNotNull(response, newUri, targetUri))
                {
                    // Unlike Get, the full URI recorded for errors is the locally built one, not
                    // the one read back from the request message.
                    statusCode = (int)response.StatusCode;
                    var content = await response.Content.ReadAsStringAsync();

                    //if response is not success, reporting will be logged in Base web API
                    if (!response.IsSuccessStatusCode)
                        ThrowApiErrors(content, targetUri, newUri, statusCode, true);
                    else
                        return content != null ?
                        JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings()
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        })
                        : default(TResponse);
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(newUri ?? targetUri)} resulted in error.", ex);
            }

            return default(TResponse);
        }

        /// <summary>
        /// Posts arbitrary HTTP content after a token check and returns the reply body as text.
        /// </summary>
        protected async Task<object> PostDocument(string targetUri, HttpContent parameter)
        {
            await CheckToken();

            // A dedicated client with a 30-minute timeout is disposed after the call, so the
            // shared client's timeout stays unchanged.
            using (HttpClient client = OpenNewClient(_baseAddress, false, true))
            {
                if (client == null)
                    return null;
                client.Timeout = new TimeSpan(0, 30, 0);

                return await PostAsync(client, targetUri, parameter);
            }
        }

        /// <summary>
        /// Returns the reply body as raw text on success, with no deserialization, and null
        /// otherwise.
        /// </summary>
        protected async Task<object> PostAsync(HttpClient client, string targetUri, HttpContent parameter)
        {
            int statusCode = 0;
            string fullAPIURL = "";

            try
            {
                var response = await client.PostAsync(targetUri, parameter);

                // The same targetUri is passed twice because the method has no formatted URI of
                // its own.
                if (IsResponseNotNull(response, targetUri, targetUri))
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                    statusCode = (int)response.StatusCode;
                    var result = await response.Content.ReadAsStringAsync();

                    //if response is not success, reporting will be logged in Base web API
                    if (!response.IsSuccessStatusCode && result!=null)
                        ThrowApiErrors(result.ToString(), targetUri, fullAPIURL, statusCode, false);
                    else
                        return result;
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(fullAPIURL ?? targetUri)} resulted in error.", ex);
            }

            return null;
        }

        /// <summary>
        /// Unlike the other helpers, returns the HttpResponseMessage itself.
        /// EnsureSuccessStatusCode throws on a non-success status and the catch logs it, so a
        /// non-null result always has a success status.
        /// </summary>
        protected async Task<HttpResponseMessage> Post(HttpClient client, string targetUri, FormUrlEncodedContent parameter)
        {
            string fullAPIURL = null;
            int statusCode = 0;

            try
            {
                var response = await client.PostAsync(targetUri, parameter);

                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                }

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    statusCode = (int)response.StatusCode;
                    response.EnsureSuccessStatusCode();
                    return response;
                }

                    
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(fullAPIURL ?? targetUri)} resulted in error.", ex);
            }
            return null;
        }

        [Obsolete("Use PostAsJSon method with cancallation token")]
        protected async Task<TResponse> PostAsJSon<TResponse, TParam>(string targetUri, TParam parameter, bool supressErrorDialog = false)
        {
            // Shared-client overload with no cancellation; supressErrorDialog is passed through
            // unchanged.
            await CheckToken();

            return await PostAsJSon<TResponse, TParam>(HttpClient, targetUri, parameter, supressErrorDialog);
        }

        /// <summary>
        /// The parameter order differs from the obsolete overload: the action, then the request,
        /// then the cancellation token.
        /// </summary>
        protected async Task<TResponse> PostAsJSon<TResponse, TParam>(string apiAction, TParam request,CancellationToken token, bool supressErrorDialog = false)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);

                return await PostAsJSon<TResponse, TParam>(HttpClient, apiAction, request, supressErrorDialog).WithWaitCancellation(token);
            }

            return default(TResponse);
        }
        /// <summary>
        /// Entry point for retrying posts on the shared client. PostAsJSonRetry sends nothing
        /// unless allowRetry is true.
        /// </summary>
        protected async Task<TResponse> PostAsJSonWithRetry<TResponse,TParam>(string targetUri, TParam parameter,CancellationToken token, bool supressErrorDialog = false,bool allowRetry=false)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);

                return await PostAsJSonRetry<TResponse, TParam>(HttpClient, targetUri, parameter, supressErrorDialog, allowRetry).WithWaitCancellation(token);
            }

            return default(TResponse);
        }
        /// <summary>
        /// Uses its own client with a 30-minute timeout for slow server work, disposed when the
        /// call returns. The shared client is only refreshed, never used.
        /// </summary>
        protected async Task<TResponse> PostAsJSonForLongProcess<TResponse, TParam>(string targetUri, TParam parameter, bool supressErrorDialog = false)
        {
            await CheckToken();
            using (HttpClient client = OpenNewClient(_baseAddress, false, true))
            {
                client.Timeout = new TimeSpan(0, 30, 0);
                var response = await PostAsJSon<TResponse, TParam>(client, targetUri, parameter, supressErrorDialog);
                return response;
            }
        }

        /// <summary>
        /// Sends parameter as a JSON body and deserializes the reply, ignoring null values.
        /// supressErrorDialog is forwarded to ThrowApiErrors as its last argument.
        /// </summary>
        protected async Task<TResponse> PostAsJSon<TResponse, TParam>(HttpClient client, string targetUri, TParam parameter, bool supressErrorDialog = false)
        {
            string fullAPIURL = null;
            int statusCode = 0;

            try
            {
                var response = await client.PostAsJsonAsync(targetUri, parameter);

                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                    statusCode = (int)response.StatusCode;
                }

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();

                    //if response is not success, reporting will be logged in Base web API
                    if (!response.IsSuccessStatusCode)
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, supressErrorDialog);
                    else
                        return content != null ?
                        JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings()
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        })
                        : default(TResponse);
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(fullAPIURL ?? targetUri)} resulted in error.", ex);
            }

            return default(TResponse);
        }
        /// <summary>
        /// Posts JSON and retries on exceptions with growing waits taken from delayTimer. A success
        /// is deserialized without the NullValueHandling settings the other helpers pass.
        /// </summary>
        protected async Task<TResponse> PostAsJSonRetry<TResponse, TParam>(HttpClient client, string targetUri, TParam parameter, bool supressErrorDialog = false, bool allowRetry=false)
        {
            string fullAPIURL = null;
            int allowedRetryCount = 3;
            int retriedCount = 1;
                // With allowRetry false, the method returns default without posting.
                if (allowRetry)
            {
                // Loops while the counter is at most 3. retriedCount starts at 1 and also indexes
                // delayTimer.
                while (!(retriedCount > allowedRetryCount ))
                {
                    int waitTime = delayTimer[(retriedCount - 1)];
                    int statusCode = 0;
                    try
                    {
                        var response = await client.PostAsJsonAsync(targetUri, parameter);

                        if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                        {
                            fullAPIURL = response.RequestMessage.RequestUri.ToString();
                            statusCode = (int)response.StatusCode;
                        }

                        if (IsResponseNotNull(response, fullAPIURL, targetUri))
                        {
                            // Any response that is received pushes the counter past the limit, so
                            // the loop ends after this pass whether it succeeded or not. Only
                            // exceptions lead to another attempt.
                            retriedCount = allowedRetryCount + 1;
                            var content = await response.Content.ReadAsStringAsync();


                            //if response is not success, reporting will be logged in Base web API
                            if (!response.IsSuccessStatusCode)
                            {
                                if (statusCode == 412)
                                {
                                    retriedCount = allowedRetryCount + 1;
                                }
                                ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, supressErrorDialog);
                            }
                            else
                                return content != null ?
                                JsonConvert.DeserializeObject<TResponse>(content)
                                : default(TResponse);
                        }
                    }
                    catch (OperationCanceledException ex)
                    {
                        // Cancellations, such as an HttpClient timeout, are counted and followed
                        // by a wait even after the third attempt. Three timeouts in a row wait
                        // 150, 300 and 600 seconds, then the loop ends and default is returned.
                        _loggerService.ErrorWithoutAlert($"{(fullAPIURL ?? targetUri)} resulted in error.{Environment.NewLine} API Calling Count{retriedCount}", ex);
                        retriedCount = retriedCount + 1;
                        await Task.Delay(waitTime * 10000);
                    }
                    catch (Exception ex)
                    {
                        // A 412 status captured before the exception stops further attempts. Other
                        // errors are counted, and the method waits only if another attempt
                        // remains.
                        if (statusCode == 412)
                        {
                            retriedCount = allowedRetryCount + 1;
                        }
                        _loggerService.ErrorWithoutAlert($"{(fullAPIURL ?? targetUri)} resulted in error.{Environment.NewLine} API Calling Count{retriedCount}", ex);
                        retriedCount = retriedCount + 1;

                        if (retriedCount <= allowedRetryCount)
                            await Task.Delay(waitTime * 10000);
                    }

                }
            }

            return default(TResponse);
        }

        /// <summary>
        /// Sends a PATCH request built by hand with a UTF-8 JSON body. No token check runs, so the
        /// caller's client supplies all headers.
        /// </summary>
        protected async Task<TResponse> PatchAsJSon<TResponse, TParam>(HttpClient client, string targetUri, TParam parameter)
        {
            int statusCode = 0;

            try
            {
                HttpContent content = new StringContent(JsonConvert.SerializeObject(parameter), Encoding.UTF8, "application/json");
                HttpMethod method = new HttpMethod("PATCH");
                // The Uri(string) constructor needs an absolute URI, so a relative path throws
                // here and is logged, and the client's BaseAddress is not applied.
                HttpRequestMessage request = new HttpRequestMessage(method, new Uri(targetUri))
                {
                    Content = content
                };

                HttpResponseMessage response = await client.SendAsync(request,HttpCompletionOption.ResponseContentRead);

                if (IsResponseNotNull(response, null, targetUri))
                {
                    statusCode = (int)response.StatusCode;
                    var responseContent = await response.Content.ReadAsStringAsync();

                    if (!response.IsSuccessStatusCode)
                        ThrowApiErrors(responseContent, targetUri, null, statusCode, false);
                    else
                        return responseContent != null ?
                        JsonConvert.DeserializeObject<TResponse>(responseContent, new JsonSerializerSettings()
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        })
                        : default(TResponse);
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{targetUri} resulted in error.", ex);
            }

            return default(TResponse);
        }

        /// <summary>
        /// Returns the raw response with no status check and no error reporting. Unlike the other
        /// cancellation overloads, it doesn't test IsCancellationRequested first.
        /// </summary>
        protected async Task<HttpResponseMessage> Delete(CancellationToken token, string targetUri)
        {
            await CheckToken().WithWaitCancellation(token); 

            return await Delete(HttpClient, targetUri).WithWaitCancellation(token);
        }

        /// <summary>
        /// Has no try/catch, so transport exceptions reach the caller.
        /// </summary>
        protected async Task<HttpResponseMessage> Delete(HttpClient client, string targetUri)
        {
            return await client.DeleteAsync(targetUri);
        }

        /// <summary>
        /// Refreshes the token and then runs the typed delete on the shared client.
        /// </summary>
        protected async Task<TResponse> Delete<TResponse>(string targetUri, params object[] parameters)
        {
            await CheckToken();

            return await Delete<TResponse>(HttpClient, targetUri, parameters);
        }

        /// <summary>
        /// Same flow as Get but with DELETE: formats the URI, reports a non-success reply, and
        /// deserializes a success with null values ignored.
        /// </summary>
        protected async Task<TResponse> Delete<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string newUri = null;
            int statusCode = 0;

            try
            {
                newUri = string.Format(targetUri, parameters);

                var response = await client.DeleteAsync(newUri);

                if (IsResponseNotNull(response, newUri, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();

                    //if response is not success, reporting will be logged in Base web API
                    if (!response.IsSuccessStatusCode)
                        ThrowApiErrors(content, targetUri, newUri, statusCode, false);
                    else
                        return content != null ?
                        JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore })
                        : default(TResponse);
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(newUri ?? targetUri)} resulted in error.", ex);
            }

            return default(TResponse);
        }

        /// <summary>
        /// Returns the named module's storage dictionary, or null when the module service returns
        /// no module.
        /// </summary>
        protected Dictionary<string,object> GetModuleData(string moduleName)
        {
            var _module = ModuleService.GetModule(moduleName);
            if (_module != null) return _module.ModuleStorageData;

            return null;
        }

        /// <summary>
        /// Formatting happens before the try block, so a bad format string throws to the caller
        /// instead of being logged. The request finishes once headers arrive (ResponseHeadersRead),
        /// and the body is returned unread inside the response.
        /// </summary>
        protected async Task<HttpResponseMessage> GetDocument<TResponse>(string targetUri, string directory, params object[] parameters)
        {
            string newUri = String.Format(targetUri, parameters);
            int statusCode = 0;
            try
            {
                await CheckToken();
                // Each call gets its own client with a 30-minute timeout, disposed when the using
                // block ends.
                using (HttpClient client = OpenNewClient(_baseAddress, false, true))
                {
                    client.Timeout = new TimeSpan(0, 30, 0);

                    var response = await client.GetAsync(newUri, HttpCompletionOption.ResponseHeadersRead);

                    if (IsResponseNotNull(response, newUri, targetUri))
                    {
                        statusCode = (int)response.StatusCode;
                        if (!response.IsSuccessStatusCode)
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            ThrowApiErrors(content, targetUri, newUri, statusCode, false);
                        }
                        else
                        {
                            return response;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(newUri ?? targetUri)} resulted in error.", ex);
            }

            return null;
        }


        /// <summary>
        /// Returns the response even when its status isn't success, after passing the body to
        /// ThrowApiErrors. It returns null only when no response arrives or an exception is thrown.
        /// </summary>
        protected async Task<HttpResponseMessage> PostDocument<TResponse>(string targetUri, object request)
        {
            int statusCode = 0;
            try
            {
                await CheckToken();
                using (HttpClient client = OpenNewClient(_baseAddress, false, true))
                {
                    client.Timeout = new TimeSpan(0, 30, 0);
                    var response = await client.PostAsJsonAsync(targetUri, request);
                    // An empty string is given as the full URI both here and in the error report
                    // below.
                    if (IsResponseNotNull(response, "", targetUri))
                    {
                        statusCode = (int)response.StatusCode;
                        if (!response.IsSuccessStatusCode)
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            ThrowApiErrors(content, targetUri, "", statusCode, false);
                        }
                        return response;
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{targetUri} resulted in error.", ex);

            }
            return null;
        }

        /// <summary>
        /// Refreshes the token, then downloads through the shared client.
        /// </summary>
        protected async Task<TResponse> GetDocument<TResponse>(string targetUri, params object[] parameters)
        {
            await CheckToken();

            return await GetDocument<TResponse>(HttpClient, targetUri, parameters);
        }

        /// <summary>
        /// Downloads a body either as raw bytes or as deserialized JSON, depending on TResponse.
        /// Bodies that begin with an error marker are treated as failures.
        /// </summary>
        protected async Task<TResponse> GetDocument<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string newUri = null;
            int statusCode = 0;

            try
            {
                newUri = string.Format(targetUri, parameters);

                var response = await client.GetAsync(newUri);

                if (IsResponseNotNull(response, newUri, targetUri))
                {
                    statusCode = (int)response.StatusCode;
                    if (!response.IsSuccessStatusCode)
                    {
                        var contentError = await response.Content.ReadAsStringAsync();
                        ThrowApiErrors(contentError, targetUri, newUri, statusCode, true);
                    }
                    else
                    {
                        // GetAsync without a completion option has already buffered the whole
                        // body, so it can be read here as bytes and again below as a string.
                        byte[] responseBytes = await response.Content.ReadAsByteArrayAsync();

                        // Only the first 100 bytes, or fewer, are decoded to test for an "ERROR:"
                        // prefix. A body "ERROR: file missing" is thrown with its full text,
                        // caught, logged, and default is returned.
                        string initialText = Encoding.UTF8.GetString(responseBytes, 0, Math.Min(100, responseBytes.Length));

                        if (initialText.StartsWith("ERROR:"))
                        {
                            string fullErrorText = Encoding.UTF8.GetString(responseBytes);
                            throw new Exception(fullErrorText);
                        }

                        // For byte[], the raw bytes are returned unchanged. Any other type is
                        // deserialized from the body as JSON.
                        if (typeof(TResponse) == typeof(byte[]))
                        {
                            return (TResponse)(object)responseBytes;
                        }

                        var content = await response.Content.ReadAsStringAsync();
                      return  JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings()
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        });
                    }
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"{(newUri ?? targetUri)} resulted in error.", ex);
            }

            return default(TResponse);
        }
    }
}
