using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.OfficeHazOcc.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// The office HazOcc dashboard: over the last twelve months to the end of today, one row per
    /// vessel from the office HazOcc API, each with a cell per report type (none counted shows zero).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class HazOccDashboardTests
    {
        private const string DashboardPath = "/api/V1/MarineOfficeHazOccAPI/GetOfficeHazoccDashboardDetail";

        [Fact]
        public async Task TheDashboard_ShowsEachVesselsCountsForTheLastTwelveMonths()
        {
            using (var api = new LocalApi(r => r.Path == DashboardPath
                ? Tuple.Create(200, "{\"HazOccDashboardList\":[{\"VesselId\":\"V1\",\"VesselName\":\"Evra Star\",\"Counts\":{\"NearMiss\":3,\"Fire\":1}},{\"VesselId\":\"V2\",\"VesselName\":\"Evra Moon\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dashboard = new OfficeHazoccDashboardViewModel();

                await dashboard.RefreshAsync(null);

                Assert.Equal(new[] { "Evra Star", "Evra Moon" }, dashboard.HazoccReportList.Select(v => v.VesselName));
                var star = dashboard.HazoccReportList[0].Cells;
                Assert.Equal(3, star.Single(c => c.Type.ToString() == "NearMiss").ValueData);
                Assert.Equal(1, star.Single(c => c.Type.ToString() == "Fire").ValueData);
                Assert.True(star.Single(c => c.Type.ToString() == "Incidents").IsZero);
                Assert.All(dashboard.HazoccReportList[1].Cells, c => Assert.True(c.IsZero));
                var body = api.Requests.Single(r => r.Path == DashboardPath).Body;
                Assert.Contains("\"StartDate\":\"" + DateTime.Today.AddMonths(-12).AddDays(1).ToString("yyyy-MM-dd") + "T00:00:00\"", body);
                Assert.Contains("\"EndDate\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "T23:59:59\"", body);
            }
        }
    }
}
