/*
 * The test opens PlanFromWorkingListViewModel for berth B1 against a LocalApi that gives every
 * path 200 with a "null" body, so the berth never loads. It fills in the crew, start date and
 * contract, records the request count, runs PlanCommand, and then expects the dialog mock to
 * receive the message while no further request is sent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Crew planned from the working list onto a virtual slot: when the berth could not be loaded,
    /// Plan stops with its no-slot message and nothing is planned.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PlanFromWorkingListTests
    {
        [Fact]
        public async Task ABerthThatDidNotLoad_PlansNothing()
        {
            // A "null" body on every path leaves each load with no data.
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var dialog = new PlanFromWorkingListViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new CrewNavParam { BerthId = "B1", RankDesc = "Master" });
                await PartTestHost.Settle(api);
                dialog.SelectedItem = new CrewWorkingListViewModel(new CrewWorkingList { CrewId = "C1" }, dialog.NavigationContext);
                dialog.StartDate = new DateTime(2024, 5, 1);
                dialog.ContractLengthUnit = "M";
                dialog.ContractLength = 6;
                // The count taken after setup is compared after Plan, so equality means Plan sent
                // nothing.
                var requests = api.Requests.Count;

                dialog.PlanCommand.Execute(null);

                // program.Dialogs is a mock. Its recorded invocations are searched for one that
                // takes this exact message as an argument.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Cannot plan the crew as the selected slot(s) overlap with training records."))));
                Assert.Equal(requests, api.Requests.Count);
            }
        }
    }
}
