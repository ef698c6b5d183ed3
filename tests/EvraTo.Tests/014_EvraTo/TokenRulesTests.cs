/*
 * Checks the token rules through ProgramServices and LocalApi. ProgramServices wraps a mocked
 * security service, a data service and the program's current JWT. LocalApi answers each request
 * with the status and body its function returns, and records every request. Each test builds a
 * program over a token, makes one data-service call, and then checks the recorded paths and
 * Authorization headers and what the mocks received. Tests in the shared FrameworkCommon
 * collection run one after another under xUnit, so the program state they reset is never touched
 * by two at once.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using Moq;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The token rules: when a web API token counts as expired, which token the web API clients
    /// attach (the security service's JWT, a reissued one, one issued by the authentication
    /// server), and when the security data service asks for permissions at all.
    /// The real SecurityService cannot be built under Mono (its constructor reads the machine
    /// through WMI), so the clients here run against the security service's interface.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TokenRulesTests
    {
        /// <summary>
        /// GetModulesForUser requests this path; the test that issues a token checks it as the
        /// second request.
        /// </summary>
        private const string ModulesRoute = "/api/V1/SharedAPI/GetModulesForUser";

        [Fact]
        public void AToken_CountsAsExpiredTenMinutesBeforeItsEnd_AndNeverWithoutARefreshToken()
        {
            // Every token below is dated from this one instant, so the two sides of the boundary
            // stay exactly two minutes apart.
            var now = DateTime.Now;

            // The two issue times, 49 and 51 minutes ago, sit on either side of the point where
            // IsExpired turns true.
            Assert.False(ProgramServices.Jwt("t", now.AddMinutes(-49)).IsExpired);
            Assert.True(ProgramServices.Jwt("t", now.AddMinutes(-51)).IsExpired);

            // A token five hours old would otherwise count as expired; with an empty refresh token
            // there is nothing to renew it with, so it never does.
            var withoutRefresh = ProgramServices.Jwt("t", now.AddHours(-5));
            withoutRefresh.RefreshToken = "";
            Assert.False(withoutRefresh.IsExpired);

            // With ExpiresIn at zero the token has no lifetime to run out.
            var withoutLifetime = ProgramServices.Jwt("t", now.AddHours(-5));
            withoutLifetime.ExpiresIn = 0;
            Assert.False(withoutLifetime.IsExpired);
        }

        [Fact]
        public async Task AnExpiredToken_IsReissuedBeforeTheCall_AndTheNewOneIsSent()
        {
            // Every path answers 200 with an empty JSON array, which is enough for the module list
            // to deserialise.
            using (var api = new LocalApi(r => Tuple.Create(200, "[]")))
            {
                // Issued two hours ago, so this token is past its expiry when the call starts.
                var program = new ProgramServices(ProgramServices.Jwt("jwt-old", DateTime.Now.AddHours(-2)));
                // The mocked reissue replaces CurrentJwt, as the real service swaps the program's
                // token. The client therefore has to read the token after this call returns.
                program.Security.Setup(s => s.ReIssueWebApiToken()).Returns(() =>
                {
                    program.CurrentJwt = ProgramServices.Jwt("jwt-new");
                    return Task.CompletedTask;
                });

                await program.DataService.SSSharedAPI.GetModulesForUser(CancellationToken.None);

                // Exactly one reissue and one request, and that request carries the new token, so
                // the old token never reaches the server.
                program.Security.Verify(s => s.ReIssueWebApiToken(), Times.Once);
                Assert.Equal("Bearer jwt-new", Assert.Single(api.Requests).Authorization);
            }
        }

        [Fact]
        public async Task WithoutAToken_OneIsIssuedByTheAuthenticationServerForTheSignedInUser()
        {
            // /jwttoken answers like a token endpoint; every other path answers with an empty
            // list.
            using (var api = new LocalApi(r => r.Path == "/jwttoken"
                ? Tuple.Create(200, "{\"access_token\":\"issued-1\",\"token_type\":\"bearer\",\"expires_in\":3600,\"refresh_token\":\"r-1\"}")
                : Tuple.Create(200, "[]")))
            {
                var program = new ProgramServices(currentJwt: null);

                var modules = await program.DataService.SSSharedAPI.GetModulesForUser(CancellationToken.None);

                Assert.Empty(modules);
                var requests = api.Requests.ToList();
                // Two requests in this order: the token request, then the module list that uses
                // its result.
                Assert.Equal(2, requests.Count);
                Assert.Equal("POST", requests[0].Method);
                Assert.Equal("/jwttoken", requests[0].Path);
                // A password grant. The user name and the fixed password "windowsauth" are each
                // UTF-8 encoded, Base64 encoded and then URL escaped in the form body.
                Assert.Contains("grant_type=password", requests[0].Body);
                Assert.Contains("username=" + Uri.EscapeDataString(Convert.ToBase64String(Encoding.UTF8.GetBytes(ProgramServices.UserName))), requests[0].Body);
                Assert.Contains("password=" + Uri.EscapeDataString(Convert.ToBase64String(Encoding.UTF8.GetBytes("windowsauth"))), requests[0].Body);
                Assert.Equal(ModulesRoute, requests[1].Path);
                // The access_token from the token response becomes the bearer token of the real
                // call.
                Assert.Equal("Bearer issued-1", requests[1].Authorization);
            }
        }

        [Fact]
        public async Task TheTokenTypedApis_GetTheProgramsJwt_WithoutAnOmniToken()
        {
            // App.config gives these APIs the token type MSTS, as the program's settings do; any
            // other type would ask for an OMNI token, which the program's own login never obtains.
            using (var api = new LocalApi(r => Tuple.Create(200, "[]")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                // The OMNI token comes back null. Any client that asked for it could not produce
                // the expected bearer header, so matching headers show it was never used.
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync((string)null);

                await program.DataService.PortPlanningService.GetPortOrders(new PortOrderRequest(), CancellationToken.None);
                // A non-null count shows the empty-array response was read into the finance
                // result.
                var counts = await program.DataService.FinanceDashboardService.GetInvoiceOverviewCount(new InvoiceRequestParameters(), CancellationToken.None);

                Assert.NotNull(counts);
                // Both calls, in order, carry the program's own JWT.
                Assert.Equal(new[] { "Bearer jwt-1", "Bearer jwt-1" }, api.Requests.Select(r => r.Authorization));
            }
        }

        [Fact]
        public async Task ModuleSecurity_IsNotAskedForWhenSignedOut()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "[]")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                // Signed out, GetModuleSecurity returns null before any HTTP work.
                program.Security.SetupGet(s => s.IsLoggedIn).Returns(false);

                Assert.Null(await program.DataService.SecurityDataService.GetModuleSecurity("Crew"));
                // No request at all reached the local API.
                Assert.Empty(api.Requests);
            }
        }

        [Fact]
        public async Task ModuleSecurity_OfASignedInUser_IsNeverNull_EvenWhenTheServerFails()
        {
            // Every request fails with 500 and a JSON message.
            using (var api = new LocalApi(r => Tuple.Create(500, "{\"Message\":\"failed\"}")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.SetupGet(s => s.IsLoggedIn).Returns(true);

                var permissions = await program.DataService.SecurityDataService.GetModuleSecurity("Crew");

                // The failure still yields an empty permission set rather than null.
                Assert.NotNull(permissions);
                Assert.Empty(permissions);
                // A single request was made, with the module name as the last route segment.
                Assert.Equal("/api/V1/SharedAPI/GetControlPermissionsByName/Crew", Assert.Single(api.Requests).Path);
            }
        }
    }
}
