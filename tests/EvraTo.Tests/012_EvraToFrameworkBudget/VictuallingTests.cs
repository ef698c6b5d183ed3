/*
 * Opens a budget option's victualling screen on one stored row, with the confirmation dialog
 * mocked to answer no. It marks the context dirty, cancels, and checks that the rows are not
 * reloaded and the context stays dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's victualling: cancelling with unsaved edits asks first, and only a yes
    /// throws the edits away and reloads the rows.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VictuallingTests
    {
        [Fact]
        public async Task CancellingWithUnsavedEdits_KeepsThemWhenTheUserAnswersNo()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBudgetVictuallingCost/OPT1") ? Tuple.Create(200, "[{\"VictuallingCostId\":\"VC1\",\"VictuallingRate\":10,\"NumberOfDays\":30,\"CrewComplement\":20,\"AccountId\":\"ACC1\"}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // Each Confirm call invokes its callback with false straight away, which is the
                // answer no.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(false));
                var context = NavigationContext.DesignContext();
                var screen = new VictuallingDetailsViewModel(context, "OPT1", new BudgetMenuItem { AccountId = "ACC1", Children = new List<BudgetMenuItem>() }, "VIEW1", "PARENT1", "CHH1", new BudgetOptionStartViewModel(), 'N', null, "Victualling");
                // The row is awaited before the edit, so the load's request is the one counted
                // below.
                Assert.True(await PartTestHost.Until(() => screen.VictuallingCollection != null && screen.VictuallingCollection.Count == 1 && !screen.IsBusy));
                await PartTestHost.Settle(api);

                // Marks the context dirty as an unsaved edit of the row would, so cancelling has
                // something to ask about.
                context.AddIsDirty("row VC1");
                screen.CancelCommand.Execute(null);
                await PartTestHost.Settle(api);

                // One details request in total: the first load, with no reload after the no.
                Assert.Single(api.Requests.Where(r => r.Path.EndsWith("/GetBudgetVictuallingCost/OPT1")));
                Assert.True(context.IsDirty);
            }
        }
    }
}
