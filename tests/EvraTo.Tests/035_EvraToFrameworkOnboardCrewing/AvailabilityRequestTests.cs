/*
 * One test opens the availability dialog on an existing notification and switches the fake API's
 * reply from refusal to success through a captured variable. It tells the two outcomes apart by
 * the dialog's Closed event and the mocked dialog service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Editing an onboard crew's availability: the request opens with its dates, length and unit,
    /// saves only once changed, goes to the vessel onboard crew API as the crew's task detail, and a
    /// refused save is reported and leaves the dialog open.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AvailabilityRequestTests
    {
        [Fact]
        public async Task AnAvailability_IsEditedAndSaved_AndARefusalIsReported()
        {
            // Captured by the LocalApi lambda, so reassigning it changes the reply to the next
            // save.
            var answer = "{\"OperationSuccess\":false}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/UpdateOBCrewTaskdetail" ? Tuple.Create(200, answer) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var dialog = new AddAvailabilityRequestNavigationViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "CrewId", "C1" },
                    { "AvailabiltyRequest", new CrewAvailabilityNotificationMain { CrewAvailabilityNotificationId = "A1", FromDate = new DateTime(2026, 5, 1), ContractLength = 6, ContractLengthUnit = "Weekly" } },
                });

                Assert.Equal("Edit Availability", dialog.Title);
                // ContractLengthUnit arrives as the string Weekly and is expected back as the enum
                // value.
                Assert.Equal(ContractLengthUnit.Weekly, dialog.CrewAvailabilityDetails.LenghtOfContractUnit);
                // Nothing is edited yet, so save is disabled; changing the length from 6 to 9
                // enables it.
                Assert.False(dialog.SaveCommand.CanExecute(null));
                dialog.CrewAvailabilityDetails.LenghtOfContract = 9;
                Assert.True(dialog.SaveCommand.CanExecute(null));

                dialog.SaveCommand.Execute(null);
                // More than one call on the mocked dialog service is taken as the sign that the
                // refused reply has been handled.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Count > 1));
                program.Dialogs.Verify(d => d.AlertOnUI(It.IsAny<MessageType>(), "Crew availability save failed."));
                Assert.False(closed);

                answer = "{\"OperationSuccess\":true}";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // Index 1 is the second save, the one answered with success; its body must hold
                // both the crew id and the notification id.
                Assert.Contains("\"CrewId\":\"C1\"", api.Requests.ToArray()[1].Body);
                Assert.Contains("\"A1\"", api.Requests.ToArray()[1].Body);
            }
        }
    }
}
