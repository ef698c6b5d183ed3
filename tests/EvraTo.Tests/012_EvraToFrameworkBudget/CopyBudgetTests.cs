/*
 * Exercises the copy-budget screen in three cases built on two helpers. Api builds a LocalApi
 * whose completion-status and mismatch answers vary per test, while the copied detail always
 * returns the Rows fixture. Open navigates a CopyBudgetViewModel with one found analysis row and
 * waits until its rows load. Where a copy should go ahead, a Moq callback answers the confirmation
 * with yes. The third case captures the mapping dialog through a mocked navigation service
 * registered in the program's container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.CompanyMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// Copying a budget found by the analysis into the option's chart: the found budget's accounts
    /// are listed under their parents with budget totals of the top level; ticking a parent ticks
    /// its accounts, and a confirmed copy sends only the ticked posting accounts from the found
    /// chart to the target chart, and the screen closes. While a vessel node of the option is
    /// marked incorrect, the copy is refused and nothing is sent; accounts the target chart lacks
    /// are handed with the request to their mapping.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CopyBudgetTests
    {
        /// <summary>
        /// One level-1 parent A100 with budget 300 and actual 250 holds two posting accounts, A110
        /// at 200 and A120 at 100.
        /// </summary>
        private const string Rows = "[{\"AccountCode\":\"A100\",\"Level\":1,\"BudgetAmount\":300,\"ActualAmount\":250},"
            + "{\"AccountCode\":\"A110\",\"ParentID\":\"A100\",\"Level\":2,\"IsPosting\":true,\"BudgetAmount\":200},{\"AccountCode\":\"A120\",\"ParentID\":\"A100\",\"Level\":2,\"IsPosting\":true,\"BudgetAmount\":100}]";

        [Fact]
        public async Task AConfirmedCopy_SendsTheTickedPostingAccountsToTheTargetChart_AndCloses()
        {
            using (var api = Api("[]"))
            {
                var program = PartTestHost.Program();
                // The callback calls the answer action with true at once, so the confirmed path
                // runs without user input.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var closed = false;
                var screen = await Open(c => closed = c);
                // The total is 300 because only the top-level row counts; adding every level would
                // give 600.
                Assert.Equal(300m, screen.BudgetAmountTotal);
                var parent = screen.CopiedPostedBudgetDetailItemsList.Single();
                Assert.Equal(new[] { "A110", "A120" }, parent.ChildBaseCopiedPostedBudgetDetail.Select(r => r.AccountCode));
                // With nothing ticked, the copy command is disabled.
                Assert.False(screen.CopyCommand.CanExecute(null));

                // Ticking the parent ticks both children. Unticking A120 then clears the parent's
                // tick, because not all of its accounts remain ticked.
                parent.IsSelected = true;
                parent.ChildBaseCopiedPostedBudgetDetail[1].IsSelected = false;
                Assert.False(parent.IsSelected);
                screen.CopyCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/CheckForAccountCodeMismatch")).Body);
                // The option id comes from the previous budget filter, the source chart CH1 from
                // the found row, and the target CHT from the navigation parameters. Casting the
                // JSON boolean to a string yields "True".
                Assert.Equal(new[] { "OPT1", "CH1", "CHT", "True" }, new[] { "CurrentBudgetOptionId", "SourceCHH_ID", "TargetCHH_ID", "IsFromBudget" }.Select(k => (string)sent[k]));
                // Only the ticked posting account is sent; the parent A100 is not.
                Assert.Equal(new[] { "A110" }, sent["ListOfCopiedBudgetDetail"].Select(r => (string)r["AccountCode"]));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Info, "Budget copied successfully."));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task WhileAVesselNodeIsMarkedIncorrect_TheCopyIsRefused()
        {
            // The completion status reports a vessel node as IncorrectBudget.
            using (var api = Api("[{\"BdgCompletionStatus\":\"IncorrectBudget\",\"NodeType\":\"Vessel\"}]"))
            {
                var program = PartTestHost.Program();
                var screen = await Open(c => { });
                screen.CopiedPostedBudgetDetailItemsList.Single().IsSelected = true;
                screen.CopyCommand.Execute(null);

                program.Dialogs.Verify(d => d.Alert(It.Is<object>(m => ((string)m).StartsWith("Cannot copy budget since one or more nodes are marked as completed"))));
                // No confirmation was set up here, and Times.Never shows that the refusal comes
                // before any confirmation is asked.
                program.Dialogs.Verify(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>()), Times.Never);
                await PartTestHost.Settle(api);
                // The check runs only after settling, so a delayed mismatch request would still be
                // seen.
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/CheckForAccountCodeMismatch"));
            }
        }

        [Fact]
        public async Task ACopyWhoseAccountsTheTargetChartLacks_OpensTheirMappingWithTheRequest()
        {
            // An unsuccessful save that carries a mapping list makes the screen open the mapping
            // dialog.
            using (var api = Api("[]", "{\"IsSaveSuccessful\":false,\"ListOfBudgetOperationalChartsMapping\":[{}]}"))
            {
                var program = PartTestHost.Program();
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var navigation = new Mock<INavigationService>();
                // Registering a ModuleNavigationService over the mocked INavigationService lets
                // the test capture the dialog navigation.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                Dictionary<string, object> mapping = null;
                // The parameter object handed to the mapping view is kept, so its contents can be
                // inspected.
                navigation.Setup(n => n.NavigateDialog(It.IsAny<string>(), "CopyBudgetAccountCodeMappingView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => mapping = (Dictionary<string, object>)p);
                var closed = false;
                var screen = await Open(c => closed = c);
                screen.CopiedPostedBudgetDetailItemsList.Single().IsSelected = true;
                screen.CopyCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => mapping != null));
                // The source description comes from the found row and the target description from
                // the navigation parameters.
                Assert.Equal(new object[] { "Found chart", "Target chart" }, new[] { mapping["SourceChartHeaderDesc"], mapping["TargetChartHeaderDesc"] });
                // Both accounts are in the request because ticking the single parent ticked both
                // of them.
                Assert.Equal(new[] { "A110", "A120" }, ((CopiedPostedBudgetHeader)mapping["CopiedBudgetRequest"]).ListOfCopiedBudgetDetail.Select(r => r.AccountCode));
                // The screen stays open while the mapping is pending.
                Assert.False(closed);
                await PartTestHost.Settle(api);
            }
        }

        /// <summary>
        /// By default the mismatch check reports a successful save.
        /// </summary>
        private static LocalApi Api(string completion, string mismatch = "{\"IsSaveSuccessful\":true}")
        {
            return new LocalApi(r => r.Path.EndsWith("/GetBudgetCompletionStatus") ? Tuple.Create(200, completion)
                : r.Path.EndsWith("/GetCopiedbudgetDetail") ? Tuple.Create(200, Rows)
                : r.Path.EndsWith("/CheckForAccountCodeMismatch") ? Tuple.Create(200, mismatch)
                : Tuple.Create(404, ""));
        }

        private static async Task<CopyBudgetViewModel> Open(Action<bool> closed)
        {
            var context = CompanyMaintainerTestHost.DialogContext();
            // The found row supplies the source chart id and description; its vessel id is part of
            // the row but no test checks it.
            var found = new BudgetAnalysisDetailViewModel(new BudgetAnalysisDetail { ChartHeaderId = "CH1", ChartHeaderDescription = "Found chart", BudgetOrVesselId = "V9" }, context);
            var screen = new CopyBudgetViewModel();
            // Closing the screen reports true to the caller's callback.
            screen.Closed += (s, e) => closed(true);
            screen.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
            {
                { "ListOfBudget", new SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> { found } }, { "SelectedPagedIndex", 0 },
                { "previousBudgetFilter", new PreviousBudgetFilter { BudgetOptionID = "OPT1" } }, { "TargetChartHeaderId", "CHT" }, { "TargetChartHeaderDesc", "Target chart" },
            });
            // Waits until the rows are loaded and the screen is idle, so each test starts from the
            // listed accounts.
            Assert.True(await PartTestHost.Until(() => screen.CopiedPostedBudgetDetailItemsList != null && !screen.IsBusy));
            return screen;
        }
    }
}
