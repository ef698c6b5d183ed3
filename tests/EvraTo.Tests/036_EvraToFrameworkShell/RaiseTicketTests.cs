/*
 * Raises a ticket from the shell header's view model with one To address, one Cc address and a
 * body. A mocked mail service captures the sent message so its recipient lists can be checked.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Shell.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Shell
{
    /// <summary>
    /// A ticket raised from the shell header is mailed to the To addresses the user adds, with the
    /// Cc addresses copied.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RaiseTicketTests
    {
        [Fact]
        public async Task ATicket_IsMailedToItsToAddresses_WithItsCcAddressesCopied()
        {
            // Only the current-user path answers, giving a user with no roles. Every other path
            // gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetCurrentUser"
                ? Tuple.Create(200, "{\"UserId\":\"U1\",\"UserDisplayName\":\"Jo Smith\",\"Roles\":[]}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                Message sent = null;
                var mail = new Mock<IMailService>();
                // The callback keeps the message handed to Send so its recipients can be asserted,
                // and Returns(true) reports the send as done.
                mail.Setup(m => m.Send(It.IsAny<Message>())).Callback<Message>(m => sent = m).Returns(true);
                program.Container.RegisterInstance(mail.Object);
                program.Container.RegisterInstance<IUserSession>(new UserSession());
                var ticket = new RaiseTicketViewModel(null);
                ticket.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // The fields are filled only after the navigation load finishes.
                Assert.True(await PartTestHost.Until(() => !ticket.IsBusy));

                ticket.EnterEmailAddress = "support@company.example";
                // Each address is typed and then its changed command is run; the recipient lists
                // asserted below come from these two steps.
                ticket.OnEmailAddressChangedCommand.Execute(null);
                ticket.EnterCcEmailAddress = "lead@company.example";
                ticket.OnCcEmailAddressChangedCommand.Execute(null);
                ticket.MailBody = "The crew list does not open.";
                ticket.SendCommand.Execute(null);

                // Sending may finish after Execute returns, so the test waits for the captured
                // message.
                Assert.True(await PartTestHost.Until(() => sent != null));
                // The To list holds exactly the one added address, and the Cc address is not in
                // it.
                Assert.Equal(new[] { "support@company.example" }, sent.ToRecipients);
                Assert.Equal(new[] { "lead@company.example" }, sent.CCRecipients);
            }
        }
    }
}
