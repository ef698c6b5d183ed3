/*
 * Sends HTTP requests to one base address and attaches either a JWT or an OMNI access token as a
 * Bearer header. The `_isVesselView` flag is read once from the IsVesselApplication app setting
 * and picks the token kind. Entry points that take a CancellationToken, and most others, first
 * await CheckToken. CheckToken refreshes the token and swaps the cached client, then hands off to
 * an overload that takes an explicit HttpClient, sends the request and turns the reply into JSON,
 * bytes, a string or the raw response. Failures inside those overloads are logged and end in null
 * or default(TResponse) rather than an exception. Document and long-running calls use a
 * short-lived client with a thirty-minute timeout.
 */
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using System.Reflection;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// One instance shares a single cached client and one token state across all its calls. A token
    /// refresh by any caller therefore changes the client every later request on that instance
    /// uses.
    /// </summary>
    public class NodeJsAPIServiceOMNIAndVesselJWT : BaseWebApiService
    {
        /// <summary>
        /// Relative path that Authenticate posts the credential form to. It is resolved against the
        /// authentication server URL set as the client's base address.
        /// </summary>
        private readonly string _accessTokenType;
        private readonly string _xApiKey;
        /// <summary>
        /// OMNI token, written only by CheckTokenOmni. While it is null, OpenNewClientOmni returns
        /// no client, so the OMNI path has nothing to send with until a token check has succeeded.
        /// </summary>
        private string _omnitoken;
        /// <summary>
        /// Marks a token refresh in progress. A second refresh that sees it set waits 1.5 seconds
        /// and then runs anyway; the flag delays the second refresh but does not exclude it.
        /// </summary>
        private bool checkingToken;
        /// <summary>
        /// Cached client behind the HttpClient property. Every token check replaces it, and the
        /// custom-key and report methods add default headers to it that persist until it is
        /// replaced.
        /// </summary>
        internal HttpClient _httpClient;
        private readonly string _baseAddress;
        private readonly bool _requiresToken;
        private readonly ILoggerService _loggerService;
        private readonly ISecurityService _securityService;
        /// <summary>
        /// Fixed at construction. True routes client creation and token checks to the JWT methods;
        /// false routes them to the OMNI methods.
        /// </summary>
        private readonly bool _isVesselView;
        /// <summary>
        /// Builds the client on first use with forceCreateNewToken false. It can yield null when no
        /// token is available; in that case the next CheckToken that succeeds fills `_httpClient`
        /// instead.
        /// </summary>
        private HttpClient HttpClient
        {
            get { return _httpClient ?? (_httpClient = OpenNewClient(_baseAddress, false, _requiresToken)); }
        }

        protected ILoggerService LoggerService { get { return _loggerService; } }
        public ISecurityService SecurityService { get { return _securityService; } }

        /// <summary>
        /// Resolved from the service locator on every access, not cached.
        /// </summary>
        protected IModuleService ModuleService { get { return ServiceLocator.Current.GetInstance<IModuleService>(); } }
        /// <summary>
        /// Convert.ToBoolean turns a null setting into false, which selects the OMNI path. A
        /// setting that is not "true" or "false" text throws FormatException here.
        /// </summary>
        public NodeJsAPIServiceOMNIAndVesselJWT(ILoggerService loggerService, ISecurityService securityService, string baseAddress, bool requiresToken, string xApiKey)
             : base(loggerService)
        {
            _loggerService = loggerService;
            _securityService = securityService;
            _baseAddress = baseAddress;
            _requiresToken = requiresToken;
            _xApiKey = xApiKey;
            // Fixed path, posted relative to the authentication URL in Authenticate.
            _accessTokenType = "/jwttoken";
            _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
        }

        /// <summary>
        /// Same as the full constructor but with no API key, so clients get no x-api-key header.
        /// </summary>
        public NodeJsAPIServiceOMNIAndVesselJWT(ILoggerService loggerService, ISecurityService securityService, string baseAddress, bool requiresToken)
                 : this(loggerService, securityService, baseAddress, requiresToken, null)
        {
        }
        
        /// <summary>
        /// Leaves every field at its default: no base address, no services, and `_isVesselView`
        /// false. Client creation then returns null because the URL is empty.
        /// </summary>
        public NodeJsAPIServiceOMNIAndVesselJWT()
        {           
        }


        /// <summary>
        /// Dispatches on the mode read at construction. Both branches return null for an empty URL.
        /// </summary>
        public HttpClient OpenNewClient(string url, bool forceCreateNewToken, bool requiresToken = true, string defaultRequestHeader = "application/json")
        {
            if (_isVesselView)
            {
                return OpenNewClientJWT(url, forceCreateNewToken, requiresToken, defaultRequestHeader);
            }
            else
            {
                return OpenNewClientOmni(url, forceCreateNewToken, requiresToken, defaultRequestHeader);
            }
        }
        /// <summary>
        /// Ignores forceCreateNewToken and requiresToken. It returns null when the URL is empty or
        /// no OMNI token has been fetched yet, so callers must run CheckTokenOmni first.
        /// </summary>
        public HttpClient OpenNewClientOmni(string url, bool forceCreateNewToken, bool requiresToken = true, string defaultRequestHeader = "application/json")
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;

            }

            if (_omnitoken == null)
            {
                return null;
            }

            // GZip decompression lets the server send compressed bodies that arrive already
            // inflated.
            var client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip });
            client.BaseAddress = new Uri(url);
            // Replaces any default Accept values with the single requested media type,
            // `application/json` unless another is passed.
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(defaultRequestHeader));
            // An empty token string leaves the client with no Authorization header.
            if (_omnitoken != null && !string.IsNullOrEmpty(_omnitoken))
            {
                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", _omnitoken);
            }
            // The key header is added only when a non-blank key was given to the constructor.
            if (!string.IsNullOrWhiteSpace(_xApiKey))
            {
                client.DefaultRequestHeaders.Add("x-api-key", _xApiKey);
            }
            return client;
        }

        /// <summary>
        /// Returns null for an empty URL, or when a token is required but none can be found or
        /// issued. With requiresToken false and no token, it returns a client with no Authorization
        /// header.
        /// </summary>
        public HttpClient OpenNewClientJWT(string url, bool forceCreateNewToken, bool requiresToken = true, string defaultRequestHeader = "application/json")
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }

            // forceCreateNewToken skips the cached token, so the block below issues a fresh one
            // whenever requiresToken is true.
            var _jwttoken = forceCreateNewToken ? null : this.SecurityService.GetCurrentJWTToken();
            if (_jwttoken == null && requiresToken)
            {
                // Blocks the calling thread until issuing finishes. IssueWebApiToken returns null
                // while `_isVesselView` is true because its authentication URL is then empty, and
                // the next check returns null in that case.
                Task.Run(async () => _jwttoken = await IssueWebApiToken(SecurityService.LoggedInUser, "windowsauth")).Wait();
            }
            if (_jwttoken == null && requiresToken)
            {
                return null;
            }
            // Builds the client the same way as the OMNI path, but the bearer value comes from the
            // AccessToken's Token property.
            var client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip });
            client.BaseAddress = new Uri(url);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(defaultRequestHeader));
            if (_jwttoken != null && !string.IsNullOrEmpty(_jwttoken.Token))
            {
                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", _jwttoken.Token);
            }
            if (!string.IsNullOrWhiteSpace(_xApiKey))
            {
                client.DefaultRequestHeaders.Add("x-api-key", _xApiKey);
            }
            return client;
        }

        /// <summary>
        /// Posts a password-grant form and maps the JSON reply to an AccessToken. It returns null
        /// when Post returns null or a non-success response. Parsing errors are not caught here and
        /// reach the caller.
        /// </summary>
        private async Task<AccessToken> Authenticate(HttpClient client, string username, string password,string authenticationUrl)
        {


            // The ClientId app setting is passed through SecurityDecryptor before use.
            var clientId = SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings["ClientId"]);


            // Each credential is Base64-encoded from its UTF-8 bytes before form encoding. For
            // example, username "ab" (bytes 0x61 0x62) is sent as "YWI=", which form encoding then
            // escapes as "YWI%3D".
            var clientIdWinEncoded = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(clientId));
            var encodedusernameUnameWIn = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(username));
            var encodedpasswordIKWin = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(password));
            var authorizeArgs = new Dictionary<string, string>
                             {
                                 { "client_id",  $"{clientIdWinEncoded}"},
                                 { "grant_type", "password" },
                                 { "username", $"{encodedusernameUnameWIn}" },
                                 { "password", $"{encodedpasswordIKWin}" }
                             };

            FormUrlEncodedContent postContent = new FormUrlEncodedContent(authorizeArgs);
            // Post catches its own errors and returns null for them, including the 412 validation
            // path and any other non-success status.
            var response = await Post(client, _accessTokenType, postContent);
            if (response == null || !response.IsSuccessStatusCode)
            {
                return null;
            }
            var content = await response.Content.ReadAsStringAsync();
            // access_token, token_type and expires_in must be present; a missing one makes
            // ToString throw on null. refresh_token is optional and becomes an empty string.
            // Issued is local time.
            JObject json = JObject.Parse(content);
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
        /// Returns null when the authentication URL, username or password is empty. In vessel mode
        /// the URL is always empty, so this returns null there. In OMNI mode the URL comes from
        /// WebApiAuthenticationServerUrl.
        /// </summary>
        public async Task<AccessToken> IssueWebApiToken(string username, string password = "windowsauth")
        {
            string authenticationUrl = string.Empty;
            if (_isVesselView)
            {
                authenticationUrl = "";
            }
            else
            {
                authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];

            }

            if (string.IsNullOrEmpty(authenticationUrl) || string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                return null;
            }
            var client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip });
            // new Uri throws UriFormatException for a relative or malformed setting, and that
            // exception goes to the caller.
            client.BaseAddress = new Uri(authenticationUrl);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The client exists only for this one token request and is disposed when Authenticate
            // completes.
            using (client)
            {
                var token = await Authenticate(client, username, password, authenticationUrl);

                return token;
            }
        }



        /// <summary>
        /// useOmniToken forces the OMNI refresh even in vessel mode. The cached client then carries
        /// the OMNI token for the request that follows and any later ones.
        /// </summary>
        private async Task CheckToken(bool useOmniToken = false)
        {
            if (_isVesselView && !useOmniToken)
            {
                await CheckTokenJWT();
            }
            else
            {
                await CheckTokenOmni();
            }
        }
        /// <summary>
        /// Fetches the OMNI token from the security service. The token and client are replaced only
        /// when a non-null token comes back, so a failed fetch keeps whatever client existed,
        /// possibly none.
        /// </summary>
        private async Task CheckTokenOmni()
        {
            // Waits once and then continues even if the other refresh is still running.
            if (checkingToken)
                await Task.Delay(1500);
            checkingToken = true;
            try
            {
                var securityToken = await SecurityService.GetOMNIAccessTokenAsync();
                if (securityToken != null)
                {
                    _omnitoken = securityToken;
                    // Rebuilding the client is needed because the token is fixed into the client's
                    // default headers at creation.
                    _httpClient = OpenNewClientOmni(_baseAddress, false);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged without an alert and swallowed; the caller then sends with the
                // previous client.
                _loggerService.ErrorWithoutAlert("An error occurred refreshing the jwt token.", ex);
            }
            finally
            {
                // Runs on success and failure alike, so a thrown refresh never leaves the flag
                // set.
                checkingToken = false;
            }
        }

        /// <summary>
        /// Reissues through the security service only when a current token exists and is expired.
        /// It then always rebuilds the client; OpenNewClientJWT reads the current token again and
        /// tries to issue one if none exists.
        /// </summary>
        private async Task CheckTokenJWT()
        {
            if (checkingToken)
                await Task.Delay(1500);
            checkingToken = true;
            try
            {
                AccessToken _jwttoken = this.SecurityService.GetCurrentJWTToken();
                if (_jwttoken != null && _jwttoken.IsExpired)
                {
                    await SecurityService.ReIssueWebApiToken();
                }
                _httpClient = OpenNewClientJWT(_baseAddress, false);
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert("An error occurred refreshing the jwt token.", ex);
            }
            finally
            {
                checkingToken = false;
            }
        }

        /// <summary>
        /// Returns null without any request if the token is already cancelled. Otherwise it
        /// refreshes the token and downloads through the shared client.
        /// </summary>
        protected async Task<byte[]> GetByteArray(CancellationToken token, string targetUri, params object[] parameters)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);
                return await GetByteArray(HttpClient, targetUri, parameters).WithWaitCancellation(token);
            }
            return null;
        }

        /// <summary>
        /// targetUri is a composite format string, e.g. "files/{0}" with 42 becomes "files/42".
        /// Anything thrown here, including by ThrowApiErrors, is caught below and the method
        /// returns null.
        /// </summary>
        protected async Task<byte[]> GetByteArray(HttpClient client, string targetUri, params object[] parameters)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                fullAPIURL = string.Format(targetUri, parameters);
                HttpResponseMessage response = await client.GetAsync(fullAPIURL);
                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    statusCode = (int)response.StatusCode;
                    if (!response.IsSuccessStatusCode)
                    {
                        // The error body is read as text only for non-success responses; success
                        // responses are read as raw bytes.
                        var content = await response.Content.ReadAsStringAsync();
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, true, null);
                    }
                    else
                    {
                        return await response.Content.ReadAsByteArrayAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return null;
        }

        /// <summary>
        /// Returns default(TResponse) without a request when the token is already cancelled.
        /// </summary>
        protected async Task<TResponse> Get<TResponse>(CancellationToken token, string targetUri, params object[] parameters)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);
                return await Get<TResponse>(HttpClient, targetUri, parameters).WithWaitCancellation(token);
            }
            return default(TResponse);
        }

        /// <summary>
        /// The extra header is added to the shared client's defaults, so it is also sent on later
        /// requests through that client until a token check replaces it.
        /// </summary>
        protected async Task<TResponse> GetWithCustomAPIKey<TResponse>(CancellationToken token, string targetUri, string apiKey, string apiKeyValue, params object[] parameters)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);
                HttpClient.DefaultRequestHeaders.Add(apiKey, apiKeyValue);
                return await Get<TResponse>(HttpClient, targetUri, parameters).WithWaitCancellation(token);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Formats targetUri with the parameters and sends a GET. Success bodies are deserialized
        /// to TResponse; non-success bodies go to ThrowApiErrors. Errors are logged and return
        /// default(TResponse).
        /// </summary>
        protected async Task<TResponse> Get<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                string requestURI = string.Format(targetUri, parameters);

                HttpResponseMessage response = await client.GetAsync(requestURI);

                // The absolute URI of the sent request is used in error messages. Without one,
                // messages fall back to the targetUri template.
                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    statusCode = (int)response.StatusCode;
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                }

                if (IsResponseNotNull(response, requestURI, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, false, null);
                    }
                    else if (content != null)
                    {
                        // NullValueHandling.Ignore means JSON nulls leave the property values that
                        // TResponse's constructor set.
                        return JsonConvert.DeserializeObject<TResponse>(content,
                            new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                    }
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Only the first element of parameters is used, and its public properties become
        /// query-string pairs.
        /// </summary>
        protected async Task<TResponse> GetWithQueryParameters<TResponse>(CancellationToken token, string targetUri, bool supressErrorDialog = false, params object[] parameters)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);
                return await GetWithQueryParameters<TResponse>(HttpClient, targetUri, supressErrorDialog, parameters).WithWaitCancellation(token);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Builds "targetUri?name=value&amp;…" from the first parameter object's non-null public
        /// properties and returns default(TResponse) on any error. A null first element makes
        /// GetType throw, which is logged and returns default.
        /// </summary>
        protected async Task<TResponse> GetWithQueryParameters<TResponse>(HttpClient client, string targetUri, bool supressErrorDialog = false, params object[] parameters)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                var allIputParams = new List<KeyValuePair<string, string>>();
                var requestParams = string.Empty;
                if (parameters != null && parameters.Any())
                {
                    var data = parameters.FirstOrDefault();
                    Type tp = data.GetType();
                    PropertyInfo[] properties = tp.GetProperties();

                    foreach (PropertyInfo property in properties)
                    {
                        // Properties whose value is null are left out, and the rest are turned
                        // into text with ToString. For example, new { id = 5, name = "a b", tag =
                        // (string)null } gives pairs like id=5 and name=a+b.
                        if (property.GetValue(data, null) != null)
                        {
                            allIputParams.Add(new KeyValuePair<string, string>(property.Name.ToString(), property.GetValue(data, null).ToString()));
                        }
                    }

                    // Form encoding escapes the values, turning spaces into '+'. Reading in-memory
                    // content with Result does not wait on the network.
                    requestParams = new FormUrlEncodedContent(allIputParams).ReadAsStringAsync().Result;
                }

                // With no pairs, targetUri is sent as is, with no trailing '?'.
                if (!string.IsNullOrWhiteSpace(requestParams))
                {
                    fullAPIURL = $"{targetUri}?{requestParams}";
                }
                else
                {
                    fullAPIURL = targetUri;
                }

                HttpResponseMessage response = await client.GetAsync(fullAPIURL);

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    statusCode = (int)response.StatusCode;
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, true, null);
                    }
                    else if (content != null)
                    {
                        return JsonConvert.DeserializeObject<TResponse>(content,
                            new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert($"Get to {fullAPIURL ?? targetUri} resulted in error.", ex);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Posts the given content and returns the response body as a string, typed as object. It
        /// returns null on error or after ThrowApiErrors handles a non-success status.
        /// </summary>
        protected async Task<Object> PostAsync(HttpClient client, string targetUri, HttpContent parameter, bool supressErrorDialog = false)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                HttpResponseMessage response = await client.PostAsync(targetUri, parameter);

                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                    statusCode = (int)response.StatusCode;
                }

                if (IsResponseNotNull(response, targetUri, targetUri))
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                    statusCode = (int)response.StatusCode;
                    var result = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode && result != null)
                    {
                        ThrowApiErrors(result.ToString(), targetUri, fullAPIURL, statusCode, false, null);
                    }
                    else
                    {
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return null;
        }

        /// <summary>
        /// Used by Authenticate for the token form. A 412 reply goes to ThrowValidationError. Any
        /// other non-2xx makes EnsureSuccessStatusCode throw HttpRequestException, which is logged
        /// and returns null.
        /// </summary>
        protected async Task<HttpResponseMessage> Post(HttpClient client, string targetUri, FormUrlEncodedContent parameter)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                HttpResponseMessage response = await client.PostAsync(targetUri, parameter);
                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                    statusCode = (int)response.StatusCode;
                }

                if (response != null && response.StatusCode == HttpStatusCode.PreconditionFailed)
                {
                    var errorContent = await response.Content.ReadAsStringAsync();
                    ThrowValidationError(errorContent, fullAPIURL, false);
                }
                else
                {
                    // A null response also ends here: the call throws NullReferenceException,
                    // which is caught and logged.
                    response.EnsureSuccessStatusCode();
                    return response;
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return null;
        }

        /// <summary>
        /// useOmniToken picks the OMNI refresh for this call, which leaves the cached client
        /// holding the OMNI token afterwards.
        /// </summary>
        protected async Task<TResponse> PostAsJSon<TResponse, TParam>(string targetUri, TParam parameter, CancellationToken token, bool supressErrorDialog = false, bool useOmniToken = false)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken(useOmniToken).WithWaitCancellation(token);
                return await PostAsJSon<TResponse, TParam>(HttpClient, targetUri, parameter, supressErrorDialog).WithWaitCancellation(token);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Like PostAsJSon but also adds a header to the shared client, where it stays for later
        /// requests until the client is replaced.
        /// </summary>
        protected async Task<TResponse> PostAsJSonWithCustomAPIKey<TResponse, TParam>(string targetUri, TParam parameter, CancellationToken token, string apiKey, string apiKeyValue, bool supressErrorDialog = false, bool useOmniToken = false)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken(useOmniToken).WithWaitCancellation(token);
                HttpClient.DefaultRequestHeaders.Add(apiKey, apiKeyValue);
                return await PostAsJSon<TResponse, TParam>(HttpClient, targetUri, parameter, supressErrorDialog).WithWaitCancellation(token);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Returns default(TResponse) without a request when already cancelled; otherwise refreshes
        /// the token and PUTs through the shared client.
        /// </summary>
        protected async Task<TResponse> PutAsJSon<TResponse, TParam>(string targetUri, TParam parameter, CancellationToken token)
        {
            if (!token.IsCancellationRequested)

            {
                await CheckToken().WithWaitCancellation(token);
                return await PutAsJSon<TResponse, TParam>(HttpClient, targetUri, parameter).WithWaitCancellation(token);

            }
            return default(TResponse);
        }

        /// <summary>
        /// Uses its own client, disposed afterwards, so the long timeout does not apply to the
        /// shared client. If OpenNewClient returns null, setting Timeout throws and the exception
        /// is not caught here.
        /// </summary>
        protected async Task<TResponse> PostAsJSonForLongProcess<TResponse, TParam>(string targetUri, TParam parameter)
        {
            await CheckToken();
            using (var client = OpenNewClient(_baseAddress, false))
            {
                // Thirty minutes, in place of HttpClient's default of 100 seconds.
                client.Timeout = new TimeSpan(0, 30, 0);
                var response = await PostAsJSon<TResponse, TParam>(client, targetUri, parameter);
                return response;
            }
        }

        /// <summary>
        /// Serializes the parameter as JSON in the request body. supressErrorDialog is passed
        /// straight to ThrowApiErrors for non-success replies.
        /// </summary>
        protected async Task<TResponse> PostAsJSon<TResponse, TParam>(HttpClient client, string targetUri, TParam parameter, bool supressErrorDialog = false)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                HttpResponseMessage response = await client.PostAsJsonAsync(targetUri, parameter);

                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                    statusCode = (int)response.StatusCode;
                }

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, supressErrorDialog, null);
                    }
                    else if (content != null)
                    {
                        return JsonConvert.DeserializeObject<TResponse>(content,
                            new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Same flow as the JSON POST but with PUT, always passing false as ThrowApiErrors' fifth
        /// argument.
        /// </summary>
        protected async Task<TResponse> PutAsJSon<TResponse, TParam>(HttpClient client, string targetUri, TParam parameter)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                HttpResponseMessage response = await client.PutAsJsonAsync(targetUri, parameter);

                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                    statusCode = (int)response.StatusCode;
                }

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, false, null);
                    }
                    else if (content != null)
                    {
                        return JsonConvert.DeserializeObject<TResponse>(content,
                            new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Builds the PATCH request by hand with a UTF-8 JSON body. new Uri(targetUri) needs an
        /// absolute URI, because the client's base address is not applied to a relative string and
        /// the Uri constructor throws for one. That exception is logged and returns
        /// default(TResponse).
        /// </summary>
        protected async Task<TResponse> PatchAsJSon<TResponse, TParam>(HttpClient client, string targetUri, TParam parameter)
        {
            var statusCode = 0;
            try
            {
                var content = new StringContent(JsonConvert.SerializeObject(parameter), System.Text.Encoding.UTF8, "application/json");

                var method = new HttpMethod("PATCH");
                var request = new HttpRequestMessage(method, new Uri(targetUri))
                {
                    Content = content
                };

                HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseContentRead);
                
                // No full URL is recorded here, so null is passed where the other methods pass the
                // request URI.
                if (IsResponseNotNull(response, null, targetUri))
                {
                    statusCode = (int)response.StatusCode;
                    var responseContent = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(responseContent, targetUri, null, statusCode, false, null);
                    }
                    else if (responseContent != null)
                    {
                        return JsonConvert.DeserializeObject<TResponse>(responseContent, new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", targetUri), ex);
            }
            return default(TResponse);
        }


        /// <summary>
        /// Skips the cancellation pre-check the other wrappers make. It returns the raw response
        /// with no status handling.
        /// </summary>
        protected async Task<HttpResponseMessage> Delete(CancellationToken token, string targetUri)
        {

            await CheckToken().WithWaitCancellation(token);
            return await Delete(HttpClient, targetUri).WithWaitCancellation(token);
        }

        /// <summary>
        /// No try block: network errors thrown by DeleteAsync go to the caller.
        /// </summary>
        protected async Task<HttpResponseMessage> Delete(HttpClient client, string targetUri)
        {


            return await client.DeleteAsync(targetUri);

        }

        /// <summary>
        /// Refreshes the token without any cancellation support, then deletes and deserializes
        /// through the shared client.
        /// </summary>
        protected async Task<TResponse> Delete<TResponse>(string targetUri, params object[] parameters)
        {
            await CheckToken();
            return await Delete<TResponse>(HttpClient, targetUri, parameters);
        }

        /// <summary>
        /// Formats targetUri with the parameters, sends DELETE, and deserializes a success body.
        /// Errors are logged and return default(TResponse).
        /// </summary>
        protected async Task<TResponse> Delete<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string fullAPIURL = null;
            var statusCode = 0;

            try
            {
                fullAPIURL = string.Format(targetUri, parameters);

                HttpResponseMessage response = await client.DeleteAsync(fullAPIURL);

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, false, null);
                    }
                    else if (content != null)
                    {
                        return JsonConvert.DeserializeObject<TResponse>(content,
                            new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                    }
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Posts arbitrary content through a dedicated client with a thirty-minute timeout and
        /// returns the body text produced by PostAsync.
        /// </summary>
        protected async Task<object> PostDocument(string targetUri, HttpContent parameter)
        {
            await CheckToken();

            using (var client = OpenNewClient(_baseAddress, false))
            {
                client.Timeout = new TimeSpan(0, 30, 0);
                var response = await PostAsync(client, targetUri, parameter);
                return response;
            }
        }

        /// <summary>
        /// string.Format runs before the try block, so a bad format string throws to the caller
        /// instead of being logged.
        /// </summary>
        protected async Task<HttpResponseMessage> GetDocument<TResponse>(string targetUri, string directory, params object[] parameters)
        {
            string fullAPIURL = string.Format(targetUri, parameters);
            var statusCode = 0;
            try
            {
                await CheckToken();

                using (var client = OpenNewClient(_baseAddress, false))
                {
                    client.Timeout = new TimeSpan(0, 30, 0);
                    // ResponseHeadersRead returns as soon as headers arrive, leaving the body
                    // unread in the returned response.
                    HttpResponseMessage response = await client.GetAsync(fullAPIURL, HttpCompletionOption.ResponseHeadersRead);
                    if (IsResponseNotNull(response, fullAPIURL, targetUri))
                    {
                        statusCode = (int)response.StatusCode;
                        if (!response.IsSuccessStatusCode)
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, false, null);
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
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return null;
        }

        /// <summary>
        /// Posts the request object as JSON through a dedicated long-timeout client. After a
        /// non-success status is passed to ThrowApiErrors, the response is still returned unless
        /// that call throws.
        /// </summary>
        protected async Task<HttpResponseMessage> PostDocument<TResponse>(string targetUri, object request)
        {
            var statusCode = 0;
            try
            {
                await CheckToken();

                using (var client = OpenNewClient(_baseAddress, false))
                {
                    client.Timeout = new TimeSpan(0, 30, 0);
                    HttpResponseMessage response = await client.PostAsJsonAsync(targetUri, request);
                    if (IsResponseNotNull(response, "", targetUri))
                    {
                        statusCode = (int)response.StatusCode;
                        if (!response.IsSuccessStatusCode)
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            ThrowApiErrors(content, targetUri, "", statusCode, false, null);
                        }
                        return response;
                    }
                }

            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", targetUri), ex);
            }
            return null;
        }
        /// <summary>
        /// Posts through the shared client with the jsreport-options-reports-async header set to
        /// "true" and returns the raw response on success.
        /// </summary>
        protected async Task<HttpResponseMessage> PostDocumentVReport<TResponse>(string targetUri, object request)
        {
            string fullAPIURL = null;
            var statusCode = 0;
            try
            {
                await CheckToken();
                // Removing first keeps exactly one value for the header on repeated calls. The
                // header then stays on the shared client for later requests until a token check
                // replaces it.
                HttpClient.DefaultRequestHeaders.Remove("jsreport-options-reports-async");
                HttpClient.DefaultRequestHeaders.Add("jsreport-options-reports-async", "true");

                HttpResponseMessage response = await HttpClient.PostAsJsonAsync(targetUri, request);

                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    statusCode = (int)response.StatusCode;
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                }

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, false, null);
                    }
                    else
                    {
                        return response;
                    }
                }


            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }
            return null;
        }

    }
}
