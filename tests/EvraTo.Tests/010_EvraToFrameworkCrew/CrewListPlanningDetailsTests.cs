using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The planning details tab under the crew list shows the planning history of the selected
    /// row's berth; a row without a berth shows none, even while the previous row's history is
    /// still loading.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListPlanningDetailsTests
    {
        [Fact]
        public async Task ARowWithoutABerth_ShowsNoPlanning_EvenWhileThePreviousRowsIsLoading()
        {
            using (var answer = new ManualResetEventSlim())
            using (var api = new LocalApi(r =>
            {
                if (r.Path != "/api/V1/CrewingAPI/GetPlanningHistoryDetailsBySvlId")
                {
                    return Tuple.Create(404, "");
                }
                answer.Wait(5000);
                return Tuple.Create(200, "[{\"CrewId\":\"C1\"}]");
            }))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new CrewListTabPlanningDetailsViewModel(context);

                tab.Refresh(new CrewListDetailViewModel(new CrewListDetail { SvlId = "B1" }, context));
                Assert.True(await PartTestHost.Until(() => api.Requests.Any()));
                tab.Refresh(new CrewListDetailViewModel(new CrewListDetail(), context));
                answer.Set();

                await PartTestHost.Settle(api);
                Assert.Null(tab.PlanningDetailsList);
            }
        }
    }
}
