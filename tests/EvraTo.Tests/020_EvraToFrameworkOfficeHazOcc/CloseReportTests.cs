/*
 * Drives the close-report dialog view model against a local API stub that answers by request path,
 * then checks the JSON body the dialog posts to the completion endpoint. Each test registers a
 * mocked session for user U1 in the program's container before building the dialog. It then
 * navigates the dialog to report R1 as an accident, waits on the dialog's loaded state and
 * executes its save command. The two tests differ in what the stub returns. The first answers the
 * role lookup with one role and the incident with a severity. The second answers neither, and the
 * posted status differs accordingly.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Manage;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// Completing an office accident report above minor severity: the user's closure roles come
    /// from the shared API, and an HSEQ manager's completion is sent as their sign-off alone,
    /// leaving the report raised for the fleet manager's.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CloseReportTests
    {
        [Fact]
        public async Task AnHseqManager_SignsOffAMajorAccident_AndItStaysOpenForTheFleetManager()
        {
            // The stub maps three exact paths to canned JSON and answers every other path with 404
            // and an empty body. The role path ends in U1, the id the mocked session returns, so
            // it only matches a lookup for the current user.
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetMappedRolesForUser/U1" ? Tuple.Create(200, "[{\"Identifier\":\"GLAS00000095\"}]")
                : r.Path == "/api/V1/MarineOfficeHazOccAPI/GetOfficeIncidentById" ? Tuple.Create(200, "{\"SeverityId\":\"Level4L\",\"VesselId\":\"V1\",\"ImrId\":\"R1\"}")
                : r.Path == "/api/V1/MarineOfficeHazOccAPI/CompleteOfficeHazOccReport" ? Tuple.Create(200, "{\"OperationSuccess\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                // Registered before the dialog is created, so that anything the dialog resolves
                // while loading gets this mock.
                program.Container.RegisterInstance(session.Object);
                var dialog = new CloseOfficeHazOccReportViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeHazOccNavigationParameter { ReportId = "R1", IncidentCommonDetail = new IncidentCommon { IsAccident = true } });

                // CompleteRequest and the role flag come from separate stub paths and are awaited
                // together, so no check below runs against a half-loaded dialog.
                Assert.True(await PartTestHost.Until(() => dialog.CompleteRequest != null && dialog.IsHSEQManager));
                // Settle lets the remaining calls to the stub finish before the negative checks,
                // so a late response cannot set these flags after they are read.
                await PartTestHost.Settle(api);
                Assert.False(dialog.IsFleetManager);
                Assert.False(dialog.ShowMSQ);
                // No completion comments have been entered yet, so saving must not be possible.
                Assert.False(dialog.SaveCommand.CanExecute(null));
                dialog.CompletionComments = "Reviewed";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("CompleteOfficeHazOccReport"))));
                var body = api.Requests.Single(r => r.Path.EndsWith("CompleteOfficeHazOccReport")).Body;
                // The fleet manager fields must be null, because the HSEQ manager's completion
                // carries only their own sign-off. The vessel and report ids match the incident
                // response.
                Assert.Contains("\"VesselId\":\"V1\",\"ImrId\":\"R1\",\"FleetManagerId\":null,\"FleetManagerComments\":null,", body);
                Assert.Contains("\"HSEQManagerId\":\"U1\",\"HSEQManagerComments\":\"Reviewed\"", body);
                // IssueRaisedAfterReview rather than Closed keeps the report open for the second
                // sign-off.
                Assert.Contains("\"StatusId\":\"IssueRaisedAfterReview\"", body);
            }
        }

        [Fact]
        public async Task AnAccidentWithoutSeverity_ClosesInOneStep_AsItsScreenShows()
        {
            // The incident comes back without a SeverityId and the role path falls through to 404,
            // so the user has no mapped role.
            using (var api = new LocalApi(r => r.Path == "/api/V1/MarineOfficeHazOccAPI/GetOfficeIncidentById" ? Tuple.Create(200, "{\"VesselId\":\"V1\",\"ImrId\":\"R1\"}")
                : r.Path == "/api/V1/MarineOfficeHazOccAPI/CompleteOfficeHazOccReport" ? Tuple.Create(200, "{\"OperationSuccess\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var dialog = new CloseOfficeHazOccReportViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeHazOccNavigationParameter { ReportId = "R1", IncidentCommonDetail = new IncidentCommon { IsAccident = true } });

                // IsFleetManager is expected here even though no role was returned; this is the
                // one-step closing path.
                Assert.True(await PartTestHost.Until(() => dialog.CompleteRequest != null && dialog.IsFleetManager));
                Assert.False(dialog.ShowMSQ || dialog.ShowFLM);
                dialog.CompletionComments = "Reviewed";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("CompleteOfficeHazOccReport"))));
                // This single completion closes the report outright.
                Assert.Contains("\"StatusId\":\"Closed\"", api.Requests.Single(r => r.Path.EndsWith("CompleteOfficeHazOccReport")).Body);
            }
        }
    }
}
