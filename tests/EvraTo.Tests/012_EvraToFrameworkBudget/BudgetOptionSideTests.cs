using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's side tree: the accounts API's menu tree of the option is headed by its
    /// top node and lists that node's cost elements in title case (labels with brackets kept);
    /// choosing one shows it. Once every element is completed or signed off, signing off all is
    /// asked of the accounts API for the option's budget, and a message it answers is shown as
    /// an error.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetOptionSideTests
    {
        [Fact]
        public async Task TheOptionsTree_ListsItsCostElements_AndSigningOffAllShowsTheServersRefusal()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBudgetHeaderDetail/OPT1") ? Tuple.Create(200, "{\"BudgetId\":\"BUD1\"}")
                : r.Path.EndsWith("/GetBudgetMenuTree") ? Tuple.Create(200, "[{\"DisplayText\":\"Vessel Budget\",\"Level\":1,\"Children\":[{\"DisplayText\":\"CREW COST\",\"Level\":2,\"CompletionStatus\":\"Completed\"},"
                    + "{\"DisplayText\":\"TECHNICAL (LUBES)\",\"Level\":2,\"CompletionStatus\":\"SignedOff\"}]}]")
                : r.Path.EndsWith("/BudgetSignOffAllNodes/BUD1") ? Tuple.Create(200, "\"Crew wages are not mapped.\"")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                object shown = null;
                var side = new BudgetOptionSideViewModel(NavigationContext.DesignContext(), item => shown = item, "OPT1", null, false, true);
                Assert.True(await PartTestHost.Until(() => side.BudgetRequestFilters.Count == 2 && !side.IsBusy));
                Assert.Equal("Vessel Budget", side.HeaderText);
                Assert.Equal(new[] { "Crew Cost", "TECHNICAL (LUBES)" }, side.BudgetRequestFilters.Select(f => f.Entity.DisplayText));
                Assert.Contains("\"BudgetId\":\"OPT1\"", api.Requests.Single(r => r.Path.EndsWith("/GetBudgetMenuTree")).Body);

                side.BudgetRequestFilters[1].IsSelected = true;
                Assert.Same(side.BudgetRequestFilters[1], shown);

                Assert.True(side.SignOffAllCommand.CanExecute(null));
                side.SignOffAllCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Crew wages are not mapped."))));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Crew wages are not mapped."));
                await PartTestHost.Settle(api);
            }
        }
    }
}
