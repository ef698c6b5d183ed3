/*
 * Drives the change-status view model against a fake purchasing API that answers only the status
 * list and order header paths, and gives 404 for anything else. The refresh passes in the order's
 * current status, and the test checks that the status list leaves that status out. Selecting
 * Confirmed is then expected to fetch the header's expected delivery date in the background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ChangeOrderStatus;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Changing an entity order's status: a confirmed order is not offered its own status, and
    /// choosing Confirmed loads the order's expected delivery date, which is then mandatory.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeEntityOrderStatusTests
    {
        [Fact]
        public async Task TheOrdersOwnStatusIsLeftOut_AndConfirmingLoadsItsDeliveryDate()
        {
            // Three days before today. It is sent as yyyy-MM-dd, so the JSON date parses back to
            // the same midnight value that DeliveryDate is compared with.
            var due = DateTime.Today.AddDays(-3);
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetEntityChangeOrderStatusList" ? Tuple.Create(200, "[{\"PsoId\":\"Confirmed\"},{\"PsoId\":\"SchedulerView\"},{\"PsoId\":\"Cancelled\"}]")
                : r.Path == "/api/v1/PurchasingAPI/GetEntityOrderHeaderDetail" ? Tuple.Create(200, "{\"ExpectedDeliveryDate\":\"" + due.ToString("yyyy-MM-dd") + "\"}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var change = new ChangeEntityOrderStatusNavigationViewModel();

                await change.RefreshAsync(new Dictionary<string, object> { { "AccountingCompanyId", "C1" }, { "OrderNumber", "PO1" }, { "PsoId", "Confirmed" } });
                // The server sends three statuses. Confirmed matches the PsoId passed to
                // RefreshAsync, so it is expected to be dropped, which leaves the other two in
                // server order.
                Assert.Equal(new[] { "SchedulerView", "Cancelled" }, change.StatusList.Select(s => s.Entity.PsoId));

                change.SelectedPsoId = "Confirmed";

                Assert.True(change.IsSelectedStatusO);
                // The date arrives through a separate header request, so the test polls for it
                // rather than reading it at once.
                Assert.True(await PartTestHost.Until(() => change.DeliveryDate == due));
                // Clearing the loaded date must make Validate fail, because the Confirmed status
                // requires a date.
                change.DeliveryDate = null;
                Assert.False(change.Validate());
            }
        }
    }
}
