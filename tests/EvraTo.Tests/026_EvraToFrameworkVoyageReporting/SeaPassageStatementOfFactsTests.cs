/*
 * Drives the statement of facts tab against a LocalApi that matches request paths by suffix, then
 * polls until the loaded Activity appears. The first test checks what the reports and summary
 * requests carry, and that the start and end port names come from the summary rather than from the
 * reports' own StartPortName. The second answers the event type list too, and checks that after a
 * FAP report both event types are enabled once RaiseCommandChanges has run.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A sea passage's statement of facts: the passage's reports are asked for by vessel and
    /// position, listed with the route the passage summary gives (not the report's own).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SeaPassageStatementOfFactsTests
    {
        [Fact]
        public async Task ThePassagesReportsAreListed_OnTheRouteOfItsSummary()
        {
            // The reports carry StartPortName "stale"; the assertions below expect Singapore from
            // the summary instead.
            var reports = "{\"StartPortName\":\"stale\",\"ActivityDetails\":[{\"SeaPostionActivityId\":\"S1\",\"Activity\":\"COSP\",\"Date\":\"2026-12-01T06:00:00\"},"
                + "{\"SeaPostionActivityId\":\"S2\",\"Activity\":\"Noon\",\"Date\":\"2026-12-01T12:00:00\"}]}";
            // Unmatched paths get an empty body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetSeaPassageReports") ? Tuple.Create(200, reports)
                : r.Path.EndsWith("/GetSeaPassageSummary") ? Tuple.Create(200, "{\"FromPortName\":\"Singapore\",\"FromCountryCode\":\"SG\",\"ToPortName\":\"Rotterdam\",\"ToCountryCode\":\"NL\"}")
                : Tuple.Create(200, "")))
            {
                PartTestHost.Program();
                // VoyageActivity ties activity A1 to vessel V1, and PortEventConditionResponse is
                // an empty object.
                var parameter = new VoyageListParameter { VesselId = "V1", PosId = "P1", VoyageActivity = new VoyageActivityReport { ActivityId = "A1", VesselId = "V1" }, PortEventConditionResponse = new PortEventConditionResponse() };
                var facts = new StatementOfFactsDetailsTabViewModel(NavigationContext.DesignContext(), parameter);
                // Refresh starts the loads; the test then polls rather than awaiting them.
                facts.Refresh(null);

                Assert.True(await PartTestHost.Until(() => facts.Activity != null));
                // The reports request sends VesselId and PositionId in its JSON body, while the
                // summary request passes posId in the query string.
                var asked = api.Requests.Single(r => r.Path.EndsWith("/GetSeaPassageReports")).Body;
                Assert.Contains("\"VesselId\":\"V1\"", asked);
                Assert.Contains("\"PositionId\":\"P1\"", asked);
                Assert.Contains("posId=P1", api.Requests.Single(r => r.Path.EndsWith("/GetSeaPassageSummary")).Query);
                Assert.Equal(new[] { "S1", "S2" }, facts.Activity.ActivityDetails.Select(d => d.SeaPostionActivityId));
                // Singapore and Rotterdam are the summary's FromPortName and ToPortName.
                Assert.Equal("Singapore", facts.Activity.StartPortName);
                Assert.Equal("Rotterdam", facts.Activity.EndPortName);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AfterTheFaop_EnteringTheEconomicZoneAndArriving_CanBeReported()
        {
            // A single report, of list type FAP.
            var reports = "{\"ActivityDetails\":[{\"SeaPostionActivityId\":\"S1\",\"PositionListActivityType\":\"FAP\",\"Date\":\"2026-12-01T06:00:00\"}]}";
            // The two event types expected to be reportable after the FAP.
            var types = "[{\"Id\":\"EnteringEconomicZone\",\"Description\":\"Entering Economic Zone\",\"Param1\":\"1\"},{\"Id\":\"ArrivedAtPortAnchorage\",\"Description\":\"Arrived At Port Anchorage\",\"Param1\":\"2\"}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetSeaPassageReports") ? Tuple.Create(200, reports)
                : r.Path.EndsWith("/GetSeaPassageEventTypeList") ? Tuple.Create(200, types)
                : r.Path.EndsWith("/GetSeaPassageSummary") ? Tuple.Create(200, "{\"FromPortName\":\"Singapore\"}")
                : Tuple.Create(200, "")))
            {
                PartTestHost.Program();
                var parameter = new VoyageListParameter { VesselId = "V1", PosId = "P1", VoyageActivity = new VoyageActivityReport { ActivityId = "A1", VesselId = "V1" }, PortEventConditionResponse = new PortEventConditionResponse() };
                var facts = new StatementOfFactsDetailsTabViewModel(NavigationContext.DesignContext(), parameter);
                facts.Refresh(null);
                Assert.True(await PartTestHost.Until(() => facts.Activity != null && facts.SeaActivitiesTypes != null));

                // Enabled states are recomputed after both loads and before they are read.
                facts.RaiseCommandChanges();

                // Both types, in list order, report IsEnabled as true.
                Assert.Equal(new[] { true, true }, facts.SeaActivitiesTypes.Select(m => m.IsEnabled));
                await PartTestHost.Settle(api);
            }
        }
    }
}
