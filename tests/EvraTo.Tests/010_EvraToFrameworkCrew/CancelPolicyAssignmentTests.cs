/*
 * Runs the cancel policy assignment dialog for assignment PA1 against a stub that answers true
 * only on the cancel path. A two character reason leaves the save command enabled, but running it
 * sets a validation message on Comments and sends nothing. A seven character reason is sent in the
 * path after the assignment id and leads to the success message.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Cancelling a crew member's policy assignment: a reason under three characters is refused
    /// without asking the server; a full one is sent with the assignment's id and the user told.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CancelPolicyAssignmentTests
    {
        [Fact]
        public async Task AShortReasonIsRefused_AndAFullOneCancelsTheAssignment()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/CrewingAPI/CancelCrewPolicyAssignment/") ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var dialog = new CancelPolicyAssignmentDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), "PA1");

                dialog.Comments = "ab";
                // The length rule is applied when saving, not when deciding whether save can run.
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);
                Assert.Equal("Reason alteast contains 3 characters.", dialog[nameof(dialog.Comments)]);

                dialog.Comments = "Expired";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Policy Assignment cancelled successfully."))));
                // Single also proves that the short reason made no request; the reason travels as
                // the last path segment, Expired.
                Assert.Equal("/api/v1/CrewingAPI/CancelCrewPolicyAssignment/PA1/Expired", api.Requests.Single().Path);
                await PartTestHost.Settle(api);
            }
        }
    }
}
