/*
 * Opens the lineup crew notification dialog for one onsigner, with a mock user session registered
 * in the program container. The stub answers null to every request, so no list the dialog loads
 * has data. Once the title reads Add Notification, the title, message and schedule-now flag are
 * filled and SaveCommand runs. The check is the message the host's dialog mock receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A notification sent to lineup crew: when the delivery types could not be loaded, saving
    /// asks for a delivery type.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LineupCrewNotificationTests
    {
        [Fact]
        public async Task DeliveryTypesNotLoaded_SavingAsksForADeliveryType()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                // A Moq mock without setups, so its members return default values.
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                var dialog = new LineupCrewNotificationDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "CrewLineupNotificationDetails", new List<CrewLineupNotificationDetails> { new CrewLineupNotificationDetails { CrewId = "C1", CrewName = "Doe, Ann" } } },
                    { "IsOnSigner", true },
                });
                Assert.True(await PartTestHost.Until(() => dialog.Title == "Add Notification"));
                await PartTestHost.Settle(api);
                dialog.CrewSeafarerNotificationDetails.Title = "Joining";
                dialog.CrewSeafarerNotificationDetails.Message = "Your travel is booked.";
                dialog.CrewSeafarerNotificationDetails.IsScheduleNow = true;

                dialog.SaveCommand.Execute(null);

                // With no delivery type loaded, none can be chosen, and the save stops at this
                // message.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Please select Delivery type."))));
                await PartTestHost.Settle(api);
            }
        }
    }
}
