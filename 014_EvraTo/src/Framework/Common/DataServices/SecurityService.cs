/*
 * Authenticates the desktop client's user and keeps the resulting tokens current. Depending on
 * configuration, it gets a WS-Trust security token from an STS using Windows or user-name
 * credentials. It can instead get a JWT from a token endpoint and wrap it into a SAML-shaped XML
 * token, or an OpenID Connect token pair kept in a persisted auth state, plus a separate Web API
 * JWT. Token getters log in again within ten minutes of expiry, and only the first failure before
 * a reset raises ReloginUser. ShowLoginScreenBasedOnConfigurationAsync picks the login path from
 * app settings, and UI decisions go out through events.
 */
namespace EvraTo.Framework.Common.DataServices
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.IdentityModel.Tokens;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Claims;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Security;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Threading;
    using System.Xml;
    using System.Xml.Linq;
    using IdentityModel;
    using IdentityModel.Client;
    using IdentityModel.OidcClient;
    using IdentityModel.OidcClient.Browser;
    using IdentityModel.OidcClient.Results;
    using Microsoft.IdentityModel.Protocols.WSTrust;
    using Microsoft.IdentityModel.Protocols.WSTrust.Bindings;
    using WSTrustChannelFactory = Microsoft.IdentityModel.Protocols.WSTrust.WSTrustChannelFactory;
    using Chromium;
    using Model;
    using Model.Common;
    using Model.IdentityProvider;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Services;
    using ViewModel.Data;

    using EvraTo.Contracts.Custom.Common;
    using System.IdentityModel.Tokens.Jwt;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.Framework.Common.Extensions;
    using System.IdentityModel.Policy;

    /// <summary>
    ///     The security service that is called from the UI layer.
    /// </summary>
    public class SecurityService : ISecurityService
    {
        #region Fields
        /// <summary>
        /// Read once from the IsVesselApplication setting. It moves token renewal, Web API token
        /// issuing and STS time syncing onto the vessel paths, where renewal does not log in again
        /// on its own.
        /// </summary>
        private bool _isVesselView;
        /// <summary>
        /// Updated only inside Login() when the ByPassADAuth key exists, so it keeps its earlier
        /// value otherwise. When true, Windows login sends the domain user through the user-name
        /// STS instead of using Windows credentials.
        /// </summary>
        private bool _bypassADAuth;
        /// <summary>
        /// Only ever set to true, by the logout methods. It is passed to each WpfEmbeddedBrowser
        /// created afterwards, so browsers built after a logout receive true.
        /// </summary>
        private bool _isLogout;
        /// <summary>
        /// Counts expired-token failures since the last reset. Only the change from 0 to 1 raises
        /// ReloginUser, so repeated token reads during one expiry do not stack relogin prompts.
        /// ValidateVesselUserLogin and ResetReloginCount set it back to 0.
        /// </summary>
        private int _reloginCount = 0;

        /// <summary>
        /// default(DateTimeOffset) equals DateTimeOffset.MinValue, which IsOmniTokenExpired treats
        /// as "no token". Before any OMNI login the access token is therefore never reported as
        /// expired, and no refresh is attempted.
        /// </summary>
        private DateTimeOffset _OMNIAccessTokenExpiration = default(DateTimeOffset);

        public event CanLoginChangeEventHandler CanLoginChange;

        public event GetLoginWindowHandler GetLoginWindowHandler;

        public event ValidateLogedInUserEventHandler ValidateLogedInUser;

        public event ValidateVesselDefaultLoginEventHandler ValidateVesselDefaultLogin;

        public event ValidateVesselDefaultLoginEventHandler ReloginUser;

        public event ShowCustomLoginScreenEventHandler ShowCustomShipsureLoginScreenEvent;

        public event LoginFailedEventHandler LoginFailedEvent;

        public int ReloginCount
        {
            get
            {
                return _reloginCount;
            }
        }

        /// <summary>
        /// The logger service.
        /// </summary>
        private readonly EvraTo.Framework.Common.Services.ILoggerService _loggerService;
        private readonly EvraTo.Framework.Common.Services.IDialogService _dialogService;
        private readonly IIdentityProviderService _identityProviderService;

        /// <summary>
        /// The _is logged in.
        /// </summary>
        private bool _isLoggedIn;

        /// <summary>
        /// The _windows auth error.
        /// </summary>
        private string _windowsAuthError;

        /// <summary>
        /// The _logged in user.
        /// </summary>
        private string _loggedInUser;

        /// <summary>
        /// The _uses windows authentication.
        /// </summary>
        private bool _usesWindowsAuthentication;
        /// <summary>
        /// Read from UseJWTToken. It makes Login(userName, password) use the JWT token endpoint
        /// instead of the STS and lets RefreshToken run. In Windows login it applies only outside
        /// vessel view.
        /// </summary>
        private bool _useJWTToken;

        private string _previousUser;

        /// <summary>
        /// Logging in with this fixed name is how LogoutUserFromNotification signs out. Login
        /// passes raiseLoginChange as false for it, so a rejection of this name raises no
        /// LoginFailedEvent.
        /// </summary>
        private const string _logoutUserName = "a";

        /// <summary>
        /// Starts with an empty handler, so ValidateVesselUserLogin can raise it without a null
        /// check even when nobody has subscribed.
        /// </summary>
        public event EventHandler LoginChanged = (a, b) => { };

        /// <summary>
        /// The _vship token.
        /// </summary>
        private SecurityToken _evraToToken;

        /// <summary>
        /// The _auth client.
        /// </summary>
        private HttpClient _authClient;

        /// <summary>
        /// The _current sam l token.
        /// </summary>
        private GenericXmlSecurityToken _currentSAMLToken;

        /// <summary>
        /// The OMNI access and refresh tokens in use. UpdateOMNIAuthStateAndStoreStateInFile writes
        /// them along with the expiration, and LogoutOMNIAsync clears all three together.
        /// </summary>
        private string _OMNIAccessToken;
        private string _OMNIRefreshToken;

        // Needed to logout user while using openidconnect protocol
        OidcClient _oidcClient = null;

        /// <summary>
        /// Holds the last server time returned by CorrectClientTime. The property still makes a new
        /// service call on each read, so this value is not used as a cache.
        /// </summary>
        private DateTime? _correctClientTime;

        #endregion

        /// <summary>
        /// Static with a single slot, so OMNI token refreshes are serialized across every
        /// SecurityService instance in the process, not just this one.
        /// </summary>
        static readonly SemaphoreSlim _refreshTokenSemaphore = new SemaphoreSlim(initialCount: 1, maxCount: 1);
        /// <summary>
        /// Built at construction with client device details. Every login attempt then updates its
        /// user name and outcome, and GetJwtWebAuthUser serializes it into the password grant.
        /// </summary>
        private UserLoginLogDetail _userLoginLogDetail = default(UserLoginLogDetail);
        private readonly EvraTo.Framework.Common.Helpers.OMNIAuthStateHelper _OMNIAuthStateHelper;

        #region Constructors

        /// <summary>
        /// Reads its flags from configuration once. GetUserLoginLogDetails runs DNS lookups and a
        /// WMI query here, so constructing the service touches the network and the management
        /// service.
        /// </summary>
        public SecurityService(EvraTo.Framework.Common.Services.ILoggerService loggerService, EvraTo.Framework.Common.Services.IDialogService dialogService, IIdentityProviderService identityProviderService)
        {

            // When APISecurityBypass is true, a ServicePointManager callback is installed. It
            // accepts a server certificate only when there are no SSL policy errors. The callback
            // is process-wide, so it applies to connections made outside this class too.
            var isBypassEnabled = Convert.ToBoolean(EndPoints.GetAppSetting("APISecurityBypass"));
            if (isBypassEnabled)
            {
                ServicePointManager.ServerCertificateValidationCallback =
                (sender, certificate, chain, sslPolicyErrors) =>
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                };
            }

            _loggerService = loggerService;
            _dialogService = dialogService;
            _identityProviderService = identityProviderService;
            _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
            _useJWTToken = Convert.ToBoolean(EndPoints.GetAppSetting("UseJWTToken"));
            _userLoginLogDetail = GetUserLoginLogDetails();
            _OMNIAuthStateHelper = new EvraTo.Framework.Common.Helpers.OMNIAuthStateHelper();
        }

        /// <summary>
        /// The dispatched lambda is async void, so Dispatcher.Invoke returns when the lambda
        /// reaches its first await. This method then reports true without waiting for the login
        /// screen flow to finish.
        /// </summary>
        private async Task<bool> ReloginOnTokenExpire()
        {
            Application.Current.Dispatcher.Invoke(new Action(async () => await ShowLoginScreenBasedOnConfigurationAsync()),
                            DispatcherPriority.Normal);
            return true;
        }

        #endregion

        #region ISecurityService Members

        public bool IsLoggedIn
        {
            get
            {
                return _isLoggedIn;
            }
        }

        #endregion

        public string WindowsAuthError
        {
            get
            {
                return _windowsAuthError;
            }
        }

        public string LoggedInUser
        {
            get
            {
                return _loggedInUser;
            }
        }

        public bool UsesWindowsAuthentication
        {
            get
            {
                return _usesWindowsAuthentication;
            }
        }

        public SecurityToken EvraToToken
        {
            get
            {
                // Renewal starts ten minutes before ValidTo. A token valid until 12:00 UTC is
                // renewed by any read at 11:50 or later. Vessel view skips the re-login and goes
                // straight to the failure branch.
                if (_evraToToken != null && DateTime.UtcNow >= _evraToToken.ValidTo.ToUniversalTime().AddMinutes(-10))
                {
                    var loginFlag = true;
                    if (!_isVesselView)
                    {
                        if (_OMNIAuthStateHelper != null)
                        {
                            // Outside vessel view, re-login goes through the identity-provider STS
                            // with the user name stored in the OMNI auth state and no password.
                            // Login's result is negated, so loginFlag being true means the renewal
                            // failed.
                            loginFlag = !Login(_OMNIAuthStateHelper.GetAuthState().UserName, null, true).GetAwaiter().GetResult();
                        }
                        else
                        {
                            loginFlag = !ReloginOnTokenExpire().GetAwaiter().GetResult();
                        }
                    }
                    // On failure the getter returns null. Only the first failure since the last
                    // reset raises ReloginUser; later reads only increase the counter. On success,
                    // Login has already replaced _evraToToken, so the new token is returned below.
                    if (loginFlag)
                    {
                        _reloginCount++;

                        if (_reloginCount == 1)
                        {
                            DoReloginUser();
                        }
                        return null;
                    }
                }

                return _evraToToken;
            }
        }

        public string ClientId
        {
            get
            {
                // The setting is stored encrypted and decrypted on every read. The grant methods
                // then Base64-encode the decrypted value before sending it.
                return EvraTo.Framework.Common.Helpers.SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings["ClientId"]);
            }
        }

        public string ClientSecret
        {
            get
            {
                return EvraTo.Framework.Common.Helpers.SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings["ClientSecret"]);
            }
        }

        /// <summary>
        /// Created on first use with GZip decompression and reused for all posts to
        /// WebTokenEndpoint. Its default headers are shared between grants, which is why
        /// ClearHeaders runs before the password grants.
        /// </summary>
        public HttpClient AuthClient
        {
            get
            {
                if(_authClient == null)
                {
                    _authClient = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip });
                }
                return _authClient;
            }
            set
            {
                _authClient = value;
            }
        }
        public string WebTokenEndpoint
        {
            get
            {
                return ConfigurationManager.AppSettings["WebTokenEndpoint"].ToString();
            }
        }

        public string InternalTokenEndpoint
        {
            get
            {
                return ConfigurationManager.AppSettings["InternalTokenEndpoint"].ToString();
            }
        }
        /// <summary>
        /// Access token from the last successful JWT password or refresh grant. RefreshToken sends
        /// it as the bearer credential.
        /// </summary>
        public string CurrentJwtToken
        {
            get;
            set;
        }

        /// <summary>
        /// Web API token record, set by IssueWebApiToken, GetJwtWebAuthUser and ReIssueWebApiToken.
        /// Its Url is where ReIssueWebApiToken posts refresh requests, and a missing Url disables
        /// reissuing.
        /// </summary>
        private AccessToken CurrentJwtAccessToken
        {
            get;
            set;
        }

        /// <summary>
        /// Static, so one refresh token is shared by all instances. RefreshToken sends it, and each
        /// successful JWT grant replaces it.
        /// </summary>
        public static string CurrentRefreshToken
        {
            get;
            set;
        }

        public GenericXmlSecurityToken CurrentSAMLToken
        {
            get
            {
                // Same ten-minute rule as EvraToToken, but renewal uses Windows login. WrapJwt
                // gives a wrapped JWT a 24-hour validity, so renewal of such a token starts 23
                // hours 50 minutes after wrapping.
                if (_currentSAMLToken != null && DateTime.UtcNow >= _currentSAMLToken.ValidTo.ToUniversalTime().AddMinutes(-10))
                {
                    var loginFlag = true;
                    if (!_isVesselView)
                    {
                        loginFlag = !Login().GetAwaiter().GetResult();
                    }
                    if (loginFlag)
                    {
                        _reloginCount++;

                        if (_reloginCount == 1)
                        {
                            DoReloginUser();
                        }
                        return null;
                    }
                }

                return _currentSAMLToken;
            }
        }

        /// <summary>
        /// Rebuilt by UpdateOMNIAuthStateAndStoreStateInFile and set to null by LogoutOMNIAsync.
        /// LoginVerificationWithOmniCredentialsAsync reads its Token, so an OMNI login must have
        /// happened before that call.
        /// </summary>
        private AccessToken CurrentOMNIAccessToken
        {
            get;
            set;
        }


        public UserLoginLogDetail UserLoginLogDetail
        {
            get { return _userLoginLogDetail; }
        }

        /// <summary>
        /// Set after the first successful silent Windows login started from
        /// ShowLoginScreenBasedOnConfigurationAsync. After that, the method skips silent Windows
        /// login for this instance, so a later login screen goes to Azure AD or the custom screen.
        /// </summary>
        bool IsFirstTimeLoggedInWithDomain { get; set; }

        #region Login with Azure ActiveDirectory config
        /// <summary>
        /// A missing setting gives false. A value that is not "true" or "false" makes
        /// Convert.ToBoolean throw FormatException.
        /// </summary>
        public bool LoginWithAzureAd
        {
            get
            {
                var settings = EndPoints.GetAppSetting("LoginWithAzureAd");
                if (settings != null)
                {
                    return Convert.ToBoolean(settings);
                }
                return false;
            }
        }

        public bool LoginWithOmni
        {
            get
            {
                var settings = EndPoints.GetAppSetting("LoginWithOmni");
                if (settings != null)
                {
                    return Convert.ToBoolean(settings);
                }
                return false;
            }
        }

        public string OMNIAuthorityURL
        {
            get
            {
                var settings = EndPoints.GetAppSetting("OMNIAuthorityURL");
                return settings;
            }
        }

        public string OMNIClientId
        {
            get
            {
                var settings = EndPoints.GetAppSetting("OMNIClientId");
                return settings;
            }
        }

        public string OMNIRedirectUri
        {
            get
            {
                var settings = EndPoints.GetAppSetting("OMNIRedirectUri");
                return settings;
            }
        }

        public string OMNIScopes
        {
            get
            {
                var settings = EndPoints.GetAppSetting("OMNIScopes");
                return settings;
            }
        }

        /// <summary>
        /// Derived from the LoginWithAzureAd key rather than a key of its own. "false" gives true,
        /// "true" gives false, and a missing key gives false, the same as LoginWithAzureAd.
        /// </summary>
        public bool LoginWithShipsure
        {
            get
            {
                var settings = EndPoints.GetAppSetting("LoginWithAzureAd");
                if (settings != null)
                {
                    return !Convert.ToBoolean(settings);
                }
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Marks the user as logged out before raising ReloginUser with the last user name and an
        /// empty password, so IsLoggedIn is already false when handlers run.
        /// </summary>
        public void DoReloginUser()
        {
            _isLoggedIn = false;
            ReloginUser(_loggedInUser, string.Empty, EventArgs.Empty);
        }
        public void ClearWindowLoginErrorMessage()
        {
            _windowsAuthError = null;
        }

        #region Authentication Methods

        /// <summary>
        /// Logs the user in using windows authentication.
        /// </summary>
        /// <returns>
        /// The System.Threading.Tasks.Task`1[TResult -&gt; System.Boolean].
        /// </returns>
        public async Task<bool> Login()
        {
            // The previous user is saved before ClearLogin wipes _loggedInUser.
            // ValidateVesselUserLogin compares the two to decide whether to raise LoginChanged.
            _previousUser = _loggedInUser;
            string domain = string.Empty;
            string usrName = string.Empty;
            ClearLogin();
            _usesWindowsAuthentication = true;
            string username = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
            if (System.Configuration.ConfigurationManager.AppSettings["ByPassADAuth"] != null)
            {
                _bypassADAuth = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["Constant.ByPassADAuth"]);
            }
            _userLoginLogDetail.LoginUserName = username.Truncate(60);

            // JWT Windows login runs only outside vessel view, in JWT mode, and only for identity
            // names containing the fixed text checked here. Any other name leaves _isLoggedIn
            // false. The last six characters of the full identity name are sent as the user name.
            if (!_isVesselView && _useJWTToken)
            {

                var isLogin = false;
                if (!string.IsNullOrEmpty(username) && username.ToLower().Contains("milevan"))
                {
                    var uname = username.Substring(username.Length - 6);
                    isLogin = await GetJwtWindowsAuthUser(uname);
                    _isLoggedIn = isLogin;
                }
            }
            else
            {
                if (_bypassADAuth)
                {
                    if (!string.IsNullOrEmpty(username))
                    {
                        string[] splitString = username.Split('\\');
                        if (splitString != null && splitString.Any())
                        {
                            domain = splitString[0];
                            usrName = splitString[1];
                        }
                    }
                    string allowedDomain = string.Empty;
                    if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["AllowedDomainForWinAuth"]))
                    {
                        allowedDomain = System.Configuration.ConfigurationManager.AppSettings["AllowedDomainForWinAuth"];
                    }
                    if (!string.IsNullOrWhiteSpace(domain)
                        && !string.IsNullOrWhiteSpace(usrName)
                        && !string.IsNullOrWhiteSpace(allowedDomain)
                        && allowedDomain.Equals(domain, StringComparison.OrdinalIgnoreCase))
                    {
                        _evraToToken = IssueEvraToTokenUserNameAndPassword(EndPoints.GetAppSetting("StsUrlUsername"), EndPoints.GetEndPointByName("Purchasing"), usrName, allowedDomain);
                    }
                }
                else
                {
                    // Without bypass, the Windows-credential STS issues the token using the
                    // process's default network credentials.
                    _evraToToken = IssueEvraToTokenWindowsCredentials(EndPoints.GetAppSetting("StsUrlWin"), EndPoints.GetEndPointByName("Purchasing"));
                }
                _isLoggedIn = _evraToToken != null;
            }

            // On success the session name is Environment.UserName, which has no domain part. The
            // Web API token is requested with the default "windowsauth" password.
            if (IsLoggedIn)
            {
                _loggedInUser = Environment.UserName;
                ClearWindowLoginErrorMessage();
                await IssueWebApiToken(_loggedInUser);
            }

            // Raised whether or not login succeeded. Windows login passes empty credentials.
            ValidateVesselUser("","");

            return IsLoggedIn;
        }

        /// <summary>
        /// Signs out by replacing the session with a login for the fixed logout name through the
        /// identity-provider STS. ClearLogin inside Login drops the previous STS and SAML tokens
        /// first.
        /// </summary>
        public async Task LogoutUserFromNotification()
        {
            await Login(_logoutUserName, "", true);
        }

        /// <summary>
        /// Steps are awaited in order: OMNI sign-out and removal of persisted state,
        /// identity-provider sign-out, the logout-name login, then the configured login flow starts
        /// again.
        /// </summary>
        public async Task LogoutAsync()
        {
            _isLogout = true;
            await LogoutOMNIAsync();
            await _identityProviderService.LogoutAsync();
            await LogoutUserFromNotification();
            await ShowLoginScreenBasedOnConfigurationAsync();
        }

        /// <summary>
        /// Sets the expiration to MinValue, so IsOmniTokenExpired reports not expired.
        /// GetOMNIAccessTokenAsync then returns null without trying a refresh until a new OMNI
        /// login stores tokens.
        /// </summary>
        private async Task LogoutOMNIAsync()
        {
            _isLogout = true;
            if (_oidcClient != null)
            {
                await _oidcClient.LogoutAsync();
            }
            _OMNIAuthStateHelper.RemoveAuthState();
            _OMNIAccessToken = null;
            _OMNIAccessTokenExpiration = DateTimeOffset.MinValue;
            _OMNIRefreshToken = null;
            CurrentOMNIAccessToken = null;
        }

        public async Task LogoutIdentityProviderAsync()
        {
            await _identityProviderService.LogoutAsync();
            await LogoutOMNIAsync();
        }

        public async Task<bool> Login(string userName, string password, bool loginWithIdentityProvider = false)
        {
            _previousUser = _loggedInUser;
            ClearLogin();
            _usesWindowsAuthentication = false;
            var isLogin = false;
            _userLoginLogDetail.LoginUserName = userName;

            // JWT mode posts a password grant. Otherwise a WS-Trust token is requested from
            // StsUrlAADOmni for identity-provider logins, which arrive without a password, or from
            // StsUrlUsername for others. Failure events are suppressed for the logout name.
            if (_useJWTToken)
            {
                isLogin = await GetJwtWebAuthUser(userName, password);
                _isLoggedIn = isLogin;
            }
            else
            {
                string stsUrl = loginWithIdentityProvider ?  EndPoints.GetAppSetting("StsUrlAADOmni") : EndPoints.GetAppSetting("StsUrlUsername");
                _evraToToken = IssueEvraToTokenUserNameAndPassword(stsUrl, EndPoints.GetEndPointByName("Purchasing"), userName, password, userName != _logoutUserName);
                _isLoggedIn = _evraToToken != null;
            }

            if (IsLoggedIn)
            {
                _loggedInUser = userName;
                ClearWindowLoginErrorMessage();
                // A blank password, as in identity-provider and logout logins, is replaced by
                // "windowsauth" when requesting the Web API token.
                if (string.IsNullOrWhiteSpace(password))
                {
                    await IssueWebApiToken(userName, "windowsauth");
                }
                else
                {
                    await IssueWebApiToken(userName, password);
                }
            }
            else
            {
                _currentSAMLToken = null;
            }
            // Raised after every attempt, successful or not, with the credentials that were given.
            ValidateVesselUser(userName, password);

            return IsLoggedIn;
        }

        /// <summary>
        /// MinValue means no token and counts as not expired. Otherwise the token counts as expired
        /// from ten minutes before its expiration: an expiration of 10:30 UTC counts as expired
        /// from 10:20.
        /// </summary>
        private bool IsOmniTokenExpired()
        {
            return (_OMNIAccessTokenExpiration != DateTimeOffset.MinValue) && (DateTimeOffset.UtcNow >= _OMNIAccessTokenExpiration.ToUniversalTime().AddMinutes(-10));
        }

        public async Task<string> GetOMNIAccessTokenAsync()
        {
            // The expiry is checked again after taking the semaphore, because another caller may
            // have refreshed while this one waited. That caller's new token is returned and only
            // one request reaches the endpoint. The finally block frees the slot even when the
            // refresh throws.
            if (IsOmniTokenExpired())
            {
                try
                {
                    await _refreshTokenSemaphore.WaitAsync();
                    if (!IsOmniTokenExpired())
                    {
                        return _OMNIAccessToken;
                    }
                    return await RefreshOMNITokenAndUpdateAuthStateAsync();
                }
                finally
                {
                    _refreshTokenSemaphore.Release();
                }
            }
            else
            {
                return _OMNIAccessToken;
            }
        }

        /// <summary>
        /// Vessel variant: refreshes through the vessel token API without taking the semaphore, so
        /// concurrent callers may each send a refresh request.
        /// </summary>
        public async Task<string> GetOMNIAccessTokenForVesselAsync()
        {

            if (IsOmniTokenExpired())
            {
                return await RefreshVesselOMNITokenAndUpdateAuthStateAsync();
            }
            return _OMNIAccessToken;
        }

        /// <summary>
        /// Closing the alert with true or with no result logs out on the UI thread, and LogoutAsync
        /// ends by showing the login screen. Any other close result keeps the current session.
        /// </summary>
        private void ReloginUserAfterTokenExpire()
        {
            var loginDialog = new Model.DialogParameters()
            {

                Content = "Something went wrong. Please login to continue.",
                OkButtonContent = "Ok",
                Header = "Login",
                Closed = (value) =>
                {
                    if (value == null || object.Equals(value, true))
                    {
                        Application.Current.Dispatcher.Invoke(new Action(async () => await LogoutAsync()),
                            DispatcherPriority.Normal);

                    }
                }

            };
            _dialogService.Alert(loginDialog);
        }

        /// <summary>
        /// In vessel view an OIDC client is created on first use. A refresh error is logged,
        /// triggers a full LogoutAsync, and returns null. On success the new token pair is stored
        /// and persisted, and the new access token is returned.
        /// </summary>
        public async Task<string> RefreshOMNITokenAndUpdateAuthStateAsync()
        {

            if (_oidcClient == null && _isVesselView)
            {
                var options = new OidcClientOptions
                {
                    Authority = OMNIAuthorityURL,
                    ClientId = OMNIClientId,
                    Scope = OMNIScopes,
                    RedirectUri = OMNIRedirectUri,
                    Browser = new WpfEmbeddedBrowser(_isLogout)
                };
                _oidcClient = new OidcClient(options);
            }
            var refreshResult = await _oidcClient.RefreshTokenAsync(_OMNIRefreshToken);
            if (refreshResult.IsError)
            {
                var error = string.Format(
                 "Error - {0}{1}Error Description - {2}",
                  refreshResult.Error,
                    Environment.NewLine,
                    refreshResult.ErrorDescription);
                _loggerService.ErrorWithoutAlert(error);
                await LogoutAsync();
                return null;
            }
            UpdateOMNIAuthStateAndStoreStateInFile(new OMNIAuthenticateResult() { AccessToken = refreshResult.AccessToken, RefreshToken = refreshResult.RefreshToken, AccessTokenExpiration = refreshResult.AccessTokenExpiration });
            return _OMNIAccessToken;
        }

        /// <summary>
        /// The expiration is computed from expires_in. A response with 3600 received at 09:00 UTC
        /// expires at 10:00 and is refreshed again from 09:50. Any exception is logged, triggers
        /// LogoutAsync, and returns null.
        /// </summary>
        public async Task<string> RefreshVesselOMNITokenAndUpdateAuthStateAsync()
        {
            try
            {
                var dataService = ServiceLocator.Current.GetInstance<IDataService>();
                var omniToken = await dataService.VesselTokenAPI.RefreshOmniTokenForVessel(new OmniRefreshRequest { refresh_token = _OMNIRefreshToken });
                UpdateOMNIAuthStateAndStoreStateInFile(new OMNIAuthenticateResult() { AccessToken = omniToken.access_token, RefreshToken = omniToken.refresh_token, AccessTokenExpiration = DateTimeOffset.UtcNow.AddSeconds(omniToken.expires_in) });
            }
            catch (Exception ex)
            {
                var error = string.Format(
                 "Error - {0}{1}Error Description - {2}",
                  ex.Message,
                    Environment.NewLine,
                    ex.StackTrace);
                _loggerService.ErrorWithoutAlert(error);
                await LogoutAsync();
                return null;
            }

            return _OMNIAccessToken;
        }

        /// <summary>
        /// The place where new OMNI tokens are stored in fields and persisted through the helper,
        /// and where CurrentOMNIAccessToken is rebuilt. Convert.ToInt32 rounds the remaining
        /// seconds, so 3599.6 becomes 3600. An expiration already in the past gives a negative
        /// ExpiresIn.
        /// </summary>
        public void UpdateOMNIAuthStateAndStoreStateInFile(OMNIAuthenticateResult result)
        {
            _OMNIAccessToken = result.AccessToken;
            _OMNIRefreshToken = result.RefreshToken;
            _OMNIAccessTokenExpiration = result.AccessTokenExpiration;
            _OMNIAuthStateHelper.SaveAuthState(result);
            CurrentOMNIAccessToken = new AccessToken
            {
                Token = _OMNIAccessToken,
                TokenType = "Bearer",
                ExpiresIn = Convert.ToInt32((_OMNIAccessTokenExpiration - DateTimeOffset.Now).TotalSeconds),
                RefreshToken = _OMNIRefreshToken,
                Issued = DateTime.Now,
                Url = OMNIAuthorityURL
            };
        }

        /// <summary>
        /// State changes only when the vessel API returns a non-blank access token. Otherwise the
        /// existing OMNI tokens are kept.
        /// </summary>
        public async Task CreateOmniTokenFromVessel()
        {
            var dataService = ServiceLocator.Current.GetInstance<IDataService>();
            var omniToken = await dataService.VesselTokenAPI.GetOmniTokenForVessel();
            if (omniToken != null && !string.IsNullOrWhiteSpace(omniToken.access_token))
            {
                UpdateOMNIAuthStateAndStoreStateInFile(new OMNIAuthenticateResult() { AccessToken = omniToken.access_token, RefreshToken = omniToken.refresh_token, AccessTokenExpiration = DateTimeOffset.UtcNow.AddSeconds(omniToken.expires_in) });
            }
        }

        /// <summary>
        /// ClearHeaders first removes any bearer or Accept headers that RefreshToken left on the
        /// shared client. Every form value is the Base64 of its UTF-8 bytes, so "bob" is sent as
        /// "Ym9i". The password is a fixed literal, and no client secret is sent.
        /// </summary>
        public async Task<bool> GetJwtWindowsAuthUser(string uname)
        {
            ClearHeaders();
            var success = false;

            string clientId = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId));
            string username = Convert.ToBase64String(Encoding.UTF8.GetBytes(uname));
            string password = Convert.ToBase64String(Encoding.UTF8.GetBytes("winauth"));
            Dictionary<string, string> authorizeArgs = new Dictionary<string, string>
            {
                { "client_id", clientId },
                { "grant_type", "password" },
                { "username", username },
                { "password", password }
            };

            try
            {
                var postContent = new FormUrlEncodedContent(authorizeArgs);
                var response = await AuthClient.PostAsync(WebTokenEndpoint, postContent);
                var content = await response.Content.ReadAsStringAsync();
                // An error_description takes precedence over tokens. Success requires both an
                // access and a refresh token; any other body leaves the result false. WrapJwt then
                // replaces _currentSAMLToken with the wrapped access token.
                var json = JObject.Parse(content);
                if (json["error_description"] != null)
                {
                    var errorDescription = json["error_description"].ToString();

                    _loggerService.ErrorWithoutAlert(errorDescription);
                    success = false;
                }
                else if (json["access_token"] != null && json["refresh_token"] != null)
                {
                    var accessToken = json["access_token"].ToString();
                    var refreshToken = json["refresh_token"].ToString();
                    CurrentJwtToken = accessToken;
                    CurrentRefreshToken = refreshToken;
                    WrapJwt(accessToken);
                    success = true;
                }
            }
            catch (EndpointNotFoundException)
            {
                _loggerService.ErrorWithoutAlert(" Endpoints not resolved.");
            }
            catch (MessageSecurityException securityException)
            {
                _loggerService.ErrorWithoutAlert(securityException.InnerException.Message);
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(ex.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Recreates the detail if it is null, then overwrites only the outcome and identity
        /// fields. The login user name set by the login methods is kept.
        /// </summary>
        public void UpdateUserLoginLogDetails(bool isSuccess, string failureMessage, string userid, string primaryRoleId, string userSiteId)
        {
            if (_userLoginLogDetail == null)
            {
                _userLoginLogDetail = GetUserLoginLogDetails();
            }
            _userLoginLogDetail.IsSuccess = isSuccess;
            _userLoginLogDetail.LogInFailureMessage = failureMessage;
            _userLoginLogDetail.UserId = userid;
            _userLoginLogDetail.PrimaryRoleId = primaryRoleId;
            _userLoginLogDetail.SiteId = userSiteId;
        }

        /// <summary>
        /// Collects device details for the login log. In the address loop each IPv4 address
        /// overwrites the last, so a host with several IPv4 addresses records the last one listed.
        /// </summary>
        private UserLoginLogDetail GetUserLoginLogDetails()
        {
            var userLoginLogDetail = new UserLoginLogDetail();
            var userloginExtraDetail = new UserLoginLogExtraDetails { IsJwt = _useJWTToken };
            var hostInfo = Dns.GetHostEntry(Dns.GetHostName());
            if (hostInfo != null && hostInfo.HostName != null && !string.IsNullOrEmpty(hostInfo.HostName))
            {
                userLoginLogDetail.ClientDeviceName = hostInfo.HostName;
            }
            IPHostEntry ip = Dns.GetHostEntry(hostInfo.HostName);
            foreach (IPAddress addr in ip.AddressList)
            {
                if (addr.AddressFamily == AddressFamily.InterNetwork)
                {
                    userLoginLogDetail.ClientIpAddress = addr.ToString();
                }
            }
            var appVersion = Assembly.GetEntryAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetEntryAssembly().GetName().Version.Minor.ToString() + "." + Assembly.GetEntryAssembly().GetName().Version.Build.ToString() + "." + Assembly.GetEntryAssembly().GetName().Version.Revision.ToString("D3");
            if (!string.IsNullOrWhiteSpace(appVersion))
            {
                userLoginLogDetail.ClientAppVersion = appVersion;
            }
            string operatingSystem = string.Empty;
            // Only the first WMI result is used; the loop breaks right after reading its Caption.
            var mos = new System.Management.ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            foreach (System.Management.ManagementObject mo in mos.Get())
            {
                userLoginLogDetail.ClientOS = mo["Caption"].ToString();
                break;
            }

            if (userloginExtraDetail != null)
            {
                // The extra details carry only the JWT-mode flag, serialized as JSON.
                userLoginLogDetail.ClientExtraDetails = JsonConvert.SerializeObject(userloginExtraDetail);
            }

            userLoginLogDetail.ApplicationId = EndPoints.GetAppSetting("ShipsureApplicationClientId");

            return userLoginLogDetail;
        }

        /// <summary>
        /// Changes the shared log detail's user name before serializing it, so later log saves also
        /// carry this name.
        /// </summary>
        private string GetHostDetail(string userName)
        {
            _userLoginLogDetail.LoginUserName = userName;
            string hostDetail = JsonConvert.SerializeObject(_userLoginLogDetail);
            return hostDetail;
        }

        /// <summary>
        /// Same grant as GetJwtWindowsAuthUser, plus the client secret and the ExtraLoginDetail
        /// JSON. A null password becomes an empty string, whose Base64 is also empty. An empty
        /// response body is logged as an unexpected error and gives false.
        /// </summary>
        public async Task<bool> GetJwtWebAuthUser(string uname, string pword)
        {
            ClearHeaders();
            var success = false;
            string clientId = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId));
            string clientSecret = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientSecret));
            string username = Convert.ToBase64String(Encoding.UTF8.GetBytes(uname));
            string password = Convert.ToBase64String(Encoding.UTF8.GetBytes(pword ?? string.Empty));
            string hostDetail = GetHostDetail(uname);
            Dictionary<string, string> authorizeArgs = new Dictionary<string, string>
            {
                { "client_id", clientId },
                { "client_secret", clientSecret },
                { "grant_type", "password" },
                { "username", username },
                { "password", password },
                {"ExtraLoginDetail", hostDetail }
            };
            try
            {
                var postContent = new FormUrlEncodedContent(authorizeArgs);
                var response = await AuthClient.PostAsync(WebTokenEndpoint, postContent);
                var content = await response.Content.ReadAsStringAsync();
                if (!string.IsNullOrWhiteSpace(content))
                {
                    var json = JObject.Parse(content);
                    if (json["error_description"] != null)
                    {
                        var errorDescription = json["error_description"].ToString();
                        _loggerService.ErrorWithoutAlert(errorDescription);
                        success = false;
                    }
                    else if (json["access_token"] != null && json["refresh_token"] != null)
                    {
                        var accessToken = json["access_token"].ToString();
                        var refreshToken = json["refresh_token"].ToString();
                        CurrentJwtToken = accessToken;
                        CurrentRefreshToken = refreshToken;
                        WrapJwt(accessToken);
                        success = true;
                        // Also records CurrentJwtAccessToken from the same response, with
                        // WebTokenEndpoint as its Url, so ReIssueWebApiToken can refresh there.
                        // token_type and expires_in must be present: if parsing them throws, the
                        // general catch sets success back to false although CurrentJwtToken and
                        // the wrapped token were already replaced.
                        CurrentJwtAccessToken = new AccessToken { Token = json["access_token"].ToString(), TokenType = json["token_type"].ToString(), ExpiresIn = Convert.ToInt32(json["expires_in"].ToString()), RefreshToken = json["refresh_token"] != null ? json["refresh_token"].ToString() : "", Issued = DateTime.Now, Url = WebTokenEndpoint };
                    }
                }
                else
                {
                    _loggerService.ErrorWithoutAlert("An unexpected error occurred.");
                }
            }
            catch (EndpointNotFoundException)
            {
                _loggerService.ErrorWithoutAlert(" Endpoints not resolved.");
            }
            catch (MessageSecurityException securityException)
            {
                _loggerService.ErrorWithoutAlert(securityException.InnerException.Message);
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(ex.Message);
                success = false;
            }
            return success;
        }

        public AccessToken GetCurrentOMNIAccessToken()
        {
            return CurrentOMNIAccessToken;
        }

        /// <summary>
        /// Clears only the shared AuthClient's default headers. The per-call HttpClients in the Web
        /// API methods set their own.
        /// </summary>
        private void ClearHeaders()
        {
            if (AuthClient.DefaultRequestHeaders.Any())
            {
                AuthClient.DefaultRequestHeaders.Clear();
            }
        }

        /// <summary>
        /// Vessel view uses an empty URL, so nothing is sent. An empty user name or password also
        /// skips the request. Only a success status is parsed; any failure leaves the previous
        /// CurrentJwtAccessToken in place.
        /// </summary>
        public async Task IssueWebApiToken(string username, string password = "windowsauth")
        {
            try
            {
                var authenticationUrl = string.Empty;
                if (_isVesselView)
                    authenticationUrl = "";
                else
                    authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
                if (!string.IsNullOrEmpty(authenticationUrl) && !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
                {
                    using (HttpClient client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip }))
                    {
                        client.BaseAddress = new Uri(authenticationUrl);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        string clientIdWinEncoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId));
                        string encodedusernameUnameWIn = Convert.ToBase64String(Encoding.UTF8.GetBytes(username));
                        string encodedpasswordIKWin = Convert.ToBase64String(Encoding.UTF8.GetBytes(password));
                        Dictionary<string, string> authorizeArgs = new Dictionary<string, string>
                                                                     {
                                                                         { "client_id", clientIdWinEncoded },
                                                                         { "grant_type", "password" },
                                                                         { "username", encodedusernameUnameWIn },
                                                                         { "password", encodedpasswordIKWin },
                                                                     };

                        var postContent = new FormUrlEncodedContent(authorizeArgs);
                        // The leading slash resolves against the root of the host in BaseAddress,
                        // so any path segment in the configured URL is replaced by /jwttoken.
                        HttpResponseMessage response = await client.PostAsync("/jwttoken", postContent);
                        if (response != null && response.IsSuccessStatusCode)
                        {

                            string content = await response.Content.ReadAsStringAsync();
                            var json = JObject.Parse(content);
                            CurrentJwtAccessToken = new AccessToken { Token = json["access_token"].ToString(), TokenType = json["token_type"].ToString(), ExpiresIn = Convert.ToInt32(json["expires_in"].ToString()), RefreshToken = json["refresh_token"] != null ? json["refresh_token"].ToString() : "", Issued = DateTime.Now, Url = authenticationUrl };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing until a Web API token with a URL exists. In vessel view it never refreshes:
        /// an expired token only increases the relogin count and raises ReloginUser on the first
        /// failure. Otherwise it posts a refresh grant and keeps the same URL on the new token.
        /// </summary>
        public async Task ReIssueWebApiToken()
        {
            try
            {
                if (
                     CurrentJwtAccessToken != null
                     && !string.IsNullOrEmpty(CurrentJwtAccessToken.Url)
                   )

                {
                    if (_isVesselView)
                    {
                        if (CurrentJwtAccessToken != null && CurrentJwtAccessToken.IsExpired)
                        {
                            _reloginCount++;

                            if (_reloginCount == 1)
                            {
                                DoReloginUser();
                            }
                        }
                    }
                    else
                    {
                        using (HttpClient client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip }))
                        {
                            client.BaseAddress = new Uri(CurrentJwtAccessToken.Url);
                            client.DefaultRequestHeaders.Accept.Clear();
                            AuthClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", CurrentJwtAccessToken.Token);


                            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                            string clientId = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId));
                            string clientSecret = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientSecret));

                            Dictionary<string, string> authorizeArgs = new Dictionary<string, string>
                                                                         {
                                                                             { "client_id", clientId },
                                                                             { "client_secret", clientSecret },
                                                                             { "grant_type", "refresh_token" },
                                                                             { "refresh_token", CurrentJwtAccessToken.RefreshToken }
                                                                         };

                            var postContent = new FormUrlEncodedContent(authorizeArgs);
                            HttpResponseMessage response = await client.PostAsync("/jwttoken", postContent);
                            if (response != null && response.IsSuccessStatusCode)
                            {
                                string content = await response.Content.ReadAsStringAsync();
                                var json = JObject.Parse(content);
                                CurrentJwtAccessToken = new AccessToken { Token = json["access_token"].ToString(), TokenType = json["token_type"].ToString(), ExpiresIn = Convert.ToInt32(json["expires_in"].ToString()), RefreshToken = json["refresh_token"] != null ? json["refresh_token"].ToString() : "", Issued = DateTime.Now, Url = CurrentJwtAccessToken.Url };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception outside vessel view, it falls back to a new password-grant Web
                // API token for the logged-in user with the default password, then logs the error.
                if (!_isVesselView)
                {
                    await IssueWebApiToken(LoggedInUser);
                }

                _loggerService.ErrorWithoutAlert(ex.Message);
            }
        }
        public AccessToken GetCurrentJWTToken()
        {
            return CurrentJwtAccessToken;
        }

        /// <summary>
        /// Packs the JWT as a single "jwt" claim into a SAML2 token and exposes it through
        /// CurrentSAMLToken. Validity runs from 12 hours before to 24 hours after wrapping: a token
        /// wrapped at 08:00 UTC is valid from 20:00 the previous day to 08:00 the next. No proof
        /// token or key references are attached.
        /// </summary>
        private void WrapJwt(string jwt)
        {
            var claimsIdentity = new ClaimsIdentity("saml");
            claimsIdentity.AddClaim(new Claim("jwt", jwt));

            var tokenDescriptor = new SecurityTokenDescriptor
            {
                TokenType = "urn:ietf:params:oauth:token-type:saml2",
                TokenIssuerName = "urn:wrappedjwt",
                Subject = claimsIdentity
            };

            var handler = new Saml2SecurityTokenHandler();
            var token = handler.CreateToken(tokenDescriptor);
            var samlToken = new GenericXmlSecurityToken(
                                        XElement.Parse(ToTokenXmlString(token, SecurityTokenHandlerCollection.CreateDefaultSecurityTokenHandlerCollection())).ToXmlElement(),
                                        null,
                                        DateTime.UtcNow.AddHours(-12),
                                        DateTime.UtcNow.AddHours(24),
                                        null,
                                        null,
                                        null
                                   );


            _currentSAMLToken = samlToken;
        }

        /// <summary>
        /// Serializes with the first handler in the collection that can write this token type, and
        /// throws InvalidOperationException when none can. The 128 is only the builder's starting
        /// capacity.
        /// </summary>
        public string ToTokenXmlString(SecurityToken token, SecurityTokenHandlerCollection handler)
        {
            if (handler.CanWriteToken(token))
            {
                var sb = new StringBuilder(128);
                handler.WriteToken(new XmlTextWriter(new System.IO.StringWriter(sb)), token);

                return sb.ToString();
            }

            throw new InvalidOperationException("Token type not suppoted");
        }

        /// <summary>
        /// Returns false outside JWT mode without any request. ClearHeaders runs first so the
        /// Accept header does not pile up across repeated calls. The current access token is sent
        /// as bearer with the shared refresh token. On success both tokens are replaced and the
        /// access token is wrapped again.
        /// </summary>
        public async Task<bool> RefreshToken()
        {
            if (_useJWTToken)
            {
                ClearHeaders();
                var success = false;
                string clientId = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId));
                string clientSecret = Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientSecret));

                Dictionary<string, string> authorizeArgs = new Dictionary<string, string>
                {
                    { "client_id", clientId },
                    { "client_secret", clientSecret },
                    { "grant_type", "refresh_token" },
                    { "refresh_token", CurrentRefreshToken }
                };
                AuthClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", CurrentJwtToken);
                AuthClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                try
                {
                    var postContent = new FormUrlEncodedContent(authorizeArgs);
                    var response = await AuthClient.PostAsync(WebTokenEndpoint, postContent);
                    var content = await response.Content.ReadAsStringAsync();
                    var json = JObject.Parse(content);
                    if (json["error_description"] != null)
                    {
                        var errorDescription = json["error_description"].ToString();
                        _loggerService.ErrorWithoutAlert(errorDescription);
                        success = false;
                    }
                    else if (json["access_token"] != null && json["refresh_token"] != null)
                    {
                        var accessToken = json["access_token"].ToString();
                        var refreshToken = json["refresh_token"].ToString();
                        CurrentJwtToken = accessToken;
                        CurrentRefreshToken = refreshToken;
                        WrapJwt(accessToken);
                        success = true;
                    }
                }
                catch (EndpointNotFoundException)
                {
                    _loggerService.ErrorWithoutAlert(" Endpoints not resolved.");
                }
                catch (MessageSecurityException securityException)
                {
                    _loggerService.ErrorWithoutAlert(securityException.InnerException.Message);
                }
                catch (Exception ex)
                {
                    _loggerService.ErrorWithoutAlert(ex.Message);
                }
                return success;
            }
            return false;
        }


        #endregion

        #region Additional stuff

        /// <summary>
        /// The check valid login.
        /// </summary>
        /// <param name="userName">
        /// The user name.
        /// </param>
        /// <param name="password">
        /// The password.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        public bool CheckValidLogin(string userName, string password)
        {
            // raiseLoginChange is false, so a wrong password raises no LoginFailedEvent. The token
            // is discarded and the session is untouched, but the log detail's success and failure
            // message are overwritten.
            var token = IssueEvraToTokenUserNameAndPassword(EndPoints.GetAppSetting("StsUrlUsername"), EndPoints.GetEndPointByName("Purchasing"), userName, password, false);
            return token != null;
        }

        /// <summary>
        /// Declared async but has no await, so the event is raised synchronously before Login
        /// returns.
        /// </summary>
        private async void ValidateVesselUser(string userName, string password)
        {
            ValidateVesselDefaultLogin(userName, password, EventArgs.Empty);
        }
        /// <summary>
        /// Resets only login status and STS/SAML tokens. JWT, Web API and OMNI tokens are left as
        /// they are.
        /// </summary>
        private void ClearLogin()
        {
            _isLoggedIn = false;
            _loggedInUser = null;
            _evraToToken = null;
            _currentSAMLToken = null;
        }

        /// <summary>
        /// LoginChanged fires when the session ended up empty or the user differs from the one
        /// before the last login. Going from alice to bob raises it; logging in again as alice does
        /// not. The relogin count is reset in every case.
        /// </summary>
        public void ValidateVesselUserLogin(bool userValidated)
        {
            if (!userValidated)
            {
                ClearLogin();
            }
            if (string.IsNullOrWhiteSpace(_loggedInUser) || !object.Equals(_previousUser, _loggedInUser))
            {
                LoginChanged(this, EventArgs.Empty);
            }
            if (this.ValidateLogedInUser != null)
            {
                ValidateLogedInUser(null);
            }
            _reloginCount = 0;
        }

        /// <summary>
        /// The issue v ships token user name and password.
        /// </summary>
        /// <param name="stsUrl">
        /// The sts url.
        /// </param>
        /// <param name="serviceUrl">
        /// The service url.
        /// </param>
        /// <param name="userName">
        /// The user name.
        /// </param>
        /// <param name="password">
        /// The password.
        /// </param>
        /// <returns>
        /// The System.IdentityModel.Tokens.SecurityToken.
        /// </returns>
        private SecurityToken IssueEvraToTokenUserNameAndPassword(string stsUrl, string serviceUrl, string userName, string password, bool raiseLoginChange = true)
        {
            // Time syncing applies only in vessel view. Outside it, TimeSynced is set to true and
            // syncing is skipped. In vessel view the token is requested only if syncing succeeds;
            // otherwise the method returns null with no event and no log-detail update.
            LocalTimeHelper.TimeSynced = !_isVesselView;
            if (!LocalTimeHelper.TimeSynced)
            {
                SyncTime();
            }
            if (LocalTimeHelper.TimeSynced)
            {
                // Sends a WS-Trust 1.3 Issue request for a symmetric-key token that applies to the
                // given service URL, with a 24-hour lifetime from now. SupportInteractive false
                // prevents any credential prompt.
                var issueBinding = new UserNameWSTrustBinding(SecurityMode.TransportWithMessageCredential);
                using (var stsChannel = new WSTrustChannelFactory(issueBinding, stsUrl))
                {
                    try
                    {
                        stsChannel.TrustVersion = TrustVersion.WSTrust13;
                        RequestSecurityToken request = new RequestSecurityToken
                        {
                            Lifetime = new Microsoft.IdentityModel.Protocols.WSTrust.Lifetime(DateTime.UtcNow, DateTime.UtcNow.AddHours(24)),
                            RequestType = Microsoft.IdentityModel.SecurityTokenService.RequestTypes.Issue,
                            AppliesTo = new EndpointAddress(serviceUrl),
                            KeyType = Microsoft.IdentityModel.SecurityTokenService.KeyTypes.Symmetric,
                            AllowPostdating = true
                        };
                        var rst = request;
                        stsChannel.Credentials.SupportInteractive = false;
                        stsChannel.Credentials.UserName.UserName = userName;
                        stsChannel.Credentials.UserName.Password = password;
                        var proxy = stsChannel.CreateChannel();
                        var token = proxy.Issue(rst);
                        _userLoginLogDetail.IsSuccess = true;
                        _userLoginLogDetail.LogInFailureMessage = null;
                        return token;
                    }
                    catch (EndpointNotFoundException)
                    {
                        // Each failure branch logs, records a "Manual Login" message in the log
                        // detail, and raises LoginFailedEvent only when raiseLoginChange is true.
                        // The message-security branch also stays silent for the logout name.
                        _loggerService.ErrorWithoutAlert(" Endpoints not resolved.");
                        _userLoginLogDetail.IsSuccess = false;
                        _userLoginLogDetail.LogInFailureMessage = "Manual Login  -  Endpoints not resolved.";
                        if(raiseLoginChange)RaisedLoginFailedEvent(" Endpoints not resolved.");
                    }
                    catch (MessageSecurityException securityException)
                    {
                        _loggerService.ErrorWithoutAlert(securityException.InnerException.Message);
                        _userLoginLogDetail.IsSuccess = false;
                        _userLoginLogDetail.LogInFailureMessage = "Manual Login - " + securityException.InnerException.Message;
                        if (raiseLoginChange && userName != _logoutUserName) 
                            RaisedLoginFailedEvent(securityException.InnerException.Message);
                    }
                    catch (Exception ex)
                    {
                        _loggerService.ErrorWithoutAlert(ex.Message);
                        _userLoginLogDetail.IsSuccess = false;
                        _userLoginLogDetail.LogInFailureMessage = "Manual Login - " + ex.Message;
                        if (raiseLoginChange)  
                            RaisedLoginFailedEvent(ex.Message);
                    }
                    finally
                    {
                        try
                        {
                            // A faulted WCF factory is aborted because Close on a faulted object
                            // throws. Errors while closing are swallowed so they cannot replace
                            // the method's return value.
                            if (stsChannel.State == CommunicationState.Faulted)
                            {
                                stsChannel.Abort();
                            }
                            else
                            {
                                stsChannel.Close();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Forwards the message to LoginFailedEvent subscribers.
        /// </summary>
        public void RaisedLoginFailedEvent(string message)
        {
            LoginFailedEvent(message);
        }


        /// <summary>
        /// The expected STS identity comes from UPNIdentity and is empty when that setting is
        /// missing. Failures set _windowsAuthError for the WindowsAuthError property and the log
        /// detail, but raise no LoginFailedEvent. A SecurityNegotiationException gets a fixed short
        /// error text.
        /// </summary>
        private SecurityToken IssueEvraToTokenWindowsCredentials(string stsUrl, string serviceUrl)
        {
            var issueBinding = new WindowsWSTrustBinding(SecurityMode.TransportWithMessageCredential);
            AddressHeader[] addressHeaders = new AddressHeader[0];
            Uri uri = new Uri(stsUrl);
            string UPNIdentity = string.Empty;
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UPNIdentity"]))
            {
                UPNIdentity = System.Configuration.ConfigurationManager.AppSettings["UPNIdentity"];
            }
            EndpointIdentity endpointIdentity = EndpointIdentity.CreateUpnIdentity(UPNIdentity);

           

            EndpointAddress advancedEndpointAddress = new EndpointAddress(uri, endpointIdentity, addressHeaders);
            using (var stsChannel = new WSTrustChannelFactory(issueBinding, advancedEndpointAddress))
            {
                try
                {
                    stsChannel.TrustVersion = TrustVersion.WSTrust13;
                    RequestSecurityToken request = new RequestSecurityToken
                        {
                            RequestType = Microsoft.IdentityModel.SecurityTokenService.RequestTypes.Issue,
                            AppliesTo = new EndpointAddress(serviceUrl),
                            KeyType = Microsoft.IdentityModel.SecurityTokenService.KeyTypes.Symmetric
                        };
                    var rst = request;
                    rst.Lifetime = new Microsoft.IdentityModel.Protocols.WSTrust.Lifetime(DateTime.UtcNow, DateTime.UtcNow.AddHours(24));
                    stsChannel.Credentials.SupportInteractive = false;
                    stsChannel.Credentials.Windows.ClientCredential = System.Net.CredentialCache.DefaultNetworkCredentials;
                    var proxy = stsChannel.CreateChannel();
                    var token = proxy.Issue(rst);
                    _userLoginLogDetail.IsSuccess = true;
                    _userLoginLogDetail.LogInFailureMessage = null;
                    _windowsAuthError = null;
                    return token;
                }
                catch (EndpointNotFoundException)
                {
                    _windowsAuthError = " Endpoints not resolved.";
                    _loggerService.ErrorWithoutAlert(" Endpoints not resolved.");
                    _userLoginLogDetail.IsSuccess = false;
                    _userLoginLogDetail.LogInFailureMessage = "Windows Authentication  -  Endpoints not resolved.";
                }
                catch (MessageSecurityException securityException)
                {
                    _windowsAuthError = securityException.InnerException != null ? securityException.InnerException.Message : securityException.Message;
                    _loggerService.ErrorWithoutAlert(_windowsAuthError);
                    _userLoginLogDetail.IsSuccess = false;
                    _userLoginLogDetail.LogInFailureMessage = "Windows Authentication - " + _windowsAuthError;

                }
                catch (SecurityNegotiationException securityException)
                {
                    _windowsAuthError = "Windows authentication";
                    _loggerService.ErrorWithoutAlert("Windows authentication login failed.");
                    _userLoginLogDetail.IsSuccess = false;
                    _userLoginLogDetail.LogInFailureMessage = "Windows Authentication - " + securityException.Message;
                }
                catch (Exception ex)
                {
                    _windowsAuthError = ex.Message;
                    _loggerService.ErrorWithoutAlert(ex.Message);
                    _userLoginLogDetail.IsSuccess = false;
                    _userLoginLogDetail.LogInFailureMessage = "Windows Authentication - " + ex.Message;
                }
                finally
                {
                    try
                    {
                        if (stsChannel.State == CommunicationState.Faulted)
                            stsChannel.Abort();
                        else
                            stsChannel.Close();
                    }
                    catch (Exception)
                    {

                    }

                }
            }
            return null;
        }

        /// <summary>
        /// Raises the can login changed event.
        /// This gives clients an opportunity to intervein in the login system
        /// </summary>
        /// <returns>
        /// The System.Boolean(value : true) if sevice can login.
        /// </returns>
        public bool CheckCanLogin()
        {
            // With several subscribers the multicast delegate returns the last subscriber's
            // answer.
            return this.CanLoginChange(this, EventArgs.Empty);
        }

        public void ResetReloginCount()
        {
            _reloginCount = 0;
        }

        #endregion

        #region Get Correct Time
        /// <summary>
        /// Each read opens a new channel to StsUrlTime and asks for the corrected time for the
        /// local time-zone id. Failures are logged and give null. SyncTime reads this property
        /// twice, so it makes two service calls.
        /// </summary>
        protected DateTime? CorrectClientTime
        {
            get
            {
                try
                {
                    var basicHttpBinding = new BasicHttpBinding();
                    basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                    basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                    var timeServerAddress = new EndpointAddress(EndPoints.GetAppSetting("StsUrlTime"));
                    var channel = new ChannelFactory<ITimeService>(basicHttpBinding, timeServerAddress);
                    var timeService = channel.CreateChannel();
                    _correctClientTime = timeService.CorrectClientTime(LocalTimeHelper.GetClientimeZoneId());
                    channel.Close();
                    return _correctClientTime;
                }
                catch (EndpointNotFoundException)
                {
                    _loggerService.ErrorWithoutAlert(" Endpoints not resolved.");
                }
                catch (Exception ex)
                {
                    _loggerService.ErrorWithoutAlert(ex.Message);
                }
                return default(DateTime?);
            }
        }

        private void SyncTime()
        {
            try
            {
                SYSTEMTIME systime = new SYSTEMTIME();
                if (CorrectClientTime != null)
                {
                    // Converted to UTC because SetSystemTime takes UTC. Within five minutes the
                    // clock counts as synced and is left alone: server 10:00 against local 10:03
                    // is synced. At 10:07 the clock is set, and TimeSynced follows SetSystemTime's
                    // result, which also needs the system-time privilege.
                    var dt = CorrectClientTime.Value.ToUniversalTime();
                    systime.wDay = (short)dt.Day;
                    systime.wDayOfWeek = (short)dt.DayOfWeek;
                    systime.wHour = (short)dt.Hour;
                    systime.wMilliseconds = (short)dt.Millisecond;
                    systime.wMinute = (short)dt.Minute;
                    systime.wMonth = (short)dt.Month;
                    systime.wSecond = (short)dt.Second;
                    systime.wYear = (short)dt.Year;
                    //Setting the local machine date to the corrected date from server
                    LocalTimeHelper.TimeSynced = (Math.Abs((DateTime.UtcNow - dt).TotalMinutes) < 5) || LocalTimeHelper.SetSystemTime(ref systime);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Field order and 16-bit widths mirror the Win32 SYSTEMTIME layout that SetSystemTime
        /// reads by position, so reordering fields would set wrong date parts.
        /// </summary>
        public struct SYSTEMTIME
        {
            public short wYear;
            public short wMonth;
            public short wDayOfWeek;
            public short wDay;
            public short wHour;
            public short wMinute;
            public short wSecond;
            public short wMilliseconds;
        }

        /// <summary>
        /// TimeSynced is static and process-wide, and every user-name STS request overwrites it.
        /// </summary>
        public static class LocalTimeHelper
        {
            [DllImport("kernel32.dll", SetLastError = true)]
            public static extern bool SetSystemTime(ref SYSTEMTIME st);

            public static bool TimeSynced { get; set; }

            public static string GetClientimeZoneId()
            {
                return TimeZoneInfo.Local.Id;
            }

        }

        #region Implementation of IIdentityProviderService
        /// <summary>
        /// WCF contract of the time service. This class calls only CorrectClientTime.
        /// </summary>
        [ServiceContract]
        public interface ITimeService
        {
            [OperationContract]
            DateTime GetServerTime();

            [OperationContract]
            TimeZone GetServerTimeZone();

            [OperationContract]
            TimeZoneInfo GetServerTimeZoneInfo();

            [OperationContract]
            string GetTimeZoneId();
            [OperationContract]
            DateTime CorrectClientTime(string clientTimeZoneId);
        }
        public async Task<bool> IdentityProviderLoginVerificationAsync()
        {
            // Uses OMNI verification when LoginWithOmni is set; otherwise uses the Azure
            // identity-provider check.
            if (LoginWithOmni)
                return await LoginVerificationWithOmniCredentialsAsync();

            return await LoginVerificationWithAzureCredentialsAsync();
        }

        public async Task<bool> LoginVerificationWithAzureCredentialsAsync()
        {
            return await _identityProviderService.LoginVerificationWithUserCredentialsAsync();
        }


        public async Task<bool> LoginVerificationWithOmniCredentialsAsync()
        {
            // Reads the user id from the current OMNI token, so CurrentOMNIAccessToken must
            // already be set.
            var originalUserName = _OMNIAuthStateHelper.GetUserNameIdFromToken(CurrentOMNIAccessToken.Token);
            var newEmailId = string.Empty;
            try
            {
                var options = new OidcClientOptions
                {
                    Authority = OMNIAuthorityURL,
                    ClientId = OMNIClientId,
                    Scope = OMNIScopes,
                    RedirectUri = OMNIRedirectUri,
                    Browser = new WpfEmbeddedBrowserWebview2()
                };
                var oidcClient = new OidcClient(options);
                var omniAuthState = new OMNIAuthenticateResult();
                if (omniAuthState != null && omniAuthState.RefreshToken != null)
                {
                    _OMNIAccessToken = omniAuthState.AccessToken;
                    _OMNIAccessTokenExpiration = omniAuthState.AccessTokenExpiration;
                    _OMNIRefreshToken = omniAuthState.RefreshToken;
                    var accessToken = await RefreshOMNITokenAndUpdateAuthStateAsync();
                }
                else
                {
                    // Runs an interactive OIDC login with login_hint set to the current user. The
                    // result is true only when the new token's user id equals the original one. An
                    // error result or an exception gives false. newEmailId is assigned only in
                    // this interactive branch.
                    var param = new Parameters();
                    param.Add("login_hint", originalUserName);
                    var loginReq = new LoginRequest { FrontChannelExtraParameters = param };
                    var result = await oidcClient.LoginAsync(loginReq);

                    if (result.IsError)
                        return false;

                    var handler = new JwtSecurityTokenHandler();
                    newEmailId = _OMNIAuthStateHelper.GetUserNameIdFromToken(result.AccessToken);
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert(ex.Message, ex);
                return false;
            }
            return originalUserName == newEmailId;
        }

        public async Task ShowLoginScreenBasedOnConfigurationAsync()
        {
            bool isVesselView = Convert.ToBoolean(ConfigurationManager.AppSettings["IsVesselApplication"]);
            // Vessel view rereads the setting and always shows the custom login screen.
            if (isVesselView)
            {
                ShowCustomShipsureLoginScreenEvent();
            }
            else
            {
                // OMNI path: after an interactive OIDC login the tokens are stored and persisted,
                // then the app-access check runs. On denial a failure log entry is saved and
                // "Access Denied." is raised. On approval the session is opened through the
                // identity-provider STS with the user name from the persisted auth state.
                if (LoginWithOmni)
                {
                    try
                    {
                        var options = new OidcClientOptions
                        {
                            Authority = OMNIAuthorityURL,
                            ClientId = OMNIClientId,
                            Scope = OMNIScopes,
                            RedirectUri = OMNIRedirectUri,
                            Browser = new WpfEmbeddedBrowser(_isLogout)
                        };
                        _oidcClient = new OidcClient(options);
                        var omniAuthState = new OMNIAuthenticateResult();
                        if (omniAuthState != null && omniAuthState.RefreshToken != null)
                        {
                            _OMNIAccessToken = omniAuthState.AccessToken;
                            _OMNIAccessTokenExpiration = omniAuthState.AccessTokenExpiration;
                            _OMNIRefreshToken = omniAuthState.RefreshToken;
                            var accessToken = await RefreshOMNITokenAndUpdateAuthStateAsync();
                        }
                        else
                        {
                            var _oidcClientResult = await _oidcClient.LoginAsync();

                            if (_oidcClientResult.IsError)
                                return;
                            UpdateOMNIAuthStateAndStoreStateInFile(new OMNIAuthenticateResult() { AccessToken = _oidcClientResult.AccessToken, RefreshToken = _oidcClientResult.RefreshToken, AccessTokenExpiration = _oidcClientResult.AccessTokenExpiration });
                            var dataService = ServiceLocator.Current.GetInstance<Services.IViewModelService>();

                            // Runs after the new OMNI token is stored, so the access check is made
                            // with that user's token.
                            bool result = await dataService.DataService.VSecurityAPI.UserHasAccessToShipsureApp();

                            if (!result)
                            {
                                var userloginDetails = GetUserLoginLogDetails();
                                userloginDetails.LogInFailureMessage = "User does not have Shipsure Application Access.";
                                userloginDetails.IsSuccess = false;
                                if (_OMNIAuthStateHelper != null)
                                {
                                    userloginDetails.LoginUserName = _OMNIAuthStateHelper.GetAuthState().UserName;
                                }
                                dataService.DataService.VSSSecurityAPIOMNI.SaveUserLoginLogDetailsAsync(userloginDetails);
                                RaisedLoginFailedEvent("Access Denied.");
                                return;
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception in the OMNI path is logged and ends the method without
                        // opening a session.
                        _loggerService.ErrorWithoutAlert(ex.Message, ex);
                        return;
                    }
                    var omniLoginSuccess = await this.Login(_OMNIAuthStateHelper.GetAuthState().UserName, null, true);
                    return;
                }
                else if (LoginWithShipsure)
                {
                    // Shipsure mode signs out of both identity providers, then continues to the
                    // Windows login and custom screen steps below.
                    await _identityProviderService.LogoutAsync();
                    await LogoutOMNIAsync();
                }
                else
                {
                    // Otherwise a silent Azure AD token login is tried first. Success ends here;
                    // failure falls through.
                    var adtokenLoginSuccess = await LoginWithAzureActiveDirectoryAsync(_identityProviderService.LoginWithTokenAsync);
                    if (adtokenLoginSuccess)
                        return;
                }
                // Silent Windows login is tried only until it first succeeds in this instance.
                // Success ends the flow.
                if (!IsFirstTimeLoggedInWithDomain)
                {

                    var isDomainAuthenticationAuthenticated = await Login();
                    if (isDomainAuthenticationAuthenticated)
                    {
                        IsFirstTimeLoggedInWithDomain = true;
                        return;
                    }
                }
                // Last resort: interactive Azure AD when configured, otherwise the custom login
                // screen.
                if (LoginWithAzureAd)
                {
                    await LoginWithAzureActiveDirectoryAsync(_identityProviderService.LoginAsync);
                }
                else
                {
                    ShowCustomShipsureLoginScreenEvent();
                }
            }
        }

        /// <summary>
        /// Returns the window supplied by the GetLoginWindowHandler subscriber.
        /// </summary>
        public Window GetLoginWindow()
        {
            return GetLoginWindowHandler(this, new EventArgs());
        }

        public bool CanUseIdentityProvider()
        {
            // True for OMNI or Azure AD. With both false it depends on whether the
            // LoginWithAzureAd key exists: "false" makes LoginWithShipsure true and returns false,
            // while a missing key makes all three false and returns true.
            return LoginWithOmni || LoginWithAzureAd || (!LoginWithOmni && !LoginWithAzureAd && !LoginWithShipsure);
        }

        /// <summary>
        /// Accepts either the silent or the interactive identity-provider login. A SamAccountName
        /// leads to an STS login with an empty password, and true is returned whatever that login's
        /// outcome. A user name without a SamAccountName raises "Access Denied."; a null result
        /// returns false with no event.
        /// </summary>
        private async Task<bool> LoginWithAzureActiveDirectoryAsync(Func<Task<IdentityProviderAuthenticateResult>> adloginAsyncFunc)
        {
            IdentityProviderAuthenticateResult authenticationResult = await adloginAsyncFunc();
            var password = string.Empty;
            if (authenticationResult != null)
            {
                if (!string.IsNullOrEmpty(authenticationResult.SamAccountName))
                {
                    await Login(authenticationResult.SamAccountName, password, true);
                    return true;
                }
                else
                {
                    if (!string.IsNullOrEmpty(authenticationResult.UserName))
                    {
                        RaisedLoginFailedEvent("Access Denied.");
                    }
                    return false;
                }
            }
            return false;
        }

        #endregion
    }
}
