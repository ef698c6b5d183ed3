/*
 * Runs the finish of the new vessel budget wizard on a vessel with two backup account rows, one
 * with master account M1 and one without. The local API's save answer is switched from false to
 * true between two finishes. The first finish must raise an alert and leave the wizard open, and
 * its request is checked at that point. The second finish must close the wizard with a success
 * alert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.CompanyMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// Finishing the new vessel budget wizard: every account of the details that has a master
    /// account is saved with its amount in the vessel's currency, for the budget's year and chart;
    /// a budget the accounts API does not save is told to the user and the wizard stays open, and
    /// a saved one closes it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NewVesselBudgetTests
    {
        [Fact]
        public async Task Finishing_SavesTheAccountsInTheVesselsCurrency_AndARefusedSaveKeepsTheWizardOpen()
        {
            // Captured by the LocalApi lambda, so reassigning it below changes the answer to the
            // next save.
            var saved = "false";
            using (var api = new LocalApi(r => r.Path.EndsWith("/SaveExistingBudgetDetails") ? Tuple.Create(200, saved) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = CompanyMaintainerTestHost.DialogContext();
                // Each row holds a budget amount of 1000 at exchange rate 0.9, so a sent row
                // carries 1000 × 0.9 = 900.
                Func<string, CopyExistingBudgetAccountCodeDetailWrapperViewModel> Row = code => new CopyExistingBudgetAccountCodeDetailWrapperViewModel(
                    new CopyExistingBudgetAccountCodeDetailViewModel(new CopyExistingBudgetAccountCodeDetail { MasterAccountCode = code, BudgetAmount = 1000m }, context), context) { CurrencyExchangeRate = 0.9m };
                var vessel = new BudgetVesselDetailViewModel(new BudgetVesselDetail(), context)
                {
                    BudgetStartDate = new DateTime(2027, 1, 1), BudgetEndDate = new DateTime(2027, 12, 31), MasterChartHeaderId = "MCH1",
                    BackupList = new SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> { Row("M1"), Row(null) },
                };
                var closed = false;
                var wizard = new NewVesselBudgetViewModel();
                wizard.Closed += (s, e) => closed = true;
                wizard.NavigateTo(new NavigationInfo(context, true), vessel);
                wizard.CurrentStep = wizard.Steps.Last();

                wizard.FinishCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Budget could not be saved."))));
                // The handler was attached before navigation, so closed staying false shows that
                // the refused save left the wizard open.
                Assert.False(closed);
                var sent = JObject.Parse(api.Requests.First(r => r.Path.EndsWith("/SaveExistingBudgetDetails")).Body);
                // Only M1 is sent: the row with a null master account code is left out, and its
                // amount arrives as 900.
                Assert.Equal(new[] { "M1 900" }, sent["PostingAccDetails"].Select(p => p["AccId"] + " " + (decimal)p["BudAmount"]));
                // 2027 is the year of both the start and end dates, and MCH1 is the vessel's
                // master chart header.
                Assert.Equal(new[] { "MCH1", "2027" }, new[] { "BudgetHeaderId", "BudgetYear" }.Select(k => (string)sent[k]));

                saved = "true";
                wizard.FinishCommand.Execute(null);
                // The second finish gets true from the API and closes the wizard.
                Assert.True(await PartTestHost.Until(() => closed));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Budget saved successfully."));
                await PartTestHost.Settle(api);
            }
        }
    }
}
