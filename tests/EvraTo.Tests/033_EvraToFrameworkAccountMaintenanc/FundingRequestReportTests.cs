/*
 * Checks that one print of the funding request report sends three report requests and that a
 * failed queue reply to each of them raises an alert. Picking a fleet loads its vessel charts, and
 * printing then calls the report endpoint three times. Each reply is numbered from a shared
 * counter, and the test raises the notification service's queue-response event once for each
 * returned identifier.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.FundingRequest;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The funding request report: one print queues three reports, and the reply to each of the
    /// three is heard by the screen, not only the reply to the last one queued.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FundingRequestReportTests
    {
        [Fact]
        public async Task APrint_HearsTheReplyToEachOfItsThreeReports()
        {
            var queued = 0;
            var vessels = "{\"Result\":[{\"CoyId\":\"C1\",\"ChartId\":\"CH1\"}],\"PageNumber\":1,\"PageSize\":50,\"TotalPages\":1,\"TotalRecords\":1}";
            // Interlocked.Increment numbers the replies R1, R2 and R3 in arrival order, even if
            // the requests overlap.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselChartInfoByFleet") ? Tuple.Create(200, vessels)
                : r.Path.EndsWith("/FundingRequestReport") ? Tuple.Create(200, "\"R" + Interlocked.Increment(ref queued) + "\"")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // The container's notification service is a mock, so Mock.Get recovers it for
                // raising events.
                var queue = Mock.Get(program.Container.Resolve<INotificationService>());
                var context = NavigationContext.DesignContext();
                var report = new FundingRequestReportViewModel();
                report.NavigateTo(new NavigationInfo(context, true), null);
                report.FleetControl.FleetLookup.SelectedItem = new LookupViewModel(new Lookup { Identifier = "F1", Description = "Fleet One" }, context);
                // Printing waits until the vessel list has entries and is no longer busy.
                Assert.True(await PartTestHost.Until(() => report.FleetControl.VesselChartList.Any() && !report.FleetControl.VesselChartList.IsBusy));
                report.FromDate = new DateTime(2025, 1, 1);
                report.ToDate = new DateTime(2025, 1, 31);

                report.PrintCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => !report.IsBusy && api.Requests.Count(r => r.Path.EndsWith("/FundingRequestReport")) == 3));
                foreach (var id in new[] { "R1", "R2", "R3" })
                {
                    // Moq names the event through the += null expression; each raise reports
                    // failure for one identifier.
                    queue.Raise(n => n.OnQueueResponseReceived += null, queue.Object, new CustomQueueResponse { ResponseId = id, IsSuccess = false });
                }

                // Three alerts mean each of the three replies was matched to this screen; if only
                // the last identifier were heard, there would be one.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Failed to generate report."), Times.Exactly(3));
                await PartTestHost.Settle(api);
            }
        }
    }
}
