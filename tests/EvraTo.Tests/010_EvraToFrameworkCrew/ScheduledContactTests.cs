/*
 * Loads two overdue scheduled contacts for crew C1 and runs the clear command with no row
 * selected, expecting every contact to end up cancelled. A mocked user session is registered in
 * the container before the collection is built.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's scheduled contacts opened for the overdue ones: the overdue contacts come
    /// flagged, and cancelling cancels every flagged contact though no row is selected.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ScheduledContactTests
    {
        [Fact]
        public async Task CancellingTheFlaggedOverdueContacts_CancelsEveryOne()
        {
            // Only the scheduled contact path for C1 returns rows. Every other request gets 200
            // with the JSON null.
            using (var api = new LocalApi(r => r.Path.Contains("/GetScheduledContactByCrewId/C1/") ? Tuple.Create(200, "[{\"CckId\":\"K1\",\"CckDate\":\"2020-01-01T00:00:00\"},{\"CckId\":\"K2\",\"CckDate\":\"2020-01-02T00:00:00\"}]")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var contacts = new CrewContactsScheduledEditableCollectionViewModel(NavigationContext.DesignContext(), null, MobilisationScheduledContractOverDueStatus.Overdue, null) { CrewId = "C1" };
                // RefreshItems is awaited directly, so both rows are present before the checks
                // run.
                await contacts.RefreshItems(CancellationToken.None);
                Assert.Equal(2, contacts.Count);
                Assert.Null(contacts.SelectedItem);

                // The command is enabled while SelectedItem is null, because it acts on the
                // flagged contacts and not on a selection.
                Assert.True(contacts.ClearScheduledContactCommand.CanExecute(null));
                contacts.ClearScheduledContactCommand.Execute(null);

                Assert.All(contacts, c => Assert.True(c.CckCancelled));
                await PartTestHost.Settle(api);
            }
        }
    }
}
