using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's training needs: the tab lists the crew's needs with the first chosen, a
    /// validated need can be approved but not validated again, and approving it sends its id with
    /// the approved status and shows the list as the crewing API then holds it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TrainingNeedsTests
    {
        [Fact]
        public async Task AValidatedNeed_IsApproved_AndTheListShowsItApproved()
        {
            var status = 1;
            Func<ApiRequest, Tuple<int, string>> crewing = r =>
            {
                if (r.Path.StartsWith("/api/v1/CrewingAPI/UpdateCrewTrainingNeedValidationStatus/"))
                {
                    status = 2;
                    return Tuple.Create(200, "true");
                }
                return r.Path == "/api/v1/CrewingAPI/GetTrainingNeedListByCrewId/C1/None" ? Tuple.Create(200, "[{\"TrainingNeedId\":\"T1\",\"ValidationStatusId\":" + status + "},{\"TrainingNeedId\":\"T2\"}]") : Tuple.Create(404, "");
            };
            using (var api = new LocalApi(crewing))
            {
                PartTestHost.Program();
                var tab = new TrainingNeedsViewModel(NavigationContext.DesignContext());
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
                var needs = tab.TrainingNeedsCollection;
                Assert.True(await PartTestHost.Until(() => needs.Count == 2));
                Assert.Equal("T1", needs.SelectedItem.TrainingNeedId);
                var menu = needs.ContextMenu.ToDictionary(m => m.Label, m => m.Command);
                Assert.False(menu["Validate"].CanExecute(null));
                Assert.True(menu["Approve"].CanExecute(null));

                menu["Approve"].Execute(null);
                Assert.True(await PartTestHost.Until(() => needs.FirstOrDefault()?.ValidationStatusId == 2));
                var sent = api.Requests.Single(r => r.Path.Contains("/UpdateCrewTrainingNeedValidationStatus/"));
                Assert.EndsWith("/2", sent.Path);
                Assert.Equal("[\"T1\"]", sent.Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
