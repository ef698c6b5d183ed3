/*
 * Loads the existing budgets tree against a local API that answers only the menu tree endpoint. A
 * request whose body names F1 gets an empty list, and any other request gets two top items.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The existing budgets start tree: its top items come from the accounts API's menu tree, and
    /// an enabled item whose children come back empty loads with none.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ExistingBudgetsTests
    {
        [Fact]
        public async Task TheExistingBudgetsTree_ListsTheMenuItemsFromTheAccountsApi()
        {
            using (var api = new LocalApi(r => r.Path != "/api/v1/AccountsAPI/GetExistingBudgetsMenuTree" ? Tuple.Create(404, "")
                : r.Body.Contains("\"F1\"") ? Tuple.Create(200, "[]")
                : Tuple.Create(200, "[{\"Identifier\":\"F1\",\"Description\":\"Fleet One\",\"HasChildren\":true},{\"Identifier\":\"F2\",\"Description\":\"Fleet Two\"}]")))
            {
                PartTestHost.Program();
                var tree = new ExistingBudgetHierarchyViewModel(NavigationContext.DesignContext());

                await tree.Initialise();

                Assert.Equal(new[] { "Fleet One", "Fleet Two" }, tree.Select(i => i.Entity.Description));
                // Exactly one request so far: the top level is loaded without fetching F1's
                // children, even though HasChildren is set.
                Assert.Single(api.Requests);

                var fleet = (ExistingBudgetHierarchyItemViewModel)tree.First();
                fleet.IsEnabled = true;
                // Loading an enabled item sends its identifier in the body, which hits the empty
                // answer, so the item ends with no children after a second request.
                await fleet.LoadItems();
                Assert.Empty(fleet.Items);
                Assert.Equal(2, api.Requests.Count);
            }
        }
    }
}
