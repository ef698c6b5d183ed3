/*
 * Drives the order audit log tab against a local API stub that answers by request path. One test
 * loads the log and then prints it. The other prints twice, with the report lookup changing its
 * answer between the two calls. The assertions check the listed entries, the JSON bodies the tab
 * sent (read back from the stub's recorded requests), and the success or error alert passed to the
 * host's dialog mock.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// An order's audit log tab: the order's change history is asked for by order number and
    /// company and listed; printing it queues the audit log report for that order.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OrderAuditLogTests
    {
        [Fact]
        public async Task TheOrdersLog_IsListed_AndPrintingQueuesItsReport()
        {
            // The stub answers the log lookup with two entries, the report lookup with a report
            // whose two parameters are named for order number and company, and the report request
            // with an id. Any other path gets an empty 404 answer.
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetAuditLogs" ? Tuple.Create(200, "[{\"Action\":\"Authorised\",\"UpdatedByName\":\"jsmith\"},{\"Action\":\"Sent\"}]")
                : r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, "{\"ReportParameters\":[{\"ParameterName\":\"@orderNumber\"},{\"ParameterName\":\"@accountingCompanyId\"}]}")
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var order = new OrderItemViewModel(new OrderPreview { AccountingCompanyId = "C1", OrderNumber = "PO1" }, context);
                var tab = new VesselOrderAuditLogDetailsViewModel(context) { Parameter = order };
                // Refresh is not awaited, so the list is polled with Until below instead of being
                // read straight away.
                tab.Refresh(order);

                Assert.True(await PartTestHost.Until(() => tab.AuditLogsList.Count == 2));
                Assert.Equal(new[] { "Authorised", "Sent" }, tab.AuditLogsList.Select(l => l.Action));
                // Single also proves the log was asked for exactly once during the refresh.
                var asked = api.Requests.Single(r => r.Path.EndsWith("/GetAuditLogs")).Body;
                Assert.Contains("\"OrderNumber\":\"PO1\"", asked);
                Assert.Contains("\"AccountingCompanyId\":\"C1\"", asked);

                Assert.True(tab.PrintAuditLogCommand.CanExecute(null));
                await tab.PrintAuditLogAsync();
                var queued = api.Requests.Single(r => r.Path.EndsWith("InitiateReportRequest")).Body;
                // The order number and company each appear in the queued request as one-element
                // JSON arrays, matching the two parameters the report lookup returned.
                Assert.Contains("[\"PO1\"]", queued);
                Assert.Contains("[\"C1\"]", queued);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Report print request has been queued for processing."));
            }
        }

        [Fact]
        public async Task APrintThatFindsNoReport_AfterAQueuedOne_IsNotAnnouncedAsQueued()
        {
            var lookups = 0;
            // The counter makes the first report lookup return a report with no parameters and
            // every later one return null. The first print can therefore queue, and the second
            // finds no report.
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, ++lookups == 1 ? "{\"ReportParameters\":[]}" : "null")
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var order = new OrderItemViewModel(new OrderPreview { AccountingCompanyId = "C1", OrderNumber = "PO1" }, context);
                var tab = new VesselOrderAuditLogDetailsViewModel(context) { Parameter = order };

                await tab.PrintAuditLogAsync();
                await tab.PrintAuditLogAsync();

                // Times.Once on both alerts shows that the second print raised only the error,
                // with no second success message.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Report print request has been queued for processing."), Times.Once());
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Confirmation, "Error occurred while generating report, please try again later."), Times.Once());
            }
        }
    }
}
