using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DrillsAndCampaigns
{
    /// <summary>
    /// Rescheduling a drill and approving a pending reschedule: the new due date may only move the
    /// drill later, and the request goes out only once it has been edited.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RescheduleTests
    {
        /// <summary>
        /// Polls every 20 ms and gives up silently after 10 seconds. A timeout does not fail here;
        /// the assertions that follow fail instead.
        /// </summary>
        private static async Task WaitUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                await Task.Delay(20);
            }
        }

        [Fact]
        public async Task Reschedule_StartsAfterTheCurrentDueDate_AndSendsOnlyAnEditedRequest()
        {
            // Every request is answered 200 with a JSON null body, which leaves the reschedule
            // history empty.
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                // The instance is not kept; the test relies only on what constructing it with this
                // token sets up.
                new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var drill = new DrillCampaignVesselSearchDetailViewModel(new DrillCampaignVesselSearchDetail
                {
                    CurrentdueDate = new DateTime(2027, 3, 10),
                    IntervalValue = 3,
                    IntervalTypeShortCode = "M",
                    CategoryName = "Drill",
                }, NavigationContext.DesignContext());
                var dialog = new RescheduleDrillDialogViewModel();

                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new DrillsAndCampaignsParameter { VesselId = "VES01", SharedObject = drill });
                await WaitUntil(() => dialog.IsDataLoaded);

                Assert.Equal("Reschedule Drill", dialog.Title);
                // The earliest allowed date is the day after the current due date: 10 Mar 2027 + 1
                // day = 11 Mar.
                Assert.Equal(new DateTime(2027, 3, 11), dialog.MinDateForReschedule);
                // IntervalValue 3 and short code "M" are joined with a space.
                Assert.Equal("3 M", dialog.Interval);
                Assert.Empty(dialog.RescheduleHistory);
                // Until the requested due date is edited, sending is disabled.
                Assert.False(dialog.SendRequestCommand.CanExecute(null));

                dialog.RequestReschedule.DueDate = new DateTime(2027, 3, 20);

                Assert.True(dialog.SendRequestCommand.CanExecute(null));
            }
        }

        [Fact]
        public void Approval_OffersTheRequestedDate_AndEveryStatusButNoStatus()
        {
            var dialog = new ApproverReschedulePendingDialogViewModel();
            // Duedate is the current due date and NextDueDate is the requested one.
            var pending = new RescheduleDCDetailForApproval { VdrId = "VDR01", Duedate = new DateTime(2027, 3, 10), NextDueDate = new DateTime(2027, 3, 24) };

            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new DrillsAndCampaignsParameter { VesselId = "VES01", SharedObject = pending });

            Assert.Equal(new DateTime(2027, 3, 11), dialog.MinDateForReschedule);
            // The requested date is preloaded as the new due date for the approver.
            Assert.Equal(new DateTime(2027, 3, 24), dialog.RequestReschedule.DueDate);
            Assert.Equal("VDR01", dialog.RequestReschedule.VdrId);
            Assert.True(dialog.RequestReschedule.IsApproveReschedule);
            Assert.DoesNotContain(DrillRescheduleStatus.NoStatus, dialog.Status);
            // All statuses except NoStatus, so the count is the enum's size minus one.
            Assert.Equal(Enum.GetValues(typeof(DrillRescheduleStatus)).Length - 1, dialog.Status.Count);
        }
    }
}
