/*
 * Runs the copy-from-previous dialog over a LocalApi whose search answer is read from a local
 * variable, so the same test first sees an empty search and then a one-row search. The dialog is
 * navigated with an account cost collection, a counter passed as its summary action, and a
 * heading. It is then searched, continued, and closed, and the request bodies and the account's
 * flags are checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.CompanyMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// Copying an account's costs from actuals of a previous budget: the search goes out with the
    /// option's view and the picked client and years, an empty result is told to the user, and
    /// continuing with a picked budget fetches its costs into the account as copied from actuals,
    /// refreshes the summary, and closes the dialog.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CopyFromPreviousBudgetTests
    {
        [Fact]
        public async Task ASearchForActuals_IsSentWithTheFilters_AndThePickedBudgetIsCopiedIntoTheAccount()
        {
            // The lambda captures this variable, so reassigning it before the second search
            // changes what the API returns.
            var found = "[]";
            // Vessel type groups and clients both answer with the single item C1, and that item is
            // picked as the client below.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselTypeGroups") || r.Path.EndsWith("/GetBudgetClient") ? Tuple.Create(200, "[{\"Identifier\":\"C1\",\"Description\":\"Client one\"}]")
                : r.Path.EndsWith("/GetPreviousBudgetListForCopy") ? Tuple.Create(200, found)
                : r.Path.EndsWith("/GetCopiedPreviousBudgetDetail") ? Tuple.Create(200, "{\"BidBudgetYear\":2027}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = CompanyMaintainerTestHost.DialogContext();
                // The positional arguments include view VIEW1 and option OPT1, which the search
                // request is expected to carry.
                var account = new BaseAccountCostCollectionViewModel(context.ParentNavigationContext, "Lubes", "VIEW1", "OPT1", null, false, "ACC1", true);
                var summarised = 0;
                var closed = false;
                var dialog = new CopyFromPreviousBudgetViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object> { { "Collection", account }, { "SummaryAction", (Action)(() => summarised++) }, { "DialogHeading", "Copy Actual" } });
                Assert.True(await PartTestHost.Until(() => dialog.Clients != null && !dialog.IsBusy));

                dialog.SelectedClient = dialog.Clients[0];
                // Only the year of the from-date is sent: 1 January 2025 becomes BidFromYear
                // "2025".
                dialog.FromDate = new DateTime(2025, 1, 1);
                dialog.SearchCommand.Execute(null);
                // An empty search result brings up the dialog's no-data alert.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains(EvraTo.Framework.Budget.Messages.CopyFromPreviousBudgetNoDatFoundAlertMessage))));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/GetPreviousBudgetListForCopy")).Body);
                Assert.Equal(new[] { "OPT1", "VIEW1", "C1", "2025", "True" }, new[] { "BudgetOptionID", "ViewId", "ClientId", "BidFromYear", "IsCopyFromActual" }.Select(k => (string)sent[k]));
                // With no previous budget picked, continuing is disabled.
                Assert.False(dialog.ContinueCommand.CanExecute(null));

                // The found budget's vessel, header and company ids become the copy request's
                // existing option, header and company fields.
                found = "[{\"BudgetOrVesselId\":\"V7\",\"BGH_Id\":\"BGH7\",\"COY_Id\":\"CO7\",\"BudgetOrVesselName\":\"Ocean Seven\"}]";
                dialog.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => dialog.PreviousBudgets.Count == 1 && !dialog.IsBusy));
                dialog.SelectedPreviousBudget = dialog.PreviousBudgets[0];
                dialog.ContinueCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                var copy = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/GetCopiedPreviousBudgetDetail")).Body);
                Assert.Equal(new[] { "V7", "OPT1", "BGH7", "CO7", "True" }, new[] { "ExistingBudgetOptionId", "CurrentBudgetOptionId", "BudgetHeaderID", "COY_ID", "IsFromActual" }.Select(k => (string)copy[k]));
                // Continuing from this search marks the account as copied from actuals, not from a
                // previous budget.
                Assert.True(account.IsCopyFromActual);
                Assert.False(account.IsCopyFromPrevious);
                // The summary action runs exactly once for one continue.
                Assert.Equal(1, summarised);
            }
        }
    }
}
