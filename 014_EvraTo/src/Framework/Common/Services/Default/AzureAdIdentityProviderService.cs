/*
 * Signs a desktop user in to Azure AD through MSAL and turns the token into the app's own
 * authentication result, adding the user's mail from Microsoft Graph. The constructor reads
 * settings and builds the MSAL public client. LoginAsync first tries LoginWithTokenAsync, which
 * registers a file-backed token cache and tries a silent acquire for the first cached account.
 * When that yields no access token, LoginAsync falls back to an interactive prompt. Successful
 * results are kept in a shared field that LogoutAsync resets and
 * LoginVerificationWithUserCredentialsAsync reads for its login hint. After the first LogoutAsync,
 * later interactive logins always force the credential prompt.
 */
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Extensions.Msal;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.IdentityProvider.Azure;

namespace EvraTo.Framework.Common.Services.Default
{
    public class AzureAdIdentityProviderService : IIdentityProviderService
    {
        #region Private Variables
        /// <summary>
        /// Used both to build the client and to key the token cache storage.
        /// </summary>
        private string _clientId;
        private string _authority;
        private string _redirectUri;
        private string[] _scopes;
        private IPublicClientApplication _publicClientApplication;
        private MsalCacheHelper _cacheHelper;
        /// <summary>
        /// Set by each successful login. LoginAsync's failure path and LogoutAsync replace it with
        /// an empty result. LoginWithTokenAsync failures leave it unchanged.
        /// </summary>
        private IdentityProviderAuthenticateResult _identityProviderAuthenticateResult;
        private readonly ILoggerService _loggerService;
        /// <summary>
        /// Set by the first LogoutAsync and never cleared in this class. While true, LoginAsync
        /// adds Prompt.ForceLogin.
        /// </summary>
        private bool _isLogoutDoneOnce;
        #endregion

        #region Properties
        /// <summary>
        /// Get Token filename and directory based on environment
        /// </summary>
        private Tuple<string, string> TokenFileAndDirectoryPath
        {
            get
            {
                // The executable's name without extension, so each application gets its own cache
                // folder under AppData.
                string applicationName = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Application.ResourceAssembly.Location);
                string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string currentEnv = EndPoints.GetAppSetting("Environment");
                // For an executable named App and an environment setting of Prod, this gives
                // AppData\App\Prod\.msalcache.bin3. The property is recomputed on every read.
                string tokenFileName = System.IO.Path.Combine(directoryPath, applicationName, currentEnv, ".msalcache.bin3");
                // Item1 is the full cache file path. Item2 is the AppData root, not the folder
                // that holds the file.
                return Tuple.Create(tokenFileName, directoryPath);
            }
        }
        #endregion
        #region Constructor
        public AzureAdIdentityProviderService(ILoggerService loggerService)
        {
            _loggerService = loggerService;
            // If any required setting is blank, _publicClientApplication stays null. LogoutAsync
            // checks for that case.
            Initialize();
        }
        #endregion
        #region Methods
        /// <summary>
        /// This will help us to setup azure active directory configuration.
        /// </summary>
        private void Initialize()
        {
            InitialAzureAdConfiguration();

            // All three values must be non-blank before MSAL can build a client.
            if (string.IsNullOrWhiteSpace(_clientId) == false &&
                string.IsNullOrWhiteSpace(_authority) == false &&
                string.IsNullOrWhiteSpace(_redirectUri) == false)
            {
                InitialClientApplicationBuilder();
            }
        }

        /// <summary>
        /// This will help us to setup azure active directory configuration.
        /// </summary>
        private void InitialAzureAdConfiguration()
        {
            _clientId = EndPoints.GetDecryptedAppSetting("AzureADClientId");
            // The authority URL setting and the tenant id are joined with no separator inserted,
            // so any trailing slash must come from the URL setting.
            _authority = $"{EndPoints.GetDecryptedAppSetting("AzureADAuthorityURL")}{EndPoints.GetDecryptedAppSetting("AzureADTenantId")}";
            // Unlike the client id and authority, the redirect URI is read without decryption.
            _redirectUri = EndPoints.GetAppSetting("AzureADRedirectUri");
            // The same single Graph scope is requested by the silent, interactive and verification
            // flows.
            _scopes = new[] { "user.read" };
        }

        /// <summary>
        /// This will help us to setup IPublicClientApplication and cache.
        /// </summary>
        private void InitialClientApplicationBuilder()
        {
            _publicClientApplication = GetClientApplicationBuilder();
        }

