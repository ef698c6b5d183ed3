using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The performance screen's crew list for a vessel office user with team structures: the
    /// vessel's crew from the vessel onboard crew API are listed, and a crew member whom no team
    /// responsibility covers cannot be opened, also while the signed-in crew member is unknown.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PerformanceCrewListTests
    {
        [Fact]
        public async Task WithTeamStructures_AndNoSignedInCrewMember_TheCrewAreListed()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetAppraisalCrewDetailList"
                ? Tuple.Create(200, "{\"Result\":[{\"CrewId\":\"C1\"},{\"CrewId\":\"C2\"}],\"TotalPages\":1,\"TotalRecords\":2}")
                : Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                modules.SetupGet(m => m.VesselUserDetail).Returns(new VesselUserMain { CrewId = "C9" });
                PartTestHost.Program(modules: modules);
                var crewList = new PerformanceManagementCollectionViewModel(NavigationContext.DesignContext(), "V1", "Evra Star") { IsCrewTeamsStructureAccessible = true };
                crewList.SetParameters("V1", "Evra Star", false, null);
                crewList.AppraisalRequest.VesId = "V1";

                await crewList.RefreshAsync();

                Assert.Equal(new[] { "C1", "C2" }, crewList.Select(c => c.CrewId));
                Assert.All(crewList, c => Assert.False(c.CanNavigateCrewAppraisal));
            }
        }
    }
}
