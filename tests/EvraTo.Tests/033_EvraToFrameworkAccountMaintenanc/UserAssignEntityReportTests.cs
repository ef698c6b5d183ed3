/*
 * Checks that the user assign entity report does not repeat the queued message when a later print
 * finds no report definition. The definition answer is held in a local that the stub reads on each
 * call. The first print gets a definition with a user parameter and must report the request as
 * queued. The second gets a JSON null definition and must show both the no-details and the failed
 * messages, while the queued message still appears only once.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The user assign entity report: a print whose report definition is not found after an
    /// earlier queued print is reported as failed, not as queued again.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class UserAssignEntityReportTests
    {
        [Fact]
        public async Task APrintWithoutADefinition_AfterAQueuedOne_IsNotReportedAsQueued()
        {
            // Reassigned further down to the JSON literal null, which the stub then returns as the
            // body with status 200.
            var definition = "{\"ReportParameters\":[{\"ParameterName\":\"@UserId\"}]}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, definition)
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var report = new UserAssignEntityReportViewModel();
                report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // Fills the single parameter that the definition names.
                report.UserId = "U1";
                report.PrintCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Report print request has been queued for processing."))));

                definition = "null";
                report.PrintCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("No details found."))));
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("The request could not be completed. Please try again."))));
                // Exactly one queued message means the second print did not report itself as
                // queued.
                Assert.Equal(1, program.Dialogs.Invocations.Count(i => i.Arguments.Contains("Report print request has been queued for processing.")));
                await PartTestHost.Settle(api);
            }
        }
    }
}
