using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's active training needs page (the crew module's CrewActiveTrainingNeedsNavigationView):
    /// it lists the needs the onboard crew API holds for the crew member, shows the crew as onboard
    /// only for service status 1, and a page opened again for another crew member shows only that
    /// member's needs.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ActiveTrainingNeedsTests
    {
        private static LocalApi Api() => new LocalApi(r => !r.Path.EndsWith("/GetTrainingDetailListByCrewId") ? Tuple.Create(404, "")
            : r.Body.Contains("\"C1\"") ? Tuple.Create(200, "[{\"CourseName\":\"ECDIS\"},{\"CourseName\":\"BRM\"}]") : Tuple.Create(200, "[{\"CourseName\":\"HV\"}]"));

        private static Dictionary<string, object> Crew(string crewId, int sasId) => new Dictionary<string, object>
        {
            { "CrewDetails", new AppraisalCrewDetailResponse { CrewId = crewId, SasId = sasId, DateOfBirth = DateTime.Today.AddYears(-30).AddDays(-100) } },
            { "VesselName", "PHOENIX" },
        };

        [Fact]
        public async Task TheCrewMembersNeeds_AreListed_WithTheOnboardStatusAndAge()
        {
            using (var api = Api())
            {
                PartTestHost.Program();
                var page = new ActiveTrainingNeedsNavigationViewModel();
                await page.RefreshAsync(Crew("C1", 1));

                Assert.Equal(new[] { "ECDIS", "BRM" }, page.TrainingCollection.Select(x => x.CourseName));
                Assert.Equal("ONBOARD", page.CrewStatus);
                Assert.StartsWith("30 years (", page.Age);
                Assert.Equal("PHOENIX", page.VesselName);
                await page.RefreshAsync(Crew("C2", 2));
                Assert.Equal("Signed Off", page.CrewStatus);
            }
        }

        [Fact]
        public async Task APageRefreshedForAnotherCrewMember_ShowsOnlyThatMembersNeeds()
        {
            using (var api = Api())
            {
                PartTestHost.Program();
                var page = new ActiveTrainingNeedsNavigationViewModel();
                await page.RefreshAsync(Crew("C1", 1));
                await page.RefreshAsync(Crew("C2", 1));

                Assert.Equal(new[] { "HV" }, page.TrainingCollection.Select(x => x.CourseName));
            }
        }
    }
}
