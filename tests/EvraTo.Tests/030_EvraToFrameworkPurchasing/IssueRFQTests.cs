/*
 * Opens the RFQ issue screen with one chosen supplier, against a LocalApi that lists that
 * supplier, and watches the Closed event. Queue replies are raised through the Moq mock behind the
 * container's INotificationService. A successful reply with an unknown id must leave the screen
 * open; once the supplier is marked as waiting on its own print id, a reply with that id must
 * close it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.IssueRFQ;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Issuing an RFQ: the chosen suppliers are listed, and the screen closes on the reply to its
    /// own queued print, not on a reply that belongs to another screen's request.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class IssueRFQTests
    {
        [Fact]
        public async Task AnotherRequestsQueueReply_LeavesTheScreenOpen_ItsOwnPrintsReplyClosesIt()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetRFQSupplierList") ? Tuple.Create(200, "[{\"SupplierOrderId\":\"SO1\",\"SupplierCompanyId\":\"CMP1\",\"SupplierCompanyName\":\"Acme Marine\"}]")
                : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                // Mock.Get returns the Moq mock behind the resolved service, so the test can raise
                // OnQueueResponseReceived on it.
                var queue = Mock.Get(program.Container.Resolve<INotificationService>());
                var screen = new IssueRFQViewModel();
                var closed = false;
                screen.Closed += (s, e) => closed = true;
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CoyId", "C1" }, { "OrderNumber", "PO9" }, { "SelectedSuppliers", new[] { "SO1" } } });
                // The wait needs the suppliers loaded and the busy flag cleared before any reply
                // is raised.
                Assert.True(await PartTestHost.Until(() => screen.Suppliers != null && screen.Suppliers.Any() && !screen.IsBusy));
                Assert.Contains("\"SO1\"", api.Requests.Single(r => r.Path.EndsWith("/GetRFQSupplierList")).Body);

                // No supplier holds "R-OTHER" as its print request id, so even a successful reply
                // must be ignored.
                queue.Raise(n => n.OnQueueResponseReceived += null, queue.Object, new CustomQueueResponse { ResponseId = "R-OTHER", IsSuccess = true });
                Assert.False(closed);

                var supplier = screen.Suppliers.Single();
                // Set by hand to mark this supplier as waiting on print request "R1".
                supplier.PrintRequestId = "R1";
                supplier.IsPrintRequested = true;
                queue.Raise(n => n.OnQueueResponseReceived += null, queue.Object, new CustomQueueResponse { ResponseId = "R1", IsSuccess = true });
                // Checked straight after Raise with no wait, so the matching reply must close the
                // screen within the handler.
                Assert.True(closed);
                await PartTestHost.Settle(api);
            }
        }
    }
}
