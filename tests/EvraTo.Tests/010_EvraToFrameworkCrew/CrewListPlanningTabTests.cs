using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Crew.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A navigation to the crew list that asks for the planning tab (the crew navigation's
    /// "IsPlanningViewTabSelected") reaches the start page's transform as the item's planning-tab
    /// flag, which the start page reads to select the planning view; without it the list opens as usual.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListPlanningTabTests
    {
        [Fact]
        public async Task ANavigationAskingForThePlanningTab_OpensTheCrewListOnIt()
        {
            PartTestHost.Program();
            var planning = await ViewModelLocator.CrewListParameterTransform.Transform(new Dictionary<string, object> { { "VesselId", "V1" }, { "VesselName", "PHOENIX" }, { "IsPlanningViewTabSelected", true } });
            Assert.True(planning.IsPlanningViewTabSelected);
            Assert.False(planning.IsFowardPlanningApplicable);

            var plain = await ViewModelLocator.CrewListParameterTransform.Transform(new Dictionary<string, object> { { "VesselId", "V1" }, { "VesselName", "PHOENIX" } });
            Assert.False(plain.IsPlanningViewTabSelected);
        }
    }
}
