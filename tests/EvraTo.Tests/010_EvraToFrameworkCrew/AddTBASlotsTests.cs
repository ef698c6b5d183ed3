/*
 * Runs the add TBA slots dialog against a stub crewing API and a mocked user session. Navigating
 * with a vessel id loads two berths. Ticking the first berth and running the filter command sets
 * the entered rotation count on that berth. Saving then posts only the ticked berth and shows a
 * success message through the dialog mock. Right after loading, with no berth ticked, the save
 * command cannot execute, so the tick and filter steps come before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Creating TBA slots for a vessel: the dialog lists the vessel's berths, the rotations entered
    /// go to the ticked berth, and saving creates slots for the ticked berths only and says so.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddTBASlotsTests
    {
        /// <summary>
        /// The save request is found by this exact path both when checking its body and when
        /// telling it apart from the berth list call.
        /// </summary>
        private const string SavePath = "/api/v1/CrewingAPI/CreateFuturePlanningBerthSlots";

        [Fact]
        public async Task TheRotationsEntered_AreSavedAsSlots_ForTheTickedBerthOnly()
        {
            // The berth list answers B1 and B2, the save path answers true, and every other path
            // answers null.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBerthDetailToCreateTBASlots") ? Tuple.Create(200, "[{\"BerthId\":\"B1\",\"ContractLength\":6},{\"BerthId\":\"B2\",\"ContractLength\":4}]")
                : r.Path == SavePath ? Tuple.Create(200, "true") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(u => u.GetGlobalSettings()).ReturnsAsync(new GlobalSettings { CrewOverlapGracePeriod = 5 });
                // The session mock is registered in the host's container before the dialog is
                // created; its settings carry a crew overlap grace period of 5.
                program.Container.RegisterInstance(session.Object);
                var dialog = new AddTBASlotsDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "VesselId", "V1" } });
                Assert.True(await PartTestHost.Until(() => dialog.TBABerthDetails?.Count == 2));
                await PartTestHost.Settle(api);
                Assert.Contains("\"VesselId\":\"V1\"", api.Requests.Single(r => r.Path.EndsWith("/GetBerthDetailToCreateTBASlots")).Body);
                Assert.False(dialog.TBABerthDetails.SaveCommand.CanExecute(null));

                dialog.TBABerthDetails.First().IsBerthDetailSelected = true;
                dialog.AddNumberOfRoatations = 3;
                dialog.BerthDetailsFilterCommand.Execute(null);
                // Worked through: B1 is ticked and AddNumberOfRoatations is 3, so B1 gets 3; B2 is
                // not ticked and keeps null.
                Assert.Equal(new int?[] { 3, null }, dialog.TBABerthDetails.Select(b => b.NumberOfRotations));
                dialog.TBABerthDetails.SaveCommand.Execute(null);

                // Success is seen in the calls recorded on the dialog mock, which arrive
                // asynchronously, so the test waits on them with Until.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Success! Slot(s) created successfully."))));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"BerthId\":\"B1\"", body);
                // B2 must not appear anywhere in the save body, not only as a BerthId value.
                Assert.DoesNotContain("\"B2\"", body);
                Assert.Contains("\"NumberOfRotations\":3", body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
