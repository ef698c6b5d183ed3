/*
 * Drives VettingApproverSignOffRejectDialogViewModel through a full reject and checks which
 * service call carries the reason. The helper opens the dialog with a parameter dictionary and
 * waits for its data to load. It then enters the reason, runs Save and waits for the dialog to
 * close. Which flag is in the dictionary decides the path: "IsCalledFromSignOffPage" sends the
 * reason to the sign-off reject call, and "IsRejectFromMDMPage" sends it to the MDM reject call.
 * The dialog service mock records the alert each path raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// Rejecting a company at vetting sign-off: from the sign-off page the reason goes to the
    /// sign-off reject call, whose failure message is shown; from the MDM validator page it goes
    /// to the MDM reject call instead.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VettingSignOffTests
    {
        private const string SignOffRejectPath = "/api/CompanyMaintainer/SignoffRejectCompanyRequest/";
        private const string MDMRejectPath = "/api/CompanyMaintainer/RejectMDMCompanyForVetting/";

        /// <summary>
        /// Returns only after the dialog has closed, so the callers can inspect the recorded
        /// requests straight away.
        /// </summary>
        private static async Task<VettingApproverSignOffRejectDialogViewModel> Reject(Dictionary<string, object> parameter, string reason)
        {
            var dialog = new VettingApproverSignOffRejectDialogViewModel();
            var closed = false;
            // The handler is attached before NavigateTo so that no close can be missed.
            dialog.Closed += (s, e) => closed = true;
            dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), parameter);
            // The comment is entered only after the dialog reports its data loaded.
            Assert.True(await CompanyMaintainerTestHost.Until(() => dialog.IsDataLoaded));

            dialog.Comment = reason;
            // Save must be enabled once a reason is present, or the test fails here instead of
            // hanging on the close.
            Assert.True(dialog.SaveCommand.CanExecute(null));
            dialog.SaveCommand.Execute(null);
            // The dialog closes even when the server refuses the reject, as it does in the first
            // test.
            Assert.True(await CompanyMaintainerTestHost.Until(() => closed));
            return dialog;
        }

        [Fact]
        public async Task SignOffReject_SendsTheReason_AndShowsTheServersRefusal()
        {
            // The call itself succeeds with 200, but OperationSuccess is false and Result holds
            // the server's message.
            using (var api = new LocalApi(r => r.Path == SignOffRejectPath ? Tuple.Create(200, "{\"Result\":\"Request already signed off\",\"OperationSuccess\":false}") : Tuple.Create(404, "")))
            {
                var program = CompanyMaintainerTestHost.Program();

                // The sign-off flag together with the request id selects the sign-off reject path.
                var dialog = await Reject(new Dictionary<string, object> { { "IsCalledFromSignOffPage", true }, { "VettingRequestId", "VR7" } }, "Insurance expired");

                Assert.True(dialog.IsFromSignPage);
                // The reason travels as RejectReason beside the request id.
                var body = JObject.Parse(api.Requests.Single(r => r.Path == SignOffRejectPath).Body);
                Assert.Equal("VR7", (string)body["VettingRequestId"]);
                Assert.Equal("Insurance expired", (string)body["RejectReason"]);
                // A refusal is shown as a Failure alert that carries the server's Result text
                // unchanged.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Failure, "Request already signed off"));
            }
        }

        [Fact]
        public async Task RejectFromTheMDMPage_UsesTheMDMRejectCall()
        {
            // The MDM reject call answers with a bare JSON true.
            using (var api = new LocalApi(r => r.Path == MDMRejectPath ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                var program = CompanyMaintainerTestHost.Program();

                await Reject(new Dictionary<string, object> { { "IsRejectFromMDMPage", true }, { "VettingRequestId", "VR8" } }, "Duplicate company");

                var body = JObject.Parse(api.Requests.Single(r => r.Path == MDMRejectPath).Body);
                Assert.Equal("VR8", (string)body["VettingRequestId"]);
                // The MDM call also sends IsRejected set to true.
                Assert.True((bool)body["IsRejected"]);
                // The sign-off reject call is not made on this path.
                Assert.DoesNotContain(api.Requests, r => r.Path == SignOffRejectPath);
                // Success is reported with a fixed message.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Company rejected successfully."));
            }
        }
    }
}
