/*
 * Drives the data service's web API clients against LocalApi, whose function picks a status and
 * body for each request path. Successful JSON becomes program objects. The error tests check how
 * each failure is split between the mocked Logger and Dialogs: the exact text logged, the exact
 * text shown, and the null returned to the caller. Other tests check that route and query values
 * are escaped or formatted so each reaches the server intact.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Exceptions;
using EvraTo.Framework.Common.Model;
using Moq;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The data service's web API clients against a local API: the server's JSON comes back as the
    /// program's objects, and a server error reaches the caller as the clients handle it (logged,
    /// shown to the user, and a null result).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class WebApiClientTests
    {
        /// <summary>
        /// Full URLs in the expected messages are built from BaseAddress plus this path without its
        /// leading slash.
        /// </summary>
        private const string PermissionsRoute = "/api/V1/SharedAPI/GetControlPermissionsByName/Crew";

        [Fact]
        public async Task ModulesForUser_ComeBackAsTheProgramsModules_OnTheSignedInUsersToken()
        {
            // Only the module route returns the module JSON; anything else is 404, so a wrong path
            // would leave the list empty.
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetModulesForUser"
                ? Tuple.Create(200, "[{\"ModuleId\":\"5f1c7a52-3c55-4a1e-9a57-1b2f0c9d4e11\",\"ModuleName\":\"Crew\",\"ModuleType\":\"EvraTo.Framework.Crew.CrewModule\",\"ModuleFilename\":\"EvraTo.Framework.Crew.dll\",\"IsShown\":true,\"WebApiKey\":null}]")
                : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                var modules = await program.DataService.SSSharedAPI.GetModulesForUser(CancellationToken.None);

                // Exactly one module was read, and its GUID, name, file name and IsShown flag came
                // from the JSON.
                var crew = Assert.Single(modules);
                Assert.Equal(new Guid("5f1c7a52-3c55-4a1e-9a57-1b2f0c9d4e11"), crew.ModuleId);
                Assert.Equal("Crew", crew.ModuleName);
                Assert.Equal("EvraTo.Framework.Crew.dll", crew.ModuleFilename);
                Assert.True(crew.IsShown);
                // The module request was a GET carrying the signed-in token.
                var request = Assert.Single(api.Requests, r => r.Path == "/api/V1/SharedAPI/GetModulesForUser");
                Assert.Equal("GET", request.Method);
                Assert.Equal("Bearer jwt-1", request.Authorization);
            }
        }

        [Fact]
        public async Task ServerError_IsLoggedAsSent_AndShownWithoutTheDatabaseName_AndTheCallerGetsNull()
        {
            // The message contains a database name followed by two spaces before "for".
            const string error = "{\"ErrorMessage\":\"Cannot open database 'CrewDb'  for login\"}";
            using (var api = new LocalApi(r => Tuple.Create(500, error)))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                var permissions = await program.DataService.SSSharedAPI.GetControlPermissionsByName("Crew", CancellationToken.None);

                Assert.Null(permissions);
                // The raw response body is logged unchanged, with no exception attached.
                program.Logger.Verify(l => l.ErrorWithoutAlert(error, null), Times.Once);
                // The shown text removes the name from between the quotes and the doubled space,
                // then adds a newline, the full URL and a period. For example, "'CrewDb'  for"
                // becomes "'' for".
                var shown = "Cannot open database '' for login" + Environment.NewLine + api.BaseAddress + PermissionsRoute.TrimStart('/') + ".";
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Failure, shown), Times.Once);
            }
        }

        [Fact]
        public async Task ValidationError_ReachesTheUserThroughTheLogger_WithTheFirstDetailsMessage()
        {
            // A 400 body whose Detail list holds two validation messages; only the first is
            // expected to surface.
            using (var api = new LocalApi(r => Tuple.Create(400, "{\"Detail\":[{\"PropertyName\":\"Rank\",\"ErrorMessage\":\"Rank is required\"},{\"ErrorMessage\":\"Vessel is required\"}]}")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                var permissions = await program.DataService.SSSharedAPI.GetControlPermissionsByName("Crew", CancellationToken.None);

                Assert.Null(permissions);
                // The logger receives the first detail message, an empty second argument, a
                // BusinessException, false and the request URL.
                program.Logger.Verify(l => l.Error("Rank is required", "", It.IsAny<BusinessException>(), false, api.BaseAddress + PermissionsRoute.TrimStart('/')), Times.Once);
                // No dialog is raised directly; the logger call is the only path to the user here.
                program.Dialogs.Verify(d => d.AlertOnUI(It.IsAny<MessageType>(), It.IsAny<object>()), Times.Never);
            }
        }

        [Fact]
        public async Task ErrorWithoutAMessage_IsShownAsItsStatusCodesMessage()
        {
            // The body is HTML, so there is no JSON message to use.
            using (var api = new LocalApi(r => Tuple.Create(404, "<html>Not Found</html>")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                var permissions = await program.DataService.SSSharedAPI.GetControlPermissionsByName("Crew", CancellationToken.None);

                Assert.Null(permissions);
                var url = api.BaseAddress + PermissionsRoute.TrimStart('/');
                // The dialog shows the 404 status text, a newline and the URL, with no trailing
                // period.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Failure, "The requested resource could not be found on the server." + Environment.NewLine + url), Times.Once);
                // The log entry repeats the dialog text and appends " resulted in error.".
                program.Logger.Verify(l => l.ErrorWithoutAlert("The requested resource could not be found on the server." + Environment.NewLine + url + " resulted in error.", It.IsAny<Exception>()), Times.Once);
            }
        }

        [Fact]
        public async Task ModuleListError_IsOnlyLogged_NotShown()
        {
            // The same 500 error as the permissions tests, but sent to the module list.
            const string error = "{\"Message\":\"Role lookup failed\"}";
            using (var api = new LocalApi(r => Tuple.Create(500, error)))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                var modules = await program.DataService.SSSharedAPI.GetModulesForUser(CancellationToken.None);

                Assert.Null(modules);
                // For the module list the body is logged and no dialog appears, unlike the
                // permissions call.
                program.Logger.Verify(l => l.ErrorWithoutAlert(error, null), Times.Once);
                program.Dialogs.Verify(d => d.AlertOnUI(It.IsAny<MessageType>(), It.IsAny<object>()), Times.Never);
            }
        }

        [Fact]
        public async Task ServerError_WithABlankErrorMessage_IsShownWithItsMessage()
        {
            // ErrorMessage is a single space, so Message must be used instead.
            using (var api = new LocalApi(r => Tuple.Create(500, "{\"ErrorMessage\":\" \",\"Message\":\"Role lookup failed\"}")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                await program.DataService.SSSharedAPI.GetControlPermissionsByName("Crew", CancellationToken.None);

                // The shown text falls back to Message and keeps the newline, URL and period form.
                var shown = "Role lookup failed" + Environment.NewLine + api.BaseAddress + PermissionsRoute.TrimStart('/') + ".";
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Failure, shown), Times.Once);
            }
        }

        [Fact]
        public async Task SupportIssueResolveRemarks_WithAnAmpersand_ReachTheServerWhole()
        {
            // An unescaped ampersand would split the remarks into a third query parameter.
            const string remarks = "Disk full & log shipping restarted";
            using (var api = new LocalApi(r => Tuple.Create(200, "true")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                await program.DataService.ReplicationCoreAPI.ResolveSupportIssue(15, remarks, CancellationToken.None);

                // Splitting the query on '&' must give exactly two parameters.
                var parameters = Assert.Single(api.Requests).Query.TrimStart('?').Split('&');
                // The two names appear in this order, with nothing split off the remarks.
                Assert.Equal(new[] { "SupportIssueId", "ResolveRemarks" }, parameters.Select(p => p.Split('=')[0]));
                // The remarks value unescapes back to the whole sentence, ampersand included.
                Assert.Equal(remarks, Uri.UnescapeDataString(parameters[1].Substring("ResolveRemarks=".Length)));
            }
        }

        [Fact]
        public async Task ExpenseRequestCount_UnderACultureWritingDatesWithSlashes_ReachesItsRoute()
        {
            // The route takes the vessel and the month as its last two segments.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/VesselOnboardCrewAPI/GetExpenseRequestCount/V1/") && r.Path.Split('/').Length == 7
                ? Tuple.Create(200, "3")
                : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                Task<int> counting;
                // The thread's culture is saved so the finally block can restore it for later
                // tests.
                var culture = Thread.CurrentThread.CurrentCulture;
                // en-GB writes dates as dd/MM/yyyy. A month formatted that way adds two path
                // segments, giving 9 parts where the predicate needs 7, and the API would answer
                // 404.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                try
                {
                    // The route is built before the call's first wait.
                    counting = program.DataService.VesselOnboardCrewService.GetExpenseRequestCount("V1", new DateTime(2024, 3, 1), CancellationToken.None);
                }
                finally
                {
                    // The culture is restored before the await, so only the synchronous route
                    // building ran under en-GB.
                    Thread.CurrentThread.CurrentCulture = culture;
                }

                // Getting 3 back proves the route matched the 7-segment check.
                Assert.Equal(3, await counting);
            }
        }

        [Fact]
        public async Task VatReportCommitCheck_SendsTheDateAsOneRouteSegment()
        {
            // Only the ISO date 2024-03-31 as one segment matches; any other form gets 404 and no
            // true.
            using (var api = new LocalApi(r => r.Path == "/api/V2/FinanceAPI/CheckVatReportIsCommittedForDate/2024-03-31"
                ? Tuple.Create(200, "true")
                : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                var committed = await program.DataService.SSFinanceAPI.CheckVatReportIsCommittedForDate(new DateTime(2024, 3, 31), CancellationToken.None);

                Assert.True(committed);
            }
        }

        [Fact]
        public async Task PlannedForCriticalMaintenance_AsksForThePlannedCriticalItems()
        {
            // The path has True, True and then five False flags, although every boolean argument
            // passed is false. The first two True flags therefore come from the method itself.
            using (var api = new LocalApi(r => r.Path == "/api/v2/dueMaintenance/1/True/True/False/False/False/False/False/V1"
                ? Tuple.Create(200, "[{}]")
                : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

                var items = await program.DataService.SuperintendentDashboardService.GetPlannedForCriticalMaintenanceDetails(1, false, false, false, "V1");

                // The single empty object in the response becomes one item.
                Assert.Single(items);
            }
        }
    }
}
