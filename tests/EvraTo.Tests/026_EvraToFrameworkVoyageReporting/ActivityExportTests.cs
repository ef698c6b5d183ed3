using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.ExportToExcel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The export of a vessel's activity list to Excel: dates in the wrong order are refused
    /// without asking the server; otherwise the activities between the dates are asked for, and
    /// the user is told when there is nothing to export.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ActivityExportTests
    {
        [Fact]
        public async Task ReversedDates_AreRefused_AndAnEmptyPeriod_IsReported()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVoyageActivitiesByVesselAndDatePaged") ? Tuple.Create(200, "{\"Result\":[]}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var export = new VoyageExportToExcelNavigationViewModel();
                export.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageActivityReportRequest());
                export.FromDate = new DateTime(2026, 6, 1);
                export.ToDate = new DateTime(2026, 5, 1);
                export.ExportCommand.Execute(null);
                Assert.Equal("To Date should be greater than or equal to From Date", export["ToDate"]);
                Assert.Empty(api.Requests);

                export.ToDate = new DateTime(2026, 6, 30);
                export.ExportCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("No data found to export"))));
                var asked = api.Requests.Single(r => r.Path.EndsWith("/GetVoyageActivitiesByVesselAndDatePaged")).Body;
                Assert.Contains("\"DateFrom\":\"2026-06-01T00:00:00\"", asked);
                Assert.Contains("\"DateTo\":\"2026-06-30T00:00:00\"", asked);
            }
        }
    }
}
