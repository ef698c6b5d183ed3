using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Shell
{
    /// <summary>
    /// The shell's sign-in and change of password through the program's SecurityService and data
    /// service, against a local authentication server and web API on 127.0.0.1: the web token
    /// sign-in that the login screen starts (the token endpoint, then the web APIs' token). A
    /// granted sign-in also wraps its token as a SAML token for the WCF services, through
    /// System.IdentityModel's Saml2SecurityTokenHandler, which Mono does not have; so the granted
    /// case is taken from the step that gives the web APIs their token.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LoginTests
    {
        private const string UserName = "jsmith";
        private const string Password = "Secret-1";

        private static string Base64(string value) => Convert.ToBase64String(Encoding.UTF8.GetBytes(value));

        /// <summary>
        /// SecurityService as its constructor sets it up for a shore install that signs in with web
        /// tokens, less the machine details it reads for the login log through WMI, which Mono does
        /// not have. It takes the place of the test double as the program's security service.
        /// </summary>
        private static SecurityService SecurityServiceOf(ProgramServices program)
        {
            var service = (SecurityService)FormatterServices.GetUninitializedObject(typeof(SecurityService));
            Set(service, "_loggerService", program.Logger.Object);
            Set(service, "_dialogService", program.Dialogs.Object);
            Set(service, "_useJWTToken", true);
            Set(service, "_userLoginLogDetail", new UserLoginLogDetail());
            Set(service, "LoginChanged", (EventHandler)((a, b) => { }));
            program.Container.RegisterInstance<ISecurityService>(service);
            return service;
        }

        private static void Set(object target, string field, object value)
        {
            typeof(SecurityService).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// The token endpoint refuses (a granted sign-in cannot complete here, see above); the web
        /// APIs' token is issued, and the password is changed on that token only.
        /// </summary>
        private static Tuple<int, string> SignInServer(ApiRequest request)
        {
            switch (request.Path)
            {
                case "/token":
                    return Tuple.Create(400, "{\"error\":\"invalid_grant\",\"error_description\":\"The user name or password is incorrect.\"}");
                case "/jwttoken":
                    return Tuple.Create(200, "{\"access_token\":\"jwt-api\",\"refresh_token\":\"refresh-2\",\"token_type\":\"bearer\",\"expires_in\":3600}");
                case "/api/V1/SharedAPI/ChangeUserPassword":
                    return request.Authorization == "Bearer jwt-api" ? Tuple.Create(200, "true") : Tuple.Create(401, "");
                default:
                    return Tuple.Create(404, "");
            }
        }

        [Fact]
        public async Task SignIn_GivesTheWebApisTheTokenTheAuthenticationServerIssuesForTheUser()
        {
            using (var api = new LocalApi(SignInServer))
            {
                var program = new ProgramServices();
                var security = SecurityServiceOf(program);

                await security.IssueWebApiToken(UserName, Password);

                Assert.Equal("jwt-api", security.GetCurrentJWTToken().Token);
                Assert.Equal(3600, security.GetCurrentJWTToken().ExpiresIn);
                var signIn = Assert.Single(api.Requests);
                Assert.Equal("/jwttoken", signIn.Path);
                Assert.Contains("grant_type=password", signIn.Body);
                Assert.Contains("username=" + Uri.EscapeDataString(Base64(UserName)), signIn.Body);
                Assert.Contains("password=" + Uri.EscapeDataString(Base64(Password)), signIn.Body);
            }
        }

        [Fact]
        public async Task Login_RefusedByTheServer_LeavesTheUserSignedOut_AndLogsTheServersReason()
        {
            using (var api = new LocalApi(SignInServer))
            {
                var program = new ProgramServices();
                var security = SecurityServiceOf(program);
                security.ValidateVesselDefaultLogin += (user, password, args) => { };

                var signedIn = await security.Login(UserName, "wrong password");

                Assert.False(signedIn);
                Assert.False(security.IsLoggedIn);
                Assert.Null(security.LoggedInUser);
                Assert.Null(security.GetCurrentJWTToken());
                Assert.DoesNotContain(api.Requests, r => r.Path == "/jwttoken");
                program.Logger.Verify(l => l.ErrorWithoutAlert("The user name or password is incorrect.", null), Times.Once);
            }
        }

        [Fact]
        public async Task ChangePassword_SendsTheNewAndOldPassword_OnTheSignedInUsersToken()
        {
            using (var api = new LocalApi(SignInServer))
            {
                var program = new ProgramServices();
                var security = SecurityServiceOf(program);
                await security.IssueWebApiToken(UserName, Password);

                var changed = await program.DataService.SSSharedAPI.ChangeUserPassword(
                    new ChangeUserPasswordRequest { Password = "NewSecret-2", OldPassword = Password }, CancellationToken.None);

                Assert.True(changed);
                var change = api.Requests.Single(r => r.Path == "/api/V1/SharedAPI/ChangeUserPassword");
                Assert.Equal("POST", change.Method);
                Assert.Contains("\"Password\":\"NewSecret-2\"", change.Body);
                Assert.Contains("\"OldPassword\":\"Secret-1\"", change.Body);
            }
        }

        [Fact]
        public async Task ChangePassword_ThatTheServerCannotMake_GivesNoAnswer_SoTheScreenStaysOpen()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/ChangeUserPassword" ? Tuple.Create(500, "{\"Message\":\"Password history check failed\"}") : SignInServer(r)))
            {
                var program = new ProgramServices();
                var security = SecurityServiceOf(program);
                await security.IssueWebApiToken(UserName, Password);

                var changed = await program.DataService.SSSharedAPI.ChangeUserPassword(
                    new ChangeUserPasswordRequest { Password = "NewSecret-2", OldPassword = Password }, CancellationToken.None);

                Assert.Null(changed);
            }
        }
    }
}
