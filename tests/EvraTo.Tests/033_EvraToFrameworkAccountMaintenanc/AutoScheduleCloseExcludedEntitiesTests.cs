/*
 * Opens the excluded entities dialog twice against a LocalApi whose answer is read from a captured
 * variable, so the second opening gets an empty list. The first opening must list one entity. The
 * second must replace that list with an empty one rather than keep the old entry.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The entities left out of the automatic closing of ledgers, as the finance API lists them:
    /// a refresh shows the current list, an empty one too.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AutoScheduleCloseExcludedEntitiesTests
    {
        [Fact]
        public async Task ARefresh_ShowsTheCurrentList_EvenWhenTheLastEntityWasRemoved()
        {
            // The handler lambda captures this variable, so changing it later changes what the
            // next request receives.
            var answer = "[{\"CoyId\":\"C1\",\"CoyName\":\"First entity\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/V1/FinanceAPI/GetExcludedEntitiesForAutoScheduleClose" ? Tuple.Create(200, answer) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new AutoScheduleCloseExcludedEntitiesDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                Assert.True(await PartTestHost.Until(() => dialog.ExcludedEntitiesList != null && dialog.ExcludedEntitiesList.Count == 1));

                // Emptying the answer stands for the last excluded entity having been removed on
                // the server side.
                answer = "[]";
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                Assert.True(await PartTestHost.Until(() => dialog.ExcludedEntitiesList.Count == 0));
                // Settle is awaited with the api before the using block disposes it.
                await PartTestHost.Settle(api);
            }
        }
    }
}
