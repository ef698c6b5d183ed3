/*
 * Opens ActivitiesForClarificationReviewDetailsDialogViewModel for posId P1 with a mocked current
 * user and waits until the activity list has loaded and the dialog is no longer busy. It then
 * checks the CII correction summary columns, and checks that two quick Submit executions send a
 * single save request. The local API answers by path: the summary endpoint returns one FCD with an
 * HFO consumption of 12.5, and other paths return "null".
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The review details of an activity sent back for clarification: its CII correction summary
    /// shows the fuel columns that hold consumption, and the clarification is sent once however
    /// often Submit is pressed while it is being sent.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ActivitiesForClarificationReviewTests
    {
        /// <summary>
        /// There is one fuel consumption and one correction attribute, both HFO at 12.5. The
        /// expected footer, 12.50, shows the value with two decimals.
        /// </summary>
        private const string Summary = "[{\"FcdId\":\"F1\",\"PosId\":\"P1\",\"FuelConsumptions\":[{\"PlkIdFuelType\":\"HFO\",\"NumericValue\":12.5}],"
            + "\"AttributeDetails\":[{\"PlkIdFuelCorrectionTypeAttribute\":\"HFO\",\"NumericValue\":12.5}]}]";

        /// <summary>
        /// The session mock is registered before the dialog is created, so it is in place when the
        /// dialog asks for the current user.
        /// </summary>
        private static async Task<ActivitiesForClarificationReviewDetailsDialogViewModel> Open(ProgramServices program)
        {
            var session = new Mock<IUserSession>();
            session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U7", UserDisplayName = "J Smith", PrimaryRole = new UserRole { RoleDescription = "Superintendent" } });
            program.Container.RegisterInstance(session.Object);
            var dialog = new ActivitiesForClarificationReviewDetailsDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter
            {
                VerificationAwtSignOffResponseEntity = new VerificationAwtSignOffResponse { posId = "P1", VesId = "V1", PlaId = "SP" },
            });
            // Until reports true once the condition holds. A load that never finishes, or a dialog
            // that stays busy, fails the test here.
            Assert.True(await PartTestHost.Until(() => dialog.ActivityList != null && !dialog.IsBusy));
            return dialog;
        }

        [Fact]
        public async Task TheCorrectionSummary_KeepsTheFuelColumnThatHoldsConsumption()
        {
            // Paths other than the summary get status 200 with "null", so the other loads succeed
            // without data.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCIICorrectionSummaryByPosId") ? Tuple.Create(200, Summary) : Tuple.Create(200, "null")))
            {
                var dialog = await Open(PartTestHost.Program());
                var column = Assert.Single(dialog.AdditionalColumnsCII);
                Assert.Equal("HFO", column.Identifier);
                Assert.Equal("12.50", column.FooterValue);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task SubmitPressedAgainWhileSending_SendsTheClarificationOnce()
        {
            using (var api = new LocalApi(r =>
            {
                if (r.Path.EndsWith("/saveVesselClarificationDetailsQuery"))
                {
                    // The save answer is held back 700 ms, so the second Execute happens while the
                    // first send is still running.
                    System.Threading.Thread.Sleep(700);
                    return Tuple.Create(200, "true");
                }
                return Tuple.Create(200, r.Path.EndsWith("/GetCIICorrectionSummaryByPosId") ? Summary : "null");
            }))
            {
                var program = PartTestHost.Program();
                var dialog = await Open(program);
                dialog.Remarks = "Distance corrected.";
                dialog.SubmitCommand.Execute(null);
                // This second press falls within the delayed send; the test expects it to add no
                // request.
                dialog.SubmitCommand.Execute(null);

                // Polls the dialog mock until the success message has been shown.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Sent for sign off successfully."))));
                await PartTestHost.Settle(api);
                // Exactly one save request may reach the API, however many presses came in during
                // the send.
                Assert.Single(api.Requests.Where(r => r.Path.EndsWith("/saveVesselClarificationDetailsQuery")));
                // No failure message may appear either, so the second press must not surface as a
                // failed save.
                Assert.DoesNotContain(program.Dialogs.Invocations, i => i.Arguments.Contains("Clarification save failed."));
            }
        }
    }
}
