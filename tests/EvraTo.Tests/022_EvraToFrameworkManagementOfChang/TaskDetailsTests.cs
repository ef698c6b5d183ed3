using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// The task details of a change: its tasks from the vessel MOC API, narrowed by the count
    /// filters and shown whole again by the total count.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TaskDetailsTests
    {
        [Fact]
        public async Task TheTotalCount_ShowsAllTasksAgain_AfterACountFilterThatMatchedNone()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMOCTaskBreakdownList/MOD1" ? Tuple.Create(200, "[{\"MtdId\":\"T1\",\"StatusId\":\"GLAS00000110\"},{\"MtdId\":\"T2\",\"StatusId\":\"GLAS00000110\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new TaskDetailsTabViewModel(NavigationContext.DesignContext());
                tab.Refresh(new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { ModId = "MOD1" }, NavigationContext.DesignContext()));
                Assert.True(await PartTestHost.Until(() => tab.TotalTaskCount == 2 && tab.TaskDetailsList?.Count == 2));

                tab.TotalPendingTaskCountFilterCommand.Execute(null);
                Assert.Empty(tab.TaskDetailsList);
                tab.TotalTaskCountFilterCommand.Execute(null);

                Assert.Equal(new[] { "T1", "T2" }, tab.TaskDetailsList.Select(t => t.MtdId));
                await PartTestHost.Settle(api);
            }
        }
    }
}
