/*
 * Drives the pending availability request dialog through a failed save and then a successful one.
 * The stub reads the captured answer variable on every request, so changing it mid-test changes
 * the update result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Entering availability dates on a vessel's pending requests: the requests come from the
    /// vessel onboard crew API, a save that updates nothing is reported and leaves the dialog open
    /// with the dates entered, and a save that updates them closes it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PendingAvailabilityRequestTests
    {
        [Fact]
        public async Task AvailabilityDates_ThatAreNotSaved_AreReported_AndTheDialogStaysOpen()
        {
            // OperationSuccess false with no records affected is the failing update answer for the
            // first save.
            var answer = "{\"OperationSuccess\":false,\"RecordsAffected\":0}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOBCrewTaskDetail/V1" ? Tuple.Create(200, "[{\"TskId\":\"T1\",\"CrewId\":\"C1\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/UpdateOBCrewTaskdetail" ? Tuple.Create(200, answer)
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var dialog = new PendingAvailabilityRequestNavigationViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), "V1");
                // The wait also requires IsBusy to be false, so the load has finished before the
                // date is edited.
                Assert.True(await PartTestHost.Until(() => dialog.PendingAvailabilityRequest != null && dialog.PendingAvailabilityRequest.Count == 1 && !dialog.PendingAvailabilityRequest.IsBusy));

                dialog.PendingAvailabilityRequest.Single().AvailableFrom = new DateTime(2026, 6, 1);
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);
                // The failure is found by the last argument of any recorded dialog call, whatever
                // message type it was shown with.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => "Availability task update failed.".Equals(i.Arguments.Last()))));
                Assert.False(closed);
                // The entered date must still be there after the failed save.
                Assert.Equal(new DateTime(2026, 6, 1), dialog.PendingAvailabilityRequest.Single().AvailableFrom);

                // Swapping the answer makes the next update succeed.
                answer = "{\"OperationSuccess\":true,\"RecordsAffected\":1}";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Info, "Availability task updated successfully."));
                // The body of the last update request must carry the task id T1 loaded from the
                // task detail call.
                Assert.Contains("\"T1\"", api.Requests.Last(r => r.Path.EndsWith("/UpdateOBCrewTaskdetail")).Body);
            }
        }
    }
}
