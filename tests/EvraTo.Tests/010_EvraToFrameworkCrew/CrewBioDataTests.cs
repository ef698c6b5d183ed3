using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's bio data page: opened for a crew member it loads his header from the
    /// crewing API, and adding him to the standard working list sends his id with the working
    /// list type; the command waits for the header.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewBioDataTests
    {
        [Fact]
        public async Task TheCrewMembersHeaderLoads_AndHeIsAddedToTheStandardWorkingList()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewPersonalHeaderDetails/C1" ? Tuple.Create(200, "{\"CrewSurname\":\"LEE\",\"CrewPcn\":\"P9\"}")
                : r.Path == "/api/v1/CrewingAPI/AddCrewInWorkingList" ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var page = new CrewBioDataItemViewModel(NavigationContext.DesignContext(), false);
                Assert.False(page.AddToStandardWorkingListCommand.CanExecute(null));
                page.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));

                Assert.True(await PartTestHost.Until(() => page.CrewPersonalHeaderDetails != null));
                Assert.Equal("LEE", page.CrewPersonalHeaderDetails.Entity.CrewSurname);
                Assert.True(page.AddToStandardWorkingListCommand.CanExecute(null));
                page.AddToStandardWorkingListCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/AddCrewInWorkingList"))));
                Assert.Contains("\"CrwId\":\"C1\"", api.Requests.Single(r => r.Path.EndsWith("/AddCrewInWorkingList")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
