using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's summary: it is shown as completed only when the accounts API reports
    /// none of its items as yet to complete or in progress; an edited note of a summary that is
    /// not completed may be saved, also while the option has no bid request status.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetSummaryTests
    {
        [Fact]
        public async Task ASummaryWithItemsStillInProgress_IsNotCompleted_AndItsEditedNoteMayBeSaved()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBudgetCompletionStatus") ? Tuple.Create(200, "[{\"BdgCompletionStatus\":\"YetToCompleted\"},{\"BdgCompletionStatus\":\"InProgress\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var summary = new BudgetSummaryViewModel(context, new BudgetOptionDetailWrapperViewModel(new BudgetOptionDetail { BudgetOptionId = "OPT1" }, null, context), "CREW", "crew", null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetBudgetCompletionStatus")) && !summary.IsBusy));
                await PartTestHost.Settle(api);
                Assert.NotEqual("Completed", summary.BudgetCompletionStatusDescription);

                summary.AddIsDirty();
                Assert.True(summary.SaveNoteCommand.CanExecute(null));
            }
        }
    }
}
