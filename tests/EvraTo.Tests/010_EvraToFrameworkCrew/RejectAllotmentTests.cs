using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Banking;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Rejecting a crew member's bank allotment: the dialog offers the shared API's allotment
    /// reject reasons, rejects nothing until one is chosen, and sends the allotment with the
    /// chosen reason's code, telling the banking tab the outcome.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RejectAllotmentTests
    {
        [Fact]
        public async Task AnAllotment_IsRejectedWithTheChosenReasonsCode()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetTableAttributesByName/CrewAllotmentRejectReason")
                ? "[{\"AttributeName\":\"Wrong account\",\"BitValue\":2},{\"AttributeName\":\"Closed account\",\"BitValue\":4}]"
                : r.Path.Contains("/RejectCrewAllotment/") ? "true" : "null")))
            {
                PartTestHost.Program();
                bool? told = null;
                var dialog = new BankingAllotmentRejectAllotmentDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "AllotmentId", "AL7" }, { "Action", new Action<bool>(ok => told = ok) } });
                Assert.True(await PartTestHost.Until(() => dialog.RejectReasonList?.Count == 2));
                Assert.False(dialog.RejectAllotmentCommand.CanExecute(null));

                dialog.SelectedRejectReason = dialog.RejectReasonList.Last();
                dialog.RejectAllotmentCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told == true));
                Assert.Single(api.Requests, r => r.Path.EndsWith("/RejectCrewAllotment/AL7/4"));
                await PartTestHost.Settle(api);
            }
        }
    }
}
