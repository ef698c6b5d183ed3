/*
 * Opens the dialog for crew C1 and policy assignment PA1, waits until the offered service records
 * are listed, then picks the first and saves. The checks are the success text on the host's dialog
 * mock and a single save request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Linking a crew member's policy to the next assignment: the dialog offers the crew's active
    /// service records (active or in their notice period, newest first), links nothing until one
    /// is chosen, and links the chosen record to the policy assignment.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LinkPolicyToAssignmentTests
    {
        [Fact]
        public async Task ThePolicy_IsLinkedToTheChosenActiveServiceRecord()
        {
            // Three ONB records with status ids 6, 22 and 35 and start dates in January, September
            // and June; the dialog is expected to drop S2, status 22, even though it starts last.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetCrewServiceHistory")
                ? "[{\"CrewServiceId\":\"S1\",\"ServiceActiveStatusId\":6,\"StatusShortCode\":\"ONB\",\"ServiceStartDate\":\"2026-01-01T00:00:00\"},{\"CrewServiceId\":\"S2\",\"ServiceActiveStatusId\":22,\"StatusShortCode\":\"ONB\",\"ServiceStartDate\":\"2026-09-01T00:00:00\"},"
                  + "{\"CrewServiceId\":\"S3\",\"ServiceActiveStatusId\":35,\"StatusShortCode\":\"ONB\",\"ServiceStartDate\":\"2026-06-01T00:00:00\"}]"
                : r.Path.Contains("/SaveServiceIdForPolicyRecord/") ? "true" : "null")))
            {
                var program = PartTestHost.Program();
                var dialog = new LinkFutureActiveRecordViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "PolicyAssignmentId", "PA1" }, { "CrewId", "C1" }, { "ParentId", "P1" } });
                Assert.True(await PartTestHost.Until(() => dialog.Items?.Count == 2));
                // The two kept records run newest start first: S3 from June before S1 from
                // January.
                Assert.Equal(new[] { "S3", "S1" }, dialog.Items.Select(s => s.Entity.CrewServiceId));
                Assert.False(dialog.SaveCommand.CanExecute(null));

                dialog.SelectedServiceRecord = dialog.Items.First();
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Success! The policy has been linked to the next assignment."))));
                // The save path carries the service id and then the policy assignment id, S3 then
                // PA1; ParentId does not appear in it.
                Assert.Single(api.Requests, r => r.Path.EndsWith("/SaveServiceIdForPolicyRecord/S3/PA1"));
                await PartTestHost.Settle(api);
            }
        }
    }
}
