/*
 * Runs the budget status export dialog against a LocalApi that serves the report's two parameters
 * and accepts the queue request. Printing is tried first without a date and then with one, and the
 * test reads back the parameter values in the queued request body.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The budget status report: it needs a year, and queues the report with the chosen date's
    /// year as its user year parameter.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetStatusReportTests
    {
        [Fact]
        public async Task TheReport_NeedsAYear_AndIsQueuedWithTheChosenYear()
        {
            // Paths are compared whole rather than by suffix, including their differing "v1" and
            // "V1" casing.
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, "{\"ReportParameters\":[{\"ParameterName\":\"@UserYear\"},{\"ParameterName\":\"@Other\"}]}")
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var report = new ExportBudgetStatusDialogViewModel();
                report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                report.PrintCommand.Execute(null);
                // With no date chosen, printing sends nothing, not even the parameter lookup.
                Assert.Empty(api.Requests);

                report.SelectedDate = new DateTime(2027, 6, 1);
                // The year is taken from the chosen date: 1 June 2027 gives 2027.
                Assert.Equal(2027, report.SelectedYear);
                report.PrintCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("InitiateReportRequest"))));
                // The regex takes each ValueToSet in request order, either an array or null.
                // @UserYear gets [2027], while @Other is left null.
                var values = Regex.Matches(api.Requests.Last().Body, "\"ValueToSet\":(\\[[^\\]]*\\]|null)").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value);
                Assert.Equal(new[] { "[2027]", "null" }, values);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Report print request has been queued for processing."))));
            }
        }
    }
}
