/*
 * Opens the link contract dialog with one available scan and the ids of the contract, service and
 * crew member, then selects the scan and saves. The result shows in three places: the Action
 * passed in runs, the host's dialog mock gets the success text, and the single
 * UpdateCrewDocScanned body names the scan, the group and the matched contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Contract;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Linking a scanned document to a crew member's permanent contract: nothing links until a
    /// document is chosen; an old-system scan is matched to the contract in the contract group,
    /// the user is told and the contract screen refreshed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LinkContractTests
    {
        [Fact]
        public async Task AnOldSystemScan_IsMatchedToThePermanentContract()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/UpdateCrewDocScanned") ? "true" : "null")))
            {
                var program = PartTestHost.Program();
                var refreshed = false;
                var dialog = new LinkContractDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "AvailableContractsToLink", new List<CrewLinkContractDetails> { new CrewLinkContractDetails { EttId = "ETT1", IsOldSystemAttachment = true } } },
                    { "IsPermanentContract", true }, { "ServiceId", "S1" }, { "ContractId", "K1" }, { "CrewId", "C1" }, { "Action", new Action(() => refreshed = true) },
                });
                Assert.False(dialog.SaveCommand.CanExecute(null));

                dialog.SelectedContract = dialog.AvailableContractsToLink.Single();
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => refreshed));
                Assert.Contains(program.Dialogs.Invocations, i => i.Arguments.Contains("Success! The Contract has been linked successfully."));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/UpdateCrewDocScanned")).Body;
                // The scan's EttId becomes ScannedDocumentId, the ContractId parameter K1 becomes
                // the matched id, and the group is Contract.
                Assert.Contains("\"ScannedDocumentId\":\"ETT1\"", sent);
                Assert.Contains("\"ScannedDocumentGroupId\":\"Contract\"", sent);
                Assert.Contains("\"ScannedDocumentMatchedId\":\"K1\"", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
