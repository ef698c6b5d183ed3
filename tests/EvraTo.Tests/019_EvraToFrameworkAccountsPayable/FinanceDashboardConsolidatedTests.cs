/*
 * Checks which budget summary the consolidated finance dashboard asks for. It sets the dashboard's
 * side-list filter to an operation-management vessel and picks a company type. The test then runs
 * the private apply handler through reflection. It checks the request path of the procurement and
 * budget operating-costs call made after that apply.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The consolidated finance dashboard loads the procurement and budget summary for the item
    /// picked in its side list, with the management flags that item stands for.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FinanceDashboardConsolidatedTests
    {
        [Fact]
        public async Task PickingAnOperationManagementVessel_AsksTheBudgetSummaryForLeftManagementOnly()
        {
            // Every request gets 404, since the test checks only the path of the request that is
            // sent.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var page = new FinanceDashboardConsolidatedStartViewModel();
                page.SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(context, new EntityAccountingCompanyStartParameter(), null);
                // The menu item type and its identifier V1 are what apply reads to build the
                // request.
                page.SideListFilter.Filter.Filter.MenuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.OperationMgmtVessel, Identifier = "V1" };
                page.SelectedCompanyType = new Lookup { Identifier = "7" };
                await PartTestHost.Settle(api);
                // Requests sent so far are counted, so the checks below look only at requests made
                // after apply.
                var earlier = api.Requests.Count;

                // What the side list's apply runs.
                page.GetType().GetMethod("OnApplyFilter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { page.SideListFilter.Filter });

                Assert.True(await PartTestHost.Until(() => api.Requests.Skip(earlier).Any(r => r.Path.Contains("/procbudget/opcosts/"))));
                // The path ends with 8, then three flags of which only the middle one is True,
                // then the vessel id V1.
                Assert.EndsWith("/8/False/True/False/V1", api.Requests.Skip(earlier).Single(r => r.Path.Contains("/procbudget/opcosts/")).Path);
                await PartTestHost.Settle(api);
            }
        }
    }
}
