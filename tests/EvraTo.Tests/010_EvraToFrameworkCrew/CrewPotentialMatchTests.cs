using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The potential matches of a new crew member: a lookup that the crewing API fails leaves the
    /// list empty and no longer busy.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewPotentialMatchTests
    {
        [Fact]
        public async Task AFailedLookup_LeavesTheListNotBusy()
        {
            using (var api = new LocalApi(r => Tuple.Create(500, "")))
            {
                PartTestHost.Program();
                var matches = new CrewPotentialMatchViewModel();

                await matches.GetPotentialMatches(new CrewPotentialMatchRequest { LastName = "LEE", FirstName = "ANN" }, null, null);

                Assert.False(matches.IsBusy);
                Assert.Empty(matches);
                await PartTestHost.Settle(api);
            }
        }
    }
}
