using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The figures a fleet row of the SS technical manager dashboard works out from the row's
    /// values.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FleetLevelDetailsTests
    {
        [Fact]
        public void RightShipTrend_SetsThisPeriodsAverageAgainstThePriorPeriods()
        {
            var fleet = new FleetLevelDetails { RightShipR3M = 40m, VimCargoLm = 10, RightShipR3MPrior = 30m, VimCargoPm = 10 };

            Assert.Equal(1m, fleet.RightShipTrend);
        }

        [Fact]
        public void CrewOverdueRAG_OfAFleetWithNoCrewOnboard_IsZero()
        {
            var fleet = new FleetLevelDetails { CrewOnboard = 0m, CrewOverdueReliefs30Plus = 2m };

            Assert.Equal(0m, fleet.CrewOverdueRAG);
        }
    }
}
