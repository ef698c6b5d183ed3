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
    /// The existing budgets start tree: its top items come from the accounts API's menu tree.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ExistingBudgetsTests
    {
        [Fact]
        public async Task TheExistingBudgetsTree_ListsTheMenuItemsFromTheAccountsApi()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetExistingBudgetsMenuTree"
                ? Tuple.Create(200, "[{\"Identifier\":\"F1\",\"Description\":\"Fleet One\"},{\"Identifier\":\"F2\",\"Description\":\"Fleet Two\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tree = new ExistingBudgetHierarchyViewModel(NavigationContext.DesignContext());

                await tree.Initialise();

                Assert.Equal(new[] { "Fleet One", "Fleet Two" }, tree.Select(i => i.Entity.Description));
                Assert.Single(api.Requests);
            }
        }
    }
}
