/*
 * Checks one cost screen's operational summary from loading to refusal. A LocalApi answers the
 * header, mapping and status-update paths by suffix and gives 404 for anything else. The view
 * model loads two mapped accounts, a footer change is sent through the default MvvmLight
 * messenger, and the costs and totals are read back. The check command is then run while the
 * totals differ. The Footer helper builds the two-account footer used both at construction and in
 * the update message.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Moq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A cost screen's operational chart summary: it lists the accounts API's operational
    /// accounts mapped to the screen's budget accounts; new totals from the screen's footer
    /// become the accounts' operational costs (a blank total as zero), and the master and
    /// operational chart totals and their difference follow them. While the charts differ, an
    /// account is not marked as checked; the discrepancy is shown instead.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetOperationalSummaryTests
    {
        [Fact]
        public async Task NewFooterTotals_BecomeTheOperationalCosts_AndWhileTheChartsDifferNoAccountIsChecked()
        {
            // The mapping gives 4100 an operational cost of 500 and 4200 a cost of 300, so both
            // rows start out not checked.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBudgetHeaderDetail/OPT1") ? Tuple.Create(200, "{\"BudgetId\":\"OPT1\",\"ChartHeaderId\":\"CH1\"}")
                : r.Path.EndsWith("/GetPostingAccountCodeMapping") ? Tuple.Create(200, "[{\"BudgetAccountId\":\"4100\",\"OperationalAccountId\":\"OP1\",\"OperationalCost\":500,\"BudgetCompletionStatus\":\"AccountNotChecked\"},"
                    + "{\"BudgetAccountId\":\"4200\",\"OperationalAccountId\":\"OP2\",\"OperationalCost\":300,\"BudgetCompletionStatus\":\"AccountNotChecked\"}]")
                : r.Path.EndsWith("/UpdateBudgetCompletionStatus") ? Tuple.Create(200, "true")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // The footer totals 500 and 300 match the mapped costs, which is why the first
                // difference is zero.
                var summary = new BudgetOptionsDetailsCollectionViewModel(NavigationContext.DesignContext(), "OPT1", Footer("500", "300"), null);
                // Until polls until both rows are loaded and the screen is idle; the assertions
                // below read state that loading fills in.
                Assert.True(await PartTestHost.Until(() => summary.Count == 2 && !summary.IsBusy));
                Assert.Equal(0, summary.Difference);

                // An empty string stands for a blank travel total on 4200, and 4300 is an account
                // the mapping does not list.
                var footer = Footer("700", "");
                footer.Add(new FooterDataTemplate { AccountCode = "4300", FooterValue = "100" });
                // The footer reaches the summary only through this messenger broadcast as an
                // update of front-line details.
                Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(new UpdateFrontLineDetails { FooterList = footer }, ChangeTypes.Update, null));
                // 4100 takes 700, and the blank 4200 becomes 0; 4300 adds no row, since the rows
                // still number two.
                Assert.Equal(new decimal?[] { 700, 0 }, summary.Select(row => row.OperationalCost));
                // 800 equals the three footer values 700 + 0 + 100, 700 equals the two rows' costs
                // 700 + 0, and the difference is 800 − 700 = 100.
                Assert.Equal(new decimal?[] { 800, 700, 100 }, new[] { summary.TotalMasterChart, summary.TotalOperationalChart, summary.Difference });

                summary.SelectedItem = summary.First();
                var check = summary.ContextMenu.Single(m => m.Label == "Account checked").Command;
                // The command is enabled even while the charts differ; the refusal happens when it
                // runs.
                Assert.True(check.CanExecute(null));
                check.Execute(null);
                // The alert is matched by a fragment of its text, not by the whole message.
                program.Dialogs.Verify(d => d.Alert(It.Is<object>(m => m.ToString().Contains("discrepancies between the value of master chart and operational chart"))));
                // Settle lets pending requests finish, so a late status update could not slip past
                // the next assertion.
                await PartTestHost.Settle(api);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/UpdateBudgetCompletionStatus"));
            }
        }

        private static SpecialisedObservableCollection<FooterDataTemplate> Footer(string wages, string travel)
        {
            return new SpecialisedObservableCollection<FooterDataTemplate>
            {
                new FooterDataTemplate { AccountCode = "4100", FooterValue = wages },
                new FooterDataTemplate { AccountCode = "4200", FooterValue = travel }
            };
        }
    }
}
