/*
 * Drives a budget option's cost distribution dialog against a local API whose answer for the
 * distribution details can be changed mid-test. It loads two periods that total 100, then reloads
 * an empty list and tries to save.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.CompanyMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's cost distribution dialog: the periods' percentages are totalled, and the
    /// distribution is saved only while they add up to 100.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CostDistributionTests
    {
        [Fact]
        public async Task AReloadThatBringsNoPeriods_LeavesNothingToSave()
        {
            // The LocalApi lambda captures this variable, not its current value, so reassigning it
            // below changes what the next details request returns.
            var periods = "[{\"PeriodID\":\"P1\",\"Percentage\":40},{\"PeriodID\":\"P2\",\"Percentage\":60}]";
            // Any path other than the details endpoint answers 404 with an empty body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBudgetDistributionDetails") ? Tuple.Create(200, periods) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var dialog = new CostDistributionDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), "OPT1");
                Assert.True(await PartTestHost.Until(() => dialog.BudgetDailyDistributionPecentageTotal == 100 && !dialog.IsBusy));

                // The empty list makes the reloaded total 0, so the save that follows must be
                // refused with the info alert and send no update request.
                periods = "[]";
                await dialog.RefreshAsync(null);
                dialog.SaveDistributionListCommand.Execute(null);

                await PartTestHost.Settle(api);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/UpdateAllDistributionDetForBudget"));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Info, "Percentage value should be 100."));
                // The reload replaces the earlier 100 rather than keeping it.
                Assert.Equal(0, dialog.BudgetDailyDistributionPecentageTotal);
            }
        }
    }
}
