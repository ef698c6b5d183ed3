/*
 * Runs the port call and end of sea passage office verification dialogs against a LocalApi stub
 * and presses Verify twice on each. It then checks that exactly one confirmation per verification
 * id reaches the API and that no failure dialog is shown. The stubbed save is slow, so the second
 * press arrives while the first is still pending. A mocked IUserSession, registered in the
 * container, supplies the current user.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The office's fuel consumption verification of a port call and of an end of sea passage:
    /// Verify pressed again while the confirmation is being sent sends it once, and the office sees
    /// it verified, not failed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OfficeFuelVerificationDialogTests
    {
        [Fact]
        public async Task VerifyPressedAgainWhileSending_SendsOneConfirmation_ForPortCallAndSeaPassage()
        {
            using (var api = new LocalApi(r =>
            {
                if (r.Path.EndsWith("/SaveDigitalVerificationOfficeConfirmation"))
                {
                    // The 700 ms delay keeps the first save pending while the second Execute runs.
                    System.Threading.Thread.Sleep(700);
                    return Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}");
                }
                // The detail request gets an empty object, so DigitalVerificationDetail becomes
                // non-null; every other path is answered with null.
                return Tuple.Create(200, r.Path.EndsWith("/GetDigitalVerificationDetailForOfficeConfirmation") ? "{}" : "null");
            }))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U7", UserName = "jsmith" });
                program.Container.RegisterInstance(session.Object);
                var port = new PortFuelConsumptionVerificationOfficeDialogViewModel(NavigationContext.DesignContext(), () => { }, () => { });
                port.Refresh(new VoyageListParameter { VesselId = "V1", PsfId = "PSF1", DvrId = "D1" });
                var sea = new EospFuelConsumptionVerificationOfficeDialogViewModel(NavigationContext.DesignContext(), () => { }, () => { });
                sea.Refresh(new VoyageListParameter { VesselId = "V1", SpaId = "S1", DvrId = "D2" });
                // Verify is only pressed after both dialogs are no longer busy and the sea passage
                // detail has loaded.
                Assert.True(await PartTestHost.Until(() => !port.IsBusy && !sea.IsBusy && sea.DigitalVerificationDetail != null));

                port.Remarks = "Consumption in line.";
                port.VerifyCommand.Execute(null);
                port.VerifyCommand.Execute(null);
                sea.Remarks = "Consumption in line.";
                sea.VerifyCommand.Execute(null);
                sea.VerifyCommand.Execute(null);

                // Waits until exactly two success messages have been shown, one per dialog.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Count(i => i.Arguments.Contains("Event verified successfully.")) == 2));
                // Settles the api before its request log is read.
                await PartTestHost.Settle(api);
                var sent = api.Requests.Where(r => r.Path.EndsWith("/SaveDigitalVerificationOfficeConfirmation")).Select(r => r.Body).ToList();
                // Bodies are told apart by their DvrId: D1 for the port call and D2 for the sea
                // passage. Each must appear in exactly one save request.
                Assert.Single(sent, b => b.Contains("\"D1\""));
                Assert.Single(sent, b => b.Contains("\"D2\""));
                Assert.DoesNotContain(program.Dialogs.Invocations, i => i.Arguments.Contains("Failed to verify event."));
            }
        }
    }
}