        /// <summary>
        /// Get client application builder based on authority type.
        /// </summary>
        /// <returns></returns>
        private IPublicClientApplication GetClientApplicationBuilder()
        {
            // Every call builds a new client with authority validation on. Only the instance
            // stored in the field gets the file cache registered.
            return PublicClientApplicationBuilder
                 .Create(_clientId)
                 .WithAuthority(_authority, true)
                 .WithRedirectUri(_redirectUri).Build();
        }

        /// <summary>
        /// Authenticate with AD windows login
        /// </summary>
        /// <returns>signed in userPrincipalName</returns>
        public async Task<IdentityProviderAuthenticateResult> LoginAsync()
        {
            // Login with cached token
            var identityProviderAuthenticateResult = await LoginWithTokenAsync();
            // An empty access token is how LoginWithTokenAsync signals "no silent login". It
            // happens when force login is configured, when there is no cached account, or when the
            // silent call throws.
            if (!string.IsNullOrEmpty(identityProviderAuthenticateResult.AccessToken))
            {
                return identityProviderAuthenticateResult;
            }
            else
            {
                try
                {
                    // Convert.ToBoolean returns false for a missing setting and throws
                    // FormatException for text other than true or false. That exception is handled
                    // by the catch below.
                    bool forceLogin = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings.Get("AzureAdForceLogin"));

                    var builder = _publicClientApplication.AcquireTokenInteractive(_scopes);
                    // Forcing the prompt stops the sign-in from reusing an existing browser
                    // session after logout, or when it is configured.
                    if (forceLogin || _isLogoutDoneOnce)
                    {
                        builder.WithPrompt(Prompt.ForceLogin);
                    }
                    // Shows the Azure AD sign-in UI and waits for the user. Cancelling throws,
                    // which the catch below handles.
                    AuthenticationResult authenticationResult = await builder.ExecuteAsync();
                    _identityProviderAuthenticateResult = await GetCustomAuthenticatedResultAsync(authenticationResult);
                    return _identityProviderAuthenticateResult;
                }
                catch (Exception ex)
                {
                    // Any failure, including a Graph error, is logged without alerting the user.
                    // It yields an empty result, which also overwrites the stored one.
                    _loggerService.ErrorWithoutAlert(ex.Message);
                    _identityProviderAuthenticateResult = new IdentityProviderAuthenticateResult();
                    return _identityProviderAuthenticateResult;
                }
            }
        }

        /// <summary>
        /// Get Token and user unique id and save in client machine
        /// </summary>
        /// <returns></returns>
        private async Task RegisterForTokenCacheAsync()
        {
            string fileName = TokenFileAndDirectoryPath.Item1;
            string directoryPath = TokenFileAndDirectoryPath.Item2;
            // Storage properties combine the cache path, the AppData directory and the client id.
            var storageProperties =new StorageCreationPropertiesBuilder(fileName, directoryPath, _clientId).Build();
            
            // Each call creates a new helper and replaces the field, so the cache is registered
            // again on every silent-login attempt.
            _cacheHelper = await MsalCacheHelper.CreateAsync(storageProperties);
            // Registering binds the client's user token cache to the file, so accounts survive
            // restarts. This must happen before GetAccountsAsync is called.
            _cacheHelper.RegisterCache(_publicClientApplication.UserTokenCache);
        }

        /// <summary>
        /// Get IdentityProviderAuthenticateResult from AuthenticationResult
        /// </summary>
        /// <param name="authenticationResult"></param>
        /// <returns></returns>
        private async Task<IdentityProviderAuthenticateResult> GetCustomAuthenticatedResultAsync(AuthenticationResult authenticationResult)
        {
            IdentityProviderAuthenticateResult authenticatedResult = new IdentityProviderAuthenticateResult
            {
                AccessToken = authenticationResult.AccessToken,
                IdToken = authenticationResult.IdToken,
                UserName = authenticationResult.Account.Username
            };

            // The object id from the home account is the Graph user id used in the request URL.
            string userId = authenticationResult.Account.HomeAccountId.ObjectId;

            // Needs the access token just acquired, since Graph is called with it under the
            // user.read scope.
            var azureAdUserDetails = await GetAzureAdUserDetailsAsync(userId, authenticatedResult.AccessToken);

            // Note: We have changed the Samaccount to email id.
            authenticatedResult.SamAccountName = azureAdUserDetails.Email;
            // SamAccountName holds the Email from the Graph details. It is whatever the empty
            // details object holds when the Graph call returned a non-success status.
            return authenticatedResult;
        }

        /// <summary>
        /// Get Azure AD User details
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="accessToken"></param>
        /// <returns></returns>
        private async Task<AzureAdUserDetails> GetAzureAdUserDetailsAsync(string userId, string accessToken)
        {
            // Asks for gzip-compressed responses and has the handler unpack them automatically.
            var clientHandler = new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.GZip };           
            using (HttpClient client = new HttpClient(clientHandler))
            {
                // The bearer token comes from the login result, so this call succeeds only while
                // that token is valid.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                // $select limits the Graph response to the listed user properties.
                var requestUrl = $"https://graph.microsoft.com/v1.0/users/{userId}?$select=accountEnabled,createdDateTime,department,displayName,imAddresses,mailNickname,onPremisesSamAccountName,onPremisesDomainName,onPremisesLastSyncDateTime,userPrincipalName,userType,mail";
                var response = await client.GetAsync(requestUrl);

                // Check if the request was successful
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    // Newtonsoft maps the JSON onto AzureAdUserDetails. Fields that are missing
                    // stay at their defaults.
                    return JsonConvert.DeserializeObject<AzureAdUserDetails>(content);
                }
                else
                {
                    // A non-success HTTP status returns an empty object instead of throwing.
                    // Network exceptions still reach the caller's catch.
                    return new AzureAdUserDetails();
                }
            }
        }

        /// <summary>
        /// Logout
        /// </summary>
        public async Task LogoutAsync()
        {
            // The flag is set even when no client exists, so a later login is still forced to
            // prompt.
            if (!_isLogoutDoneOnce)
            {
                _isLogoutDoneOnce = true;
            }
            // The client is null when the Azure AD settings were incomplete at construction.
            if (_publicClientApplication == null)
            {
                return;
            }

            // Removing every account clears MSAL's in-memory view of them.
            var accounts = await _publicClientApplication.GetAccountsAsync();
            foreach (var account in accounts)
            {
                await _publicClientApplication.RemoveAsync(account);
            }

            // Covers a logout that runs before any login has registered the file cache, so Clear
            // below has a helper to work on.
            if (_cacheHelper == null)
            {
                await RegisterForTokenCacheAsync();
            }

            // Wipes the persisted cache file, so the next LoginWithTokenAsync finds no account.
            _cacheHelper.Clear();
            _identityProviderAuthenticateResult = new IdentityProviderAuthenticateResult();
        }

        /// <summary>
        /// Login verification
        /// </summary>
        /// <returns></returns>
        public async Task<bool> LoginVerificationWithUserCredentialsAsync()
        {
            // A fresh client without the file cache, so this re-authentication does not write to
            // the persisted cache.
            IPublicClientApplication publicClientApplication = GetClientApplicationBuilder();
            // Null when no login has happened yet in this instance.
            string loggedInUserName = _identityProviderAuthenticateResult?.UserName;
            try
            {
                // Forces the user to re-enter credentials, pre-filled with the current user name
                // and passing an extra query parameter to the authorize request.
                var authenticateResult = await publicClientApplication.AcquireTokenInteractive(_scopes)
                                .WithPrompt(Prompt.ForceLogin)
                                .WithLoginHint(loggedInUserName)
                                .WithExtraQueryParameters("hsu=1")
                                .ExecuteAsync();   

                // Ordinal comparison: signing in as a different account returns false.
                return authenticateResult.Account.Username == loggedInUserName;
            }
            catch (Exception ex)
            {
                // Cancellation or any sign-in error counts as a failed verification.
                _loggerService.ErrorWithoutAlert(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Login with token
        /// </summary>
        /// <returns>signed in userPrincipalName</returns>
        public async Task<IdentityProviderAuthenticateResult> LoginWithTokenAsync()
        {
            // Registers the cache before reading accounts. This runs even when force login is
            // configured.
            await RegisterForTokenCacheAsync();

            bool forceLogin = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings.Get("AzureAdForceLogin"));
            // When force login is configured, the silent attempt is skipped so LoginAsync goes
            // interactive.
            if (!forceLogin)
            {
                try
                {
                    var accounts = await _publicClientApplication.GetAccountsAsync();
                    // With no cached account, FirstOrDefault gives null and MSAL throws
                    // MsalUiRequiredException. That exception is caught below.
                    var authenticationResult = await _publicClientApplication.AcquireTokenSilent(_scopes, accounts.FirstOrDefault())
                                  .ExecuteAsync();

                    _identityProviderAuthenticateResult = await GetCustomAuthenticatedResultAsync(authenticationResult);
                    return _identityProviderAuthenticateResult;
                }
                catch (Exception ex)
                {
                    _loggerService.ErrorWithoutAlert(ex.Message);
                    // Failure returns an empty result without touching the stored one.
                    return new IdentityProviderAuthenticateResult();
                }
            }
            // Reached only when force login is configured.
            return new IdentityProviderAuthenticateResult();
        }
        #endregion
    }
}
