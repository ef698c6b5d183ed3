/*
 * Runs the add-crew form against a local stub API, so one test covers the form's completeness
 * check, the sign-on request and the dialog service together. The stub reads its sign-on reply
 * from a captured local, so reassigning that local mid-test changes what the next sign-on receives
 * without rebuilding the stub.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Signing a new crew member on: the form sends nothing until its required fields are filled,
    /// then goes to the vessel onboard crew API for the vessel; a refused sign-on is reported and
    /// leaves the form open, an accepted one is confirmed and closes it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewChangeTests
    {
        [Fact]
        public async Task ANewCrewMember_IsSignedOnOnceComplete_AndARefusalIsReported()
        {
            // The first reply refuses the sign-on; the lambda captures this variable, so setting
            // it to success later affects only the requests made after that.
            var answer = "{\"OperationSuccess\":false}";
            // Every other path gets an empty JSON array, so the form's other start-up requests
            // succeed with no entries.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/VesselOnboardCrewAPI/AddOnboardCrewDetail/") ? Tuple.Create(200, answer)
                : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var form = new AddCrewNavigationViewModel();
                form.Closed += (s, e) => closed = true;
                form.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", VesselName = "Evra Star" });
                // The crew fields are set on the entity the form creates, so the test waits for
                // that entity before filling it in.
                Assert.True(await PartTestHost.Until(() => form.CrewEntity != null));
                await PartTestHost.Settle(api);

                var crew = form.CrewEntity;
                crew.CrewFirstName = "Ann";
                crew.CrewLastName = "Holt";
                crew.RankId = "R1";
                crew.Nationality = "GB";
                crew.OblIdSupplyType = "S1";
                crew.CrewSignOn = DateTime.Today;
                Assert.True(form.AddCommand.CanExecute(null));
                // Date of birth and due relief are still empty here: the command reports it can
                // execute, yet this run sends nothing, which the single-request count below
                // confirms.
                form.AddCommand.Execute(null);

                // With these two dates filled the form is complete, so this run reaches the API
                // and gets the refusal.
                crew.DateOfBirth = new DateTime(1990, 1, 1);
                crew.CrewDueRelief = DateTime.Today.AddMonths(6);
                form.AddCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => "Failed to add crew.".Equals(i.Arguments.Last()))));
                // Exactly one sign-on request across two executions proves that the incomplete run
                // sent none.
                Assert.Single(api.Requests.Where(r => r.Path.Contains("/AddOnboardCrewDetail/")));
                Assert.False(closed);

                // The third run gets success, which both shows the confirmation and closes the
                // form.
                answer = "{\"OperationSuccess\":true}";
                crew.IsAccessToShipsure = false;
                form.AddCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                program.Dialogs.Verify(d => d.Alert("Crew sign on successfully."));
                // The last sign-on body carries the vessel id from the start parameter and the
                // first name typed into the entity.
                var sent = api.Requests.Last(r => r.Path.Contains("/AddOnboardCrewDetail/")).Body;
                Assert.Contains("\"VesselId\":\"V1\"", sent);
                Assert.Contains("\"CrewFirstName\":\"Ann\"", sent);
            }
        }
    }
}
