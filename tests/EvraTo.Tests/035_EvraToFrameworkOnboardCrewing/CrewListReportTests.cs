/*
 * Drives the IMO crew list report against a stub that serves the report metadata and the report
 * request and returns 404 for everything else. The metadata lists @VesselId and @PortArrivedFrom
 * parameters, and initiating a report returns the id R1. The test prints once with the form empty,
 * then fills in the ports and the departure date and prints again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's IMO crew list report: printing is refused until the ports and departure date
    /// are given, then the report is requested with the vessel and the ports the user chose.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListReportTests
    {
        [Fact]
        public async Task TheImoCrewList_IsRequestedForTheVesselAndPorts_OnceComplete()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetReportLightByFilename")
                ? Tuple.Create(200, "{\"ReportParameters\":[{\"ParameterName\":\"@VesselId\"},{\"ParameterName\":\"@PortArrivedFrom\"}]}")
                : r.Path.EndsWith("/InitiateReportRequest") ? Tuple.Create(200, "\"R1\"")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var report = new IMOCrewListReportViewModel();
                report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => report.DepartingPortLookup != null));
                await PartTestHost.Settle(api);

                // CanExecute is true even while the form is empty, so completeness is checked only
                // when the command runs.
                Assert.True(report.PrintCommand.CanExecute(null));
                report.PrintCommand.Execute(null);
                // The incomplete run stops before it even fetches the report metadata.
                Assert.False(api.Requests.Any(r => r.Path.EndsWith("/GetReportLightByFilename")));

                report.LastPortOfCallId = "P1";
                // Both the port id and its display name are set; the check below shows that the
                // name reaches the request body.
                report.LastPortOfCallName = "GB - Dover";
                report.DepartingPortId = "P2";
                report.DateOfDeparture = DateTime.Today;
                report.PrintCommand.Execute(null);
                // The request goes out asynchronously, so the test polls for it instead of
                // checking right after Execute.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/InitiateReportRequest"))));
                var sent = api.Requests.First(r => r.Path.EndsWith("/InitiateReportRequest")).Body;
                Assert.Contains("V1", sent);
                Assert.Contains("GB - Dover", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
