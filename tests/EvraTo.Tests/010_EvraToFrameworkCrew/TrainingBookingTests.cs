/*
 * Opens the training booking dialog in edit mode for a booking already in Requested status. It
 * checks that the booking keeps its requester U2 and its request date as loaded. The current user
 * is mocked as U9, so a switch to the current user would show as U9 in RequestedBy.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's training booking: a requested booking opened for editing keeps who asked
    /// for it and when, so saving it does not hand the request to the current user.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TrainingBookingTests
    {
        [Fact]
        public async Task ARequestedBookingOpenedForEditing_KeepsItsRequesterAndDate()
        {
            // Every request gets 404, because the dialog's data comes from SetPropertiesAsync and
            // not from the API.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                // The current user differs from the booking's requester, so the test can tell the
                // two apart.
                session.Setup(u => u.GetCurrentUser()).ReturnsAsync(new User { UserId = "U9", UserDisplayName = "Me" });
                program.Container.RegisterInstance(session.Object);
                var dialog = new AddEditTrainingBookingViewModel(NavigationContext.DesignContext());

                // The status list holds the Requested attribute, whose BitValue matches
                // BookingStatusValue, so the dialog can select that status.
                await dialog.SetPropertiesAsync(new CrewTrainingBookingEventDetails { BookingStatusValue = (long)CrewTrainingBookingStatus.Requested, RequestedBy = "U2", RequestedByDisplayName = "Ann", RequestedOn = new DateTime(2021, 3, 4) },
                    OperationMode.Edit, new List<TableAttribute> { new TableAttribute { BitValue = (long)CrewTrainingBookingStatus.Requested, AttributeDescription = "Requested" } }, null, null);

                Assert.True(dialog.IsRequestedStatusSelected);
                Assert.Equal("U2", dialog.CrewTrainingBooking.RequestedBy);
                Assert.Equal(new DateTime(2021, 3, 4), dialog.CrewTrainingBooking.RequestedOn);
                await PartTestHost.Settle(api);
            }
        }
    }
}
