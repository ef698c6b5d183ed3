/*
 * Drives the certificates dashboard view model against a local web API that answers two paths and
 * returns 404 for every other one. The test selects a fleet and calls RefreshDetails, which
 * returns before its loads finish. It then polls until a vessel row carries a sentinel score, and
 * only after that checks the rows, the header summary and the recorded request bodies.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Certificates.ViewModel.Start.Dashboard;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// The certificates dashboard: the selected fleet's vessels with their certificate counts from
    /// the certificate manager web API, the header totals, and each vessel's sentinel score.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DashboardTests
    {
        private const string DashboardPath = "/api/V3/CertificateManager/GetVesselCertificateDashboardDetail";
        private const string ScorePath = "/api/V1/SentinelAPI/GetVesselSentinelScore";

        [Fact]
        public async Task TheFleetsVessels_ShowTheirCounts_TheTotals_AndTheirSentinelScores()
        {
            // The dashboard answer holds one vessel, VES1, with an overdue count of 2. The score
            // answer gives VES1 a value of 87.5.
            using (var api = new LocalApi(r => r.Path == DashboardPath ? Tuple.Create(200, "{\"VesselCertificateStatisticDetails\":[{\"VesselId\":\"VES1\",\"VesselName\":\"SEA STAR\"}],\"HeaderSummaryData\":{\"OverdueCount\":2}}")
                : r.Path == ScorePath ? Tuple.Create(200, "[{\"VesselId\":\"VES1\",\"SentinelTotalValue\":87.5}]")
                : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var dashboard = new CertificatesDashboardStartViewModel { SelectedVessel = new UserMenuItem { Identifier = "FLT1", UserMenuItemType = UserMenuItemType.Fleet } };

                dashboard.RefreshDetails();

                // A sentinel value on a row shows that the score request has also completed; it is
                // built from the vessel ids in the dashboard answer.
                Assert.True(await CertificatesTestHost.Until(() => dashboard.VesselCertificateDashboardDetails != null && dashboard.VesselCertificateDashboardDetails.Any(x => x.VesselSentinelValue != null)));
                await PartTestHost.Settle(api);
                Assert.Equal("SEA STAR", dashboard.VesselCertificateDashboardDetails.Single().VesselName);
                Assert.Equal(2, dashboard.CertificateDashboardSummaryStatistics.Entity.OverdueCount);
                // First rather than Single, so this check holds however many times the dashboard
                // path is requested.
                Assert.Contains("\"Identifier\":\"FLT1\"", api.Requests.First(r => r.Path == DashboardPath).Body);
                Assert.Contains("VES1", api.Requests.Single(r => r.Path == ScorePath).Body);
            }
        }
    }
}
