using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceSupportDashboard;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The finance support dashboard lists each company's sales invoice batches in progress; a
    /// ticked row enables the selected company's unlock, which sends the ticked batch numbers.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FinanceSupportDashboardTests
    {
        [Fact]
        public async Task ASelectedCompanysUnlock_SendsItsTickedBatches()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselConsInprogressBatchSalesInv") ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":3000,\"Result\":[{\"CoyId\":\"C1\",\"BatchNo\":\"B1\"},{\"CoyId\":\"C1\",\"BatchNo\":\"B2\"}]}")
                : r.Path.EndsWith("/UnlockVesselConsInvoicesByBatchId") ? Tuple.Create(200, "true")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var page = new FinanceSupportDashboardStartViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);

                Assert.True(await PartTestHost.Until(() => page.CoyIdList != null && page.CoyIdList.Count == 1));
                var company = page.CoyIdList.SelectedItem = page.CoyIdList[0];
                Assert.False(company.ActionCommand.CanExecute(company));
                company.Items[1].IsSelectItem = true;
                Assert.True(company.ActionCommand.CanExecute(company));
                // What the action runs once confirmed (its confirmation is built with DialogParameters,
                // whose constructor reads WPF's Application.Current, which Mono lacks).
                await (Task)company.GetType().BaseType.GetMethod("RunActionAsync", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(company, new object[] { company });

                Assert.Equal("[\"B2\"]", api.Requests.First(r => r.Path.EndsWith("/UnlockVesselConsInvoicesByBatchId")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
