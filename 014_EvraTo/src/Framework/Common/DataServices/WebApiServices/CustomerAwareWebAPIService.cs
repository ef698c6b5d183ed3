/*
 * Base class for web API data services that send GET, POST and DELETE calls to one base address
 * with a bearer token and an optional x-api-key header. Its token-aware methods first run
 * CheckToken. That either refreshes an OMNI access token from the security service or gets a JWT
 * through a password-grant authentication server, then rebuilds the shared client that the lazy
 * HttpClient property hands out. Successful JSON bodies are deserialized into the requested type.
 * Failed statuses go with their body to ThrowApiErrors, and caught exceptions are logged without
 * alert, so most calls return default or null rather than throwing. The IsVesselApplication
 * setting makes client creation always use JWT while letting each call pick the token type to
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class CustomerAwareWebAPIService : BaseWebApiService
    {
        /// <summary>
        /// Relative path posted to on the authentication server: "/jwttoken" after the full
        /// constructor, null after the parameterless one.
        /// </summary>
        private readonly string _accessTokenType;
        private readonly string _xApiKey;
        /// <summary>
        /// Last OMNI access token, written only by CheckTokenOmni; while it is null,
        /// OpenNewClientOmni returns null.
        /// </summary>
        private string _omnitoken;
        /// <summary>
        /// Shared by both token check methods to signal that a refresh is running; a second caller
        /// is only delayed by 1.5 seconds and still performs its own refresh.
        /// </summary>
        private bool checkingToken = false;
        /// <summary>
        /// Client reused by the token-aware calls; CheckTokenOmni and CheckTokenJWT replace it with
        /// a new instance, and the HttpClient property creates one on first use while it is null.
        /// </summary>
        internal HttpClient _httpClient;

        /// <summary>
        /// Base waits for PostAsJSonRetry, indexed by attempt number minus one and multiplied by
        /// 10000 ms, so the pauses are 150, 300 and 600 seconds.
        /// </summary>
        List<int> delayTimer = new List<int>
        {
            15,
            30,
            60
        };

        private HttpClient HttpClient
        {
            // Creation goes through OpenNewClient, so it follows the vessel and token-type choice.
            // It can stay null when no token is available, in which case every access tries to
            // create it again.
            get { return _httpClient ?? (_httpClient = OpenNewClient(_baseAddress, false, _requiresToken, "application/json")); }
        }
        protected ILoggerService LoggerService
        {
            get { return _loggerService; }
        }
        private readonly string _baseAddress;
        private readonly bool _requiresToken;
        private readonly ILoggerService _loggerService;
        private readonly ISecurityService _securityService;
        private readonly bool _isVesselView;
        private readonly bool _isTokenTypeOMNI;
        

        public ISecurityService SecurityService => _securityService;

        /// <summary>
        /// Resolved from the service locator on every access, not cached.
        /// </summary>
        protected IModuleService ModuleService => ServiceLocator.Current.GetInstance<IModuleService>();
        /// <summary>
        /// Stores configuration only; no token is fetched and no client is opened until a call
        /// needs one.
        /// </summary>
        public CustomerAwareWebAPIService(ILoggerService loggerService, ISecurityService securityService, string baseAddress, bool requiresToken, string xApiKey, string tokenType)
            : base(loggerService)
        {
            _loggerService = loggerService;
            _securityService = securityService;
            _baseAddress = baseAddress;
            _requiresToken = requiresToken;
            _xApiKey = xApiKey;
            _accessTokenType = "/jwttoken";
            // Any token type other than the exact, case-sensitive "MSTS", including null, selects
            // OMNI tokens.
            _isTokenTypeOMNI = (string.Equals(tokenType, "MSTS") ? false : true);
            // Read once here; in vessel mode clients are always built with JWT, and
            // IssueWebApiToken gets no authentication URL.
            _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
        }

        /// <summary>
        /// Same as the main constructor but without an x-api-key header.
        /// </summary>
        public CustomerAwareWebAPIService(ILoggerService loggerService, ISecurityService securityService, string baseAddress, bool requiresToken, string tokenType)
            : this(loggerService, securityService, baseAddress, requiresToken, null, tokenType)
        {
        }

        /// <summary>
        /// Leaves every configured field at its default: no base address, not vessel mode and JWT
        /// token type, so the lazy HttpClient stays null because there is no URL to open.
        /// </summary>
        public CustomerAwareWebAPIService() { }

        /// <summary>
        /// Picks the token source for a new client: vessel mode always uses JWT, otherwise the
        /// constructor's token type decides between OMNI and JWT. Null means no client could be
        /// made.
        /// </summary>
        public HttpClient OpenNewClient(string url, bool forceCreateNewToken, bool requiresToken = true, string defaultRequestHeader = "application/json")
        {
            if (_isVesselView)
            {
                return OpenNewClientJWT(url, forceCreateNewToken, requiresToken, defaultRequestHeader);
            }

            return _isTokenTypeOMNI ? OpenNewClientOmni(url, forceCreateNewToken, requiresToken, defaultRequestHeader) : OpenNewClientJWT(url, forceCreateNewToken, requiresToken, defaultRequestHeader);
        }

        /// <summary>
        /// Builds a gzip-decompressing client with the cached OMNI token as bearer. It never
        /// fetches a token itself, so CheckTokenOmni must have stored one before this returns a
        /// client.
        /// </summary>
        public HttpClient OpenNewClientOmni(string url, bool forceCreateNewToken, bool requiresToken = true, string defaultRequestHeader = "application/json")
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }

            // Without a cached token no client is built, whatever requiresToken says.
            if (_omnitoken == null)
            {
                return null;
            }

            var client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip })
            {
                BaseAddress = new Uri(url)
            };
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(defaultRequestHeader));
            if (_omnitoken != null && !string.IsNullOrEmpty(_omnitoken))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _omnitoken);
            }
            // The key header is added only when a non-blank key came through the constructor.
            if (!string.IsNullOrWhiteSpace(_xApiKey)) client.DefaultRequestHeaders.Add("x-api-key", _xApiKey);

            return client;
        }

        /// <summary>
        /// Builds a client authorized with the security service's current JWT, or with a freshly
        /// issued one when forceCreateNewToken is true or none is cached. If a token is required
        /// and none can be obtained, the result is null. If a token is not required, the client
        /// comes back without an Authorization header.
        /// </summary>
        public HttpClient OpenNewClientJWT(string url, bool forceCreateNewToken, bool requiresToken = true, string defaultRequestHeader = "application/json")
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            AccessToken _jwttoken;
            if (forceCreateNewToken == true)
            {
                _jwttoken = null;
            }
            else
            {
                _jwttoken = SecurityService.GetCurrentJWTToken();
            }

            // A token is issued only when none is at hand and the caller requires one; the issued
            // token stays in this local variable and serves only this client.
            if ((_jwttoken == null) & requiresToken)
            {
                // Issuing runs on a thread-pool task while the calling thread blocks on Wait until
                // the authentication request finishes.
                var t = Task.Run(async () =>
                        _jwttoken = await IssueWebApiToken(SecurityService.LoggedInUser, "windowsauth")
                    );
                t.Wait();
            }
            // IssueWebApiToken returns null rather than throwing on failure, so a required token
            // that is still missing yields no client.
            if ((_jwttoken == null) & requiresToken)
            {
                return null;
            }
            var client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip })
            {
                BaseAddress = new Uri(url)
            };
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(defaultRequestHeader));
            // Also covers a token object whose Token string is empty, which leaves the client
            // without an Authorization header.
            if (_jwttoken != null && !string.IsNullOrEmpty(_jwttoken.Token))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _jwttoken.Token);
            }
            if (!string.IsNullOrWhiteSpace(_xApiKey)) client.DefaultRequestHeaders.Add("x-api-key", _xApiKey);

            return client;
        }

        /// <summary>
        /// Performs a password grant: posts form fields to the "/jwttoken" path under the given
        /// client's base address and turns the JSON reply into an AccessToken stamped with the
        /// local issue time and the authentication URL. Returns null when Post yields nothing or a
        /// failed status.
        /// </summary>
        private async Task<AccessToken> Authenticate(HttpClient client, string username, string password, string authenticationUrl)
        {
            // The ClientId app setting is stored encrypted and is decrypted before use.
            string clientId = SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings["ClientId"]);

            // Client id, user name and password are each UTF-8 encoded and then Base64 encoded, so
            // a user name "ab" is sent as "YWI="; the form encoder then escapes any "=" or "+" in
            // these values.
            string clientIdWinEncoded = Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(clientId));
            string encodedusernameUnameWIn = Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(username));
            string encodedpasswordIKWin = Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(password));

            var authorizeArgs = new Dictionary<string, string>
                                    {
                                        {"client_id", clientIdWinEncoded},
                                        {"grant_type", "password"},
                                        {"username", encodedusernameUnameWIn},
                                        {"password", encodedpasswordIKWin}
                                    };
            var postContent = new FormUrlEncodedContent(authorizeArgs);

            //calling authentication API post
            var response = await Post(client, _accessTokenType, postContent);
            // Post logs exceptions and returns null, so transport errors and non-success statuses
            // both end here as a null token.
            if (response == null || !response.IsSuccessStatusCode)
            {
                return null;
            }
            var content = await response.Content.ReadAsStringAsync();

            JObject json = JObject.Parse(content);
            // access_token, token_type and expires_in are read without a null check, so they must
            // be present in the reply; only refresh_token may be missing, and then it becomes an
            // empty string. expires_in is parsed as an Int32 from its text form.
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
        /// Issues a JWT through a short-lived client pointed at the WebApiAuthenticationServerUrl
        /// app setting; the client is disposed once Authenticate finishes. The default password
        /// "windowsauth" is the value OpenNewClientJWT passes for the logged-in user.
        /// </summary>
        public async Task<AccessToken> IssueWebApiToken(string username, string password = "windowsauth")
        {
            string authenticationUrl = string.Empty;

            // In vessel mode the URL stays empty, so the check below returns null and no request
            // is sent.
            if (_isVesselView)
            {
                authenticationUrl = "";
            }
            else
            {
                authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            }
            // A missing URL, user name or password returns null rather than throwing.
            if (string.IsNullOrEmpty(authenticationUrl) || string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                return null;
            }

            var client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip })
            {
                BaseAddress = new Uri(authenticationUrl)
            };
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            //Creating access token...
            using (client)
            {
                var token = await Authenticate(client, username, password, authenticationUrl);

                return token;
            }
        }

        /// <summary>
        /// Routes a token refresh: in vessel mode the caller's useOmniToken flag decides, otherwise
        /// the constructor's token type decides and the flag has no effect.
        /// </summary>
        private async Task CheckToken(bool useOmniToken = false)
        {
            // Track the effective token type to determine which token to use for the operation.
            var shouldUseOmniToken = _isVesselView ? useOmniToken : _isTokenTypeOMNI;

            if (shouldUseOmniToken)
            {
                await CheckTokenOmni();
            }
            else
            {
                await CheckTokenJWT();
            }
        }

        /// <summary>
        /// Fetches the OMNI token from the security service and, when one comes back, caches it and
        /// rebuilds the shared client with it. A null token leaves the previous token and client in
        /// place; errors are logged without alert and never reach the caller.
        /// </summary>
        private async Task CheckTokenOmni()
        {
            // A concurrent refresh only causes a 1.5-second pause; this refresh still runs
            // afterwards.
            if (checkingToken)
            {
                await Task.Delay(1500);
            }
            checkingToken = true;

            try
            {
                var securityToken = await SecurityService.GetOMNIAccessTokenAsync();
                if (securityToken != null)
                {
                    _omnitoken = securityToken;
                    _httpClient = OpenNewClientOmni(_baseAddress, false, true);
                }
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
        /// Re-issues the security service's JWT when the current one has expired, then always
        /// rebuilds the shared client. The rebuild picks up the current token, or issues a new one
        /// when none is cached.
        /// </summary>
        private async Task CheckTokenJWT()
        {
            if (checkingToken)
            {
                await Task.Delay(1500);
            }
            checkingToken = true;

            try
            {
                var _jwttoken = SecurityService.GetCurrentJWTToken();
                // A null token is not re-issued here; OpenNewClientJWT covers that case by issuing
                // one directly.
                if (_jwttoken != null && _jwttoken.IsExpired)
                {
                    await SecurityService.ReIssueWebApiToken();
                }
                // If no token can be obtained, this sets the shared client to null, and the
                // HttpClient property tries to create it again on the next access.
                _httpClient = OpenNewClientJWT(_baseAddress, false, true);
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
        /// Token-aware GET: returns default without sending anything when the token is already
        /// cancelled. Otherwise it refreshes the token and sends through the shared client, with
        /// both steps wrapped by WithWaitCancellation.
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
        /// Sends a GET with targetUri used as a composite format string, so "api/vessel/{0}" with
        /// 42 becomes "api/vessel/42". A successful body is deserialized, a failed status goes to
        /// ThrowApiErrors with its body, and any exception, including one from ThrowApiErrors, is
        /// logged and turns into default.
        /// </summary>
        protected async Task<TResponse> Get<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string fullAPIURL = null;
            int statusCode = 0;
            try
            {
                var requestUri = string.Format(targetUri, parameters);
                var response = await client.GetAsync(requestUri);
                // Status and absolute URL are captured here only for the error message and
                // ThrowApiErrors.
                if (response != null && response.RequestMessage != null && response.RequestMessage.RequestUri != null)
                {
                    statusCode = (int)response.StatusCode;
                    fullAPIURL = response.RequestMessage.RequestUri.ToString();
                }

                if (IsResponseNotNull(response, requestUri, targetUri))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode);
                    }
                    else
                    {
                        if (content != null)
                        {
                            // NullValueHandling.Ignore keeps property defaults where the JSON
                            // holds null for them.
                            return JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Falls back to the relative target when the request never produced an absolute
                // URL.
                _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", fullAPIURL ?? targetUri), ex);
            }

            return default(TResponse);
        }

        /// <summary>
        /// Token-aware variant of GetWithQueryParameters with the same cancellation check as Get.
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
        /// Sends a GET whose query string comes from the first element of parameters: each public
        /// property with a non-null value becomes a name/value pair. For new { Id = 5, Name = "a b"
        /// } the request is "targetUri?Id=5&amp;Name=a+b". Unlike Get, targetUri is not used as a
        /// format string, and later parameters are not read.
        /// </summary>
        protected async Task<TResponse> GetWithQueryParameters<TResponse>(HttpClient client, string targetUri, params object[] parameters)
        {
            string apiUrlWithQueryParams = null;
            int statusCode = 0;
            try
            {
                var allIputParams = new List<KeyValuePair<string, string>>();
                string requestParams = string.Empty;
                if (parameters != null && parameters.Any())
                {
                    // A null first element throws on GetType, which is caught below, logged, and
                    // returns default.
                    var data = parameters.FirstOrDefault();
                    Type myType = data.GetType();
                    IList<PropertyInfo> props = new List<PropertyInfo>(myType.GetProperties());
                    foreach (PropertyInfo prop in props)
                    {
                        // Null-valued properties are left out entirely rather than sent as empty
                        // values.
                        if (prop.GetValue(data, null) != null)
                        {
                            allIputParams.Add(new KeyValuePair<string, string>(prop.Name.ToString(), prop.GetValue(data, null).ToString()));
                        }
                    }

                    // FormUrlEncodedContent produces the escaped "name=value&..." text; it is read
                    // synchronously because the content is already in memory.
                    requestParams = new FormUrlEncodedContent(allIputParams).ReadAsStringAsync().Result;
                }
                // With no parameters, or only null properties, the target is requested unchanged.
                if (!string.IsNullOrWhiteSpace(requestParams.ToString()))
                {
                    apiUrlWithQueryParams = string.Format("{0}?{1}", targetUri, requestParams.ToString());
                }
                else
                {
                    apiUrlWithQueryParams = targetUri;
                }
                var response = await client.GetAsync(apiUrlWithQueryParams);
                if (IsResponseNotNull(response, apiUrlWithQueryParams, targetUri))
                {
                    statusCode = (int)response.StatusCode;
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, apiUrlWithQueryParams, statusCode);
                    }
                    else
                    {
                        if (content != null)
                        {
                            return JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(string.Format("Get to {0} resulted in error.", apiUrlWithQueryParams ?? targetUri), ex);
            }

            return default(TResponse);
        }

        /// <summary>
        /// Posts form-encoded content and returns the raw response only on success, leaving the
        /// caller to read its body. Failures reach ThrowApiErrors with their body, and exceptions
        /// are logged and give null. Authenticate relies on that null to detect a failed login.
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
                    statusCode = (int)response.StatusCode;
                }

                if (IsResponseNotNull(response, fullAPIURL, targetUri))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode);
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

        /// <summary>
        /// Token-aware JSON POST; useOmniToken only matters in vessel mode, where it chooses which
        /// token CheckToken refreshes. Returns default without sending when the token is already
        /// cancelled.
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
        /// Token-aware entry to PostAsJSonRetry; the token is refreshed once before the first
        /// attempt, not between attempts.
        /// </summary>
        protected async Task<TResponse> PostAsJSonWithRetry<TResponse, TParam>(string targetUri, TParam parameter, CancellationToken token, bool supressErrorDialog = false, bool allowRetry = false)
        {
            if (!token.IsCancellationRequested)
            {
                await CheckToken().WithWaitCancellation(token);
                return await PostAsJSonRetry<TResponse, TParam>(HttpClient, targetUri, parameter, supressErrorDialog, allowRetry).WithWaitCancellation(token);
            }
            return default(TResponse);
        }

        /// <summary>
        /// Posts JSON up to three times, but only when allowRetry is true; when it is false nothing
        /// is sent and default is returned. A response that passes IsResponseNotNull ends the loop
        /// whatever its status. Retries, with waits from delayTimer, therefore come only from
        /// exceptions raised before that point, such as a failed send.
        /// </summary>
        protected async Task<TResponse> PostAsJSonRetry<TResponse, TParam>(HttpClient client, string targetUri, TParam parameter, bool supressErrorDialog = false, bool allowRetry = false)
        {
            string fullAPIURL = null;
            int allowedRetryCount = 3;
            int retriedCount = 1;
            if (allowRetry)
            {
                // retriedCount runs from 1 to 3 and is pushed to 4 or beyond to stop the loop.
                while (retriedCount <= allowedRetryCount)
                {
                    int waitTime = delayTimer[retriedCount - 1];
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
                            // Any received response makes this the last attempt, so an exception
                            // thrown by ThrowApiErrors below only pushes the counter further past
                            // the limit.
                            retriedCount = allowedRetryCount + 1;
                            var content = await response.Content.ReadAsStringAsync();
                            if (!response.IsSuccessStatusCode)
                            {
                                // A 412 status is treated as final.
                                if (statusCode == 412)
                                {
                                    retriedCount = allowedRetryCount + 1;
                                }
                                ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, supressErrorDialog);
                            }
                            else
                            {
                                if (content != null)
                                {
                                    // Unlike the other JSON methods, default serializer settings
                                    // are used here, so JSON nulls are applied to the result.
                                    return JsonConvert.DeserializeObject<TResponse>(content);
                                }
                            }
                        }
                    }
                    catch (OperationCanceledException ex)
                    {
                        // Cancellations and HttpClient timeouts arrive as
                        // OperationCanceledException; the attempt is counted and the wait happens
                        // even after the third attempt. On the first attempt waitTime is 15, so
                        // the pause is 150000 ms.
                        _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error." + Environment.NewLine + " API Calling Count" + retriedCount, fullAPIURL ?? targetUri), ex);
                        retriedCount += 1; // to run until maxretry count
                        await Task.Delay(waitTime * 10000);
                    }
                    catch (Exception ex)
                    {
                        // statusCode is still 0 when the send itself threw, so only a 412 response
                        // that ThrowApiErrors turned into an exception reaches this branch.
                        if (statusCode == 412)
                        {
                            retriedCount = allowedRetryCount + 1;
                        }
                        _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error." + Environment.NewLine + " API Calling Count" + retriedCount, fullAPIURL ?? targetUri), ex);
                        retriedCount += 1; // to run until maxretry count
                        // There is no wait after the final failed attempt, so the method returns
                        // as soon as the third attempt fails.
                        if (retriedCount <= allowedRetryCount)
                        {
                            await Task.Delay(waitTime * 10000);
                        }
                    }
                }
            }
            // Reached after the attempts run out, after a failed status, or when retries are
            // disabled.
            return default(TResponse);
        }

        /// <summary>
        /// Sends one JSON POST through the given client. A successful body is deserialized with
        /// JSON nulls ignored, a failed status goes to ThrowApiErrors along with
        /// supressErrorDialog, and any exception is logged and yields default.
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
                    if (!response.IsSuccessStatusCode)
                    {
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode, supressErrorDialog);
                    }
                    else
                    {
                        if (content != null)
                        {
                            return JsonConvert.DeserializeObject<TResponse>(content, new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                        }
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
        /// Token-aware DELETE; unlike Get and PostAsJSon it has no early return on an
        /// already-cancelled token. The raw response is returned with no status handling or
        /// logging.
        /// </summary>
        protected async Task<HttpResponseMessage> Delete(CancellationToken token, string targetUri)
        {
            await CheckToken().WithWaitCancellation(token);
            return await Delete(HttpClient, targetUri).WithWaitCancellation(token);
        }

        /// <summary>
        /// Exceptions from DeleteAsync are not caught here and reach the caller.
        /// </summary>
        protected async Task<HttpResponseMessage> Delete(HttpClient client, string targetUri)
        {
            return await client.DeleteAsync(targetUri);
        }

        /// <summary>
        /// Fetches a document: formats targetUri with parameters, opens a dedicated client with a
        /// 30-minute timeout and returns the response as soon as its headers arrive.
        /// </summary>
        protected async Task<HttpResponseMessage> GetDocument<TResponse>(string targetUri, string directory, params object[] parameters)
        {
            var requestUri = string.Format(targetUri, parameters);
            int statusCode = 0;

            // The refresh updates the token that OpenNewClient uses for the dedicated client
            // below.
            await CheckToken();

            using (var client = OpenNewClient(_baseAddress, false))
            {
                // OpenNewClient gives null when no token could be obtained or the base address is
                // empty.
                if (client == null)
                {
                    return null;
                }
                client.Timeout = TimeSpan.FromMinutes(30);
                // ResponseHeadersRead leaves the body unread, so a large file is not buffered
                // first. A failed send throws to the caller because it lies outside the try.
                var response = await client.GetAsync(requestUri, HttpCompletionOption.ResponseHeadersRead);

                try
                {
                    if (IsResponseNotNull(response, requestUri, targetUri))
                    {
                        statusCode = (int)response.StatusCode;
                        if (!response.IsSuccessStatusCode)
                        {
                            // Content may be empty here./
                            var content = await response.Content.ReadAsStringAsync();
                            ThrowApiErrors(content, targetUri, requestUri, statusCode);
                        }
                        else
                        {
                            // On success the caller reads the body from this response.
                            return response;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _loggerService.ErrorWithoutAlert(string.Format("{0} resulted in error.", requestUri ?? targetUri), ex);
                }
            }

            return null;

        }

        /// <summary>
        /// Posts a request object as JSON through the shared client and returns the raw response on
        /// success. Failed statuses go to ThrowApiErrors, and send failures and exceptions from
        /// ThrowApiErrors are logged and give null.
        /// </summary>
        protected async Task<HttpResponseMessage> PostDocument<TResponse>(string targetUri, object request)
        {
            string fullAPIURL = null;
            int statusCode = 0;
            try
            {
                await CheckToken();
                var response = await HttpClient.PostAsJsonAsync(targetUri, request);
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
                        ThrowApiErrors(content, targetUri, fullAPIURL, statusCode);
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
