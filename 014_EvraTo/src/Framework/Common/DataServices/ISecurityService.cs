/*
 * Declares the login session contract: current user state, login and logout by several routes, and
 * access to the tokens issued. Its events let the UI supply a login window, validate vessel and
 * relogin credentials, show a custom login screen and hear of failed logins. The delegates after
 * the interface give the signatures of the events that don't use System.EventHandler.
 */
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using System.Windows;
using System.IdentityModel.Tokens;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServices
{
    public interface ISecurityService
    {
        event System.EventHandler LoginChanged;
        event CanLoginChangeEventHandler CanLoginChange;
        event GetLoginWindowHandler GetLoginWindowHandler;
        event ValidateLogedInUserEventHandler ValidateLogedInUser;
        event ValidateVesselDefaultLoginEventHandler ValidateVesselDefaultLogin;
        /// <summary>
        /// Uses the same delegate as ValidateVesselDefaultLogin, so relogin handlers receive a user
        /// id, a password and event args in the same form.
        /// </summary>
        event ValidateVesselDefaultLoginEventHandler ReloginUser;
        event ShowCustomLoginScreenEventHandler ShowCustomShipsureLoginScreenEvent;
        event LoginFailedEventHandler LoginFailedEvent;

        bool IsLoggedIn { get; }
        /// <summary>
        /// Read-only here; ResetReloginCount is the only member of this contract that changes it.
        /// </summary>
        int ReloginCount { get; }
        string LoggedInUser { get; }
        bool UsesWindowsAuthentication { get; }

        /// <summary>
        /// Gets the LoginWithOmni indicator
        /// </summary>
        bool LoginWithOmni { get; }

        /// <summary>
        /// Gets the LoginWithIdentityProvider indicator
        /// </summary>
        bool LoginWithAzureAd { get; }
        string WindowsAuthError { get; }
        SecurityToken EvraToToken { get; }
        Task LogoutUserFromNotification();
        Task LogoutAsync();

        UserLoginLogDetail UserLoginLogDetail { get; }

        /// <summary>
        /// Logs the current user in
        /// </summary>
        /// <returns>boolean indicating success</returns>
        Task<bool> Login();

        bool CheckCanLogin();
        void ClearWindowLoginErrorMessage();
        /// <summary>
        /// loginWithIdentityProvider defaults to false, so a two-argument call takes the user-name
        /// and password route; the parameterless Login above is a separate overload.
        /// </summary>
        Task<bool> Login(string userName, string password, bool loginWithIdentityProvider = false);
        bool CheckValidLogin(string userName, string password);
        void ValidateVesselUserLogin(bool userValidated);
        void ResetReloginCount();
        void UpdateUserLoginLogDetails(bool isSuccess, string failureMessage, string userid, string primaryRoleId, string userSiteId);
        /// <summary>
        /// Tokens are exposed in two forms: a SAML token as a property and a JWT through
        /// GetCurrentJWTToken. RefreshToken reports success as a bool, while ReIssueWebApiToken
        /// returns a plain Task.
        /// </summary>
        GenericXmlSecurityToken CurrentSAMLToken { get; }
        AccessToken GetCurrentJWTToken();
        Task<bool> RefreshToken();
        Task ReIssueWebApiToken();
        void DoReloginUser();

        /// <summary>
        /// C# lets only the declaring class invoke an event, so this public method is how other
        /// code triggers LoginFailedEvent with a message.
        /// </summary>
        void RaisedLoginFailedEvent(string message);
         Task<bool> IdentityProviderLoginVerificationAsync();
        Task ShowLoginScreenBasedOnConfigurationAsync();
        
        /// <summary>
        /// This will help determine if a user can use Identity provider.
        /// </summary>
        /// <returns></returns>
        bool CanUseIdentityProvider();
        Task LogoutIdentityProviderAsync();
        Task<string> GetOMNIAccessTokenAsync();
        Window GetLoginWindow();
        AccessToken GetCurrentOMNIAccessToken();
        Task<bool> LoginVerificationWithOmniCredentialsAsync();
        Task<bool> LoginVerificationWithAzureCredentialsAsync();
        Task CreateOmniTokenFromVessel();

        /// <summary>
        /// Method to create OMNI Token from Vessel App
        /// It will also renew the Token if expired
        /// </summary>
        /// <returns></returns>
        Task<string> GetOMNIAccessTokenForVesselAsync();

        /// <summary>
        /// Method to refresh OMNI Token if expired for Vessel App
        /// </summary>
        Task<string> RefreshVesselOMNITokenAndUpdateAuthStateAsync();
    }

    public delegate void ValidateLogedInUserEventHandler(System.EventArgs args);
    /// <summary>
    /// Handlers get the user id and password as plain strings along with the event args.
    /// </summary>
    public delegate void ValidateVesselDefaultLoginEventHandler(string userId, string password, System.EventArgs args);
    public delegate void ShowCustomLoginScreenEventHandler();
    /// <summary>
    /// Handlers receive only the failure message text.
    /// </summary>
    public delegate void LoginFailedEventHandler(string failedMessage);  
}
