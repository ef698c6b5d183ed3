/*
 * Runs the close dialog for change MOD1 against an API whose task validation result depends on a
 * local flag. The first save, while tasks are still pending, must show an alert and send no close
 * request. After the flag is set, the second save must send the close request with the remark and
 * show a success message.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Closing a change: the close dialog is saved only with a remark; while the change has tasks
    /// pending the vessel MOC API is not asked to close it and the user is told why; once they are
    /// done the change is closed with the remark.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CloseChangeTests
    {
        /// <summary>
        /// The path ends in True, so it counts as a close request only when it matches this text
        /// exactly.
        /// </summary>
        private const string ClosePath = "/api/v1/VesselMOCAPI/CloseChangeRequest/True";

        [Fact]
        public async Task AChangeWithPendingTasks_IsNotClosed_AndOneWithoutIsClosedWithTheRemark()
        {
            // The LocalApi lambda captures this flag and reads it on every validation request, so
            // changing it changes the next answer without a new API.
            var tasksDone = false;
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/ValidateTaskStatusForCloseMOC/MOD1" ? Tuple.Create(200, tasksDone ? "true" : "false")
                : r.Path == ClosePath ? Tuple.Create(200, "{\"OperationSuccess\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new CloseMOCDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { ModId = "MOD1" }, context));
                // CloseTab is created asynchronously after navigation.
                Assert.True(await PartTestHost.Until(() => dialog.CloseTab != null));
                // Save is not allowed until the close tab has a remark.
                Assert.False(dialog.SaveCommand.CanExecute(null));
                dialog.CloseTab.Remarks = "Pump replaced on board";

                dialog.SaveCommand.Execute(null);

                // The Alert is what shows that the first save has finished checking the tasks.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "Alert")));
                program.Dialogs.Verify(d => d.Alert("Kindly complete all pending task to close the change ."));
                // While tasks are pending, no close request may be sent.
                Assert.DoesNotContain(api.Requests, r => r.Path == ClosePath);

                tasksDone = true;
                // The validation now answers true, so this save should go on to the close request.
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == ClosePath)));
                var body = api.Requests.Single(r => r.Path == ClosePath).Body;
                Assert.Contains("\"ModId\":\"MOD1\"", body);
                Assert.Contains("\"Remarks\":\"Pump replaced on board\"", body);
                // The test waits for the Information alert in particular, reading the message type
                // from the first argument of each AlertOnUI call.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI" && (MessageType)i.Arguments[0] == MessageType.Information)));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Management of change closed successfully."));
                await PartTestHost.Settle(api);
            }
        }
    }
}
