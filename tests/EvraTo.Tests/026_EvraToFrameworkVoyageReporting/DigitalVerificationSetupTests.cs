/*
 * Tests the digital verification setup dialog, which loads vessels with their attribute lists and
 * saves changed settings. The first test switches one vessel's EnableDigitalVerification on and
 * inspects the save body. The body must contain only that vessel and setting, the session user's
 * id as activator and the daily boiler consumption. The second test delays the user session's
 * answer by a second and checks that the activating user is still sent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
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
    /// The digital verification setup: each vessel of the user's responsibilities is listed with
    /// its settings, and switching a vessel's digital verification on saves only that vessel and
    /// that setting, activated by the signed-in user, with its daily consumptions.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DigitalVerificationSetupTests
    {
        [Fact]
        public async Task SwitchingAVesselsVerificationOn_SavesThatSettingAlone_AsTheUsersActivation()
        {
            // Alpha has two attributes: S1, EnableDigitalVerification off, and S2, MaxEventDays 5.
            // It also has a boiler consumption of 1.5. Beta has no attributes, so it offers
            // nothing to save.
            var vessels = "[{\"VesselId\":\"V1\",\"VesselName\":\"Alpha\",\"BoilerPerDayConsumption\":1.5,\"AttributeList\":[{\"VseID\":\"S1\",\"VesID\":\"V1\",\"VlkID\":\"EnableDigitalVerification\",\"ValueBit\":false},{\"VseID\":\"S2\",\"VesID\":\"V1\",\"VlkID\":\"MaxEventDays\",\"ValueInt\":5}]},"
                + "{\"VesselId\":\"V2\",\"VesselName\":\"Beta\",\"AttributeList\":[]}]";
            // Both the load and the save endpoints are stubbed; the save reports success.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetDigitalVerificationSetupDetails") ? Tuple.Create(200, vessels)
                : r.Path.EndsWith("/SaveDigitalVerificationSetupDetails") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                // GetCurrentUser is mocked to return user U7, whose id should appear as the
                // activator.
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U7", UserName = "jsmith" });
                // Registering the mock in the program's Unity container lets the dialog obtain the
                // user session from there.
                program.Container.RegisterInstance(session.Object);
                var dialog = new DigitalVerificationSetupDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // Two vessels means both entries of the array were listed.
                Assert.True(await PartTestHost.Until(() => dialog.VesselList?.Count == 2));
                var alpha = dialog.VesselList.First();
                Assert.False(alpha.EnableDigitalVerification.ValueBit);
                // Each vessel exposes its attributes as named properties, taken from the VlkID
                // entries.
                Assert.Equal(5, alpha.MaxEventDays.ValueInt);

                // Turning S1 on is the only change, and that change is what enables Save.
                alpha.EnableDigitalVerification.ValueBit = true;
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);
                // Success is seen through the dialog mock's invocations receiving the confirmation
                // message.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Record saved successfully"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveDigitalVerificationSetupDetails")).Body;
                // Unchanged Beta is absent from the body.
                Assert.DoesNotContain("\"V2\"", sent);
                // Unchanged MaxEventDays is left out of the body too.
                Assert.DoesNotContain("MaxEventDays", sent);
                Assert.Contains("\"VseID\":\"S1\"", sent);
                Assert.Contains("\"ValueBit\":true", sent);
                // The activator is the session user's UserId, U7, not the UserName.
                Assert.Contains("\"ActivatedByUserid\":\"U7\"", sent);
                // The vessel's daily consumption is sent along with the setting.
                Assert.Contains("\"BoilerPerDayConsumption\":1.5", sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AUserSessionThatAnswersLate_IsStillTheActivatingUser()
        {
            var vessels = "[{\"VesselId\":\"V1\",\"VesselName\":\"Alpha\",\"AttributeList\":[{\"VseID\":\"S1\",\"VesID\":\"V1\",\"VlkID\":\"EnableDigitalVerification\",\"ValueBit\":false}]}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetDigitalVerificationSetupDetails") ? Tuple.Create(200, vessels)
                : r.Path.EndsWith("/SaveDigitalVerificationSetupDetails") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                // The mocked session waits one second before returning the user. This tests
                // whether the save still waits for that answer.
                session.Setup(s => s.GetCurrentUser()).Returns(async () =>
                {
                    await Task.Delay(1000);
                    return new User { UserId = "U7", UserName = "jsmith" };
                });
                program.Container.RegisterInstance(session.Object);
                var dialog = new DigitalVerificationSetupDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                Assert.True(await PartTestHost.Until(() => dialog.VesselList?.Count == 1));

                // The single vessel's verification setting is switched on and saved immediately
                // after loading.
                dialog.VesselList.Single().EnableDigitalVerification.ValueBit = true;
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SaveDigitalVerificationSetupDetails"))));
                // Even with the late session, the save body names U7 as the activator.
                Assert.Contains("\"ActivatedByUserid\":\"U7\"", api.Requests.Single(r => r.Path.EndsWith("/SaveDigitalVerificationSetupDetails")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
