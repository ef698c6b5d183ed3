using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.VoyageReporting.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A saved voyage reporting address names a sea passage (and its vessel): the passage's
    /// navigation details are looked up and open it, with the vessel the address names.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VoyageNavigationParameterTests
    {
        [Fact]
        public async Task AnAddressWithPassageAndVessel_OpensThePassage()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVoyageNavigationParameterDetail")
                ? Tuple.Create(200, "{\"PosId\":\"P1\",\"VesselId\":\"V1\",\"VesselName\":\"Evra One\",\"PlaId\":\"SP\",\"StartDate\":\"2026-05-01T00:00:00\",\"EndDate\":\"2026-05-20T00:00:00\"}")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();

                var parameter = await new ParameterTransform().Transform("{\"PositionListId\":\"P1\",\"VesselId\":\"V1\"}");

                Assert.Equal("P1", parameter["PosId"]);
                Assert.Equal("V1", parameter["VesselId"]);
                Assert.Equal("Evra One", parameter["VesselName"]);
                Assert.Contains("\"PosId\":\"P1\"", api.Requests.Single(r => r.Path.EndsWith("/GetVoyageNavigationParameterDetail")).Body);
            }
        }
    }
}
