/*
 * Prints the entity inventory value report from its dialog, against a LocalApi that serves the
 * report's parameter list and queues the request under the id "R1". The first test checks the
 * value set on each parameter, in parameter order, by reading the ValueToSet entries from the
 * queued request's body. The second prints twice while the report lookup succeeds only the first
 * time, and waits on the count of dialog calls so that the two prints don't overlap.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.Reports;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The entity inventory value report: printing fills the report's parameters by name (the
    /// company, the end of the as-on day, zero stock) and queues it; without a date nothing is asked.
    /// A later print that finds no report is not announced as queued.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InventoryValueReportTests
    {
        private const string Report = "{\"ReportParameters\":[{\"ParameterName\":\"@sCoyId\"},{\"ParameterName\":\"@dToDate\"},{\"ParameterName\":\"@ShowZeroStock\"},{\"ParameterName\":\"@IncludeStockItem\"},{\"ParameterName\":\"@Other\"}]}";

        [Fact]
        public async Task Printing_FillsTheParametersByName_AndQueuesTheReport()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, Report)
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var report = new EntInventoryValueReportDialogViewModel();
                // The company id is passed directly as the navigation parameter.
                report.NavigateTo(new NavigationInfo(context, true), "C1");
                // Set with no time of day; the value sent is expected at 23:59:59 of that same
                // day.
                report.AsOnDate = new DateTime(2026, 3, 5);
                report.IncludeZeroStockValue = true;
                report.PrintCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("InitiateReportRequest"))));
                // Takes each ValueToSet, either an array with no nested brackets or null, in order
                // from the last request's body, which the wait above makes the queued report
                // request.
                var values = Regex.Matches(api.Requests.Last().Body, "\"ValueToSet\":(\\[[^\\]]*\\]|null)").Cast<Match>().Select(m => m.Groups[1].Value);
                // In parameter order: company, end of the as-on day, zero stock true, stock items
                // false, and null for the unknown parameter.
                Assert.Equal(new[] { "[\"C1\"]", "[\"2026-03-05T23:59:59\"]", "[true]", "[false]", "null" }, values);
            }
        }

        [Fact]
        public async Task APrintThatFindsNoReport_AfterAQueuedOne_IsNotAnnouncedAsQueued()
        {
            // Counts lookups; the increment before the comparison gives the report only to the
            // first.
            var lookups = 0;
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, ++lookups == 1 ? Report : "null")
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var report = new EntInventoryValueReportDialogViewModel();
                report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), "C1");
                report.PrintCommand.Execute(null);
                // Waits for the single message of the first print before starting the second.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Count == 1));

                report.PrintCommand.Execute(null);

                // Three calls in all: the first print's success and two from the second print, of
                // which the error is one.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Count == 3));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Report print request has been queued for processing."), Moq.Times.Once());
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Error occurred while generating report, please try again later."), Moq.Times.Once());
            }
        }
    }
}
