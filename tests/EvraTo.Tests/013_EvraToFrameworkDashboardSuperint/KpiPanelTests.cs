/*
 * Each test builds the program host, creates the module's internal KPI view model by reflection
 * and runs it against a local HTTP stub that answers only the KPI summary path. It then polls
 * until the indicators have loaded, or until the request has been seen. The indicators are read by
 * property name. The first test checks the display text, trend and rating of indicators that are
 * present and absent in the response. The second checks the vetting rating, and the third checks
 * that a 500 response leaves the indicators unset.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Enums;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The dashboard's KPI panel (KpiView in its region): the indicators come from the
    /// superintendent dashboard API's KPI summary, rated good, bad or neither by their value.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class KpiPanelTests
    {
        private const string KpiPath = "/api/v1/kpi/GLAT00004005";

        /// <summary>
        /// Reads a public property by name. If the name is not there, GetProperty returns null and
        /// the call throws, so a renamed property fails the test instead of passing silently.
        /// </summary>
        private static object Get(object o, string name)
        {
            return o.GetType().GetProperty(name).GetValue(o);
        }

        /// <summary>
        /// Uses the parameterless constructor; every test in this class calls PartTestHost.Program
        /// before this.
        /// </summary>
        private static object OpenPanel()
        {
            // The panel's view model is internal to the module, as the region builds it.
            return Activator.CreateInstance(typeof(VesselListViewModel).Assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.Kpi.KpiViewModel"));
        }

        [Fact]
        public async Task KpiPanel_ShowsEachIndicatorRated_OffHireInHours_AndAMissingValueAsZeroWithNoTrend()
        {
            using (new LocalApi(r => r.Path == KpiPath ? Tuple.Create(200, "{\"OffHireValue\":12,\"OffHireTrend\":0,\"LtifValue\":4}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var panel = OpenPanel();

                // Funding is absent from the response, so waiting for its display value means the
                // missing value has also been turned into an indicator before anything is checked.
                Assert.True(await PartTestHost.Until(() => Get(panel, "Funding") != null && Get(Get(panel, "Funding"), "DisplayValue") != null));
                var offHire = Get(panel, "OffHire");
                Assert.Equal("12 hrs", Get(offHire, "DisplayValue"));
                // The response sends OffHireTrend as 0, yet the trend shows Up; only an absent
                // trend, as for Funding, gives NoTrend.
                Assert.Equal(KpiSummaryTrend.Up, Get(offHire, "TrendingDirection"));
                Assert.Equal(false, Get(offHire, "ValueQuality"));
                // LTIF has a value of 4 but its rating is null, which means neither good nor bad.
                Assert.Null(Get(Get(panel, "LTIF"), "ValueQuality"));
                var funding = Get(panel, "Funding");
                // A missing value shows as "0", has no trend and is rated good.
                Assert.Equal("0", Get(funding, "DisplayValue"));
                Assert.Equal(KpiSummaryTrend.NoTrend, Get(funding, "TrendingDirection"));
                Assert.Equal(true, Get(funding, "ValueQuality"));
            }
        }

        [Fact]
        public async Task KpiPanel_RatesVettingAgainstTheRatingMidpoint()
        {
            using (new LocalApi(r => r.Path == KpiPath ? Tuple.Create(200, "{\"VettingValue\":4}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var panel = OpenPanel();

                Assert.True(await PartTestHost.Until(() => Get(panel, "Vetting") != null));
                // A rating of 4 is above the midpoint of 3.
                Assert.Equal(true, Get(Get(panel, "Vetting"), "ValueQuality"));
            }
        }

        [Fact]
        public async Task KpiPanel_WhenTheServerFails_ShowsNoIndicators()
        {
            using (var api = new LocalApi(r => Tuple.Create(500, "")))
            {
                PartTestHost.Program();
                var panel = OpenPanel();

                // With every request failing, the test waits until the KPI path has actually been
                // requested, then allows 300 ms for the failure to be handled before it checks
                // that no indicator was set.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == KpiPath)));
                await Task.Delay(300);
                Assert.Null(Get(panel, "OffHire"));
                Assert.Null(Get(panel, "Funding"));
            }
        }
    }
}
